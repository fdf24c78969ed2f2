/*
 * Converts between the DalroRel domain model and the generated newlifeDownloadType web-service
 * message in both directions, and turns that message into XML text and back. The request direction
 * fills a download section and a service signature from a DownloadInput, writing empty or zero
 * values where input is missing. The response direction first turns service error entries into
 * result messages and builds Client objects. Then, only if no errors were reported, it builds one
 * Quote per policy contract view and attaches benefits, insured lives, movements, restrictions and
 * payment instructions to it. Each view row is tied to its quote by the pair of policy sequence
 * number and quote number, and later steps look up objects made by earlier ones, so the call order
 * inside Map and LoadPortfolio matters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Util.Message;
using DalroRel.WebReferences.REIWebService;

namespace DalroRel.Model.Map.REI.Download
{

    /// <summary>Provides an abstraction to map between DalroRel model and newlifeDownloadType</summary>
    public class DownloadMapper
    {
        /// <summary>
        /// Map from downloadInput into a newlifeDownloadType
        /// NewLife Download
        /// </summary>
        /// <param name="downloadInput">Given Source</param>
        /// <param name="newLifeObj">out Destination</param>        
        /// <returns>dalroRel MsgList</returns>
        public static DalroRelResultList Map(DownloadInput downloadInput, out newlifeDownloadType newLifeObj)
        {
            // The out object and its signature are always created, even for a null input, so the
            // caller receives a request it can serialize. MapSignature handles a null input on its
            // own, and the download section is filled below.
            newLifeObj = new newlifeDownloadType();
            newLifeObj.serviceSignature = MapSignature(downloadInput);
            newLifeObj.download = new downloadType();

            // With a null input, the five key fields in this block keep their generated defaults,
            // and only the fixed values set after the block are written.
            if (downloadInput != null)
            {
                // An absent key is sent as an empty string rather than left null, because
                // XmlSerializer leaves out null string members and the request would then lack the
                // element. The quote number, region and relation code below follow the same rule.
                if (downloadInput.PolicySeqNb.HasValue)
                {
                    newLifeObj.download.policySequenceNumber = DataUtil.DataItemToString(downloadInput.PolicySeqNb, 17);
                }
                else
                {
                    newLifeObj.download.policySequenceNumber = "";
                }

                if (downloadInput.QuoteNb.HasValue)
                {
                    newLifeObj.download.quoteNumber = DataUtil.DataItemToString(downloadInput.QuoteNb, 3);
                }
                else
                {
                    newLifeObj.download.quoteNumber = "";
                }

                if (downloadInput.ClientAbsKey.HasValue)
                {
                    // An absent client key becomes 0, since clientAbsoluteKey is an int field that
                    // cannot be empty.
                    newLifeObj.download.clientAbsoluteKey = (int)downloadInput.ClientAbsKey;
                }
                else
                {
                    newLifeObj.download.clientAbsoluteKey = 0;
                }

                if (downloadInput.RegionCode.HasValue)
                {
                    newLifeObj.download.operationalRegionCode = DataUtil.DataItemToString(downloadInput.RegionCode);
                }
                else
                {
                    newLifeObj.download.operationalRegionCode = "";
                }

                if (downloadInput.ClientProductRelationCode.HasValue)
                {
                    newLifeObj.download.clientProductRelationCode = DataUtil.DataItemToString(downloadInput.ClientProductRelationCode);
                }
                else
                {
                    newLifeObj.download.clientProductRelationCode = "";
                }
            }

            // These fields get the same zero or empty value on every request, whatever the input.
            // The two data arrays each hold exactly one blank element, built by the helpers near
            // the end of the class with a size of 1.
            newLifeObj.download.intermediaryNumber = 0;
            newLifeObj.download.functionCode = string.Empty;
            newLifeObj.download.tableNumber = "0";
            newLifeObj.download.clientNumber = 0;
            newLifeObj.download.clientOccuranceData = MapClientOccuranceData(1);
            newLifeObj.download.clientUpdatesNumber = 0;
            newLifeObj.download.clientUpdatesData = MapClientUpdatesData(1);
            newLifeObj.download.flipEffectiveDate = string.Empty;
            newLifeObj.download.stopOrderOverrideCommonIndicator = string.Empty;
            newLifeObj.download.packageCode = string.Empty;
            newLifeObj.download.nextFlipEffectiveDate = string.Empty;
     
            // Nothing is checked on the way in, so the list returned here is always new and this
            // method adds no entries to it.
            DalroRelResultList msgList = new DalroRelResultList();
            return msgList;
        }


        /// <summary>
        /// Map from a newlifeDownloadType into clientList
        /// NewLife Download
        /// </summary>
        /// <param name="newLifeObj">given Source</param>
        /// <param name="clientList">out Destination</param>        
        /// <returns>dalroRel MsgList</returns>
        public static DalroRelResultList Map(newlifeDownloadType newLifeObj, out IList<Client> clientList)
        {
            // Service errors are gathered first, but the client mapping below still runs when
            // errors exist. Only the portfolio overload stops on HasError.
            DalroRelResultList msgList = new DalroRelResultList();

            clientList = new List<Client>();
            // Each link of the chain is tested, so a response without a signature or response
            // section simply yields no error entries.
            if (newLifeObj != null && newLifeObj.serviceSignature != null && newLifeObj.serviceSignature.serviceResponse != null)
            {
                // The loop trusts errorCount rather than the array length, so errorMessage must
                // hold at least that many entries. For example, errorCount 2 reads errorMessage[0]
                // and errorMessage[1], and any further entries are ignored.
                for (int errorPos = 0; errorPos < newLifeObj.serviceSignature.serviceResponse.errorCount; errorPos++)
                {
                  
                    errorMessageType errorMessageTypeObj = newLifeObj.serviceSignature.serviceResponse.errorMessage[errorPos];
                    // Both descriptions are trimmed and handed to MsgAgent to form the message
                    // text, which is filed under the WSResponseError key with download as its
                    // context.
                    msgList.Add("/WebServices/WSResponseError", "download", MsgAgent.Instance.GetMFMessage(errorMessageTypeObj.errorUserDescription.Trim(), errorMessageTypeObj.errorSystemDescription.Trim()));
                }
            }

            // LoadClientList must come first because it creates the Client objects. Each step
            // after it attaches data only to a client it finds by absolute key, so rows for keys
            // not in the client view are dropped.
            if (newLifeObj != null && newLifeObj.download != null)
            {
                LoadClientList(clientList
                    , newLifeObj.download.clientView
                    , newLifeObj.download.clientPersonView
                    , newLifeObj.download.clientInstitutionView);

                // MakeAddress gets the whole response object because it reads the first policy
                // contract's country code when an address has none.
                MakeAddress(clientList, newLifeObj, newLifeObj.download.clientAddressView);

                MakeElectronicCommuniation(clientList, newLifeObj.download.clientElectronicCommunicationView);

                // Relationships are set after all clients exist, since the secondary client of a
                // relationship is also looked up in clientList.
                MakeClientRelationship(clientList, newLifeObj.download.clientToClientRelationshipView);

                // Previous policies hang on the client, not on a quote, and their loading and risk
                // rows are matched inside MakePreviousPolicyList.
                MakePreviousPolicyList(clientList
                    , newLifeObj.download.wPreviousPolicyView
                    , newLifeObj.download.previousPolicyLoadingView
                    , newLifeObj.download.previousPolicyRiskTypeDetailView);

                MakeTaxIdentificationList(clientList, newLifeObj.download.clientTaxIdentificationView);
            }

            return msgList;
        }

        /// <summary>
        /// Map from a newlifeDownloadType into intermediary, clientList and portfolio
        /// NewLife Download
        /// </summary>
        /// <param name="newLifeObj">given Source</param>
        /// <param name="intermediary">out Destination</param>
        /// <param name="clientList">out Destination</param>
        /// <param name="portfolio">out Destination</param>
        /// <returns>dalroRel MsgList</returns>

        public static DalroRelResultList Map(newlifeDownloadType newLifeObj
            , out Intermediary intermediary
            , out IList<Client> clientList
            , out Portfolio portfolio)
        {
            // A null service request makes LoadPortfolio always use the response-level flip
            // effective date, because the per-contract date is taken only when serviceRequest is
            // proposalDetailsDownload.
            return Map(newLifeObj, null, out intermediary, out clientList, out portfolio);
        }

        /// Adding overloaded method that provides serviceRequest argument that is needed to
        /// figure out whether the quote FlipEffectiveDate can be obtained solely from the master
        /// record, or also from a child quote record.
        public static DalroRelResultList Map(newlifeDownloadType newLifeObj
            , string serviceRequest
            , out Intermediary intermediary
            , out IList<Client> clientList
            , out Portfolio portfolio)
        {
            // Portfolio and intermediary are created before anything else, so both out values are
            // non-null even when mapping stops early. The client list and its messages come from
            // the client-only overload.
            DalroRelResultList msgList = new DalroRelResultList();
            portfolio = new Portfolio();
            intermediary = new Intermediary();

            msgList.AddAll(Map(newLifeObj, out clientList));

            // One service error skips all portfolio work. The caller then gets an empty portfolio
            // and a newly constructed intermediary, while clientList may already hold clients.
            if (!msgList.HasError)
            {
                if (newLifeObj != null && newLifeObj.download != null)
                {
                    // Convert.ToInt16 gives 0 for a null region code and throws for text that is
                    // not a 16-bit number, such as an empty string. Nothing here catches that
                    // exception.
                    intermediary.IntermediaryNb.Val = (int)newLifeObj.download.intermediaryNumber;
                    intermediary.RegionCode.Val = Convert.ToInt16(newLifeObj.download.operationalRegionCode);

                    // Debit intermediary and section numbers come only from the first policy
                    // contract view, even when the response carries several contracts.
                    if (newLifeObj.download.policyContractView != null && newLifeObj.download.policyContractView.Length > 0)
                    {
                        intermediary.DebitIntermediaryNb.Val = newLifeObj.download.policyContractView[0].collectingIntermediarySequenceNumber;
                        intermediary.DebitSectionNb.Val = newLifeObj.download.policyContractView[0].sectionNumber;
                    }

                    // The portfolio number is the response-level policy sequence number, not one
                    // taken from the contract rows.
                    portfolio.PortfolioNb.Val = newLifeObj.download.policySequenceNumber;

                    // LoadPortfolio must run first because it creates the quotes. Each Load call
                    // after it only updates quotes it finds by policy and quote number and ignores
                    // rows for any other pair.
                    LoadPortfolio(portfolio, newLifeObj.download, clientList, serviceRequest);

                    LoadPolicyEndorsement(portfolio, newLifeObj.download.policyEndorsementView);

                    LoadPolicyMovement(portfolio, newLifeObj.download.policyMovementView);
                    LoadPolicyDemarcation(portfolio, newLifeObj.download.policyDemarcationView);
                    LoadDemarcationRestrictionPeriod(portfolio, newLifeObj.download.demarcationRestrictionPeriodView);
                    LoadStopOrderDetails(portfolio, newLifeObj.download.stopOrderInstructionView);
                    LoadDebitOrderDetails(portfolio, newLifeObj.download.debitOrderInstructionView);
                    // The two Resolve steps come last because they read what LoadPortfolio built:
                    // insured lives for the owner and payer flags, and selected investment funds
                    // for the cost recoveries.
                    ResolveInsuredLifesDetails(portfolio, clientList);
                    ResolveRemainingQuoteDetails(portfolio, newLifeObj.download);
                    // LoadAdditionalSignatureInfo does not test the portfolio itself and relies on
                    // it being the non-null one made above.
                    LoadAdditionalSignatureInfo(portfolio, newLifeObj.download.additionalSignatureInformationView);
                }
            }
            return msgList;
        }


        /// <summary>
        /// Builds the request signature with all four header indicators FALSE, a SUCCESS result
        /// with zero errors, and a reference number of 1 for both the transaction and the context.
        /// The context version number is read from the XSD_Version app setting on every call.
        /// AppSettings returns null for a missing key, so the ToString call then throws.
        /// </summary>
        private static serviceSignatureType MapSignature(DownloadInput downloadInput)
        {
            serviceSignatureType serviceSignature = new serviceSignatureType();

            serviceSignature.serviceContext = new serviceContextType();
            serviceSignature.serviceHeader = new serviceHeaderType();
            serviceSignature.serviceResponse = new serviceResponseType();

            serviceSignature.serviceHeader.commitTransactionIndicator = serviceHeaderTypeCommitTransactionIndicator.FALSE;
            serviceSignature.serviceHeader.compressRequestIndicator = serviceHeaderTypeCompressRequestIndicator.FALSE;
            serviceSignature.serviceHeader.encryptRequestIndicator = serviceHeaderTypeEncryptRequestIndicator.FALSE;
            serviceSignature.serviceHeader.transactionRequiredIndicator = serviceHeaderTypeTransactionRequiredIndicator.FALSE;
            serviceSignature.serviceHeader.transactionReferenceNumber = "1";

            serviceSignature.serviceResponse.resultCode = serviceResponseTypeResultCode.SUCCESS;
            serviceSignature.serviceResponse.errorCount = 0;

            if (downloadInput != null)
            {
                // Only the service request and the user sign-on pass the extra true argument to
                // DataItemToString; the other fields use the shorter form.
                serviceSignature.serviceHeader.serviceRequestRequired = DataUtil.DataItemToString(downloadInput.ServiceRequest, 50, true);
                serviceSignature.serviceHeader.userSignon = DataUtil.DataItemToString(downloadInput.UserSignOn, 20, true);
                serviceSignature.serviceContext.productLine = DataUtil.DataItemToString(downloadInput.ProductLine, 1);

                // The policy number goes into the context only when it is non-blank after
                // trimming. A value of only spaces leaves policySequenceNumber unset, and so does
                // a null PolicySeqNb.
                if (downloadInput.PolicySeqNb != null && downloadInput.PolicySeqNb.Val.Trim().Length > 0)
                {
                    serviceSignature.serviceContext.policySequenceNumber = DataUtil.DataItemToString(downloadInput.PolicySeqNb, 17);
                }
                // clientAbsoluteKey is set only when a key is present, so otherwise it keeps the
                // int default of 0, the same value the download section gets.
                if (downloadInput.ClientAbsKey.HasValue)
                {
                    serviceSignature.serviceContext.clientAbsoluteKey = (int)downloadInput.ClientAbsKey;
                }
            }
            else
            {
                // For a null input, the header strings become empty rather than null.
                // policySequenceNumber is set to null explicitly, so XmlSerializer leaves it out
                // of the context.
                serviceSignature.serviceHeader.serviceRequestRequired = string.Empty;
                serviceSignature.serviceHeader.userSignon = string.Empty;
                serviceSignature.serviceContext.productLine = string.Empty;
                serviceSignature.serviceContext.policySequenceNumber = null;
            }
            serviceSignature.serviceContext.contextReferenceNumber = "1";
            serviceSignature.serviceContext.versionNumber = System.Configuration.ConfigurationManager.AppSettings["XSD_Version"].ToString();

            return serviceSignature;
        }

        /// <summary>
        /// Spreads the owner and payer flags across each quote's insured lives. Every life whose
        /// client has the same absolute key as the list's OwnerLife or PayerLife gets IsOwner or
        /// IsPayer set, so a client holding several roles on one quote carries the flag on each of
        /// its lives. Flags are only set to true here, never cleared. Quotes with no owner or payer
        /// life are left unchanged.
        /// </summary>
        private static void ResolveInsuredLifesDetails(Portfolio portfolio, IList<Client> clientList)
        {
            if (portfolio == null || clientList == null)
            {
                return;
            }
            foreach (Quote quote in portfolio.QuoteList)
            {
                // InsuredLives is created for every quote LoadPortfolio builds, so it is non-null
                // for the quotes reaching this loop.
                InsuredLife payer = quote.InsuredLives.PayerLife;
                InsuredLife owner = quote.InsuredLives.OwnerLife;

                if (owner != null)
                {
                    foreach (InsuredLife life in quote.InsuredLives)
                    {
                        // Every life made by LoadInsuredLives has a client, so InsuredClient is
                        // read without a null test.
                        if (life.InsuredClient.AbsoluteKey.Equals(owner.InsuredClient.AbsoluteKey))
                        {
                            life.IsOwner.Val = true;
                        }
                    }
                }

                if (payer != null)
                {
                    foreach (InsuredLife life in quote.InsuredLives)
                    {
                        if (life.InsuredClient.AbsoluteKey.Equals(payer.InsuredClient.AbsoluteKey))
                        {
                            life.IsPayer.Val = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads what hangs on details loaded before it: the cost recoveries of each benefit's
        /// selected investment funds, which exist only once LoadPortfolio has made the funds.
        /// </summary>
        private static void ResolveRemainingQuoteDetails(Portfolio portfolio, downloadType download)
        {
            if (portfolio == null || download == null)
            {
                return;
            }
            foreach (Quote quote in portfolio.QuoteList)
            {
                // Each quote scans the whole costRecoveryView array and keeps only rows with its
                // own PolicyNb and QuoteNb.
                MakeCostRecovery(quote.Benefits, quote.PolicyNb, quote.QuoteNb, download.costRecoveryView);
            }
        }

        /// <summary>
        /// Adds or updates policy endorsements on the quote each row names, keyed by endorsement
        /// code. Rows whose quote was not built by LoadPortfolio are ignored. When two rows carry
        /// the same code, one entry is kept and the later row's product relation code replaces the
        /// earlier one.
        /// </summary>
        private static void LoadPolicyEndorsement(Portfolio portfolio, policyEndorsementViewType[] policyEndorsementList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0
                || policyEndorsementList == null || policyEndorsementList.Length == 0)
            {
                return;
            }

            foreach (policyEndorsementViewType endVt in policyEndorsementList)
            {
                string polSeqNb = endVt.policySequenceNumber;
                string quoteNb = endVt.quoteNumber;
                string benefitCode = endVt.riskTypeCode;
                string endorseCode = endVt.endorsementCode;

                // Only existing quotes are touched; no quote is created here.
                Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);
                if (quote != null)
                {
                    PolicyEndorsement pEndorse = FindPolicyEndorsement(quote.PolicyEndorsement, benefitCode, endorseCode);

                    if (pEndorse == null)
                    {
                        // A new endorsement stores only its code. The relation code is written
                        // below for new and existing entries alike.
                        pEndorse = new PolicyEndorsement();
                        pEndorse.EndorsementCode.Val = endorseCode;

                        quote.PolicyEndorsement.Add(pEndorse);
                    }

                    pEndorse.ProductRelationCode.Val = endVt.clientProductRelationCode;
                }
            }
        }

        /// <summary>
        /// Searches the list in order and returns the first endorsement whose code equals
        /// endorsementCode. It returns null when the list is null or nothing matches.
        /// </summary>
        private static PolicyEndorsement FindPolicyEndorsement(AbstractBOList<PolicyEndorsement> endorsementList
            , string benefitCode, string endorsementCode)
        {
            if (endorsementList != null)
            {
                foreach (PolicyEndorsement endorsement in endorsementList)
                {
                    if (endorsement.EndorsementCode == endorsementCode)
                    {
                        return endorsement;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Copies up to three premium-paid amounts onto the matched quote's
        /// PolicyDemarcationDetail. Each amount is written only when its Specified flag is true, so
        /// an absent amount keeps whatever an earlier row set. With several rows for one quote, the
        /// last row carrying a given amount wins for that amount.
        /// </summary>
        private static void LoadPolicyDemarcation(Portfolio portfolio, policyDemarcationViewType[] policyDemarcationList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0 || policyDemarcationList == null || policyDemarcationList.Length == 0)
            {
                return;
            }

            foreach (policyDemarcationViewType mvViewType in policyDemarcationList)
            {
                string polSeqNb = mvViewType.policySequenceNumber;
                string quoteNb = mvViewType.quoteNumber;

                Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);

                if (quote != null)
                {
                    if (mvViewType.currentYearPremiumPaidAmountSpecified)
                    {
                        quote.PolicyDemarcationDetail.CurrentYearPremiumPaid.Val = mvViewType.currentYearPremiumPaidAmount; }
                    if (mvViewType.pastYearPremiumPaidAmountSpecified)
                    {
                        quote.PolicyDemarcationDetail.PastPreviousPremiumPaid.Val = mvViewType.pastYearPremiumPaidAmount;
                    }
                    if (mvViewType.previousYearPremiumPaidAmountSpecified)
                    {
                        quote.PolicyDemarcationDetail.PreviousYearPremiumPaid.Val = mvViewType.previousYearPremiumPaidAmount;
                    }
                }
            }
        }

        /// <summary>
        /// Builds DemarcationRestriction entries for the matched quote, one per combination of
        /// loan, start and end date. Null dates and the all-zero text 00.00.0000 leave empty
        /// DataItems, so rows whose dates are all missing merge into one entry. Amounts follow a
        /// first-wins rule: a later row for the same dates fills only amounts still without a
        /// value.
        /// </summary>
        private static void LoadDemarcationRestrictionPeriod (
            Portfolio portfolio, demarcationRestrictionPeriodViewType[] demarcationRestrictionPeriodList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0
                || demarcationRestrictionPeriodList == null || demarcationRestrictionPeriodList.Length == 0)
            {
                return;
            }

            foreach (demarcationRestrictionPeriodViewType restrictVt in demarcationRestrictionPeriodList)
            {
                string polSeqNb = restrictVt.policySequenceNumber;
                string quoteNb = restrictVt.quoteNumber;
                
                // Fresh empty DataItems are made for each row, so a date missing on this row does
                // not carry over from the previous one.
                DataItem<DateTime> loanDate = new DataItem<DateTime>();
                DataItem<DateTime> startDate = new DataItem<DateTime>();
                DataItem<DateTime> endDate = new DataItem<DateTime>();
                
                // The zero-date text is filtered out before parsing, which leaves loanDate empty.
                // End and start dates get the same test.
                if (restrictVt.loanDate != null && restrictVt.loanDate != "00.00.0000")
                {
                    DataUtil.ToDataItem(restrictVt.loanDate, out loanDate);
                }
                
                if (restrictVt.endDate != null && restrictVt.endDate != "00.00.0000")
                {
                    DataUtil.ToDataItem(restrictVt.endDate, out endDate);
                }
                
                if (restrictVt.startDate != null && restrictVt.startDate != "00.00.0000")
                {
                    DataUtil.ToDataItem(restrictVt.startDate, out startDate);
                }
                
                Quote quote = FindQuote(polSeqNb: polSeqNb, quoteNb: quoteNb, quoteList:portfolio.QuoteList);
                
                if (quote != null)
                {
                    // Reusing an entry with the same three dates lets several rows for one
                    // restriction period add to one object instead of creating duplicates.
                    DemarcationRestriction demarcate = FindDemarcationRestriction(restrictionList:quote.DemarcationRestriction, loanDate: loanDate, startDate: startDate, endDate: endDate);
                    if (demarcate == null)
                    {
                        demarcate = new DemarcationRestriction();
                        
                        // The dates are set only when the entry is created, because they form its
                        // identity for later lookups.
                        demarcate.LoanDate.Val = loanDate;
                        demarcate.StartDate = startDate;
                        demarcate.EndDate = endDate;
                        
                        quote.DemarcationRestriction.Add(demarcate);
                    }
                    
                    // The HasValue test makes the first row that supplies an amount win. For
                    // example, a second row for the same period with a different loan amount
                    // leaves the first amount in place.
                    if (restrictVt.actualSurrenderValueAmountSpecified && !demarcate.ActualSurrenderValue.HasValue)
                    {
                        demarcate.ActualSurrenderValue.Val = restrictVt.actualSurrenderValueAmount;
                    }
                    
                    if (restrictVt.contractSurrenderValueAmountSpecified && !demarcate.ContractSurrenderValue.HasValue)
                    {
                        demarcate.ContractSurrenderValue.Val = restrictVt.contractSurrenderValueAmount;
                    }
                    if (restrictVt.loanAmountSpecified && !demarcate.LoanAmount.HasValue)
                    {
                        demarcate.LoanAmount.Val = restrictVt.loanAmount;
                    }
                    if (restrictVt.startDateSurrenderValueAmountSpecified && !demarcate.RestrictionAmount.HasValue)
                    {
                        demarcate.RestrictionAmount.Val = restrictVt.startDateSurrenderValueAmount;
                    }
                    if (restrictVt.surrenderAmountSpecified && !demarcate.SurrenderAmount.HasValue)
                    {
                        demarcate.SurrenderAmount.Val = restrictVt.surrenderAmount;
                    }
                    // Unlike the amounts, SurrenderDate is replaced by every row whose date
                    // converts, so the last such row wins.
                    DataItem<DateTime> dt;
                    if (DataUtil.ToDataItem(restrictVt.surrenderDate, out dt))
                    {
                        demarcate.SurrenderDate = dt;
                    }
                    // Any non-null conversion policy number is stored if none is set yet, and an
                    // empty string counts as non-null here.
                    if (restrictVt.conversionPolicySequenceNumber != null && !demarcate.ConversionPolicySequenceNumber.HasValue)
                    {
                        demarcate.ConversionPolicySequenceNumber.Val = restrictVt.conversionPolicySequenceNumber;
                    }

                }
            }
        }
        
        /// <summary>
        /// Returns the first restriction whose loan, start and end dates all equal the given ones.
        /// It returns null when the list is null or none match.
        /// </summary>
        private static DemarcationRestriction FindDemarcationRestriction (
            AbstractBOList<DemarcationRestriction> restrictionList, DateTime loanDate, DateTime startDate, DateTime endDate)
        {
            if (restrictionList != null)
            {
                foreach (DemarcationRestriction demarcation in restrictionList)
                {
                    if (demarcation.LoanDate == loanDate && demarcation.StartDate == startDate && demarcation.EndDate == endDate)
                    {
                        return demarcation;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps only movement rows with a non-zero commission amount and type code 01, 11 or 31,
        /// and merges them into the matched quote's MovementHistoryList by type code and movement
        /// date. A later row for a key already present overwrites the commission basis and any date
        /// or amount it supplies. For example, two rows of type 11 on the same date end as one
        /// entry holding the second row's values.
        /// </summary>
        private static void LoadPolicyMovement(Portfolio portfolio, policyMovementViewType[] mvViewList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0 ||
                mvViewList == null || mvViewList.Length == 0)
            {
                return;
            }

            foreach (policyMovementViewType mvViewType in mvViewList)
            {
                // An absent commission amount deserializes as 0, so rows without one are skipped
                // along with explicit zeros.
                if (mvViewType.movementCommissionAmount != decimal.Zero
                    && (mvViewType.movementTypeCode == "01"
                        || mvViewType.movementTypeCode == "11"
                        || mvViewType.movementTypeCode == "31"))
                {
                    string polSeqNb = mvViewType.policySequenceNumber;
                    string quoteNb = mvViewType.quoteNumber;
                    string mvTypeCd = mvViewType.movementTypeCode;
                    DateTime mvDate;

                    // The TryParseExact result is not used to skip the row. Text that does not
                    // parse leaves mvDate at DateTime.MinValue, so all such rows of one type code
                    // share a single key. AllowWhiteSpaces lets a padded date still parse.
                    DateTime.TryParseExact(mvViewType.policyMovementDate, "dd.MM.yyyy",
                                           CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces,
                                           out mvDate);

                    Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);

                    if (quote != null)
                    {
                        // A match also needs MovementDate, which is set below through
                        // DataUtil.ToDataItem from the same text, to equal this parsed date.
                        MovementHistory mvHist = FindMovementHistory(quote.MovementHistoryList, mvTypeCd, mvDate);

                        if (mvHist == null)
                        {
                            mvHist = new MovementHistory();
                            mvHist.MovementTypeCode.Val = mvTypeCd;
                            quote.MovementHistoryList.Add(mvHist);
                        }

                        if (mvViewType.movementCommissionAmountSpecified)
                        {
                            mvHist.CommissionAmount.Val = mvViewType.movementCommissionAmount;
                        }

                        // Commission basis is overwritten on every matching row, even with null,
                        // unlike the amounts guarded by their Specified flags.
                        mvHist.CommissionBasisCode.Val = mvViewType.commissionBasisCode;

                        DataItem<DateTime> dt;
                        if (DataUtil.ToDataItem(mvViewType.movementEffectiveDate, out dt))
                        {
                            mvHist.EffectiveDate = dt;
                        }
                        if (DataUtil.ToDataItem(mvViewType.policyMovementDate, out dt))
                        {
                            mvHist.MovementDate = dt;
                        }
                        if (DataUtil.ToDataItem(mvViewType.policyMovementHistoryTimestamp, out dt))
                        {
                            mvHist.MovementTimestamp = dt;
                        }
                        if (DataUtil.ToDataItem(mvViewType.premiumEntryDate, out dt))
                        {
                            mvHist.PremiumEntryDate = dt;
                        }
                        if (mvViewType.totalPremiumAmountSpecified)
                        {
                            mvHist.TotalPremium.Val = mvViewType.totalPremiumAmount;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first history entry matching both type code and movement date. It returns
        /// null for a null list or when nothing matches.
        /// </summary>
        private static MovementHistory FindMovementHistory(AbstractBOList<MovementHistory> mvHistoryList, string moveTypeCode, DateTime movementDate)
        {
            if (mvHistoryList == null)
            {
                return null;
            }
            foreach (MovementHistory mvHist in mvHistoryList)
            {
                if (mvHist.MovementTypeCode.Equals(moveTypeCode) && mvHist.MovementDate.Equals(movementDate))
                {
                    return mvHist;
                }
            }
            return null;
        }

        /// <summary>
        /// Forwards a null service request, which always selects the response-level flip effective
        /// date.
        /// </summary>
        private static void LoadPortfolio(Portfolio portfolio, downloadType downloadStruct, IList<Client> clientList)
        {
            LoadPortfolio(portfolio, downloadStruct, clientList, null);
        }

        /// <summary>
        /// Creates one Quote for each policy contract view whose policy and quote numbers are not
        /// already in the portfolio. It fills the quote from the contract, then from every
        /// per-quote view filtered by the quote's PolicyNb and QuoteNb. A contract row matching an
        /// existing quote is skipped as a whole, so of duplicate contract rows the first wins. The
        /// quote is added to the portfolio only after its benefits, insured lives and client
        /// benefit links are built.
        /// </summary>
        private static void LoadPortfolio(Portfolio portfolio, downloadType downloadStruct, IList<Client> clientList, string serviceRequest)
        {
            // portfolio is read without a test and must not be null. A null clientList ends the
            // method before any quote is made, since insured lives need clients.
            if (downloadStruct == null || downloadStruct.policyContractView == null || clientList == null)
            {
                return;
            }

            foreach (policyContractViewType polType in downloadStruct.policyContractView)
            {
                Quote quote = FindQuote(polType.policySequenceNumber, polType.quoteNumber, portfolio.QuoteList);
                
                if (quote == null)
                {
                    quote = new Quote();
                    quote.QuotePortfolio = portfolio;

                    quote.AimIncreaseMonth.Val = polType.aimIncreaseMonth;
                    quote.AimIncreasePercentage.Val = polType.aimIncreasePercentage;
                    // Fields set through DataUtil.ToDataItem are assigned only when the conversion
                    // succeeds, so an empty or unconvertible value leaves the quote's own default
                    // DataItem. Plain fields are copied as they come.
                    DataItem<char> dc;
                    if (DataUtil.ToDataItem(polType.aimIncreaseTypeCode, out dc))
                    {
                        quote.AimIncreaseTypeCode = dc;
                    }
                    if (DataUtil.ToDataItem(polType.aimTypeCode, out dc))
                    {
                        quote.AimTypeCode = dc;
                    }
                    quote.BankAccountTypeCode.Val = polType.bankAccountTypeCode;
                    quote.CapitalPreservationPercentage.Val = polType.capitalPreservationPercentage;
                    if (DataUtil.ToDataItem(polType.capitalSourceCode, out dc))
                    {
                        quote.CapitalSourceCode = dc;
                    }
                    quote.CapturedTotalPremium.Val = polType.capturedTotalPremiumAmount;
                    quote.DataOriginCode.Val = polType.dataOriginCode;
                    DataItem<DateTime> dt;
                    if (DataUtil.ToDataItem(polType.dataOriginDate, out dt))
                    {
                        quote.DataOriginDate.Val = dt;
                    }
                    // Every quote built here gets false for this indicator, whatever the contract
                    // row says.
                    quote.IsDraroVexProductIndicator.Val = false;
                    DataItem<bool> bt;
                    if (DataUtil.ToDataItem(polType.nonAdviceNewBusinessProcessInd, out bt))
                    {
                        quote.IsNonAdviceNBProcessIndicator = bt;
                    }
                    if (DataUtil.ToDataItem(polType.clientReceivedKfdInd, out bt))
                    {
                        quote.IsClientReceivedKfdIndicator = bt;
                    }
                    if (DataUtil.ToDataItem(polType.intermediaryAccreditationInd, out bt))
                    {
                        quote.IsIntermediaryAccreditationIndicator = bt;
                    }
                    quote.IntermediaryAccreditationStatusCode.Val = polType.intermediaryAccreditationStatusCode;
                    quote.ContractVersionNumber.Val = polType.contractVersionNumber;
                    quote.IntermediaryContractVersionNumber.Val = polType.intermediaryContractVersionNumber;
                    if (DataUtil.ToDataItem(polType.policyContractTypeCode, out dc))
                    {
                        quote.PolicyContractTypeCode = dc;
                    }
                    quote.CaptureUserName.Val = polType.captureSignonUserIdentifier;
                    quote.CashBonusOptionPercentage.Val = polType.cashBonusOptionPercentage;
                    if (DataUtil.ToDataItem(polType.companyCode, out dc))
                    {
                        quote.CompanyCode = dc;
                    }
                    quote.CountryCode.Val = polType.countryCode;
                    quote.CoverReducedPercentage.Val = polType.basicCoverReducePercentage;
                    quote.CurrencyUnitCode.Val = polType.currencyUnitCode;
                    quote.Description.Val = polType.quoteDescription;
                    if (DataUtil.ToDataItem(polType.premiumDiscountTypeCode, out dc))
                    {
                        quote.DiscountTypeCode = dc;
                    }
                    quote.DynamicLifeVersionNb.Val = polType.dynamicLifeVersionNumber;
                    
                    // The contract's own flip date is used only when four conditions all hold: the
                    // response has exactly two contracts, this one has proposal type F, its quote
                    // number is not 000, and the request was proposalDetailsDownload. For example,
                    // contracts 000 and 001 with 001 typed F give quote 001 its own date. Quote
                    // 000 and every other case use the response-level flipEffectiveDate.
                    if (downloadStruct.policyContractView.Length == 2 &&
                        polType.proposalTypeCode == 'F'.ToString() &&
                        polType.quoteNumber != "000" &&
                        serviceRequest == "proposalDetailsDownload")
                    {
                        if (DataUtil.ToDataItem(polType.flipEffectiveDate, out dt))
                        {
                            quote.FlipEffectiveDate = dt;
                        }
                    }
                    else
                    {
                        if (DataUtil.ToDataItem(downloadStruct.flipEffectiveDate, out dt))
                        {
                            quote.FlipEffectiveDate = dt;
                        }
                    }

                    if (DataUtil.ToDataItem(polType.frequencyCode, out dc))
                    {
                        quote.FrequencyCode = dc;
                    }
                    quote.FundBoosterAmount.Val = polType.fundBoosterAmount;
                    quote.FundCode.Val = polType.fundCode;
                    if (DataUtil.ToDataItem(polType.futureCoverClaimOptionCode, out dc))
                    {
                        quote.FutureCoverClaimCode = dc;
                    }
                    quote.GuaranteedTerm.Val = polType.guarenteedTermPeriodInMonth;
                    quote.InsuranceTypeCode.Val = polType.insuranceTypeCode;
                    // Each quote gets a new, empty commission info object; nothing from the
                    // response is copied into it here.
                    quote.IntermediaryCommissionInfo = new IntermediaryCommissionInfo();
                    quote.InvestmentAmount.Val = polType.investmentAmount;
                    if (DataUtil.ToDataItem(polType.guarenteedCoverIndicator, out bt))
                    {
                        quote.IsCoverGuaranteed = bt;
                    }
                    if (DataUtil.ToDataItem(polType.deferredAimIndicator, out bt))
                    {
                        quote.IsDeferredAim = bt;
                    }
                    if (DataUtil.ToDataItem(polType.childrenBenefitNumberOfChildrenIndicator, out bt))
                    {
                        quote.IsKvNoChildren = bt;
                    }
                    if (DataUtil.ToDataItem(polType.medicalCardIndicator, out bt))
                    {
                        quote.IsMedicCard = bt;
                    }
                    if (DataUtil.ToDataItem(polType.miniDynamicLifeIndicator, out bt))
                    {
                        quote.IsMiniDynamicLife = bt;
                    }
                    if (DataUtil.ToDataItem(polType.newCommissionStructureIndicator, out bt))
                    {
                        quote.IsNewCommissionStructure = bt;
                    }
                    if (DataUtil.ToDataItem(polType.stopOrderDebitOrderBehindScheduleIndicator, out bt))
                    {
                        quote.IsStopOrderBehindSchedule = bt;
                    }
                    if (DataUtil.ToDataItem(polType.uroReviewIndicator, out bt))
                    {
                        quote.IsUroReview = bt;
                    }
                    if (DataUtil.ToDataItem(polType.lastUsedDate, out dt))
                    {
                        quote.LastUsedDate = dt;
                    }
                    // The single loyalty bonus code is written to both LoyaltyBonusOptionCode and
                    // LoyaltyBonusCode.
                    if (DataUtil.ToDataItem(polType.loyaltyBonusOptionCode, out dc))
                    {
                        quote.LoyaltyBonusOptionCode.Val = dc;
                        quote.LoyaltyBonusCode.Val = dc;
                    }
                    quote.LoyaltyBonusPercentage.Val = polType.loyaltyBonusOptionPercentage;
                    quote.MaturityBonus.Val = polType.maturityBonusAmount;
                    if (DataUtil.ToDataItem(polType.lumpSumTransferCode, out dc))
                    {
                        quote.LumpSumTransferCode.Val = dc;
                    }
                    quote.MaxPremiumIncreasePercentage.Val = polType.maximumPremiumIncreaseGuaranteedPercentage;
                    if (DataUtil.ToDataItem(polType.migrationFromImsDate, out dt))
                    {
                        quote.MigrationFromImsDate = dt;
                    }
                    if (DataUtil.ToDataItem(polType.policyMigrationProcessDate, out dt))
                    {
                        quote.MigrationProcessDate = dt;
                    }
                    if (DataUtil.ToDataItem(polType.modeOfPaymentCode, out dc))
                    {
                        quote.ModeOfPaymentCode = dc;
                    }
                    if (DataUtil.ToDataItem(polType.nextIncreaseOptionDate, out dt))
                    {
                        quote.NextIncreaseOptionDate = dt;
                    }
                    quote.PackageClass.Val = polType.packageClassCode;
                    quote.PackageCode.Val = polType.packageCode;
                    quote.PackageGroupCode.Val = polType.packageGroupCode;
                    quote.PackageUnits.Val = polType.packageUnitsNumber;
                    quote.PersonalBrandName.Val = polType.personalBrandName;
                    if (DataUtil.ToDataItem(polType.policyChangedCode, out dc))
                    {
                        quote.PolicyChangedCode = dc;
                    }
                    if (DataUtil.ToDataItem(polType.assumePolicyEntryDate, out dt))
                    {
                        quote.PolicyEntryDate = dt;
                    }
                    // PolicyNb and QuoteNb are the keys every helper below filters on, so they
                    // must be set before those calls. FindQuote also uses them to spot later
                    // duplicate contracts.
                    quote.PolicyNb.Val = polType.policySequenceNumber;

                    quote.Premium.Val = polType.totalPremiumAmount;
                    quote.PremiumDebt.Val = polType.premiumDebtAmount;
                    quote.PremiumDiffRecoveryAmount.Val = polType.premiumDifferenceRecoveryAmount;
                    quote.PremiumDiscount.Val = polType.premiumDiscountAmount;
                    quote.PremiumDiscountPercentage.Val = polType.premiumDiscountPercentage;
                    if (DataUtil.ToDataItem(polType.premiumEntryDate, out dt))
                    {
                        quote.PremiumEntryDate = dt;
                    }
                    quote.PremiumInterest.Val = polType.premiumInterestAmount;
                    quote.PremiumSkipMonth.Val = polType.premiumSkipOptionMonth;
                    if (DataUtil.ToDataItem(polType.proposalTypeCode, out dc))
                    {
                        quote.ProposalTypeCode = dc;
                    }
                    if (polType.proposalVersionNumberSpecified)
                    {
                        quote.ProposalVersionNumber.Val = polType.proposalVersionNumber;
                    }
                    if (DataUtil.ToDataItem(polType.proposalQuoteDate, out dt))
                    {
                        quote.QuoteDate = dt;
                    }
                    if (DataUtil.ToDataItem(polType.actualQuoteDate, out dt))
                    {
                        quote.ActualQuoteDate = dt;
                    }
                    quote.QuoteNb.Val = polType.quoteNumber;
                    if (DataUtil.ToDataItem(polType.quoteOriginalCode, out dc))
                    {
                        quote.QuoteOriginCode = dc;
                    }
                    DataItem<string> s;
                    if (DataUtil.ToDataItem(polType.newlifeOriginalIndicator, out s))
                    {
                        quote.NewlifeOriginalIndicator.Val = s;
                    }
                    // QuoteDate was set from proposalQuoteDate above, and the package quote date
                    // fills it only when that gave no value. This step must therefore stay after
                    // that one.
                    if (DataUtil.ToDataItem(polType.packageQuoteDate, out dt))
                    {
                        quote.PackageQuoteDate = dt;
                        
                        if (!(quote.QuoteDate.HasValue))
                        {
                            quote.QuoteDate.Val = dt.Val;
                        }
                    }
                    quote.RegionCode.Val = polType.operationalRegionCode;
                    quote.StampDuty.Val = polType.stampDutyAmount;
                    quote.StatusCode.Val = polType.policyStatusCode;
                    quote.StopOrderAgencyCode.Val = polType.stopOrderAgencyCode;
                    if (DataUtil.ToDataItem(polType.policyTypeCode, out dc))
                    {
                        quote.TypeCode = dc;
                    }
                    quote.UroReviewAmount.Val = polType.uroReviewAmount;
                    quote.UroReviewYear.Val = polType.uroReviewYear;
                    if (DataUtil.ToDataItem(polType.correspondenceToClientIndicator, out bt))
                    {
                        quote.UseCorrespondenceToClient = bt;
                    }

                    // for the code that called this method
                    quote.QuoteDetailsInitialised = true;

                    // Each quote gets its own Intermediary from the response-level number and
                    // region, separate from the one Map returns. The same Convert.ToInt16
                    // behaviour applies to the region.
                    quote.QuoteIntermediary = MakeIntermediary(downloadStruct);

                    #region ConversionPolicyList
                    // Each collection is created only when missing and then filled by a helper
                    // that keeps only rows for this quote's numbers.
                    if (quote.ConvertedPolicyList == null)
                    {
                        quote.ConvertedPolicyList = new ConversionPolicyList();
                    }
                    LoadConversionPolicyList(quote.ConvertedPolicyList, quote.PolicyNb, quote.QuoteNb,
                                             downloadStruct.policyConversionView);
                    #endregion

                    #region PolicyRiskTypes
                    if (quote.PolicyRiskTypes == null)
                    {
                        quote.PolicyRiskTypes = new PolicyRiskTypeList();
                    }
                    // LoadPolicyRiskTypes receives no policy or quote number, so every quote
                    // receives every risk-type row in the response, each row keeping its own
                    // numbers.
                    LoadPolicyRiskTypes(quote.PolicyRiskTypes, downloadStruct.policyRiskTypeDetailView);
                    #endregion

                    #region BenefitMovementHistoryList
                    if (quote.BenefitMovementHistoryInfo == null)
                    {
                        quote.BenefitMovementHistoryInfo = new BenefitMovementHistoryList();
                    }
                    // Benefit movement history rows are appended with no duplicate check.
                    MakeBenefitMovementHistoryList(quote, quote.PolicyNb, quote.QuoteNb, downloadStruct.benefitMovementHistoryView);
                    #endregion

                    #region Benefits
                    if (quote.Benefits == null)
                    {
                        quote.Benefits = new BenefitList();
                    }
                    // LoadBenefitList must run before the other benefit helpers, which attach data
                    // only to a benefit they find by sequence number and code.
                    LoadBenefitList(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.benefitOccurrenceView);
                    #region Commission Information
                    // The commission, extension, quote value, claim, fund and flexi premium
                    // helpers each skip rows whose benefit was not created by LoadBenefitList.
                    MakeBenefitCommissionList(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.commissionBenefitInformationView);
                    #endregion
                    #region Benefit Extensions
                    MakeBenefitExtension(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.benefitOccurrenceExtensionView);
                    #endregion
                    #region Benefit Quote Values
                    MakeBenefitQuoteValue(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.benefitQuoteValueView);
                    #endregion
                    #region RecurringClaim
                    // MakeBenefitRecurringClaim gives ClaimPayments a new empty list, so the
                    // payment rows must be loaded after it, as the next call does.
                    MakeBenefitRecurringClaim(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.recurringClaimView);
                    #region RecurringClaimPayment
                    MakeBenefitRecurringClaimPayment(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.recurringClaimPaymentView);
                    #endregion
                    #endregion
                    #region InvestmentFund
                    // Investment funds and selected funds are separate lists on the benefit. Cost
                    // recoveries are later attached to the selected funds only.
                    MakeBenefitInvestmentFund(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.investmentFundView);
                    #region InvestmentFundsSelected
                    MakeBenefitInvestmentFundSelected(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.fundSelectedView);
                    #endregion
                    #endregion
                    #region ClaimPayoutPatterns
                    MakeBenefitClaimPattern(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.claimPayoutPatternView);
                    #endregion
                    #region BenefitCommission
                    // Policy commission is written into the quote's existing
                    // PolicyCommissionDetail object, which this method does not create.
                    MakePolicyCommission(quote.PolicyCommissionDetail, quote.PolicyNb, quote.QuoteNb, downloadStruct.commissionPolicyInformationView);
                    #endregion
                    #region FlexiPremium
                    // Flexi premium rows are appended without a duplicate check, while their
                    // loadings are kept one per type.
                    MakeBenefitFlexiPremium(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.flexiPremiumView);
                    #region Loading Details for FlexiPremium
                    MakeBenefitFlexiPremiumLoading(quote.Benefits, quote.PolicyNb, quote.QuoteNb, downloadStruct.flexiPremiumLoadingInformationView);
                    #endregion
                    #endregion
                    #endregion
                    #region InsuredLife
                    if (quote.InsuredLives == null)
                    {
                        quote.InsuredLives = new InsuredLifeList();
                    }
                    Client owner;
                    // Insured lives use the clients built by the client-only Map. owner comes back
                    // null unless a link for this quote has relation code O01.
                    LoadInsuredLives(quote.InsuredLives, clientList
                        , quote.PolicyNb
                        , quote.QuoteNb
                        , downloadStruct.clientPolicyLinkView
                        , downloadStruct.socioEconomicInformationView
                        , downloadStruct.otherInsuranceView
                        , downloadStruct.documentRequirementView
                        , out owner);

                    quote.Owner = owner;
                    quote.InsuredLivesInitialised = true;
                    #endregion

                    #region ClientBenefitLink

                    // Client benefit links come after insured lives because each new
                    // ClientBenefitDetail looks up its Life in quote.InsuredLives.
                    MakeClientBenefitLink(quote, clientList,
                                          downloadStruct.clientBenefitLinkView,
                                          downloadStruct.loadingView,
                                          downloadStruct.commissionLoadingInformationView);



                    // Bugfix - Downloading proposal produces A000500
                    if (quote.Benefits != null)
                    {
                        // Runs after linking, so it sees the final detail lists. A KV benefit with
                        // no detail gets IsKvNoChildren set to true and one placeholder detail
                        // coded M00, ending with exactly one detail.
                        foreach (Benefit benefit in quote.Benefits)
                        {
                            if (benefit.BenefitCode == "KV") //QC835 - need to add item if no client benefit links exist - check whether child exists
                            {
                                if (benefit.BenefitDetailList == null ||
                                    benefit.BenefitDetailList.Count == 0)
                                {
                                    quote.IsKvNoChildren.Val = true;

                                    if (benefit.BenefitDetailList == null)
                                    {
                                        benefit.BenefitDetailList = new ClientBenefitDetailList(benefit);
                                    }

                                    if (benefit.BenefitDetailList.Count == 0)
                                    {
                                        ClientBenefitDetail clientBenefit =
                                            new ClientBenefitDetail();
                                        clientBenefit.ProductRelationCode.Val = "M00";

                                        benefit.BenefitDetailList.Add(clientBenefit);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    // The finished quote is added here, so FindQuote on a later contract row with
                    // the same numbers finds it and skips that row.
                    portfolio.QuoteList.Add(quote);
                }
            }
        }

        /// <summary>
        /// Adds one ConvertedPolicy per conversion policy number among this quote's conversion
        /// rows. The first row for a number wins and later duplicates are ignored. Optional amounts
        /// are copied only when their Specified flag is set, and coded fields only when DataUtil
        /// converts them.
        /// </summary>
        private static void LoadConversionPolicyList(ConversionPolicyList conversionPolicyList, string polSeqNb, string quoteNb,
            policyConversionViewType[] policyConversionList)
        {
            if (conversionPolicyList == null || policyConversionList == null)
            {
                return;
            }

            foreach (policyConversionViewType polConType in policyConversionList)
            {
                if (polConType.policySequenceNumber != polSeqNb) 
                {
                    // If polSeqNb does not match ...
                    continue;
                }
                if (polConType.quoteNumber != quoteNb)
                {
                    // if quoteNb does not match
                    continue;
                }

                // FindConvertedPolicy needs a non-null list, which the null test above guarantees.
                ConvertedPolicy cp = FindConvertedPolicy(polConType.conversionPolicySequenceNumber,
                                                         conversionPolicyList);
                if (cp == null)
                {
                    cp = new ConvertedPolicy();

                    cp.PolicyNb.Val = polConType.conversionPolicySequenceNumber;

                    DataItem<string> s;
                    if (DataUtil.ToDataItem(polConType.commissionPaymentBasisCode, out s))
                    {
                        cp.CommissionPaymentBasisCode = s;
                    }

                    DataItem<char> dc;
                    if (DataUtil.ToDataItem(polConType.companyCode, out dc))
                    {
                        cp.CompanyCode = dc;
                    }

                    DataItem<DateTime> dt;
                    if (DataUtil.ToDataItem(polConType.conversionCreditAmountCalculationDate, out dt))
                    {
                        cp.ConversionCrdAmountCalcDate = dt;
                    }

                    if (DataUtil.ToDataItem(polConType.frequencyCode, out dc))
                    {
                        cp.FrequencyCode = dc;
                    }


                    if (polConType.fundCodeSpecified)
                    {
                        cp.FundCode.Val = polConType.fundCode;
                    }

                    DataItem<bool> bt;
                    if (DataUtil.ToDataItem(polConType.reinsuranceIndicator, out bt))
                    {
                        cp.IsReinsured = bt;
                    }

                    if (polConType.loanDebtAmountSpecified)
                    {
                        cp.LoanDebt.Val = polConType.loanDebtAmount;
                    }

                    if (DataUtil.ToDataItem(polConType.nextStoporderDeductionDate, out dt))
                    {
                        cp.NextStopOrderDeductionDate = dt;
                    }

                    if (polConType.nonVestingConversionCreditAmountSpecified)
                    {
                        cp.NonVestingConversionCredit.Val = polConType.nonVestingConversionCreditAmount;
                    }

                    if (DataUtil.ToDataItem(polConType.transferAmountManualOverrideIndicator, out bt))
                    {
                        cp.OverrideTransferAmount = bt;
                    }

                    if (polConType.premiumAmountSpecified)
                    {
                        cp.Premium.Val = polConType.premiumAmount;
                    }

                    if (polConType.premiumDebtAmountSpecified)
                    {
                        cp.PremiumDebt.Val = polConType.premiumDebtAmount;
                    }

                    if (DataUtil.ToDataItem(polConType.premiumEntryDate, out dt))
                    {
                        cp.PremiumEntryDate = dt;
                    }

                    if (DataUtil.ToDataItem(polConType.processDate, out dt))
                    {
                        cp.ProcessDate = dt;
                    }

                    if (polConType.productLineCodeSpecified)
                    {
                        cp.ProductLineCode.Val = polConType.productLineCode;
                    }

                    if (polConType.stopOrderAgencyCodeSpecified)
                    {
                        cp.StopOrderAgencyCode.Val = polConType.stopOrderAgencyCode;
                    }

                    if (polConType.transferAmountSpecified)
                    {
                        cp.TransferAmount.Val = polConType.transferAmount;
                    }

                    if (polConType.vestingConversionCreditAmountSpecified)
                    {
                        cp.VestingConversionCredit.Val = polConType.vestingConversionCreditAmount;
                    }

                    if (DataUtil.ToDataItem(polConType.investmentPolicyIndicator, out dc))
                    {
                        cp.IsInvestmentPolicy = dc;
                    }

                    if (DataUtil.ToDataItem(polConType.investmentPercentageExcededIndicator, out dc))
                    {
                        cp.IsInvestmentPercentExceeded = dc;
                    }

                    if (polConType.loyaltyBonusFundAmountSpecified)
                    {
                        cp.LoyaltyBonusFundAmount.Val = polConType.loyaltyBonusFundAmount;
                    }

                    if (DataUtil.ToDataItem(polConType.conversionAlterationIndicator, out dc))
                    {
                        cp.IsConversionAlteration = dc;
                    }


                    // Setting all the variables that are needed for getting the
                    // conversion commission working
                    if (DataUtil.ToDataItem(polConType.dlPolIndicator, out s))
                    {
                        cp.DlPolIndicator = s;
                    }

                    if (DataUtil.ToDataItem(polConType.packageCode, out s))
                    {
                        cp.PackageCode = s;
                    }
                    if (DataUtil.ToDataItem(polConType.tabelKode, out s))
                    {
                        cp.TabelKode = s;
                    }
                    if (DataUtil.ToDataItem(polConType.tabelTipe, out s))
                    {
                        cp.TabelTipe = s;
                    }

                    // The entry is added only on creation, so a found policy is never changed by a
                    // later row.
                    conversionPolicyList.Add(cp);
                }
            }
        }

        /// <summary>
        /// Returns the first converted policy with the given PolicyNb, or null. It enumerates the
        /// list without a null test, so callers must pass an existing list.
        /// </summary>
        private static ConvertedPolicy FindConvertedPolicy(string policyNb, ConversionPolicyList conversionPolicyList)
        {
            foreach (ConvertedPolicy p in conversionPolicyList)
            {
                if (p.PolicyNb == policyNb)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Appends one PolicyRiskType per row with no filtering and no duplicate check, keeping
        /// each row's own policy and quote numbers.
        /// </summary>
        private static void LoadPolicyRiskTypes(PolicyRiskTypeList policyRiskTypeList
            , policyRiskTypeDetailViewType[] policyRiskTypeDetailViewTypeList)
        {
            if (policyRiskTypeList == null || policyRiskTypeDetailViewTypeList == null)
            {
                return;
            }

            foreach (policyRiskTypeDetailViewType risk in policyRiskTypeDetailViewTypeList)
            {
                PolicyRiskType polRiskType = new PolicyRiskType();
                polRiskType.PolicyNb.Val = risk.policySequenceNumber;
                polRiskType.QuoteNb.Val = risk.quoteNumber;
                // Relation codes M01 and I01 are stored as M00 and I00; all other codes are kept
                // unchanged.
                polRiskType.ProductRelationCode.Val = MapProductRelationCode(risk.clientProductRelationCode);
                polRiskType.RiskTypeCode.Val = risk.riskTypeCode;
                polRiskType.RiskAmount.Val = risk.riskAmount;
                policyRiskTypeList.Add(polRiskType);
            }
        }

        /// <summary>
        /// Writes stop order fields onto the matched quote's existing StopOrderDetail. Each row for
        /// a quote overwrites the plain fields set by an earlier one. The premium amount changes
        /// only when Specified, and the deduction date only when it converts.
        /// </summary>
        private static void LoadStopOrderDetails(Portfolio portfolio, stopOrderInstructionViewType[] soInstructList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0 ||
                soInstructList == null || soInstructList.Length == 0)
            {
                return;
            }

            foreach (stopOrderInstructionViewType soViewType in soInstructList)
            {                
                string polSeqNb = soViewType.policySequenceNumber;
                string quoteNb = soViewType.quoteNumber;

                Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);

                if (quote != null)
                {
                    DataItem<DateTime> dtTemp;

                    if (DataUtil.ToDataItem(soViewType.stopOrderFirstDeductionDate, out dtTemp))
                    {
                        // The first deduction date is kept in two places: the stop order detail
                        // and the quote.
                        quote.StopOrderDetail.FirstDeductionDate.Val = dtTemp.Val;
                        quote.StopOrderFirstDeductionDate.Val = dtTemp.Val;
                    }

                    // These plain fields are overwritten by every row for the quote, even with
                    // null.
                    quote.StopOrderDetail.PayPointDepartmentNb.Val = soViewType.payPointDepartmentNumber;
                    quote.StopOrderDetail.PensionNb.Val = soViewType.pensionNumber;
                    quote.StopOrderDetail.StopOrderAgencyBOKNb.Val = soViewType.stopOrderAgencyBookNumber;
                    quote.StopOrderDetail.StopOrderAgencyIDYNb.Val = soViewType.stopOrderAgencyIndustryNumber;

                    if (soViewType.stopOrderPremiumAmountSpecified)
                    {
                        quote.StopOrderDetail.StopOrderAmount.Val = soViewType.stopOrderPremiumAmount;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the stop order loader, for debit order instructions. Plain
        /// bank fields are overwritten by each row for the quote, while guarded fields change only
        /// when present.
        /// </summary>
        private static void LoadDebitOrderDetails(Portfolio portfolio, debitOrderInstructionViewType[] doInstructList)
        {
            if (portfolio == null || portfolio.QuoteList == null || portfolio.QuoteList.Count == 0 ||
                doInstructList == null || doInstructList.Length == 0)
            {
                return;
            }

            foreach (debitOrderInstructionViewType doViewType in doInstructList)
            {                
                string polSeqNb = doViewType.policySequenceNumber;
                string quoteNb = doViewType.quoteNumber;

                Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);

                if (quote != null)
                {
                    DataItem<DateTime> dtTemp;

                    if (DataUtil.ToDataItem(doViewType.firstDeductionDate, out dtTemp))
                    {
                        // As with stop orders, the first deduction date is stored on both the
                        // detail and the quote.
                        quote.DebitOrderDetail.FirstDeduction.Val = dtTemp.Val;
                        quote.FirstDeductionDate.Val = dtTemp.Val;
                    }

                    quote.DebitOrderDetail.AccountHolder.Val = doViewType.accountHolderName;
                    quote.DebitOrderDetail.BankAccountNb.Val = doViewType.bankAccountNumber;
                    quote.DebitOrderDetail.BankAccountTypeCode.Val = doViewType.bankAccountCode;
                    quote.DebitOrderDetail.BranchCode.Val = doViewType.bankBranchCode;
                    quote.DebitOrderDetail.BranchName.Val = doViewType.bankBranchName;
                    quote.DebitOrderDetail.CityName.Val = doViewType.bankCityName;
                    quote.DebitOrderDetail.EmployerCode.Val = doViewType.bdoEmployerCode;

                    if (doViewType.bdoEmployerDeductionDayNumberSpecified)
                    {
                        quote.DebitOrderDetail.EmployerDeductionDay.Val = doViewType.bdoEmployerDeductionDayNumber;
                    }

                    // Only an expiry date that converts is written, so a blank one keeps the
                    // earlier value.
                    if (DataUtil.ToDataItem(doViewType.creditCardExpiryDate, out dtTemp))
                    {
                        quote.DebitOrderDetail.CreditCardExpiryDate.Val = dtTemp;
                    }

                    if (doViewType.creditCardVerificationNumberSpecified)
                    {
                        quote.DebitOrderDetail.CreditCardVerificationNb.Val = doViewType.creditCardVerificationNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites exactly two codes, M01 to M00 and I01 to I00. Every other value, null included,
        /// comes back unchanged, so O01 stays O01. Lookups that compare a row's code with a stored
        /// one pass it through here too, so M01 in a row matches M00 in the model.
        /// </summary>
        private static string MapProductRelationCode(string productRelationCode)
        {
            if (productRelationCode != null)
            {
                if (productRelationCode.Equals("M01"))
                {
                    return "M00";
                }
                if (productRelationCode.Equals("I01"))
                {
                    return "I00";
                }
            }
            return productRelationCode;
        }

        /// <summary>
        /// Builds or updates the insured lives of one quote from its client policy links, skipping
        /// links whose client is not in clientList. A life already held for the client is reused.
        /// For relation codes not starting with V, O or P, the reused life must also match the
        /// code, otherwise a new life is made. A last pass sets each life's relation to the owner
        /// and to the first life from the clients' relationship records.
        /// </summary>
        private static void LoadInsuredLives(InsuredLifeList insuredLifeList,
            IList<Client> clientList,
            string polSeqNb,
            string quoteNb,
            clientPolicyLinkViewType[] clientPolicyLinkList,
            socioEconomicInformationViewType[] socioEconInfoList,
            otherInsuranceViewType[] otherInsuranceList,
            documentRequirementViewType[] documentRequirementList,
            out Client owner)
        {
            // With several O01 links, the last one decides the owner.
            owner = null;

            if (insuredLifeList == null || clientList == null ||
                clientPolicyLinkList == null)
            {
                return;
            }

            foreach (clientPolicyLinkViewType clp in clientPolicyLinkList)
            {
                if (!clp.policySequenceNumber.Equals(polSeqNb))
                {
                    continue;
                }
                if (!clp.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Client client = FindClient(clp.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                InsuredLife life = new InsuredLife();
                // FindLife looks the client up by absolute key; null means the client has no life
                // on this quote yet.
                life = insuredLifeList.FindLife(clp.clientAbsoluteKey);
                // foundLife decides whether the life is added at the end, so a reused life is
                // updated in place and never added twice.
                bool foundLife = true;
                if(life == null)
                {
                    life = new InsuredLife();
                    foundLife = false;
                }
                // Make the other insured lives part of the document requirement object
                else
                {
                    // Codes starting with V, O or P keep the life found by key. Any other code
                    // must find a life whose relation code matches, so a client already on the
                    // quote in one role gets a separate life for a different role. Substring(0, 1)
                    // needs a non-empty code.
                    if (clp.clientProductRelationCode.Substring(0, 1) != "V" && clp.clientProductRelationCode.Substring(0, 1) != "O" && clp.clientProductRelationCode.Substring(0, 1) != "P")
                    {
                        life = FindInsuredLife(clp.clientAbsoluteKey, clp.clientProductRelationCode, insuredLifeList);
                        if (life == null)
                        {
                            life = new InsuredLife();
                            foundLife = false;
                        }                        
                    }
                }

                // These fields are rewritten on a reused life, including a new DocumentRequirement
                // list, so the last link for that life decides them.
                life.ChildStatusCode.Val = clp.childStatusCode;
                life.DocumentRequirement = new DocumentRequirementList();
                MakeDocumentRequirement(life.DocumentRequirement, polSeqNb, quoteNb, clp.clientProductRelationCode,
                    documentRequirementList);
                life.InsuredClient = client;
                life.InsuredLifeLegacyCode.Val = clp.insuredLifeLegacyCode;
                life.InsuredList = insuredLifeList;
                // Both relations are cleared here and worked out again in the last pass. An owner
                // link marks RelationToOwner with Z for the owner itself.
                life.RelationToFirstLife.Val = "";
                life.RelationToOwner.Val = "";
                if (clp.clientProductRelationCode.Equals("O01"))
                {
                    life.IsOwner.Val = true;
                    life.RelationToOwner.Val = "Z";
                    owner = client;
                }
                else if (clp.clientProductRelationCode.Equals("P01"))
                {
                    life.IsPayer.Val = true;
                }

                // The first link sets the relation code through MapProductRelationCode. A later
                // link for the same life replaces it only when its code starts with V, M or I, and
                // then stores the code as given. For example, M01 stays M01 here, while the first
                // write would have stored M00.
                if(clp.clientProductRelationCode.Length > 0)
                {
                    if (!life.ProductRelationCode.HasValue)
                    {
                        life.ProductRelationCode.Val = MapProductRelationCode(clp.clientProductRelationCode);
                    }
                    //add extra bit of code to deal with Visitor download fix
                    else if(clp.clientProductRelationCode.Substring(0,1).Equals("V"))
                    {
                        life.ProductRelationCode.Val = clp.clientProductRelationCode;
                    }
                    else if (clp.clientProductRelationCode.Substring(0, 1).Equals("M"))
                    {
                        life.ProductRelationCode.Val = clp.clientProductRelationCode;
                    }
                    else if (clp.clientProductRelationCode.Substring(0, 1).Equals("I"))
                    {
                        life.ProductRelationCode.Val = clp.clientProductRelationCode;
                    }
                    
                }

                

                // Existing insurance is rebuilt for each link and keeps only rows with this link's
                // relation code.
                life.QuoteExistingInsurance = new QuoteExistingInsuranceList();
                MakeQuoteExistingInsurance(life.QuoteExistingInsurance,
                    client,
                    polSeqNb,
                    quoteNb,
                    clp.clientProductRelationCode,
                    otherInsuranceList);

                // Socio-economic data is read only for links whose code starts with V. For a
                // Person, its values then replace the education, income, smoker and occupation
                // fields that LoadClientList set, including the ? placeholders.
                if (clp.clientProductRelationCode.StartsWith("V"))
                {
                    life.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    MakeSocioEconomicInfo(life.SocioEconomicInfo, polSeqNb, quoteNb, clp.clientProductRelationCode,
                        socioEconInfoList);

                    // Update Person with missing properties from QuoteSocioEconomicInfo

                    #region Person
                    if (life.InsuredClient is Person)
                    {
                        Person tempPerson = (Person) life.InsuredClient;
                        QuoteSocioEconomicInfo socioInfo = life.SocioEconomicInfo;

                        tempPerson.EducationLevelCode = socioInfo.EducationLevelCode;
                        tempPerson.IncomeGroupingCode = socioInfo.IncomeGroupingCode;
                        tempPerson.IsSmoker = socioInfo.IsSmoker;
                        tempPerson.MonthlyIncome = socioInfo.MonthlyIncome;
                        tempPerson.OccupationAccidentClassCode = socioInfo.OccupationAccidentClassCode;
                        tempPerson.OccupationDisabilityClassCode = socioInfo.OccupationDisabilityClassCode;
                        tempPerson.OccupationTypeCode = socioInfo.OccupationTypeCode;
                        tempPerson.VoluntaryAIDSTest = socioInfo.VoluntaryAIDSTest;
                    }
                    #endregion
                }

                if (!foundLife)
                {
                    insuredLifeList.Add(life);
                }
            }

            // Find Related Lives for all insured.
            for (int i = 0; i < insuredLifeList.Count; i++)
            {
                // For every ordered pair of distinct lives, life2 may take a relation from life1.
                // This happens when life2's client has life1's client as its secondary client.
                // life2 then copies the relationship type code into RelationToOwner when life1 is
                // the owner, and into RelationToFirstLife when life1's code is V01. A client holds
                // one relationship, so only the last relationship row loaded for that client is
                // used.
                InsuredLife life1 = insuredLifeList[i];

                foreach (InsuredLife life2 in insuredLifeList)
                {
                    if (life1 != life2)
                    {
                        if (life2.InsuredClient.ClientRelationship.SecondaryClient != null)
                        {
                            if (life2.InsuredClient.ClientRelationship.SecondaryClient.AbsoluteKey ==
                                life1.InsuredClient.AbsoluteKey)
                            {
                                if (life1.IsOwner)
                                {
                                    life2.RelationToOwner = life2.InsuredClient.ClientRelationship.TypeCode;
                                }
                                if (life1.ProductRelationCode == "V01")
                                {
                                    life2.RelationToFirstLife = life2.InsuredClient.ClientRelationship.TypeCode;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first life whose client has the given absolute key, skipping lives without a
        /// client, or null.
        /// </summary>
        private static InsuredLife FindInsuredLife(int clientAbsKey, InsuredLifeList insuredLifeList)
        {
            if (insuredLifeList != null)
            {
                foreach (InsuredLife life in insuredLifeList)
                {
                    if (life.InsuredClient != null && life.InsuredClient.AbsoluteKey.Equals(clientAbsKey))
                    {
                        return life;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds a client's life in a given role, where a key of 0 matches any client. P01 accepts
        /// a life coded with P or flagged as payer, and O01 accepts one coded with O or flagged as
        /// owner. Any code also accepts a life whose stored code equals the mapped code, so M01
        /// finds M00. The first life in list order that passes is returned.
        /// </summary>
        private static InsuredLife FindInsuredLife(int clientAbsKey, string productRelationCode, InsuredLifeList insuredLifeList)
        {
            if (insuredLifeList != null)
            {
                foreach (InsuredLife life in insuredLifeList)
                {
                    if (life.InsuredClient != null && 
                        (life.InsuredClient.AbsoluteKey.Equals(clientAbsKey) || clientAbsKey == 0))
                    {
                        if (productRelationCode.Equals("P01"))
                        {
                            if ((life.ProductRelationCode.Val.StartsWith("P") || life.IsPayer == true))
                            {
                                return life;
                            }

                        }
                        if (productRelationCode.Equals("O01"))
                        {
                            if ((life.ProductRelationCode.Val.StartsWith("O") || life.IsOwner == true))
                            {
                                return life;
                            }
                        }
                        if (life.ProductRelationCode.Equals(MapProductRelationCode(productRelationCode)))
                        {
                            return life;
                        }
                        
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// Adds existing insurance for one client link, keeping rows with the quote's numbers and
        /// the link's relation code. Rows without a cover type code are skipped, and so are rows
        /// whose cover type the list already contains, so the first row per cover type wins.
        /// </summary>
        private static void MakeQuoteExistingInsurance(QuoteExistingInsuranceList quoteExistingInsuranceList
            , Client client
            , string polSeqNb
            , string quoteNb
            , string clientProductRelCode
            , otherInsuranceViewType[] otherInsuranceList)
        {
            if (quoteExistingInsuranceList == null || otherInsuranceList == null)
            {
                return;
            }

            foreach (otherInsuranceViewType otherIns in otherInsuranceList)
            {
                if (otherIns.policySequenceNumber != polSeqNb)
                {
                    continue;
                }
                if (otherIns.quoteNumber != quoteNb)
                {
                    continue;
                }
                if (otherIns.clientProductRelationCode != clientProductRelCode)
                {
                    continue;
                }
                // A null or empty cover type code cannot act as the list key, so the row is
                // skipped.
                if (otherIns.otherInsuranceCoverTypeCode == null || otherIns.otherInsuranceCoverTypeCode.Length == 0)
                {
                    continue;
                }
                if (quoteExistingInsuranceList.ContainsKey(otherIns.otherInsuranceCoverTypeCode))
                {
                    continue;
                }

                DataItem<bool> bl;
                DataItem<DateTime> dt;

                QuoteExistingInsurance existingIns = new QuoteExistingInsurance();
                if (otherIns.benefitCoverAmountSpecified)
                {
                    existingIns.BenefitCover.Val = otherIns.benefitCoverAmount;
                }
                existingIns.CompanyCode.Val = otherIns.insuranceCompanyCode;
                if (DataUtil.ToDataItem(otherIns.policyIssueIndicator, out bl))
                {
                    existingIns.IsPolicyIssued = bl;
                }
                if (DataUtil.ToDataItem(otherIns.replacementIndicator, out bl))
                {
                    existingIns.IsReplacement = bl;
                }
                existingIns.m_Client = client;
                existingIns.OtherInsuranceCoverType.Val = otherIns.otherInsuranceCoverTypeCode;
                if (DataUtil.ToDataItem(otherIns.policyEntryDate, out dt))
                {
                    existingIns.PolicyEntryDate = dt;
                }
                existingIns.ReferenceNumber.Val = otherIns.otherInsuranceReferenceNumber;
                if (DataUtil.ToDataItem(otherIns.otherInsuranceTimeStamp, out dt))
                {
                    existingIns.TimeStamp = dt;
                }

                quoteExistingInsuranceList.Add(existingIns);
            }
        }


        /// <summary>
        /// Adds document requirements for one client link, keeping rows with the quote's numbers
        /// and the link's relation code. Rows without a document type code, or whose type the list
        /// already contains, are skipped, so the first row per document type wins.
        /// </summary>
        private static void MakeDocumentRequirement(DocumentRequirementList quoteDocReqmtList
            , string polSeqNb
            , string quoteNb
            , string clientProductRelCode
            , documentRequirementViewType[] docReqmtList)
        {
            if (quoteDocReqmtList == null || docReqmtList == null)
            {
                return;
            }

            foreach (documentRequirementViewType docReq in docReqmtList)
            {
                if (docReq.policySequenceNumber != polSeqNb)
                {
                    continue;
                }
                if (docReq.quoteNumber != quoteNb)
                {
                    continue;
                }
                if (docReq.clientProductRelationCode != clientProductRelCode)
                {
                    continue;
                }
                if (docReq.documentTypeCode == null || docReq.documentTypeCode.Length == 0)
                {
                    continue;
                }
                if (quoteDocReqmtList.ContainsKey(docReq.documentTypeCode))
                {
                    continue;
                }

                DataItem<bool> bl;
                DataItem<char> dc;
                DataItem<string> s;
                DataItem<DateTime> dt;

                DocumentRequirement docReqInfo = new DocumentRequirement();
                docReqInfo.DocumentTypeCode.Val = docReq.documentTypeCode;
                if (DataUtil.ToDataItem(docReq.sourceOfRequestCode, out dc))
                {
                    docReqInfo.SourceOfRequestCode = dc;
                }
                if (DataUtil.ToDataItem(docReq.documentRequestedDate, out dt))
                {
                    docReqInfo.RequestedDate = dt;
                }
                if (DataUtil.ToDataItem(docReq.documentReceivedAtHOIndicator, out bl))
                {
                    docReqInfo.IsReceivedAtHO = bl;
                }
                if (DataUtil.ToDataItem(docReq.documentReceivedDate, out dt))
                {
                    docReqInfo.DocumentReceivedDate = dt;
                }
                if (DataUtil.ToDataItem(docReq.documentReRequestedDate, out dt))
                {
                    docReqInfo.DocumentReRequestedDate = dt;
                }
                docReqInfo.ReRequestNb.Val = docReq.reRequestNumber;
                if (DataUtil.ToDataItem(docReq.documentRequiredText, out s))
                {
                    docReqInfo.DocumentRequiredText = s;
                }

                quoteDocReqmtList.Add(docReqInfo);
            }
        }


        /// <summary>
        /// Copies socio-economic values into one info object from every row matching the quote's
        /// numbers and the relation code. With several matching rows, later rows overwrite plain
        /// fields, while coded fields change only when their value converts.
        /// </summary>
        private static void MakeSocioEconomicInfo(QuoteSocioEconomicInfo quoteSocioEconomicInfo, string polSeqNb,
            string quoteNb, string clientProductRelCode,
            socioEconomicInformationViewType[] socioEconInfoList)
        {
            if (quoteSocioEconomicInfo == null || socioEconInfoList == null)
            {
                return;
            }

            foreach (socioEconomicInformationViewType socioEconInfo in socioEconInfoList)
            {
                // if policy seq nb, quote nb and client's product rel code matches
                if (!socioEconInfo.policySequenceNumber.Equals(polSeqNb))
                {
                    continue;
                }
                if (!socioEconInfo.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }
                if (!socioEconInfo.clientProductRelationCode.Equals(clientProductRelCode))
                {
                    continue;
                }

                DataItem<bool> bl;
                DataItem<char> dc;

                if (DataUtil.ToDataItem(socioEconInfo.aidsClassCode, out dc))
                {
                    quoteSocioEconomicInfo.AidsClassCode = dc;
                }
                // The points number column is converted to a character and stored as
                // AidsRiskAreaCode.
                if (DataUtil.ToDataItem(socioEconInfo.dSocioEconomicpointsNumber, out dc))
                {
                    quoteSocioEconomicInfo.AidsRiskAreaCode = dc;
                }
                if (DataUtil.ToDataItem(socioEconInfo.educationLevelCode, out dc))
                {
                    quoteSocioEconomicInfo.EducationLevelCode = dc;
                }
                quoteSocioEconomicInfo.IncomeGroupingCode.Val = socioEconInfo.incomeGroupingCode;
                if (DataUtil.ToDataItem(socioEconInfo.undergoAIDSTestIndicator, out bl))
                {
                    quoteSocioEconomicInfo.IsAidsTestRequired = bl;
                }
                if (DataUtil.ToDataItem(socioEconInfo.smokerIndicator, out bl))
                {
                    quoteSocioEconomicInfo.IsSmoker = bl;
                }
                quoteSocioEconomicInfo.MonthlyIncome.Val = socioEconInfo.monthlyIncomeAmount;
                if (DataUtil.ToDataItem(socioEconInfo.nonInsurableOptionCode, out dc))
                {
                    quoteSocioEconomicInfo.NonInsurableOptionCode = dc;
                }
                if (DataUtil.ToDataItem(socioEconInfo.occupationAccidentClassCode, out dc))
                {
                    quoteSocioEconomicInfo.OccupationAccidentClassCode = dc;
                }
                if (DataUtil.ToDataItem(socioEconInfo.occupationDisabilityClassCode, out dc))
                {
                    quoteSocioEconomicInfo.OccupationDisabilityClassCode = dc;
                }
                quoteSocioEconomicInfo.OccupationTypeCode.Val = socioEconInfo.occupationTypeCode;
                if (DataUtil.ToDataItem(socioEconInfo.socioEconomicRaterCode, out dc))
                {
                    quoteSocioEconomicInfo.RaterCode = dc;
                }
                if (DataUtil.ToDataItem(socioEconInfo.voluntaryAIDSTestIndicator, out bl))
                {
                    quoteSocioEconomicInfo.VoluntaryAIDSTest = bl;
                }
            }
        }


        /// <summary>
        /// Searches the list in order for the quote whose PolicyNb and QuoteNb both equal the given
        /// values, or returns null. This pair is the key that ties every view row to its quote.
        /// </summary>
        private static Quote FindQuote(string polSeqNb, string quoteNb, AbstractBOList<Quote> quoteList)
        {
            if (quoteList != null)
            {
                foreach (Quote quote in quoteList)
                {
                    if (quote.PolicyNb.Equals(polSeqNb) && quote.QuoteNb.Equals(quoteNb))
                    {
                        return quote;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the response-level intermediary number and region. A null region gives 0, and text
        /// that is not a 16-bit number throws FormatException.
        /// </summary>
        private static Intermediary MakeIntermediary(downloadType download)
        {
            short regionCode = Convert.ToInt16(download.operationalRegionCode);
                        
            Intermediary intermediary = new Intermediary
                                            {
                                                IntermediaryNb = {Val = (int) download.intermediaryNumber},
                                                RegionCode =
                                                    { Val = regionCode }
                                            };

            return intermediary;
        }

        /// <summary>
        /// Returns the first intermediary whose number equals intermediaryNb, or null for a null
        /// list or when nothing matches.
        /// </summary>
        private static Intermediary FindIntermediary(int intermediaryNb, IList<Intermediary> intermediaryList)
        {
            if (intermediaryList != null)
            {
                foreach (Intermediary intermediary in intermediaryList)
                {
                    if (intermediary.IntermediaryNb.Equals(intermediaryNb))
                    {
                        return intermediary;
                    }
                }
            }
            return null;
        }

        //QC1805
        private static void MakeClientBenefitLink(Quote currQuote, IList<Client> clientList
            , clientBenefitLinkViewType[] clientBenefitLinkList
            , loadingViewType[] loadingList // for benefit loading
            , commissionLoadingInformationViewType[] benefitLoadingCommission) // for benefit loading commission
        {
            // Links clients to benefits on one quote. For each link row of this quote whose
            // benefit and client both exist, it adds a ClientBenefitDetail for the row's relation
            // code, with its loadings and their commissions. A detail already present for that
            // code is left untouched, so the first row per benefit and code wins, loadings
            // included.
            if (currQuote == null || currQuote.Benefits == null || clientList == null || clientBenefitLinkList == null) {
                return;
            }

            // assumes the item in list are sorted according to coverage order
            foreach (clientBenefitLinkViewType cb in clientBenefitLinkList) {
                // if policySeqNb, quoteNb are different
                if (!cb.policySequenceNumber.Equals(currQuote.PolicyNb))
                {
                    continue;
                }
                if (!cb.quoteNumber.Equals(currQuote.QuoteNb))
                {
                    continue;
                }

                // Both lookups happen before the tests, and the row is dropped when either the
                // benefit or the client is missing.
                Benefit benefit = FindBenefit(cb.benefitSequenceNumber, cb.benefitCode, currQuote.Benefits);
                Client client = FindClient(cb.clientAbsoluteKey, clientList);

                if (benefit == null)
                {
                    continue;
                }
                if (client == null)
                {
                    continue;
                }

                #region ClientBenefitDetailList

                if (benefit.BenefitDetailList == null)
                {
                    benefit.BenefitDetailList = new ClientBenefitDetailList(benefit);
                }

                // FindClientBenefit maps the row's code first, so M01 finds a detail stored as
                // M00.
                ClientBenefitDetail clientBenefit = FindClientBenefit(cb.clientProductRelationCode, benefit.BenefitDetailList);
                if (clientBenefit == null)
                {
                    clientBenefit = new ClientBenefitDetail
                                        {
                                            AgeNextBirthday = { Val = cb.ageNextBirthday }
                                        };
                    DataItem<DateTime> dt;
                    if (DataUtil.ToDataItem(cb.benefitEntryDate, out dt))
                    {
                        clientBenefit.EntryDate = dt;
                    }

                    // benefitList might not be unique throughout the quote
                    clientBenefit.Life = FindInsuredLife(cb.clientAbsoluteKey, cb.clientProductRelationCode, currQuote.InsuredLives);

                    if (clientBenefit.LoadingList == null)
                    {
                        clientBenefit.LoadingList = new AbstractBOList<BenefitLoading>();
                    }

                    // Loading rows must match the link on five fields: benefit sequence number,
                    // policy number, benefit code, relation code and quote number. One
                    // BenefitLoading per loading type is kept, and the first row wins.
                    if (loadingList != null)
                    {
                        foreach (loadingViewType loading in loadingList)
                        {
                            if (!loading.benefitSequenceNumber.Equals(cb.benefitSequenceNumber)
                                || !loading.policySequenceNumber.Equals(cb.policySequenceNumber)
                                || !loading.benefitCode.Equals(cb.benefitCode)
                                || !loading.clientProductRelationCode.Equals(cb.clientProductRelationCode)
                                || !loading.quoteNumber.Equals(cb.quoteNumber))
                            {
                                continue;
                            }

                            BenefitLoading benefitLoading = FindBenefitLoading(loading.loadingTypeCode, clientBenefit.LoadingList);
                            if (benefitLoading != null)
                            {
                                continue;
                            }

                            benefitLoading = new BenefitLoading();
                            benefitLoading.CostOfLoadingCover.Val = loading.costOfLoadingCoverAmount;
                            benefitLoading.ExtraLoadPerThousandRateAmount.Val = loading.extraLoadPerThousandRateAmount;
                            benefitLoading.ExtraMortalityPremium.Val = loading.extraMortalityPremiumPercentage;
                            benefitLoading.LoadingOfficePremium.Val = loading.loadingOfficePremiumAmount;
                            benefitLoading.Term.Val = loading.loadingTermInMonth;
                            benefitLoading.DiscountCommissionTermMonth.Val = loading.loadingDiscountedCommissionTermMonth;
                            DataItem<char> dc;
                            if (DataUtil.ToDataItem(loading.loadingTypeCode, out dc))
                            {
                                benefitLoading.TypeCode = dc;
                            }

                            // Each commission row matching the loading on those five fields plus
                            // the loading type adds a commission, unless one is found for that
                            // type. BenefitLoadingCommissionInfo must already exist on a new
                            // BenefitLoading, since nothing here creates it.
                            if (benefitLoadingCommission != null)
                            {
                                foreach (commissionLoadingInformationViewType loadingComm in benefitLoadingCommission)
                                {
                                    if (loadingComm.policySequenceNumber.Equals(loading.policySequenceNumber)
                                        && loadingComm.quoteNumber.Equals(loading.quoteNumber)
                                        && loadingComm.benefitCode.Equals(loading.benefitCode)
                                        && loadingComm.benefitSequenceNumber.Equals(loading.benefitSequenceNumber)
                                        && loadingComm.clientProductRelationCode.Equals(loading.clientProductRelationCode)
                                        && loadingComm.loadingTypeCode.Equals(loading.loadingTypeCode))
                                    {
                                        BenefitLoadingCommission comm = FindBenefitCommissionLoading(loadingComm.loadingTypeCode, benefitLoading.BenefitLoadingCommissionInfo);
                                        if (comm == null)
                                        {
                                            comm = new BenefitLoadingCommission();
                                            comm.CommissionAmount.Val = loadingComm.commissionAmount;
                                            comm.CommissionTypeCode.Val = loadingComm.commissionTypeCode;

                                            benefitLoading.BenefitLoadingCommissionInfo.Add(comm);
                                        }
                                    }
                                }
                            }

                            clientBenefit.LoadingList.Add(benefitLoading);
                        }
                    }

                    // OwningBenefit ties the detail back to its benefit.
                    clientBenefit.OwningBenefit = benefit;
                    clientBenefit.Premium.Val = cb.benefitPremiumAmount;
                    
                    // The mapped code is stored, matching what FindClientBenefit compares against.
                    clientBenefit.ProductRelationCode.Val = MapProductRelationCode(cb.clientProductRelationCode);
                    #endregion

                    benefit.BenefitDetailList.Add(clientBenefit);
                }
            }
        }

        /// <summary>
        /// Returns the first detail whose ProductRelationCode equals the mapped form of the given
        /// code, or null.
        /// </summary>
        private static ClientBenefitDetail FindClientBenefit(string productRelationCode
            , ClientBenefitDetailList clientBenefitDetailList)
        {
            if (clientBenefitDetailList != null)
            {
                foreach (ClientBenefitDetail clientDetail in clientBenefitDetailList)
                {
                    if (clientDetail.ProductRelationCode.Equals(MapProductRelationCode(productRelationCode)))
                    {
                        return clientDetail;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The type code is converted with DataUtil first; when that fails, nothing can match and
        /// null is returned. Otherwise the first loading whose TypeCode value equals the converted
        /// character is returned.
        /// </summary>
        private static BenefitLoading FindBenefitLoading(string loadingTypeCode
            , AbstractBOList<BenefitLoading> loadingList)
        {
            if (loadingList != null)
            {
                DataItem<char> tCode;
                if (!DataUtil.ToDataItem(loadingTypeCode, out tCode))
                {
                    return null;
                }

                foreach (BenefitLoading loading in loadingList)
                {
                    if (loading.TypeCode.Val.Equals(tCode.Val))
                    {
                        return loading;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like FindBenefitLoading, except the commission type code is kept as a string.
        /// </summary>
        private static BenefitCommission FindBenefitCommission(string commissionTypeCode,
            AbstractBOList<BenefitCommission> benefitCommissionList)
        {
            if (benefitCommissionList != null)
            {
                DataItem<string> tCode;
                if (!DataUtil.ToDataItem(commissionTypeCode, out tCode))
                {
                    return null;
                }

                foreach (BenefitCommission comm in benefitCommissionList)
                {
                    if (comm.CommissionTypeCode.Val.Equals(tCode.Val))
                    {
                        return comm;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Converts loadingTypeCode to a character and returns the first commission whose
        /// CommissionTypeCode value equals it, or null.
        /// </summary>
        private static BenefitLoadingCommission FindBenefitCommissionLoading(string loadingTypeCode,
            AbstractBOList<BenefitLoadingCommission> benefitLoadingList)
        {
            if (benefitLoadingList != null)
            {
                DataItem<char> tCode;
                if (!DataUtil.ToDataItem(loadingTypeCode, out tCode))
                {
                    return null;
                }

                foreach (BenefitLoadingCommission comm in benefitLoadingList)
                {
                    if (comm.CommissionTypeCode.Val.Equals(tCode.Val))
                    {
                        return comm;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a FlexiPremiumLoading per loading type to the matching benefit of this quote; one
        /// that already exists for the type is left as is. FlexiPremiumLoadingList must already
        /// exist on the benefit.
        /// </summary>
        private static void MakeBenefitFlexiPremiumLoading(BenefitList benefitList
            , string polSeqNb
            , string quoteNb
            , flexiPremiumLoadingInformationViewType[] flexiPremiumLoadingInfoList)
        {
            if (benefitList == null || flexiPremiumLoadingInfoList == null)
            {
                return;
            }

            foreach (flexiPremiumLoadingInformationViewType flexiLoadingInfo in flexiPremiumLoadingInfoList)
            {
                if (flexiLoadingInfo.policySequenceNumber != polSeqNb)
                {
                    continue;
                }
                if (flexiLoadingInfo.quoteNumber != quoteNb)
                {
                    continue;
                }

                Benefit benefit = FindBenefit(flexiLoadingInfo.benefitSequenceNumber
                    , flexiLoadingInfo.benefitCode
                    , benefitList);
                if (benefit == null)
                {
                    continue;
                }

                FlexiPremiumLoading flexiLoadingFound = null;

                // The loop does not stop at a match, so with repeated types the last match is
                // kept. TypeCode is compared through its string form with the row's raw text.
                foreach (FlexiPremiumLoading thisLoad in benefit.FlexiPremiumLoadingList)
                {
                    if (thisLoad.TypeCode.ToString() == flexiLoadingInfo.loadingTypeCode)
                    {
                        flexiLoadingFound = thisLoad;
                    }
                }
                
               
                // A new loading stores the office premium only when specified. An existing loading
                // is not updated by later rows.
                if (flexiLoadingFound == null)
                {
                    flexiLoadingFound = new FlexiPremiumLoading();

                    if (flexiLoadingInfo.loadingOfficePremiumAmountSpecified)
                    {
                        flexiLoadingFound.OfficePremium.Val = flexiLoadingInfo.loadingOfficePremiumAmount;
                    }

                    DataItem<char> ch;
                    if (DataUtil.ToDataItem(flexiLoadingInfo.loadingTypeCode, out ch))
                    {
                        flexiLoadingFound.TypeCode = ch;
                    }

                    benefit.FlexiPremiumLoadingList.Add(flexiLoadingFound);
                }
            }
        }


        /// <summary>
        /// Appends one FlexiPremium per matching row with no duplicate check, so a benefit can end
        /// up with several. FlexiPremiumList must already exist on the benefit.
        /// </summary>
        private static void MakeBenefitFlexiPremium(BenefitList benefitList
            , string polSeqNb
            , string quoteNb
            , flexiPremiumViewType[] flexiPremiumList)
        {
            if (benefitList == null || flexiPremiumList == null)
            {
                return;
            }

            foreach (flexiPremiumViewType flexiPrem in flexiPremiumList)
            {
                if (flexiPrem.policySequenceNumber != polSeqNb)
                {
                    continue;
                }
                if (flexiPrem.quoteNumber != quoteNb)
                {
                    continue;
                }

                Benefit benefit = FindBenefit(flexiPrem.benefitSequenceNumber, flexiPrem.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                FlexiPremium flexiPremium = new FlexiPremium();

                DataItem<DateTime> dt;
                if (DataUtil.ToDataItem(flexiPrem.coverReductionDate, out dt)) {
                    flexiPremium.CoverReductionDate = dt;
                }
                DataItem<bool> bl;
                if (DataUtil.ToDataItem(flexiPrem.belowMinimumPremiumCoverIndicator, out bl)) {
                    flexiPremium.IsBelowMinimumPremiumCover = bl;
                }
                if (flexiPrem.newBenefitOfficePremiumAmountSpecified) {
                    flexiPremium.NewBenefitOfficePremium.Val = flexiPrem.newBenefitOfficePremiumAmount;
                }
                if (flexiPrem.newBenefitSumInsuredAmountSpecified) {
                    flexiPremium.NewBenefitSumInsured.Val = flexiPrem.newBenefitSumInsuredAmount;
                }
                if (flexiPrem.originalBenefitOfficePremiumAmountSpecified) {
                    flexiPremium.OriginalBenefitOfficePremium.Val = flexiPrem.originalBenefitOfficePremiumAmount;
                }
                if (flexiPrem.originalBenefitSumInsuredAmountSpecified) {
                    flexiPremium.OriginalBenefitSumInsured.Val = flexiPrem.originalBenefitSumInsuredAmount;
                }
                benefit.FlexiPremiumList.Add(flexiPremium);

            }
        }

        /// <summary>
        /// Copies every row for this quote onto the single PolicyCommission object. With several
        /// rows, the last one wins for plain fields. Fields guarded by a Specified flag or a
        /// conversion keep an earlier value when a later row lacks them.
        /// </summary>
        private static void MakePolicyCommission(PolicyCommission policyCommission
            , string policySeqNb
            , string quoteNb
            , commissionPolicyInformationViewType[] commPolicyInfoList)
        {
            if (policyCommission == null || commPolicyInfoList == null)
            {
                return;
            }

            foreach (commissionPolicyInformationViewType commPolicyInfo in commPolicyInfoList)
            {
                if (commPolicyInfo.policySequenceNumber.Equals(policySeqNb) && commPolicyInfo.quoteNumber.Equals(quoteNb))
                {

                    DataItem<char> dc;

                    if (DataUtil.ToDataItem(commPolicyInfo.commissionCalculationTermCode, out dc))
                    {
                        policyCommission.CalculationTermCode = dc;
                    }
                    if (commPolicyInfo.chargeUpfrontCommissionTypePercentageSpecified)
                    {
                        policyCommission.ChargeUpfrontCommissionTypePercentage.Val =
                            commPolicyInfo.chargeUpfrontCommissionTypePercentage;
                    }
                    if (commPolicyInfo.upfrontCommissionFactorSpecified)
                    {
                        policyCommission.UpfrontCommissionFactor.Val = commPolicyInfo.upfrontCommissionFactor;
                    }
                    if (commPolicyInfo.asAndWhenCommissionFactorSpecified)
                    {
                        policyCommission.AsAndWhenCommissionFactor.Val = commPolicyInfo.asAndWhenCommissionFactor;
                    }

                    policyCommission.CommissionPaymentBasisCode.Val = commPolicyInfo.commissionPaymentBasisCode;
                    policyCommission.CommissionReinvestedPercentage.Val = commPolicyInfo.commissionReinvestmentPercentage;
                    if (DataUtil.ToDataItem(commPolicyInfo.commissionCreditCode, out dc))
                    {
                        policyCommission.CreditCode = dc;
                    }
                    policyCommission.LumpsumCommissionAmount.Val = commPolicyInfo.lumpsumCommissionAmount;
                    policyCommission.LumpsumCommissionBasisCode.Val = commPolicyInfo.lumpsumCommissionBasisCode;
                    policyCommission.MaximumCommissionTermMonth.Val = commPolicyInfo.maximumCommissionTermMonth;
                    policyCommission.OldCommissionAmount.Val = commPolicyInfo.oldCommissionAmount;
                    policyCommission.TotalAsAndWhenAfterDiscountedTerm.Val = commPolicyInfo.totalAwcAmountTwo;
                    policyCommission.TotalAsAndWhenForDiscountedTerm.Val = commPolicyInfo.totalAwcAmountOne;
                    policyCommission.TotalAsAndWhenForPremiumPayingTerm.Val = commPolicyInfo.totalAwcAmount;
                    policyCommission.TotalUpfrontCommissionAmount.Val = commPolicyInfo.totalUpfrontCommissionAmount;
                    policyCommission.UpfrontCommissionDiscountRatePercentage.Val =
                        commPolicyInfo.upfrontCommissionDiscountedRatePercentage;
                    policyCommission.UpfrontCommissionPercentage.Val = commPolicyInfo.upfrontCommissionPercentage;
                    policyCommission.ChargeUpfrontCommissionTypePercentage.Val =
                        commPolicyInfo.chargeUpfrontCommissionTypePercentage;

                }
            }

        }

        /// <summary>
        /// Builds claim payout patterns on the matching benefit. A row makes a new pattern unless
        /// FindClaimPayoutPattern returns an existing one, which is then left unchanged.
        /// </summary>
        private static void MakeBenefitClaimPattern(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , claimPayoutPatternViewType[] claimPayoutPatternList)
        {
            if (benefitList == null || claimPayoutPatternList == null)
            {
                return;
            }

            foreach (claimPayoutPatternViewType cpp in claimPayoutPatternList)
            {
                if (!cpp.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!cpp.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(cpp.benefitSequenceNumber, cpp.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                // The list is created on first use only, so benefits without pattern rows keep
                // whatever list they had.
                if (benefit.ClaimPayoutPatternList == null)
                {
                    benefit.ClaimPayoutPatternList = new ClaimPayoutPatternList();
                }

                ClaimPayoutPattern pattern = FindClaimPayoutPattern(cpp.payoutPatternTypeCode, benefit.ClaimPayoutPatternList);
                if (pattern == null)
                {
                    pattern = new ClaimPayoutPattern();

                    DataItem<char> dc;
                    DataItem<string> s;

                    if (DataUtil.ToDataItem(cpp.payoutPatternFrequencyCode, out dc))
                    {
                        pattern.FrequencyCode = dc;
                    }
                    pattern.SplitPercentage.Val = cpp.payoutPatternSplitPercentage;
                    pattern.Term.Val = cpp.payoutPatternTermInMonths;
                    if (DataUtil.ToDataItem(cpp.payoutPaymentTimingCode, out dc))
                    {
                        pattern.TimingCode = dc;
                    }
                    if (DataUtil.ToDataItem(cpp.payoutPatternTypeCode, out s))
                    {
                        pattern.TypeCode = s;
                    }

                    benefit.ClaimPayoutPatternList.Add(pattern);
                }
            }
        }

        /// <summary>
        /// Unlike the other Find helpers, a type code that does not convert becomes an empty
        /// DataItem&lt;char&gt; and the search goes on. Each pattern's TypeCode is compared with it
        /// through Equals.
        /// </summary>
        private static ClaimPayoutPattern FindClaimPayoutPattern(string payPatTypeCode
            , AbstractBOList<ClaimPayoutPattern> claimPayPatList)
        {
            if (claimPayPatList != null)
            {
                DataItem<char> cCode;
                if (!DataUtil.ToDataItem(payPatTypeCode, out cCode))
                {
                    cCode = new DataItem<char>();
                }

                foreach (ClaimPayoutPattern payPat in claimPayPatList)
                {
                    if (payPat.TypeCode.Equals(cCode))
                    {
                        return payPat;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds one InvestmentFund per bonus code to the matching benefit, creating the list on
        /// first use. The first row per bonus code wins and later rows for it are ignored.
        /// </summary>
        private static void MakeBenefitInvestmentFund(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , investmentFundViewType[] investmentFundList)
        {
            if (benefitList == null || investmentFundList == null)
            {
                return;
            }

            foreach (investmentFundViewType invFund in investmentFundList)
            {
                if (!invFund.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!invFund.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(invFund.benefitSequenceNumber, invFund.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (benefit.InvestmentFundList == null)
                {
                    benefit.InvestmentFundList = new AbstractBOList<InvestmentFund>();
                }

                InvestmentFund investment = FindInvestmentFund(invFund.investmentBonusCode, benefit.InvestmentFundList);
                if (investment == null)
                {
                    investment = new InvestmentFund();
                    investment.BonusCode.Val = invFund.investmentBonusCode;

                    DataItem<DateTime> dt;
                    DataItem<char> dc;

                    if (DataUtil.ToDataItem(invFund.guaranteeTypeCode, out dc))
                    {
                        investment.GuaranteeTypeCode = dc;
                    }
                    investment.GuaranteedMaturityValue.Val = invFund.guaranteedMaturityValueAmount;
                    investment.InvestmentFrc.Val = invFund.investmentFraction;
                    investment.LatestQuotedEmvAmount.Val = invFund.latestQuotedEstimatedMaturityValueAmount;
                    if (DataUtil.ToDataItem(invFund.latestQuotedEstimatedMaturityValueDate, out dt))
                    {
                        investment.LatestQuotedEmvDate = dt;
                    }
                    investment.NonVestingInterestAmount.Val = invFund.nonVestingInterestTotalToDateAmount;
                    investment.PolicyExpensesTermToDate.Val = invFund.policyExpensesTotalToDateAmount;
                    investment.PolicyExpensesYearToDate.Val = invFund.policyExpensesYearToDateAmount;
                    investment.TotalCredit.Val = invFund.totalCreditAmount;
                    investment.TotalPremiumInvested.Val = invFund.totalPremiumInvestedAmount;
                    investment.TotalVestingInterest.Val = invFund.totalVestedInterestAmount;
                    investment.VestingInterestAmount.Val = invFund.vestingInterestYearToDateAmount;
                    if (invFund.loyaltyAllocationAmountSpecified)
                    {
                        investment.LoyaltyAllocationAmount.Val = invFund.loyaltyAllocationAmount;
                    }
                    if (invFund.loyaltyBonusFundAmountSpecified)
                    {
                        investment.LoyaltyBonusFundAmount.Val = invFund.loyaltyBonusFundAmount;
                    }

                    benefit.InvestmentFundList.Add(investment);
                }
            }
        }

        /// <summary>
        /// Returns the first fund with the given bonus code, or null.
        /// </summary>
        private static InvestmentFund FindInvestmentFund(string bonusCode, AbstractBOList<InvestmentFund> invFundList)
        {
            if (invFundList != null)
            {
                foreach (InvestmentFund inv in invFundList)
                {
                    if (inv.BonusCode.Equals(bonusCode))
                    {
                        return inv;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Merges selected funds into the matching benefit by fund code. A new code adds an entry.
        /// A repeated code updates the split percentage, and clears it when the later row leaves it
        /// unspecified. For example, two rows for one fund, the first with 40 and the second
        /// without a split, end with no split value.
        /// </summary>
        private static void MakeBenefitInvestmentFundSelected(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , fundSelectedViewType[] investmentFundSelectedList)
        {
            if (benefitList == null || investmentFundSelectedList == null)
            {
                return;
            }

            foreach (fundSelectedViewType invFund in investmentFundSelectedList)
            {
                if (!invFund.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!invFund.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(invFund.benefitSequenceNumber, invFund.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (benefit.InvestmentFundsSelected == null)
                {
                    benefit.InvestmentFundsSelected = new InvestmentFundSelectedList();
                }

                InvestmentFundSelected investment
                    = FindInvestmentFundSelected(invFund.investmentFundCode, benefit.InvestmentFundsSelected);

                if (investment != null)
                {
                    if (invFund.investmentFundSplitPercentageSpecified)
                    {
                        investment.InvestmentFundSplitPercentage.Val = invFund.investmentFundSplitPercentage;
                    }
                    else
                    {
                        // Clearing the value, rather than keeping the old one, makes the last row
                        // for the fund decide the split.
                        investment.InvestmentFundSplitPercentage.HasValue = false;
                    }
                }
                else
                {
                    investment = new InvestmentFundSelected();
                    investment.InvestmentFundCode.Val = invFund.investmentFundCode;
                    if (invFund.investmentFundSplitPercentageSpecified)
                    {
                        investment.InvestmentFundSplitPercentage.Val = invFund.investmentFundSplitPercentage;
                    }

                    benefit.InvestmentFundsSelected.Add(investment);
                }
            }
        }

        /// <summary>
        /// Returns the first selected fund with the given fund code, or null for a null list. The
        /// null case lets MakeCostRecovery pass a benefit that has no selected funds.
        /// </summary>
        private static InvestmentFundSelected FindInvestmentFundSelected
            (int investmentFundCode, InvestmentFundSelectedList invFundList)
        {
            if (invFundList != null)
            {
                foreach (InvestmentFundSelected inv in invFundList)
                {
                    if (inv.InvestmentFundCode.Equals(investmentFundCode))
                    {
                        return inv;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Attaches cost recoveries to a benefit's selected fund by fund code, skipping rows whose
        /// benefit or fund is missing. A repeated recovery code updates the amount and clears it
        /// when unspecified, so the last row per code decides.
        /// </summary>
        private static void MakeCostRecovery(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , costRecoveryViewType[] costRecoveryList)
        {
            if (benefitList == null || costRecoveryList == null)
            {
                return;
            }

            foreach (costRecoveryViewType cost in costRecoveryList)
            {
                if (!cost.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!cost.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(cost.benefitSequenceNumber, cost.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                InvestmentFundSelected investment
                    = FindInvestmentFundSelected(cost.investmentFundCode, benefit.InvestmentFundsSelected);

                if (investment == null)
                {
                    continue;
                }

                // The recovery list is created only when a row reaches this fund.
                if (investment.CostRecoveries == null)
                {
                    investment.CostRecoveries = new CostRecoveryList();
                }

                CostRecovery recovery = FindCostRecovery(cost.costRecoveryCode, investment.CostRecoveries);

                if (recovery != null)
                {
                    if (cost.costRecoveryAmountSpecified)
                    {
                        recovery.CostRecoveryAmount.Val = cost.costRecoveryAmount;
                    }
                    else
                    {
                        recovery.CostRecoveryAmount.HasValue = false;
                    }
                }
                else
                {
                    recovery = new CostRecovery();
                    recovery.CostRecoveryCode.Val = cost.costRecoveryCode;

                    if (cost.costRecoveryAmountSpecified)
                    {
                        recovery.CostRecoveryAmount.Val = cost.costRecoveryAmount;
                    }

                    investment.CostRecoveries.Add(recovery);
                }
            }
        }

        /// <summary>
        /// Returns the first cost recovery with the given code, or null.
        /// </summary>
        private static CostRecovery FindCostRecovery(int costRecoveryCode, CostRecoveryList costRecoveryList)
        {
            if (costRecoveryList != null)
            {
                foreach (CostRecovery cost in costRecoveryList)
                {
                    if (cost.CostRecoveryCode.Equals(costRecoveryCode))
                    {
                        return cost;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds claim payments to the matching benefit's RecurringClaim, one per paying policy
        /// number. RecurringClaim must exist, which MakeBenefitRecurringClaim ensures for benefits
        /// that have a recurring claim row.
        /// </summary>
        private static void MakeBenefitRecurringClaimPayment(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , recurringClaimPaymentViewType[] recurringClaimPaymentList)
        {
            if (benefitList == null || recurringClaimPaymentList == null)
            {
                return;
            }

            foreach (recurringClaimPaymentViewType rcp in recurringClaimPaymentList)
            {
                if (!rcp.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!rcp.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                // A payment row whose benefit is missing is skipped, and so is a row whose paying
                // policy is already present. Later payment rows are still read.
                Benefit benefit = FindBenefit(rcp.benefitSequenceNumber, rcp.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (benefit.RecurringClaim.ClaimPayments == null)
                {
                    benefit.RecurringClaim.ClaimPayments = new AbstractBOList<ClaimPayment>();
                }

                // FindClaimPayment compares the stored number's string form with the row's raw
                // text.
                ClaimPayment claimPayment =
                    FindClaimPayment(rcp.payingPolicySequenceNumber, benefit.RecurringClaim.ClaimPayments);

                if (claimPayment != null)
                {
                    continue;
                }

                claimPayment = new ClaimPayment();

                claimPayment.AnnuityAmountSplitPercentage.Val = rcp.annuityAmountSplitPercentage;
                claimPayment.Installment.Val = rcp.annuityInstallmentAmount;
                DataItem<DateTime> dt;
                if (DataUtil.ToDataItem(rcp.lastUpdateDate, out dt))
                {
                    claimPayment.LastUpdate = dt;
                }
                DataItem<string> s;
                if (DataUtil.ToDataItem(rcp.payingPolicySequenceNumber, out s))
                {
                    claimPayment.PaymentPolicySequenceNb = s;
                }
                DataItem<char> dc;
                if (DataUtil.ToDataItem(rcp.claimPaymentTypeCode, out dc))
                {
                    claimPayment.PaymentTypeCode = dc;
                }
                // The relation code is stored in mapped form.
                claimPayment.ProductRelationCode.Val = MapProductRelationCode(rcp.clientProductRelationCode);

                benefit.RecurringClaim.ClaimPayments.Add(claimPayment);
            }
        }

        /// <summary>
        /// Returns the first payment whose PaymentPolicySequenceNb, turned into a string, equals
        /// the given number, or null.
        /// </summary>
        private static ClaimPayment FindClaimPayment(string payPolicySeqNb, AbstractBOList<ClaimPayment> claimPayList)
        {
            if (claimPayList != null)
            {
                foreach (ClaimPayment payment in claimPayList)
                {
                    if(payment.PaymentPolicySequenceNb.ToString() == payPolicySeqNb)
                    {
                        return payment;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Fills the matching benefit's RecurringClaim, creating it on first use. Several rows for
        /// one benefit write into the same object. The last row wins for plain fields and for coded
        /// fields that convert.
        /// </summary>
        private static void MakeBenefitRecurringClaim(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , recurringClaimViewType[] recurringClaimList)
        {
            if (benefitList == null || recurringClaimList == null)
            {
                return;
            }

            foreach (recurringClaimViewType rc in recurringClaimList)
            {
                if (!rc.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!rc.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(rc.benefitSequenceNumber, rc.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                DataItem<DateTime> dt;
                DataItem<char> dc;

                if (DataUtil.ToDataItem(rc.annunityIncomeLevelCode, out dc))
                {
                    benefit.RecurringClaim.AnnuityIncomeLevelCode = dc;
                }
                benefit.RecurringClaim.AnnuityProceedsTaxablePercentage.Val = rc.annuityProceedsTaxablePercentage;
                benefit.RecurringClaim.AnnuityPurchasePrice.Val = rc.annuityPurchasePriceAmount;
                benefit.RecurringClaim.AnnuityReductionPercentage.Val = rc.annunityReductionPercentage;
                if (DataUtil.ToDataItem(rc.annunityReductionTypeCode, out dc))
                {
                    benefit.RecurringClaim.AnnuityReductionTypeCode = dc;
                }
                if (DataUtil.ToDataItem(rc.claimCommencementDate, out dt))
                {
                    benefit.RecurringClaim.ClaimStartDate = dt;
                }
                if (DataUtil.ToDataItem(rc.claimTypeCode, out dc))
                {
                    benefit.RecurringClaim.ClaimTypeCode = dc;
                }
                benefit.RecurringClaim.EncryptedImpairmentValue.Val = rc.encryptedImpairmentValue;
                if (DataUtil.ToDataItem(rc.claimFrequenceCode, out dc))
                {
                    benefit.RecurringClaim.FrequencyCode = dc;
                }
                benefit.RecurringClaim.GuaranteedAnnuityPeriod.Val = rc.guaranteedAnnuityPeriodInMonth;
                benefit.RecurringClaim.IncomeTaxPercentage.Val = rc.incomeTaxPercentage;
                benefit.RecurringClaim.IncreaseFrequencyCode.Val = rc.increaseFrequencyCode;
                benefit.RecurringClaim.IncreaseInPaymentPercentage.Val = rc.increaseInPaymentPercentage;
                benefit.RecurringClaim.Installment.Val = rc.benefitInstalmentAmount;
                if (DataUtil.ToDataItem(rc.lastUpdateDate, out dt))
                {
                    benefit.RecurringClaim.LastUpdate = dt;
                }
                benefit.RecurringClaim.LivesForAnnuityNb.Val = rc.livesForAnnunityNumber;
                if (DataUtil.ToDataItem(rc.paymentTimingCode, out dc))
                {
                    benefit.RecurringClaim.PaymentTimingCode = dc;
                }
                benefit.RecurringClaim.ProofOfExistanceFrequencyCode.Val = rc.proofOfExistenceFrequenceCode;
                benefit.RecurringClaim.ReinsuranceInstallment.Val = rc.reinsuranceInstalmentAmount;
                benefit.RecurringClaim.TaxDeduction.Val = rc.taxDeductionAmount;
                benefit.RecurringClaim.Term.Val = rc.termMonth;
                if (DataUtil.ToDataItem(rc.incomeBoostCode, out dc))
                {
                    benefit.RecurringClaim.IncomeBoostCode.Val = dc;
                }

                benefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val = rc.initialPreservationReducedPeriodInMonth;
                benefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val = rc.subsequentPreservationReducedPeriodInMonth;
                benefit.RecurringClaim.PreservationReducedPercentage.Val = rc.preservationReducedPercentage;
                benefit.RecurringClaim.LifeCoverPremiumReducingAmount.Val = rc.lifeCoverPremiumReducingAmount;

                // ClaimPayments is replaced on every matching row, so payments loaded before this
                // call would be lost. LoadPortfolio loads payments right after it.
                benefit.RecurringClaim.ClaimPayments = new AbstractBOList<ClaimPayment>();
            }
        }

        /// <summary>
        /// Adds one BenefitCommission per commission type code to the matching benefit, and the
        /// first row per type wins. BenefitCommissionInfo must already exist on the benefit.
        /// </summary>
        private static void MakeBenefitCommissionList(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , commissionBenefitInformationViewType[] benefitCommissionList)
        {
            if (benefitList == null || benefitCommissionList == null)
            {
                return;
            }

            foreach (commissionBenefitInformationViewType commission in benefitCommissionList)
            {
                if (!commission.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!commission.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(commission.benefitSequenceNumber, commission.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                BenefitCommission comm = FindBenefitCommission(commission.commissionTypeCode, benefit.BenefitCommissionInfo);
                if (comm == null)
                {
                    comm = new BenefitCommission();
                    comm.Commission.Val = commission.commissionAmount;
                    comm.CommissionTypeCode.Val = commission.commissionTypeCode;
                    comm.CommissionTypePercentage.Val = commission.commissionTypePercentage;

                    benefit.BenefitCommissionInfo.Add(comm);
                }
            }
        }

        // IP item : Approve IP items Missing benefit Movement History
        private static void MakeBenefitMovementHistoryList(Quote quote
            ,string policySeqNb
            , string quoteNb
            , benefitMovementHistoryViewType[] benefitHistoryList)
        {
            // Appends one BenefitMovementHistory to the quote per matching row, with no duplicate
            // check and no lookup of the benefit. Benefit code and sequence number are stored as
            // plain fields. BenefitMovementHistoryInfo must exist, which LoadPortfolio ensures
            // before calling.
            if (benefitHistoryList == null)
            {
                return;
            }

            foreach (benefitMovementHistoryViewType historyList in benefitHistoryList)
            {
                if (!historyList.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!historyList.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }
              
                BenefitMovementHistory history = new BenefitMovementHistory();
                history.TypeCode.Val = historyList.movementTypeCode.ToString();
                history.MovementSequenceNumber.Val = historyList.movementSequenceNumber;

                DataItem<DateTime> dt;
                if (DataUtil.ToDataItem(historyList.movementEffectiveDate, out dt))
                {
                    history.EfectiveDate.Val = dt;
                }
            
                history.ChangePremiumAmount.Val = historyList.changePremiumAmount;
                history.BenefitDiscountCommissionTerm.Val = historyList.benefitDiscountedCommissionTermMonth;
                history.ChangeUpfrontCommisisonTypePercentage.Val = historyList.chargeUpfrontCommissionTypePercentage;
                history.BenefitCode.Val = historyList.benefitCode;
                history.BenefitNb.Val = historyList.benefitSequenceNumber;

                quote.BenefitMovementHistoryInfo.Add(history);
            }
        }

        

        /// <summary>
        /// Sets LumpsumSumInsured on the matching benefit only when specified; a later row for the
        /// same benefit overwrites it.
        /// </summary>
        private static void MakeBenefitExtension(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , benefitOccurrenceExtensionViewType[] benefitOccurrenceExtnList)
        {
            if (benefitList == null || benefitOccurrenceExtnList == null)
            {
                return;
            }

            foreach (benefitOccurrenceExtensionViewType extension in benefitOccurrenceExtnList)
            {
                if (!extension.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!extension.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(extension.benefitSequenceNumber, extension.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (extension.lumpsumSumInsuredAmountSpecified)
                {
                    benefit.LumpsumSumInsured.Val = extension.lumpsumSumInsuredAmount;
                }
            }
        }

        /// <summary>
        /// Sets the high and low required investment return percentages on the matching benefit,
        /// each only when specified. A later row therefore overwrites only the values it carries.
        /// </summary>
        private static void MakeBenefitQuoteValue(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , benefitQuoteValueViewType[] benefitQuoteValueList)
        {
            if (benefitList == null || benefitQuoteValueList == null)
            {
                return;
            }

            foreach (benefitQuoteValueViewType quoteValue in benefitQuoteValueList)
            {
                if (!quoteValue.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!quoteValue.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                Benefit benefit = FindBenefit(quoteValue.benefitSequenceNumber, quoteValue.benefitCode, benefitList);
                if (benefit == null)
                {
                    continue;
                }

                if (quoteValue.highRequiredInvestmentReturnPercentageSpecified)
                {
                    benefit.HighRIRPercentage.Val = quoteValue.highRequiredInvestmentReturnPercentage;
                }
                if (quoteValue.lowRequiredInvestmentReturnPercentageSpecified)
                {
                    benefit.LowRIRPercentage.Val = quoteValue.lowRequiredInvestmentReturnPercentage;
                }
            }
        }

        /// <summary>
        /// Creates one Benefit per sequence number and code for this quote, skipping repeats. Each
        /// benefit gets empty detail, captured-value and fund collections for the helpers that
        /// follow. Basic benefits go to the front and others to the end. For example, rows rider A,
        /// basic B, rider C give B, A, C, and a second basic benefit would land in front of the
        /// first.
        /// </summary>
        private static void LoadBenefitList(BenefitList benefitList
            , string policySeqNb
            , string quoteNb
            , benefitOccurrenceViewType[] benefitOccurrenceList)
        {
            if (benefitList == null || benefitOccurrenceList == null)
            {
                return;
            }

            foreach (benefitOccurrenceViewType benefitOccur in benefitOccurrenceList)
            {
                if (!benefitOccur.policySequenceNumber.Equals(policySeqNb))
                {
                    continue;
                }
                if (!benefitOccur.quoteNumber.Equals(quoteNb))
                {
                    continue;
                }

                // this may not be neccesary since i am looping an array of unique policySeqNb, quoteNb and benefitSeqNo
                Benefit benefit = FindBenefit(benefitOccur.benefitSequenceNumber, benefitOccur.benefitCode, benefitList);
                // Rows for a benefit already created are skipped, so the first row per sequence
                // number and code wins.
                if (benefit != null)
                {
                    continue;
                }

                benefit = new Benefit();

                // The detail list is given the benefit itself, so details added later know their
                // owner.
                benefit.BenefitDetailList = new ClientBenefitDetailList(benefit);
                benefit.CapturedValues = new CapturedValue();
                benefit.InvestmentFundList = new AbstractBOList<InvestmentFund>();

                benefit.BenefitNb.Val = benefitOccur.benefitSequenceNumber;
                DataItem<bool> bl;
                DataItem<DateTime> dt;
                DataItem<char> dc;

                if (DataUtil.ToDataItem(benefitOccur.afterClaimAimOptionIndicator, out bl))
                {
                    benefit.IsAfterClaimAimOption = bl;
                }
                if (DataUtil.ToDataItem(benefitOccur.aidsCoverOnBenefitIndicator, out bl))
                {
                    benefit.HasAidsCoverOnBenefit = bl;
                }
                if (DataUtil.ToDataItem(benefitOccur.aimIndicator, out bl))
                {
                    benefit.IsAim = bl;
                }
                if (DataUtil.ToDataItem(benefitOccur.basicBenefitIndicator, out bl))
                {
                    benefit.IsBasicBenefit = bl;
                }
                if (DataUtil.ToDataItem(benefitOccur.benefitEntryDate, out dt))
                {
                    benefit.EntryDate = dt;
                }
                if (DataUtil.ToDataItem(benefitOccur.benefitQuoteDate, out dt))
                {
                    benefit.QuoteDate = dt;
                }
                if (DataUtil.ToDataItem(benefitOccur.benefitWaitingPeriodCode, out dc))
                {
                    benefit.BenefitWaitingPeriodCode = dc;
                }
                if (DataUtil.ToDataItem(benefitOccur.investmentFundIndicator, out bl))
                {
                    benefit.IsInvestmentFund = bl;
                }
                if (DataUtil.ToDataItem(benefitOccur.levelOfLifeCoverCode, out dc))
                {
                    benefit.LevelOfLifeCoverCode = dc;
                }
                if (DataUtil.ToDataItem(benefitOccur.policyNumberLdg, out dc))
                {
                    benefit.PolicyNumberLDG = dc;
                }

                benefit.AimCoverIncreasePercentage.Val = benefitOccur.aimCoverIncreasePercentage;
                benefit.AllocationAmount.Val = benefitOccur.allocationAmount;
                benefit.BenefitCode.Val = benefitOccur.benefitCode;
                benefit.OfficePremium.Val = benefitOccur.benefitOfficePremiumAmount;
                benefit.SumInsured.Val = benefitOccur.benefitSumInsuredAmount;
                benefit.TakeOnCode.Val = benefitOccur.benefitTakenOnCode;
                benefit.TakeOnSequenceNb.Val = benefitOccur.benefitTakenOnSequenceNumber;
                benefit.Term.Val = benefitOccur.benefitTermInMonths;
                benefit.CostOfCover.Val = benefitOccur.costOfCoverAmount;
                // Convert.ToChar on a string throws unless the string is exactly one character
                // long, so coverOptionTypeCode and benefitStructureCode must each be one
                // character. The premium code below is converted only when non-blank.
                benefit.CoverOptionTypeCode.Val = Convert.ToChar(benefitOccur.coverOptionTypeCode);
                benefit.ExpensePremium.Val = benefitOccur.expensePremiumAmount;
                benefit.GuaranteedDeathCover.Val = benefitOccur.guaranteedDeathCoverAmount;
                benefit.InterestRatePercentage.Val = benefitOccur.interestRatePercentage;
                benefit.PayableFirstDeathPercentage.Val = benefitOccur.joinLifePayableOnFirstDeathPercentage;
                benefit.LivesCoveredOptionCode.Val = benefitOccur.livesCoveredOptionCode;
                benefit.MedicalBenefitIncreaseOptionAmount.Val = benefitOccur.medicalBenefitIncreaseOptionAmount;
                benefit.MedicalBenefitIncreaseSkippedNb.Val = benefitOccur.medicalBenefitIncreaseSkippedNumber;
                benefit.NoClaimPercentage.Val = benefitOccur.noClaimPercentage;
                benefit.PremiumBasisVersion.Val = benefitOccur.premiumBasisVersionNumber;
                benefit.PremiumTerm.Val = benefitOccur.premiumTermInMonths;
                benefit.SumInsuredAtRisk.Val = benefitOccur.sumInsuredAtRiskAmount;
                benefit.ValuationPremium.Val = benefitOccur.valuationPremiumAmount;
                benefit.ValuationSumInsured.Val = benefitOccur.valuationSumInsuredAmount;
                benefit.StructureCode.Val = Convert.ToChar(benefitOccur.benefitStructureCode);
                benefit.DiscountCommissionTermMonth.Val = benefitOccur.benefitDiscountedCommissionTermMonth;
                benefit.OriginalTermMonth.Val = benefitOccur.originalTermMonth;
                
                if(benefitOccur.imsBenefitPremiumCode != null && benefitOccur.imsBenefitPremiumCode.Trim().Length > 0)
                benefit.BenefitPremiumCode.Val = Convert.ToChar(benefitOccur.imsBenefitPremiumCode);

                if (benefit.IsBasicBenefit)
                {
                    if (benefitList.Count > 0)
                    {
                        benefitList.Insert(0, benefit);
                    }
                    else
                    {
                        benefitList.Add(benefit);
                    }
                }
                else
                {
                    benefitList.Add(benefit);
                }
                
            }
        }

        /// <summary>
        /// Returns the first benefit matching both sequence number and code, or null. Every benefit
        /// helper uses this to tie rows to benefits.
        /// </summary>
        private static Benefit FindBenefit(int sequenceNo, string benefitCode, BenefitList benefitList)
        {
            if (benefitList != null)
            {
                foreach (Benefit benefit in benefitList)
                {
                    if (benefit.BenefitNb.Equals(sequenceNo) && benefit.BenefitCode.Equals(benefitCode))
                    {
                        return benefit;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates one Client per client view: a Person for type P, filled from the person view
        /// with the same key, or an Institution for type I, filled from the institution view. Rows
        /// of any other type, or whose type does not convert, add nothing, so later steps drop data
        /// for those keys. A Person or Institution without a matching detail view is still added,
        /// with only the shared client fields set.
        /// </summary>
        private static void LoadClientList(IList<Client> cList, clientViewType[] clientList,
            clientPersonViewType[] personList, clientInstitutionViewType[] institutionList)
        {
            if (cList == null || clientList == null)
            {
                return;
            }

            foreach (clientViewType client in clientList)
            {
                Client newClient = null;

                DataItem<char> ct;
                if (DataUtil.ToDataItem(client.clientTypeCode, out ct))
                {
                    if (ct.Equals('P'))
                    {
                        Person p = new Person();

                        // The person view is found by absolute key; with no match, the Person
                        // keeps its constructed defaults.
                        clientPersonViewType cpv = FindClientPersonView(client.clientAbsoluteKey, personList);

                        if (cpv != null)
                        {
                            DataItem<DateTime> dt;
                            if (DataUtil.ToDataItem(cpv.dateOfBirth, out dt))
                            {
                                p.DOB = dt;
                            }
                            DataItem<char> dc;
                            if (DataUtil.ToDataItem(cpv.educationLevelCode, out dc))
                            {
                                p.EducationLevelCode = dc;
                            }
                            p.ExistingInsuranceData = new AbstractBOList<ExistingInsurance>();
                            p.ExistingInsurance = new ExistingInsuranceList();
                            p.FirstName.Val = cpv.firstName;
                            p.ForeignIdNb.Val = cpv.foreignIDNumber;
                            p.FullInitials.Val = cpv.fullInitials;
                            p.IdNumber.Val = cpv.idNumber;
                            p.IncomeGroupingCode.Val = cpv.incomeGroupingCode;
                            DataItem<bool> bl;
                            if (DataUtil.ToDataItem(cpv.dratatiaStaffIndicator, out bl))
                            {
                                p.IsDratatiaStaff = bl;
                            }
                            // do not map isSmoker here as property is outside the Model lib
                            if (DataUtil.ToDataItem(cpv.studentIndicator, out bl))
                            {
                                p.IsStudent = bl;
                            }
                            p.MaidenName.Val = cpv.maidenName;
                            if (DataUtil.ToDataItem(cpv.maritalStatusCode, out dc))
                            {
                                p.MaritalStatusCode = dc;
                            }
                            p.MonthlyIncome.Val = cpv.monthlyIncomeAmount;
                            // these values will get overridden by socio-economic values
                            p.OccupationAccidentClassCode.Val = '?';
                            p.OccupationalLoadingTypeCode.Val = '?';
                            p.OccupationDisabilityClassCode.Val = '?';
                            p.OccupationTypeCode.Val = cpv.occupationTypeCode;
                            p.SecondName.Val = cpv.secondName;
                            if (DataUtil.ToDataItem(cpv.sexTypeCode, out dc))
                            {
                                p.SexTypeCode = dc;
                            }
                            p.Surname.Val = cpv.surname;
                            if (DataUtil.ToDataItem(cpv.titleCode, out dc))
                            {
                                p.TitleCode = dc;
                            }
                        }

                        newClient = (Client) p;
                    }
                    else if (ct.Equals('I'))
                    {
                        Institution ins = new Institution();

                        clientInstitutionViewType civ = FindClientInstitutionView(client.clientAbsoluteKey,
                            institutionList);
                        if (civ != null)
                        {
                            ins.BranchName.Val = civ.institutionBranchName;
                            ins.ContactPerson.Val = civ.contactPersonName;
                            ins.Name.Val = civ.institutionName;
                            ins.VATNb.Val = civ.institutionVATNumber;
                        }

                        newClient = ins;
                    }

                    if (newClient != null)
                    {
                        // Every client gets its own empty relationship, contact and tax lists
                        // here. The relationship, electronic communication and tax identification
                        // helpers fill them, and LoadInsuredLives reads the relationship.
                        newClient.Key = client.clientAbsoluteKey;
                        newClient.ClientRelationship = new ClientRelationship();
                        newClient.ContactInfoList = new AbstractBOList<ContactInfo>();
                        newClient.ClientTaxIdentification = new ClientTaxIdentificationList();

                        newClient.LanguageCode.Val = client.correspondenceLanguageCode;
                        newClient.TaxOfficeName.Val = client.taxOfficeName;
                        newClient.TaxRefNb.Val = client.taxReferenceNumber;
                        newClient.TypeCode = ct;
                        DataItem<char> dc;
                        if (DataUtil.ToDataItem(client.taxStatusCode, out dc))
                        {
                            newClient.TaxStatusCode = dc;
                        }

                        cList.Add(newClient);
                    }
                }
            }
        }

        /// <summary>
        /// Builds an address for every row whose client exists and stores it as HomeAddress for
        /// type H or PostalAddress for type P. An address of any other type is built and then
        /// dropped. A later row of the same type replaces the earlier address.
        /// </summary>
        private static void MakeAddress(IList<Client> clientList, newlifeDownloadType newLifeObj,
            clientAddressViewType[] addressList)
        {
            if (addressList == null || clientList == null)
            {
                return;
            }

            foreach (clientAddressViewType cAddrVt in addressList)
            {
                // Rows for keys missing from clientList are skipped, as in every client helper
                // that follows.
                Client client = FindClient(cAddrVt.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                Address a = new Address();
                DataItem<char> c;
                if (DataUtil.ToDataItem(cAddrVt.addressTypeCode, out c))
                {
                    a.AddressTypeCode = c;
                }

                // An empty or ? country code falls back to the first policy contract's country,
                // and stays unset when there is no contract. countryCode is read for its length,
                // so it must not be null.
                if ((cAddrVt.countryCode.Length == 0) || (cAddrVt.countryCode == "?"))
                {
                    if (newLifeObj.download.policyContractView != null && newLifeObj.download.policyContractView.Length > 0)
                    {
                        a.CountryCode.Val = newLifeObj.download.policyContractView[0].countryCode;
                    }
                }
                else
                {
                    a.CountryCode.Val = cAddrVt.countryCode;
                }

                a.Line1.Val = cAddrVt.addressLine001Text;
                a.Line2.Val = cAddrVt.addressLine002Text;
                a.PostalCode.Val = cAddrVt.postalCode;
                a.Suburb.Val = cAddrVt.suburbName;
                a.Town.Val = cAddrVt.townName;

                //PSP174

                a.CareOfName.Val = cAddrVt.careofName;
                a.UnitNumber.Val = cAddrVt.unitNumber;
                a.BuildingName.Val = cAddrVt.buildingName;
                a.StreetNumber.Val = cAddrVt.streetNumber;
                a.StreetName.Val = cAddrVt.streetName;
                a.SuburbArea.Val = cAddrVt.areainsuburbName;
                a.NewSuburb.Val = cAddrVt.newsuburbName;
                a.NewTown.Val = cAddrVt.newtownName;
                a.BoxNumber.Val = cAddrVt.boxNumber;

                if (cAddrVt.streetName == null || cAddrVt.streetName == "")
                {
                    if (cAddrVt.buildingName == null || cAddrVt.buildingName == "")
                    {
                        if (cAddrVt.boxNumber == null || cAddrVt.boxNumber == "")
                        {
                            if (cAddrVt.areainsuburbName == null || cAddrVt.areainsuburbName == "")
                            {
                                if (cAddrVt.newsuburbName == null || cAddrVt.newsuburbName.Trim().Length == 0)
                                {
                                    a.NewSuburb.Val = cAddrVt.townName;
                                    a.SuburbArea.Val = cAddrVt.suburbName;
                                    if (cAddrVt.addressLine002Text == null || cAddrVt.addressLine002Text == "")
                                    {
                                        a.StreetName.Val = cAddrVt.addressLine001Text;
                                    }
                                    else
                                    {
                                        a.BuildingName.Val = cAddrVt.addressLine001Text;
                                        a.StreetName.Val = cAddrVt.addressLine002Text;
                                    }

                                }
                            }
                        }
                    }
                }

                if (c.Equals('H'))
                {
                    client.HomeAddress = a;
                }
                else if (c.Equals('P'))
                {
                    client.PostalAddress = a;
                }
            }
        }

        /// <summary>
        /// Appends every row to its client's ContactInfoList with no duplicate check; the list was
        /// created in LoadClientList.
        /// </summary>
        private static void MakeElectronicCommuniation(IList<Client> clientList,
            clientElectronicCommunicationViewType[] commList)
        {
            if (commList == null || clientList == null)
            {
                return;
            }

            foreach (clientElectronicCommunicationViewType cCommVt in commList)
            {
                Client client = FindClient(cCommVt.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                ContactInfo info = new ContactInfo();
                info.Code.Val = cCommVt.electronicCommunicationCode;
                info.Val.Val = cCommVt.electronicCommunicationValue;

                client.ContactInfoList.Add(info);
            }
        }


        /// <summary>
        /// Each client holds one relationship object, so each row overwrites it and the last row
        /// per client wins. A secondary key not in clientList leaves SecondaryClient null.
        /// </summary>
        private static void MakeClientRelationship(IList<Client> clientList,
            clientToClientRelationshipViewType[] clientToClientRelationshipList)
        {
            if (clientList == null || clientToClientRelationshipList == null)
            {
                return;
            }

            foreach (clientToClientRelationshipViewType ccrVt in clientToClientRelationshipList)
            {
                Client client = FindClient(ccrVt.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                if (client.ClientRelationship == null)
                {
                    client.ClientRelationship = new ClientRelationship();
                }
                // The relationship points back at its own client as well as at the secondary one.
                client.ClientRelationship.Client = client;
                client.ClientRelationship.SecondaryClient
                    = FindClient(ccrVt.secondaryClientAbsoluteKey, clientList);
                client.ClientRelationship.SecondaryRelationTypeCode.Val
                    = ccrVt.secondaryClientRelationshipTypeCode;
                client.ClientRelationship.TypeCode.Val = ccrVt.clientRelationshipTypeCode;
            }
        }

        /// <summary>
        /// Appends one PortfolioPolicy per previous-policy row to its client's PortfolioPolicies,
        /// creating the list on first use. It then attaches the loadings and risks whose client
        /// key, relation code and policy number match the policy.
        /// </summary>
        private static void MakePreviousPolicyList(IList<Client> clientList
            , wPreviousPolicyViewType []previousPolicyList
            , previousPolicyLoadingViewType[] previousLoadingList
            , previousPolicyRiskTypeDetailViewType[] previousRiskList)
        {
            if (clientList == null || previousPolicyList == null)
            {
                return;
            }

            foreach (wPreviousPolicyViewType pp in previousPolicyList)
            {
                Client client = FindClient(pp.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                // PortfolioPolicies is created on first use only, so clients without previous
                // policies keep whatever list they had.
                if (client.PortfolioPolicies == null)
                {
                    client.PortfolioPolicies = new List<PortfolioPolicy>();
                }

                PortfolioPolicy newPp = new PortfolioPolicy();
                DataItem<DateTime> dt;
                DataItem<bool> bl;
                DataItem<char> dc;

                newPp.AIDSRiskAmount.Val = pp.aidsRiskAmount;
                newPp.DisabilityCoverAmount.Val = pp.disabilityCoverAmount;
                if (DataUtil.ToDataItem(pp.endowmentCode, out dc))
                {
                    newPp.EndowmentCode = dc;
                }
                if (DataUtil.ToDataItem(pp.finalActivityDate, out dt))
                {
                    newPp.FinalActivityDate = dt;
                }
                if (DataUtil.ToDataItem(pp.frequencyCode, out dc))
                {
                    newPp.FrequencyCode = dc;
                }
                if (DataUtil.ToDataItem(pp.authorityRequiredIndicator, out bl))
                {
                    newPp.IsAuthorityRequired = bl;
                }
                if (DataUtil.ToDataItem(pp.dynamicLifePolicyIndicator, out bl))
                {
                    newPp.IsDynamicLifePolicy = bl;
                }
                if (DataUtil.ToDataItem(pp.flipIndicator, out bl))
                {
                    newPp.IsFlip = bl;
                }
                if (DataUtil.ToDataItem(pp.medicalCaseIndicator, out bl))
                {
                    newPp.IsMedicalCase = bl;
                }
                if (DataUtil.ToDataItem(pp.medicalLoadingIndicator, out bl))
                {
                    newPp.IsMedicalLoaded = bl;
                }
                if (DataUtil.ToDataItem(pp.orderedPolicyIndicator, out bl))
                {
                    newPp.IsOrderedPolicy = bl;
                }
                if (DataUtil.ToDataItem(pp.policyConversionIndicator, out bl))
                {
                    newPp.IsPolicyConversion = bl;
                }
                if (DataUtil.ToDataItem(pp.possibleConversionIndicator, out bl))
                {
                    newPp.IsPossibleConvertable = bl;
                }
                if (DataUtil.ToDataItem(pp.lastActivityDate, out dt))
                {
                    newPp.LastActivityDate = dt;
                }
                if (DataUtil.ToDataItem(pp.loaCode, out dc))
                {
                    newPp.LOACode = dc;
                }
                newPp.MedicalRiskAmount.Val = pp.medicalRiskAmount;
                if (DataUtil.ToDataItem(pp.occupationAccidentClassCode, out dc))
                {
                    newPp.OccupationAccidentCode = dc;
                }
                if (DataUtil.ToDataItem(pp.occupationDisabilityClassCode, out dc))
                {
                    newPp.OccupationalDissibilityClassCode = dc;
                }
                newPp.PackageClassCode.Val = pp.packageClassCode;
                newPp.PackageCode.Val = pp.packageCode;
                if (DataUtil.ToDataItem(pp.policyEntryDate, out dt))
                {
                    newPp.PolicyEntryDate = dt;
                }
                if (DataUtil.ToDataItem(pp.previousPolicyExtractDate, out dt))
                {
                    newPp.PolicyExtractDate = dt;
                }
                newPp.PolicyNb.Val = pp.policySequenceNumber;
                if (DataUtil.ToDataItem(pp.policyTypeCode, out dc))
                {
                    newPp.PolicyTypeCode = dc;
                }
                newPp.ProductRelationCode.Val = MapProductRelationCode(pp.clientProductRelationCode);
                newPp.StatusCode.Val = pp.policyStatusCode;
                newPp.TableCode.Val = pp.tableCode;
                newPp.TableType.Val = pp.tableType;
                newPp.TotalPremium.Val = pp.totalPremiumAmount;
                if (DataUtil.ToDataItem(pp.conversionSameNumberIndicator, out bl))
                {
                    newPp.UseConversionSameNb = bl;
                }

                // These calls filter on ProductRelationCode and PolicyNb, so both must be set
                // above first.
                MakePreviousPolicyLoadingList(newPp, client, previousLoadingList);
                MakePreviousPolicyRiskList(newPp, client, previousRiskList);

                if (DataUtil.ToDataItem(pp.documentImagedIndicator, out bl))
                {
                    newPp.IsDocumentImaged = bl;
                }
                if (DataUtil.ToDataItem(pp.newSystemCapturedIndicator, out bl))
                {
                    newPp.IsNewSystemCaptured = bl;
                }

                client.PortfolioPolicies.Add(newPp);
            }
        }

        /// <summary>
        /// Appends one ClientTaxIdentification per row to its client's list, created in
        /// LoadClientList, with no duplicate check.
        /// </summary>
        private static void MakeTaxIdentificationList(IList<Client> clientList
            , clientTaxIdentificationViewType[] taxResidencyList)
        {
            if(taxResidencyList == null || clientList == null)
            {
                return;
            }

            foreach (clientTaxIdentificationViewType tr in taxResidencyList)
            {                
                Client client = FindClient(tr.clientAbsoluteKey, clientList);

                if (client == null)
                {
                    continue;
                }

                ClientTaxIdentification clientTax = new ClientTaxIdentification();
                clientTax.CountryCode.Val = tr.countryCode;
                clientTax.TaxIdentificationNbr.Val = tr.taxIdentificationNumber;
                clientTax.TaxResidenceCertified.Val = tr.taxResidenceCertifiedIndicator;

                client.ClientTaxIdentification.Add(clientTax);
            }
        }

        /// <summary>
        /// Merges loading rows for one previous policy into its LoadingList by benefit code and
        /// loading type. A rate is written when the entry has none or holds zero, so the first
        /// non-zero rate wins. ExtractDate keeps the first date that converts. LoadingList must
        /// already exist on the policy.
        /// </summary>
        private static void MakePreviousPolicyLoadingList(PortfolioPolicy pp,
            Client client,
            previousPolicyLoadingViewType[] previousLoadingList)
        {
            if (pp == null || client == null ||
                previousLoadingList == null || previousLoadingList.Length == 0)
            {
                return;
            }

            foreach (previousPolicyLoadingViewType ppLoad in previousLoadingList)
            {
                // A row must match this client's key, the relation code stored on the policy and
                // the policy number.
                if (!ppLoad.clientAbsoluteKey.Equals(client.AbsoluteKey))
                {
                    continue;
                }
                if (!ppLoad.clientProductRelationCode.Equals(pp.ProductRelationCode))
                {
                    continue;
                }
                if (!ppLoad.policySequenceNumber.Equals(pp.PolicyNb))
                {
                    continue;
                }

                PortfolioLoading pl
                    = FindPortfolioLoading(ppLoad.benefitCode, ppLoad.loadingTypeCode, pp.LoadingList);

                if (pl == null)
                {
                    pl = new PortfolioLoading();
                    pl.BenefitCode.Val = ppLoad.benefitCode;
                    DataItem<char> dc;
                    if (DataUtil.ToDataItem(ppLoad.loadingTypeCode, out dc))
                    {
                        pl.TypeCode = dc;
                    }

                    pp.LoadingList.Add(pl);
                }

                // Do not override if already exists.
                if (ppLoad.extraMortalityPremiumPercentageSpecified)
                {
					// FCS010 - Rates non-zero
					if (!pl.ExtraAmount.HasValue || pl.ExtraAmount == decimal.Zero)
					{
						// For example, rows with 0 then 25 end at 25, and rows with 25 then 0 stay
						// at 25.
						pl.ExtraAmount.Val = ppLoad.extraMortalityPremiumPercentage;
					}
                }
                if (ppLoad.extraLoadPerThousandRateAmountSpecified)
                {
					// FCS010 - Rates non-zero
					if (!pl.ExtraPercentage.HasValue || pl.ExtraPercentage == decimal.Zero)
					{
						pl.ExtraPercentage.Val = ppLoad.extraLoadPerThousandRateAmount;
					}
                }
                DataItem<DateTime> dt;
                // ExtractDate is set only while empty, so the first row with a convertible date
                // decides it.
                if (!pl.ExtractDate.HasValue &&
                    DataUtil.ToDataItem(ppLoad.previousPolicyExtractDate, out dt))
                {
                    pl.ExtractDate = dt;
                }
            }
        }

        /// <summary>
        /// Returns the first loading with the given benefit code whose TypeCode, turned into a
        /// string, equals typeCode, or null.
        /// </summary>
        private static PortfolioLoading FindPortfolioLoading(string benefitCode, string typeCode,
            AbstractBOList<PortfolioLoading> loadingList)
        {
            if (loadingList != null)
            {
                foreach (PortfolioLoading loading in loadingList)
                {
                    if (loading.BenefitCode == benefitCode && Convert.ToString(loading.TypeCode) == typeCode)
                    {
                        return loading;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Merges risk rows for one previous policy into its RiskList by risk type. The amount
        /// follows the same first-non-zero rule, and ExtractDate the same first-date rule, as the
        /// loading list. RiskList must already exist.
        /// </summary>
        private static void MakePreviousPolicyRiskList(PortfolioPolicy pp,
            Client client,
            previousPolicyRiskTypeDetailViewType[] previousRiskList)
        {
            if (pp == null || client == null ||
                previousRiskList == null || previousRiskList.Length == 0)
            {
                return;
            }

            foreach (previousPolicyRiskTypeDetailViewType ppRisk in previousRiskList)
            {
                if (!ppRisk.clientAbsoluteKey.Equals(client.AbsoluteKey))
                {
                    continue;
                }
                if (!ppRisk.clientProductRelationCode.Equals(pp.ProductRelationCode))
                {
                    continue;
                }
                if (!ppRisk.policySequenceNumber.Equals(pp.PolicyNb))
                {
                    continue;
                }

                PortfolioRisk pr = FindPortfolioRisk(ppRisk.riskTypeCode, pp.RiskList);
                if (pr == null)
                {
                    pr = new PortfolioRisk();
                    pr.TypeCode.Val = ppRisk.riskTypeCode;

                    pp.RiskList.Add(pr);
                }
                // Do not override if already exists.
                if (ppRisk.riskAmountSpecified)
                {
					// FCS010 - Rates non-zero
					if (!pr.Amount.HasValue || pr.Amount == decimal.Zero)
					{
						pr.Amount.Val = ppRisk.riskAmount;
					}
                }
                DataItem<DateTime> dt;
                if (!pr.ExtractDate.HasValue &&
                    DataUtil.ToDataItem(ppRisk.previousPolicyExtractDate, out dt))
                {
                    pr.ExtractDate = dt;
                }
            }
        }

        /// <summary>
        /// Returns the first risk with the given type code, or null.
        /// </summary>
        private static PortfolioRisk FindPortfolioRisk(string typeCode, AbstractBOList<PortfolioRisk> riskList)
        {
            if (riskList != null)
            {
                foreach (PortfolioRisk risk in riskList)
                {
                    if (risk.TypeCode == typeCode)
                    {
                        return risk;
                    }
                }
            }
            return null;
        }

        //end of QC1805


        private static Client FindClient(int clientAbsKey, IList<Client> clientList)
        {
            // Returns the first client with the given absolute key, or null. When keys repeat in
            // clientList, later clients with that key are never reached by any lookup through this
            // method.
            if (clientList != null)
            {
                foreach (Client client in clientList)
                {
                    if (client.AbsoluteKey == clientAbsKey)
                    {
                        return client;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first institution view with the given client key, or null.
        /// </summary>
        private static clientInstitutionViewType FindClientInstitutionView(int clientAbsKey,
            clientInstitutionViewType[] institutionList)
        {
            if (institutionList != null)
            {
                foreach (clientInstitutionViewType civ in institutionList)
                {
                    if (civ.clientAbsoluteKey == clientAbsKey)
                    {
                        return civ;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first person view with the given client key, or null.
        /// </summary>
        private static clientPersonViewType FindClientPersonView(int clientAbsKey, clientPersonViewType[] personList)
        {
            if (personList != null)
            {
                foreach (clientPersonViewType cpv in personList)
                {
                    if (cpv.clientAbsoluteKey == clientAbsKey)
                    {
                        return cpv;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends one AdditionalSignatureInformation per row whose quote exists, with no duplicate
        /// check. portfolio is read without a test, so it must not be null, and each quote's
        /// AdditionalSignatureInformation list must exist.
        /// </summary>
        private static void LoadAdditionalSignatureInfo(Portfolio portfolio
            , additionalSignatureInformationViewType[] additionalSignatureinformationList)
        {

            if (additionalSignatureinformationList == null || additionalSignatureinformationList.Length == 0)
            {
                return;
            }

            foreach (additionalSignatureInformationViewType addSignInfo in additionalSignatureinformationList)
            {
                string polSeqNb = addSignInfo.policySequenceNumber;
                string quoteNb = addSignInfo.quoteNumber;

                // Rows for quotes not in the portfolio are ignored.
                Quote quote = FindQuote(polSeqNb, quoteNb, portfolio.QuoteList);

                if (quote != null)
                {
                    AdditionalSignatureInformation newInfo = new AdditionalSignatureInformation();

                    newInfo.CessionaryTypeCode.Val = addSignInfo.cessionaryTypeCode;
                    newInfo.ClientAbsoluteKey.Val = addSignInfo.clientAbsoluteKey;
                    newInfo.ClientProductRelationCode.Val = addSignInfo.clientProductRelationCode;
                    newInfo.ClientTypeCode.Val = addSignInfo.clientTypeCode;
                    newInfo.DateOfBirth.Val = addSignInfo.dateOfBirth;
                    newInfo.ElectronicCommunicationCellValue.Val = addSignInfo.electronicCommunicationCellValue;
                    newInfo.ElectronicCommunicationHomeValue.Val = addSignInfo.electronicCommunicationHomeValue;
                    newInfo.ElectronicCommunicationWorkValue.Val = addSignInfo.electronicCommunicationWorkValue;
                    newInfo.FirstName.Val = addSignInfo.firstName;
                    newInfo.IdNumber.Val = addSignInfo.idNumber;
                    newInfo.InstitutionName.Val = addSignInfo.institutionName;
                    newInfo.PolicySequenceNumber.Val = addSignInfo.policySequenceNumber;
                    newInfo.PreviousPolicySequenceNumber.Val = addSignInfo.policySequenceNumber;
                    newInfo.QuoteNumber.Val = addSignInfo.quoteNumber;
                    newInfo.Surname.Val = addSignInfo.surname;
                    newInfo.TitleCode.Val = addSignInfo.titleCode;


                    quote.AdditionalSignatureInformation.Add(newInfo);
                }
            }
        }

        /// <summary>
        /// Builds maxSize blank entries with zero counters and an empty indicator; the request Map
        /// asks for one.
        /// </summary>
        private static clientOccuranceDataType[] MapClientOccuranceData(int maxSize)
        {
            clientOccuranceDataType[] array = new clientOccuranceDataType[maxSize];

            for (int i = 0; i < maxSize; i++)
            {
                clientOccuranceDataType clientOccuranceData = new clientOccuranceDataType();
                clientOccuranceData.clientAbsoluteKeyOut = 0;
                clientOccuranceData.corporateClientChangeClientIndicator = "";
                clientOccuranceData.table036Counter = 0;
                clientOccuranceData.table048Counter = 0;
                clientOccuranceData.table059Counter = 0;
                clientOccuranceData.table075Counter = 0;
                clientOccuranceData.table090Counter = 0;
                clientOccuranceData.table369Counter = 0;

                array[i] = clientOccuranceData;
            }
            return array;
        }

        /// <summary>
        /// Builds maxSize blank update entries with an empty field name and a zero subscript; the
        /// request Map asks for one.
        /// </summary>
        private static clientUpdatesDataType[] MapClientUpdatesData(int maxSize)
        {
            clientUpdatesDataType[] array = new clientUpdatesDataType[maxSize];

            for (int i = 0; i < maxSize; i++)
            {
                clientUpdatesDataType data = new clientUpdatesDataType();
                data.changeFieldName = "";
                data.clientSubscript = 0;

                array[i] = data;
            }
            return array;
        }

        /// <summary>
        /// Serializes with a new XmlSerializer for newlifeDownloadType through DataUtil.Serialize.
        /// Any exception is caught and reported as WSSerializeError, and xmlString then stays
        /// empty.
        /// </summary>
        public static DalroRelResultList Serialize(newlifeDownloadType newLife, out string xmlString)
        {
            DalroRelResultList result = new DalroRelResultList();
            xmlString = "";

            XmlSerializer newlifeClientAddTypeXsz = null;

            try
            {
                newlifeClientAddTypeXsz = new XmlSerializer(typeof (newlifeDownloadType));
                xmlString = DataUtil.Serialize(newlifeClientAddTypeXsz, newLife);
            }
            catch (Exception exception)
            {
                result.Add("/WebServices/WSSerializeError", exception, "newlifeDownloadType");
            }

            return result;
        }

        /// <summary>
        /// Reads the XML with DTD processing prohibited and no resolver, so a document carrying a
        /// DOCTYPE throws and is reported as WSDeSerializeError. Any other failure, including a
        /// null xmlString, is reported the same way and leaves newLife null.
        /// </summary>
        public static DalroRelResultList DeSerialize(string xmlString, out newlifeDownloadType newLife)
        {
            DalroRelResultList result = new DalroRelResultList();
            newLife = null;

            XmlSerializer newlifeClientAddTypeXsz = null;

            try
            {
                newlifeClientAddTypeXsz = new XmlSerializer(typeof (newlifeDownloadType));
                StringReader sr = new StringReader(xmlString);
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    newLife = (newlifeDownloadType) newlifeClientAddTypeXsz.Deserialize(reader);
                }
            }
            catch (Exception exception)
            {
                result.Add("/WebServices/WSDeSerializeError", exception, "newlifeDownloadType");
            }

            return result;
        }

    }
}
