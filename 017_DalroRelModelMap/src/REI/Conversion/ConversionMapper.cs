/*
 * Translates a policy conversion between the application's model and the generated web-service
 * type conversionNewlifeType, and turns that type into XML and back. For a request, the
 * ConversionInput overload of Map builds a fully populated conversionNewlifeType, with a signature
 * from MapSignature and one-element placeholder arrays, and Serialize writes it to XML. For a
 * response, DeSerialize reads the XML back into conversionNewlifeType, and the other Map overload
 * copies its error messages and conversion view into a ConversionOutput. All methods are static
 * and share no state. Serialize and DeSerialize catch their exceptions and report them in the
 * returned DalroRelResultList.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Configuration;
using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.WebReferences.REIWebService;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.Map.REI;

namespace DalroRel.Model.Map.REI.Conversion
{
    /// <summary>
    /// Holds no fields. Every method works only on its arguments and the objects it creates; the
    /// one exception is the XSD_Version app setting that MapSignature reads.
    /// </summary>
    public class ConversionMapper
    {
        /// <summary>
        /// Maps the WS response on policy conversion to the conversion output
        /// </summary>
        /// <param name="newLife"></param>
        /// <param name="conversionOutput"></param>
        /// <param name="ignoreMinTransferAmount"></param>
        /// <returns></returns>
        public static DalroRelResultList Map(conversionNewlifeType newLife, out ConversionOutput conversionOutput, out bool ignoreMinTransferAmount)
        {
            // Every out value is created before any input is checked. Callers therefore always get
            // a non-null ConversionOutput with a ConvertedPolicy and a false flag, even when
            // newLife is null or has no view.
            DalroRelResultList result = new DalroRelResultList();
            conversionOutput = new ConversionOutput();
            conversionOutput.ConvertedPolicy = new ConvertedPolicy();
            // This becomes true only when a response error carries LNB1302, and nothing resets it
            // afterwards. One such entry among several errors is enough to set it.
            ignoreMinTransferAmount = false;

            // Each level of the chain is checked because a deserialized response may omit any of
            // these elements. With no serviceResponse, no errors are reported at all.
            if (newLife != null && newLife.serviceSignature != null && newLife.serviceSignature.serviceResponse != null)
            {
                // The loop is driven by errorCount, not by the array length, so errorCount must
                // not exceed the length of errorMessage. With errorCount 0 nothing is added, even
                // if messages are present.
                for (int i = 0; i < newLife.serviceSignature.serviceResponse.errorCount; i++)
                {

                    errorMessageType error = newLife.serviceSignature.serviceResponse.errorMessage[i];
                    // Add check if LNB1302 is returned from the WS
                    if (error.errorSystemDescription == "LNB1302")
                    {
                        // LNB1302 becomes a result explicitly marked Info. Its text is still
                        // looked up through MsgAgent from the user and system descriptions, the
                        // same way as for other errors.
                        DalroRelResult res = DalroRelResultList.CreateResult("/WebServices/WSResponseError", "conversion");
                        res.Message = MsgAgent.Instance.GetMFMessage(error.errorUserDescription, error.errorSystemDescription);
                        res.ErrorLevel = Severity.Info;
                        result.Add(res);
                        ignoreMinTransferAmount = true;
                    }
                    else
                    {
                        // Any other system description goes through the Add overload that takes
                        // path, context and message. Its severity is whatever that overload gives;
                        // it is not set to Info here.
                        result.Add("/WebServices/WSResponseError", "conversion", (MsgAgent.Instance.GetMFMessage(error.errorUserDescription, error.errorSystemDescription)));
                    }
                }
            }
            // Some conversions will not return the info
            if (newLife != null && newLife.conversionView != null)
            {
                // From here fields are copied only if the view is present. Plain string and int
                // fields are wrapped directly. Fields that need conversion go through
                // DataUtil.ToDataItem and are assigned only when it returns true, so a failed
                // conversion leaves the target property as ConversionOutput or ConvertedPolicy
                // created it.
                conversionOutput.ConvertedPolicy.PolicyNb = new DataItem<string>(newLife.conversionView.oldPolicySequenceNumber);
                // packageCode is read twice. Here it is wrapped unconditionally for the output
                // itself; further down it passes through ToDataItem into
                // ConvertedPolicy.PackageCode, which is set only on success.
                conversionOutput.PackageCode = new DataItem<string>(newLife.conversionView.packageCode);

                DataItem<char> dataItemPtc;
                // The code fields typed as char (policy type, company, frequency, payment method,
                // investment indicators) are assigned only when ToDataItem succeeds.
                if (DataUtil.ToDataItem(newLife.conversionView.policyTypeCode, out dataItemPtc))
                {
                    conversionOutput.PolicyTypeCode = dataItemPtc;
                }

                DataItem<char> dataItemCompanyCode;
                if (DataUtil.ToDataItem(newLife.conversionView.companyCode, out dataItemCompanyCode))
                {
                    conversionOutput.ConvertedPolicy.CompanyCode = dataItemCompanyCode;
                }

                // These four are wrapped without a ToDataItem check. They are always set whenever
                // the view exists, even when the view holds an empty string or zero.
                conversionOutput.CountryCode = new DataItem<string>(newLife.conversionView.countryCode);
                conversionOutput.PolicyStatusCode = new DataItem<string>(newLife.conversionView.policyStatusCode);
                conversionOutput.RegionCode = new DataItem<int>(newLife.conversionView.operationRegionCode);
                conversionOutput.ConvertedPolicy.StopOrderAgencyCode = new DataItem<int>(newLife.conversionView.stopOrderAgencyCode);

                // dataConverter is reused for several decimal fields. Each call sets it through
                // the out parameter, and it is read only inside the matching if. A failed
                // conversion therefore never assigns the previous field's value.
                DataItem<decimal> dataConverter;

                if (DataUtil.ToDataItem(newLife.conversionView.premiumDebtAmount, out dataConverter))
                {
                    conversionOutput.ConvertedPolicy.PremiumDebt = dataConverter;
                }

                DataItem<DateTime> dataItemPED;
                if (DataUtil.ToDataItem(newLife.conversionView.oldPremiumEntryDate, out dataItemPED))
                {
                    conversionOutput.ConvertedPolicy.PremiumEntryDate = dataItemPED;
                }

                if (DataUtil.ToDataItem(newLife.conversionView.loanDebtAmount, out dataConverter))
                {
                    conversionOutput.ConvertedPolicy.LoanDebt = dataConverter;
                }

                if (DataUtil.ToDataItem(newLife.conversionView.premiumAmount, out dataConverter))
                {
                    conversionOutput.ConvertedPolicy.Premium = dataConverter;
                }

                DataItem<char> dataItemFrequencyCode;
                if (DataUtil.ToDataItem(newLife.conversionView.frequencyCode, out dataItemFrequencyCode))
                {
                    conversionOutput.ConvertedPolicy.FrequencyCode = dataItemFrequencyCode;
                }

                DataItem<bool> dataItemReinsurance;
                // The reinsurance and continue indicators are converted to bool by ToDataItem. If
                // the conversion fails, IsReinsured and IsContinued keep their initial values.
                if (DataUtil.ToDataItem(newLife.conversionView.reinsuranceIndicator, out dataItemReinsurance))
                {
                    conversionOutput.ConvertedPolicy.IsReinsured = dataItemReinsurance;
                }

                if (DataUtil.ToDataItem(newLife.conversionView.vestingConversionCreditAmount, out dataConverter))
                {
                    conversionOutput.ConvertedPolicy.VestingConversionCredit = dataConverter;
                }

                if (DataUtil.ToDataItem(newLife.conversionView.nonVestingConversionCreditAmount, out dataConverter))
                {
                    conversionOutput.ConvertedPolicy.NonVestingConversionCredit = dataConverter;
                }

                DataItem<DateTime> dataItemConvCrdDate;
                if (DataUtil.ToDataItem(newLife.conversionView.conversionCreditAmountDate, out dataItemConvCrdDate))
                {
                    conversionOutput.ConvertedPolicy.ConversionCrdAmountCalcDate = dataItemConvCrdDate;
                }

                DataItem<DateTime> dataItemNextStopOrder;
                if (DataUtil.ToDataItem(newLife.conversionView.nextStopOrderDeductionDate, out dataItemNextStopOrder))
                {
                    conversionOutput.ConvertedPolicy.NextStopOrderDeductionDate = dataItemNextStopOrder;
                }

                conversionOutput.ConvertedPolicy.CommissionPaymentBasisCode = new DataItem<string>(newLife.conversionView.commissionPaymentBasisCode);

                DataItem<DateTime> dataItemNewPED;
                if (DataUtil.ToDataItem(newLife.conversionView.newPremiumEntryDate, out dataItemNewPED))
                {
                    conversionOutput.NewPremiumEntryDate = dataItemNewPED;
                }

                DataItem<DateTime> dataItemPrcDate;
                if (DataUtil.ToDataItem(newLife.conversionView.processDate, out dataItemPrcDate))
                {
                    conversionOutput.ConvertedPolicy.ProcessDate = dataItemPrcDate;
                }

                conversionOutput.OldPolicyStatusCode = new DataItem<string>(newLife.conversionView.oldPolicyStatusCode);

                DataItem<char> dataItemPaymentMethod;
                if (DataUtil.ToDataItem(newLife.conversionView.methodOfPaymentCode, out dataItemPaymentMethod))
                {
                    conversionOutput.PaymentMethodCode = dataItemPaymentMethod;
                }

                DataItem<DateTime> dataItemLastPaymentDate;
                if (DataUtil.ToDataItem(newLife.conversionView.dateLastPaymentDate, out dataItemLastPaymentDate))
                {
                    conversionOutput.LastPaymentDate = dataItemLastPaymentDate;
                }

                DataItem<DateTime> dataItemLastAgencyProcessDate;
                if (DataUtil.ToDataItem(newLife.conversionView.agencyLastProcessDate, out dataItemLastAgencyProcessDate))
                {
                    conversionOutput.LastAgencyProcessDate = dataItemLastAgencyProcessDate;
                }

                DataItem<bool> dataItemContinued;
                if (DataUtil.ToDataItem(newLife.conversionView.continueIndicator, out dataItemContinued))
                {
                    conversionOutput.IsContinued = dataItemContinued;
                }

                DataItem<char> dataItemInvestIndicator;
                if (DataUtil.ToDataItem(newLife.conversionView.investmentPolicyIndicator, out dataItemInvestIndicator))
                {
                    conversionOutput.ConvertedPolicy.IsInvestmentPolicy = dataItemInvestIndicator;
                }

                DataItem<char> dataItemInvestExceedIndicator;
                if (DataUtil.ToDataItem(newLife.conversionView.investmentPercentageExcededIndicator, out dataItemInvestExceedIndicator))
                {
                    conversionOutput.ConvertedPolicy.IsInvestmentPercentExceeded = dataItemInvestExceedIndicator;
                }

                DataItem<char> dataItemConvValueCalcIndicator;
                if (DataUtil.ToDataItem(newLife.conversionView.conversionValueCalculatedIndicator, out dataItemConvValueCalcIndicator))
                {
                    conversionOutput.ConvertedPolicy.IsConversionValueCalculated = dataItemConvValueCalcIndicator;
                }

                DataItem<decimal> dataItemLoyaltyBonusFundAmount;
                if (DataUtil.ToDataItem(newLife.conversionView.loyaltyBonusFundAmount, out dataItemLoyaltyBonusFundAmount))
                {
                    conversionOutput.ConvertedPolicy.LoyaltyBonusFundAmount = dataItemLoyaltyBonusFundAmount;
                }

                // Unlike the string fields wrapped directly above, these string fields go through
                // ToDataItem and are assigned only when it succeeds.
                DataItem<string> dataItemTabelKode;
                if (DataUtil.ToDataItem(newLife.conversionView.tabelKode, out dataItemTabelKode))
                {
                    conversionOutput.ConvertedPolicy.TabelKode = dataItemTabelKode;
                }

                DataItem<string> dataItemTabelTipe;
                if (DataUtil.ToDataItem(newLife.conversionView.tabelTipe, out dataItemTabelTipe))
                {
                    conversionOutput.ConvertedPolicy.TabelTipe = dataItemTabelTipe;
                }

                DataItem<string> dataItemPackageCode;
                if (DataUtil.ToDataItem(newLife.conversionView.packageCode, out dataItemPackageCode))
                {
                    conversionOutput.ConvertedPolicy.PackageCode = dataItemPackageCode;
                }

                DataItem<string> dataItemOldPackageCode;
                if (DataUtil.ToDataItem(newLife.conversionView.oldPcgCode, out dataItemOldPackageCode))
                {
                    conversionOutput.ConvertedPolicy.OldPcgCode = dataItemOldPackageCode;
                }

                DataItem<string> dataItemDlPolIndicator;
                if (DataUtil.ToDataItem(newLife.conversionView.dlPolIndicator, out dataItemDlPolIndicator))
                {
                    conversionOutput.ConvertedPolicy.DlPolIndicator = dataItemDlPolIndicator;
                }

                 // Client Abs key objects
                    conversionOutput.ClientAbsKey.Val = (int)newLife.conversionView.clientAbsoluteKey;

                 //Map client to AdditionalSignatureClients

                    int i = 0;
                    // i counts every cessionary entry, including ones later skipped, so each
                    // relation code follows the entry's position. For type codes "A", "" and "B",
                    // the list gets EC1 and EC3, and the blank entry's EC2 is never added.
                    AdditionalSignatureInformation clientInfo;
                    // A null cessionaryInfo skips only the cessionary entries. The main client
                    // below is added either way.
                    if (newLife.conversionView.cessionaryInfo != null)
                    {
                    foreach (cessionaryInfoOccurrenceType sig in newLife.conversionView.cessionaryInfo)
                    {
                        clientInfo = new AdditionalSignatureInformation();
                        clientInfo.ClientProductRelationCode.Val = "EC" + (++i);
                        clientInfo.CessionaryTypeCode.Val = sig.cessionaryTypeCode;
                        // The key goes through its string form into int.Parse. A value outside the
                        // int range makes int.Parse throw, and Map does not catch that.
                        clientInfo.ClientAbsoluteKey.Val = int.Parse(sig.clientAbsoluteKey.ToString());
                        clientInfo.ClientTypeCode.Val = sig.clientTypeCode;
                        clientInfo.DateOfBirth.Val = sig.clientDateOfBirth;
                        clientInfo.ElectronicCommunicationCellValue.Val = sig.electronicCommunicationCellValue;
                        clientInfo.ElectronicCommunicationHomeValue.Val = sig.electronicCommunicationHomeValue;
                        clientInfo.ElectronicCommunicationWorkValue.Val = sig.electronicCommunicationWorkValue;
                        clientInfo.FirstName.Val = sig.firstName;
                        clientInfo.IdNumber.Val = sig.clientIdNumber;
                        clientInfo.InstitutionName.Val = sig.institutionName;
                        clientInfo.Surname.Val = sig.clientSurname;
                        clientInfo.TitleCode.Val = sig.titleCode;
                        // Every entry, whether cessionary or main client, carries the old policy
                        // sequence number from the view rather than a number of its own.
                        clientInfo.PreviousPolicySequenceNumber.Val = newLife.conversionView.oldPolicySequenceNumber;
               
                        //Needed to ensure that the record is not replicated outside of 
                        if (sig.cessionaryTypeCode != null && sig.cessionaryTypeCode.Length > 0)
                        {
                            conversionOutput.AdditionalSignatureInformationList.Add(clientInfo);
                        }
                    }
                    }

                    // The main client from the view is always appended after the cessionaries,
                    // with the fixed codes Z and EO1. So the list is never empty when a view
                    // exists; with two non-blank cessionaries it holds EC1, EC2 and then EO1.
                    clientInfo = new AdditionalSignatureInformation();
                    clientInfo.CessionaryTypeCode.Val = "Z";
                    clientInfo.ClientProductRelationCode.Val = "EO1";
                    clientInfo.ClientAbsoluteKey.Val = int.Parse(newLife.conversionView.clientAbsoluteKey.ToString());
                    clientInfo.ClientTypeCode.Val = newLife.conversionView.clientTypeCode;
                    clientInfo.DateOfBirth.Val = newLife.conversionView.clientDateOfBirth;
                    clientInfo.ElectronicCommunicationCellValue.Val = newLife.conversionView.electronicCommunicationCellValue;
                    clientInfo.ElectronicCommunicationHomeValue.Val = newLife.conversionView.electronicCommunicationHomeValue;
                    clientInfo.ElectronicCommunicationWorkValue.Val = newLife.conversionView.electronicCommunicationWorkValue;
                    clientInfo.FirstName.Val = newLife.conversionView.firstName;
                    clientInfo.IdNumber.Val = newLife.conversionView.clientIdNumber;
                    clientInfo.InstitutionName.Val = newLife.conversionView.institutionName;
                    clientInfo.Surname.Val = newLife.conversionView.clientSurname;
                    clientInfo.TitleCode.Val = newLife.conversionView.titleCode;
                    clientInfo.PreviousPolicySequenceNumber.Val =  newLife.conversionView.oldPolicySequenceNumber;
                    
                    conversionOutput.AdditionalSignatureInformationList.Add(clientInfo);
             
                    // Map Demarcations
                    if (newLife.conversionView.demarcationInfo != null)
                    {
                        // demarcation is declared once, but a new DemarcationRestriction is
                        // created for each accepted entry, so each item in the list is a distinct
                        // object.
                        DemarcationRestriction demarcation;
                        foreach (demarcationOccurrenceType demorcationOccurenceType in newLife.conversionView.demarcationInfo)
                        {
                            // Entries whose startDate is null, empty or only whitespace are
                            // dropped, even when their amounts are non-zero. This also discards a
                            // placeholder like the one MapDemarcationInfo builds with a null
                            // startDate.
                            if (demorcationOccurenceType.startDate != null && demorcationOccurenceType.startDate.Trim().Length > 0)
                            {
                                demarcation = new DemarcationRestriction();
                                DataItem<DateTime> dt;
                                // dt serves both the start and end dates, but each is assigned
                                // only inside its own if. A failed end-date conversion therefore
                                // leaves EndDate as the new object created it and does not copy
                                // the start date.
                                if (DataUtil.ToDataItem(demorcationOccurenceType.startDate, out dt))
                                {
                                    demarcation.StartDate = dt;
                                }
                                if (DataUtil.ToDataItem(demorcationOccurenceType.endDate, out dt))
                                {
                                    demarcation.EndDate = dt;
                                }

                                DataItem<decimal> dci;
                                // The surrender value at the start date is stored as
                                // RestrictionAmount. The other amounts and dates map to properties
                                // of matching names.
                                if (DataUtil.ToDataItem(demorcationOccurenceType.startDateSurrenderValueAmount, out dci))
                                {
                                    demarcation.RestrictionAmount = dci;
                                }

                                DataItem<decimal> dci2;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.contractSurrenderValueAmount, out dci2))
                                {
                                    demarcation.ContractSurrenderValue = dci2;
                                }

                                DataItem<decimal> dci3;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.actualSurrenderValueAmount, out dci3))
                                {
                                    demarcation.ActualSurrenderValue = dci3;
                                }

                                DataItem<decimal> dci4;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.loanAmount, out dci4))
                                {
                                    demarcation.LoanAmount = dci4;
                                }
                                DataItem<DateTime> dt2;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.loanDate, out dt2))
                                {
                                    demarcation.LoanDate = dt2;
                                }
                                DataItem<decimal> dci5;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.surrenderAmount, out dci5))
                                {
                                    demarcation.SurrenderAmount = dci5;
                                }
                                DataItem<DateTime> dt3;
                                if (DataUtil.ToDataItem(demorcationOccurenceType.surrenderDate, out dt3))
                                {
                                    demarcation.SurrenderDate = dt3;
                                }
                                conversionOutput.DemarcationRestriction.Add(demarcation);
                            }
                        }
                    }
            }

            // Only errors from the service response reach this list; copying the view adds none.
            return result;
        }

        /// <summary>
        /// Maps the conversion input to one that can be passed to the web service. 
        /// </summary>
        /// <param name="conversionInput">Information for policy to convert</param>
        /// <param name="newLifeObj">conversionNewlifeType to add mapped data to</param>
        /// <returns>Error collection, returns empty if no errors occurred</returns>
        public static DalroRelResultList Map(ConversionInput conversionInput, out conversionNewlifeType newLifeObj)
        {
            // Builds a request with every member populated. The signature and the few input-driven
            // view fields come from conversionInput, and all response-only fields are set to empty
            // strings, zeros or one-element placeholder arrays.
            newLifeObj = new conversionNewlifeType();

            // MapSignature is called even when conversionInput is null; it fills blank header and
            // context values itself in that case.
            newLifeObj.serviceSignature = MapSignature(conversionInput);
            newLifeObj.conversionView = new conversionViewType();

            // This will cause the OI for conversions - i.e. requesting policy schedule structure
            newLifeObj.conversionView.psbScheduleIndicator = "N";
            
            // Using the Conversion as a Precedent
            if (conversionInput != null)
            {
                // The policy number is converted with the same argument 17 that MapSignature uses
                // for the context sequence number, so both places produce it the same way.
                newLifeObj.conversionView.oldPolicySequenceNumber = DataUtil.DataItemToString(conversionInput.PolicySeqNb, 17);
                newLifeObj.conversionView.companyCode = DataUtil.DataItemToString(conversionInput.CompanyCode); // was : UCODE
                newLifeObj.conversionView.countryCode = DataUtil.DataItemToString(conversionInput.CountryCode, 3);
                newLifeObj.conversionView.operationRegionCode = (int)conversionInput.RegionCode;
                newLifeObj.conversionView.packageCode = DataUtil.DataItemToString(conversionInput.PackageCode, 4); // was : RCODE
                newLifeObj.conversionView.policyTypeCode = DataUtil.DataItemToString(conversionInput.PolicyTypeCode);
                newLifeObj.conversionView.policyStatusCode = DataUtil.DataItemToString(conversionInput.PolicyStatusCode, 2);
            }
            else
            {
                // A null input gives empty strings and region 0 rather than nulls, so these view
                // members are still set.
                newLifeObj.conversionView.oldPolicySequenceNumber = String.Empty;
                newLifeObj.conversionView.companyCode = String.Empty;
                newLifeObj.conversionView.countryCode = String.Empty;
                newLifeObj.conversionView.operationRegionCode = 0;
                newLifeObj.conversionView.packageCode = String.Empty;
                newLifeObj.conversionView.policyTypeCode = String.Empty;
                newLifeObj.conversionView.policyStatusCode = String.Empty;
            }

            // Each of the three occurrence arrays always holds one blank entry instead of being
            // null or empty. XmlSerializer writes a non-null array entry by entry, so the request
            // carries one empty cessionary, message and demarcation occurrence.
            newLifeObj.conversionView.cessionaryInfo = MapCessionaryInfo();
            newLifeObj.conversionView.messageInfo = MapMessageInfo();
            newLifeObj.conversionView.demarcationInfo = MapDemarcationInfo();
            // From here the fields that only the response fills are set to String.Empty or 0.
            // XmlSerializer leaves out null reference members but writes empty strings as empty
            // elements, so these assignments decide which elements appear in the serialized
            // request.
            newLifeObj.conversionView.oldCompanyCode = String.Empty;
            newLifeObj.conversionView.oldPremiumEntryDate = String.Empty;
            newLifeObj.conversionView.premiumDebtAmount = 0d;
            newLifeObj.conversionView.loanDebtAmount = 0d;
            newLifeObj.conversionView.premiumAmount = 0d;
            newLifeObj.conversionView.frequencyCode = String.Empty;
            newLifeObj.conversionView.reinsuranceIndicator = String.Empty;
            newLifeObj.conversionView.vestingConversionCreditAmount = 0d;
            newLifeObj.conversionView.nonVestingConversionCreditAmount = 0d;
            newLifeObj.conversionView.conversionCreditAmountDate = String.Empty;
            newLifeObj.conversionView.nextStopOrderDeductionDate = String.Empty;
            newLifeObj.conversionView.commissionPaymentBasisCode = String.Empty;
            newLifeObj.conversionView.newPremiumEntryDate = String.Empty;
            newLifeObj.conversionView.processDate = String.Empty;
            newLifeObj.conversionView.oldPolicyStatusCode = String.Empty;
            newLifeObj.conversionView.methodOfPaymentCode = String.Empty;
            newLifeObj.conversionView.dateLastPaymentDate = String.Empty;
            newLifeObj.conversionView.agencyLastProcessDate = String.Empty;
            newLifeObj.conversionView.continueIndicator = String.Empty;
            newLifeObj.conversionView.assumedPolicyEntryDate = String.Empty;
            newLifeObj.conversionView.clientAbsoluteKey = 0L;
            newLifeObj.conversionView.clientTypeCode = String.Empty;
            newLifeObj.conversionView.institutionName = String.Empty;
            newLifeObj.conversionView.titleCode = String.Empty;
            newLifeObj.conversionView.firstName = String.Empty;
            newLifeObj.conversionView.clientSurname = String.Empty;
            newLifeObj.conversionView.clientIdNumber = String.Empty;
            newLifeObj.conversionView.clientDateOfBirth = String.Empty;
            newLifeObj.conversionView.electronicCommunicationCellValue = String.Empty;
            newLifeObj.conversionView.electronicCommunicationHomeValue = String.Empty;
            newLifeObj.conversionView.electronicCommunicationWorkValue = String.Empty;
            newLifeObj.conversionView.investmentPolicyIndicator = String.Empty;
            newLifeObj.conversionView.investmentPercentageExcededIndicator = String.Empty;
            newLifeObj.conversionView.conversionValueCalculatedIndicator = String.Empty;
            newLifeObj.conversionView.loyaltyBonusFundAmount = 0d;
            newLifeObj.conversionView.tabelKode = String.Empty;
            newLifeObj.conversionView.tabelTipe = String.Empty;
            newLifeObj.conversionView.oldPcgCode = String.Empty;
            newLifeObj.conversionView.dlPolIndicator = String.Empty;

            // Every call returns a fresh empty list, so this overload never reports errors.
            // Callers can still check it the same way as the other methods' results.
            return new DalroRelResultList();
        }

        /// <summary>
        /// Sets all four header indicators to NONE, the transaction reference to "1", and a
        /// response part with result NONE and zero errors. The context values are taken from the
        /// input.
        /// </summary>
        private static serviceSignatureType MapSignature(ConversionInput conversionInput)
        {
            serviceSignatureType signature = new serviceSignatureType();
            signature.serviceContext = new serviceContextType();
            signature.serviceHeader = new serviceHeaderType();
            signature.serviceResponse = new serviceResponseType();

            signature.serviceHeader.commitTransactionIndicator = DalroRel.WebReferences.REIWebService.serviceHeaderTypeCommitTransactionIndicator.NONE;
            signature.serviceHeader.compressRequestIndicator = DalroRel.WebReferences.REIWebService.serviceHeaderTypeCompressRequestIndicator.NONE;
            signature.serviceHeader.encryptRequestIndicator = DalroRel.WebReferences.REIWebService.serviceHeaderTypeEncryptRequestIndicator.NONE;
            signature.serviceHeader.transactionRequiredIndicator = DalroRel.WebReferences.REIWebService.serviceHeaderTypeTransactionRequiredIndicator.NONE;
            signature.serviceHeader.transactionReferenceNumber = "1";
            signature.serviceResponse.resultCode = DalroRel.WebReferences.REIWebService.serviceResponseTypeResultCode.NONE;
            signature.serviceResponse.errorCount = 0;

            if (conversionInput != null)
            {
                // The header and context strings come from the input's data items through
                // DataUtil, each with its own numeric argument; the header fields also pass true.
                signature.serviceHeader.serviceRequestRequired = DataUtil.DataItemToString(conversionInput.ServiceRequest, 50, true);
                signature.serviceHeader.userSignon = DataUtil.DataItemToString(conversionInput.UserSignOn, 20, true);
                signature.serviceContext.productLine = DataUtil.DataItemToString(conversionInput.ProductLine, 1);
                // The context sequence number is set only when it is non-blank. A non-null item
                // whose Val is null counts as blank.
                if (conversionInput.PolicySeqNb != null && conversionInput.PolicySeqNb.Val != null && conversionInput.PolicySeqNb.Val.Trim().Length > 0)
                {
                    signature.serviceContext.policySequenceNumber = DataUtil.DataItemToString(conversionInput.PolicySeqNb, 17);
                }
                // clientAbsoluteKey is left at its default when the input has no key. The
                // null-input branch below does not assign it either.
                if (conversionInput.ClientAbsKey.HasValue)
                {
                    signature.serviceContext.clientAbsoluteKey = (int)conversionInput.ClientAbsKey;
                }
                signature.serviceContext.contextReferenceNumber = DataUtil.DataItemToString(conversionInput.ContextReferenceNb, 100);
            }
            else
            {
                signature.serviceHeader.serviceRequestRequired = String.Empty;
                signature.serviceHeader.userSignon = String.Empty;
                signature.serviceContext.productLine = String.Empty;
                // policySequenceNumber is set to null here, unlike the other blank strings. This
                // matches the non-null branch, where it is not assigned when the number is blank.
                signature.serviceContext.policySequenceNumber = null;
                signature.serviceContext.contextReferenceNumber = String.Empty;
            }
            // This runs on every call, in both branches. AppSettings returns null for a missing
            // XSD_Version key, and the ToString call then throws; MapSignature does not catch
            // that.
            signature.serviceContext.versionNumber = ConfigurationManager.AppSettings["XSD_Version"].ToString();

            return signature;
        }

        /// <summary>
        /// The loop runs once and returns a one-element array of blank values and a zero key. If
        /// such an entry comes back in a response, Map skips it because its cessionaryTypeCode is
        /// empty, but it still uses up an EC number.
        /// </summary>
        private static cessionaryInfoOccurrenceType[] MapCessionaryInfo()
        {
            cessionaryInfoOccurrenceType[] cessionaryArray = new cessionaryInfoOccurrenceType[1];
            for (int i = 0; i < cessionaryArray.Length; i++)
            {
                cessionaryInfoOccurrenceType signature = new cessionaryInfoOccurrenceType();
                signature.cessionaryTypeCode = String.Empty;
                signature.clientAbsoluteKey = 0L;
                signature.clientDateOfBirth = String.Empty;
                signature.clientIdNumber = String.Empty;
                signature.clientSurname = String.Empty;
                signature.clientTypeCode = String.Empty;
                signature.electronicCommunicationCellValue = String.Empty;
                signature.electronicCommunicationHomeValue = String.Empty;
                signature.electronicCommunicationWorkValue = String.Empty;
                signature.firstName = String.Empty;
                signature.institutionName = String.Empty;
                signature.titleCode = String.Empty;

                cessionaryArray[i] = signature;
            }

            return cessionaryArray;
        }

        /// <summary>
        /// Builds a single blank placeholder for message occurrences, following the same pattern as
        /// MapCessionaryInfo. The response-side Map never reads messageInfo.
        /// </summary>
        private static messageOccurrenceType[] MapMessageInfo()
        {
            messageOccurrenceType[] messageArray = new messageOccurrenceType[1];
            for (int i = 0; i < messageArray.Length; i++)
            {
                messageOccurrenceType signature = new messageOccurrenceType();
                signature.messageGroupCode = String.Empty;
                signature.messageGroupDescription = String.Empty;
                signature.messageGroupSequenceNumber = 0;

                messageArray[i] = signature;
            }

            return messageArray;
        }

        /// <summary>
        /// The dates are null rather than empty, so XmlSerializer leaves those elements out. Map
        /// would skip such an entry in a response because its startDate is null.
        /// </summary>
        private static demarcationOccurrenceType[] MapDemarcationInfo()
        {
            demarcationOccurrenceType[] demaricationInfoArray = new demarcationOccurrenceType[1];
            for (int i = 0; i < demaricationInfoArray.Length; i++)
            {
                demarcationOccurrenceType signature = new demarcationOccurrenceType();
                signature.actualSurrenderValueAmount = 0d;
                signature.contractSurrenderValueAmount = 0d;
                signature.endDate = null;
                signature.loanAmount = 0d;
                signature.loanDate = null;
                signature.startDate = null;
                signature.startDateSurrenderValueAmount = 0d;
                signature.surrenderAmount = 0d;
                signature.surrenderDate = null;

                demaricationInfoArray[i] = signature;
            }

            return demaricationInfoArray;
        }

        /// <summary>
        /// Serializes the policy conversion information to an XML string.
        /// </summary>
        /// <param name="newLife">Policy conversion information</param>
        /// <returns>The policy conversion information in XML string format</returns>
        public static DalroRelResultList Serialize(conversionNewlifeType newLife, out string xmlString)
        {
            // On failure xmlString stays String.Empty, and the exception is recorded under the
            // serialize error path with the type name. Callers must check the list, because
            // nothing is thrown.
            DalroRelResultList result = new DalroRelResultList();
            xmlString = String.Empty;
            try
            {
                // Any exception from building the serializer or from DataUtil.Serialize is caught
                // below.
                XmlSerializer serializer = new XmlSerializer(typeof(conversionNewlifeType));
                xmlString = DataUtil.Serialize(serializer, newLife);
            }
            catch (Exception ex)
            {
                result.Add("/WebServices/WSSerializeError", ex, typeof(conversionNewlifeType).Name);
            }

            return result;
        }

        /// <summary>
        /// Deserializes the abstract XML object to a conversionNewlifeType object.
        /// </summary>
        /// <param name="xmlString">XML object in string format</param>
        /// <param name="newLife">Policy conversion (conversionNewlifeType) object with populated result information</param>
        /// <returns>DalroRelResultList</returns>
        public static DalroRelResultList DeSerialize(string xmlString, out conversionNewlifeType newLife)
        {
            // newLife starts as null, so any failure leaves it null and puts the error in the
            // list. Failures include malformed XML, an unexpected root element, or a null
            // xmlString, for which StringReader throws. Map accepts a null newLife without adding
            // an error, so this list is the only place the failure shows.
            DalroRelResultList result = new DalroRelResultList();
            newLife = null;

            try
            {
                XmlSerializer lifeSerializer = new XmlSerializer(typeof(conversionNewlifeType));
                TextReader lifeReader = new StringReader(xmlString);
                newLife = (conversionNewlifeType)lifeSerializer.Deserialize(lifeReader);
            }
            catch (Exception ex)
            {
                result.Add("/WebServices/WSDeSerializeError", ex, typeof(conversionNewlifeType).Name);
            }

            return result;
        }
    }
}
