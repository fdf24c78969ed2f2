/*
 * Wraps product rule objects from Product.Rules so that each method follows the same steps. It
 * copies fields of a Quote into a rule's inputs and runs the rule with Execute(ref error). Any
 * nonzero error code is turned into a message in a DalroRelResultList. Outputs are copied into out
 * parameters only when the rule reports 'N' in NonApplicableIndicator. Every out parameter gets an
 * empty or zero value first, so callers receive that value when the rule fails with an error-level
 * message or reports anything other than 'N'. The methods are static and keep no per-call state in
 * fields; they share MakeProdRuleDate and ConvertErrorStructure from the partial class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DalroRel.Util.Containers;
using Product.Rules;
using log4net;

namespace DalroRel.IO
{
    /// <summary>
    /// Summary description for ProductRuleDAO.
    /// </summary>
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection, so the name follows the
        /// class even if it is renamed.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static IList<int> exemptRegions = new List<int>() { 28,44,12,15,25,71,98,41,53,57,73,97 };
        
        
        /// <summary>
        /// Asks the rule which transfer type codes apply to the quote, given its company, package,
        /// package group, section 14 transfer flag and retirement benefit flag. Every benefit's
        /// code and premium basis version is passed along.
        /// </summary>
        internal static DalroRelResultList GetValidTransferTypes(Quote currQuote, out char[] transferCodes)
        {
            DalroRelResultList result = new DalroRelResultList();

            GetValidTranferTypes tfCodes = new GetValidTranferTypes();
            // An out parameter must be assigned on every return path, including the early return
            // after an error, so it starts as an empty array.
            transferCodes = new char[0];

            tfCodes.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            tfCodes.CompanyCode = currQuote.CompanyCode.Val;
            tfCodes.PackageCode = currQuote.PackageCode.Val;
            tfCodes.PackageGroupCode = currQuote.PackageGroupCode.Val;
            // Formatter.AsChar turns the quote's boolean flags into the char form the rule's
            // indicator fields take.
            tfCodes.Sect14TransferInd = Formatter.AsChar(currQuote.IsSection14Transfer.Val);
            tfCodes.RetirementBenefitIndicator = Formatter.AsChar(currQuote.IsRetirementBenefit.Val);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // i is the shared index into the rule's parallel benefit arrays. For example,
                // three benefits fill slots 0, 1 and 2, and BenefitCount then becomes 3.
                int i = 0;
                //iterate through benefits
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    tfCodes.Benefit_BenefitCode[i] = currBenefit.BenefitCode.Val;
                    tfCodes.Benefit_PremiumBasisVersionNumber[i] = (uint)currBenefit.PremiumBasisVersion.Val;
                    i++;
                }
                // BenefitCount is only written when the quote has at least one benefit; otherwise
                // the rule keeps whatever value it already holds.
                tfCodes.BenefitCount = (uint)i;
            }
            ErrorStructure error = new ErrorStructure();
            tfCodes.Execute(ref error);
            // Execute reports failure through the ref error rather than by throwing. A nonzero
            // Code becomes a message built from both the rule and the error.
            if (error != null && error.Code != 0)
            {
                result.Add(ConvertErrorStructure(tfCodes, error));
            }

            // Once the result's ErrorLevel is Error, the rule's outputs are not read and the out
            // parameter keeps its empty default.
            if (result.ErrorLevel == Message.Severity.Error)
            {
                return result;
            }

            // Both conditions are needed. The copy is sized from Output_TransferTypes.Length, so
            // it holds as many entries as that array has, not just Output_ResultCount of them.
            if (tfCodes.NonApplicableIndicator == 'N' && tfCodes.Output_ResultCount > 0)
            {
                transferCodes = new char[tfCodes.Output_TransferTypes.Length];
                tfCodes.Output_TransferTypes.CopyTo(transferCodes, 0);
            }
            return result;
        }

                /// <summary>
                /// Reads the smooth bonus charge for the quote's package and package group, passing
                /// the fund code of the basic benefit's first selected fund. The result is returned
                /// as a decimal and stays 0 on an error-level message or when the rule does not
                /// report 'N'.
                /// </summary>
                internal static DalroRelResultList GetSmoothBonusCharge(Quote currQuote, out decimal smoothBonusCharge)
        {
            DalroRelResultList result = new DalroRelResultList();

            GetSmoothBonusCharge sbCharge = new GetSmoothBonusCharge();
            smoothBonusCharge = 0;

            sbCharge.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            sbCharge.PackageCode = currQuote.PackageCode.Val;
            sbCharge.PackageGroupCode = currQuote.PackageGroupCode.Val;
            // A fund number of 0 is what the rule receives when there is no basic benefit or no
            // fund is selected.
            sbCharge.InvestmentFundNumber = 0;

            Benefit benefit = currQuote.Benefits.BasicBenefit;
            
            if (benefit != null && benefit.InvestmentFundsSelected != null && benefit.InvestmentFundsSelected.Count > 0)
            {
                // Only the first selected fund counts. For example, selected funds with codes 12
                // and 30 send 12.
                sbCharge.InvestmentFundNumber = (uint) benefit.InvestmentFundsSelected[0].InvestmentFundCode.Val;
            }

            ErrorStructure error = new ErrorStructure();
            sbCharge.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                result.Add(ConvertErrorStructure(sbCharge, error));
            }

            if (result.ErrorLevel == Message.Severity.Error)
            {
                return result;
            }

            if (sbCharge.NonApplicableIndicator == 'N')
            {
                // The rule's output is converted to decimal only here; every other path leaves
                // smoothBonusCharge at 0.
                smoothBonusCharge = (decimal) sbCharge.Output_SmoothBonusCharge;
            }
            return result;
        }

        /// <summary>
        /// Gets the EAC durations for the quote's package. Only the basic benefit is sent, with its
        /// code and its term in months. durations receives the count and durationYears the values;
        /// they are 0 and an empty array when the rule fails or does not apply.
        /// </summary>
        internal static DalroRelResultList GetEACDurations (Quote currQuote, out int durations, out int[] durationYears)
        {
            DalroRelResultList result = new DalroRelResultList();

            GetEACDurations getEACDurations = new GetEACDurations();
            durations = 0;
            durationYears = new int[0];
            getEACDurations.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getEACDurations.PackageCode = currQuote.PackageCode.Val;
            getEACDurations.PackageGroupCode = currQuote.PackageGroupCode.Val;
            // Fixed system type code sent on every call, whatever the quote's status.
            getEACDurations.SystemTypeCode = "QX";
            Benefit currBenefit = currQuote.Benefits.BasicBenefit;
            if (currBenefit != null)
            {
                getEACDurations.BasicBenefitCode = currBenefit.BenefitCode.Val;
                getEACDurations.Benefit_BenefitCode[0] = currBenefit.BenefitCode.Val;
                // Only slot 0 of the benefit arrays is used. BenefitCount is set to 1 when a basic
                // benefit exists and left unset otherwise.
                getEACDurations.BenefitCount = 1;
                getEACDurations.Benefit_TermMonth[0] = (uint)currBenefit.Term.Val;
            }
            ErrorStructure error = new ErrorStructure();
            getEACDurations.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                result.Add(ConvertErrorStructure(getEACDurations, error));
            }

            if (result.ErrorLevel == Message.Severity.Error)
            {
                return result;
            }

            if (getEACDurations.NonApplicableIndicator == 'N'
                && getEACDurations.Output_DurationsCount > 0)
            {
                // Example: Output_DurationsCount 3 with Output_EACDurations starting 5, 10, 15
                // gives durations 3 and durationYears [5, 10, 15]. Entries past the count are not
                // copied.
                durations = (int)getEACDurations.Output_DurationsCount;
                durationYears = new int[getEACDurations.Output_DurationsCount];
                for (int i = 0; i < getEACDurations.Output_DurationsCount; i++)
                {
                    durationYears[i] = (int)getEACDurations.Output_EACDurations[i];
                }
            }
            return result;
        }



        /// <summary>
        /// Reads package-level surrender figures, the transaction cost and the penalty limit. Only
        /// the quote date, package, package group and company are sent, with no benefits. Both
        /// values stay 0 unless the rule runs without an error-level message and reports 'N'.
        /// </summary>
        internal static DalroRelResultList GetSurrenderValues(Quote currQuote, out decimal surrenderValueTransactionCost
            , out decimal surrenderPenaltyLimit)
        {
            DalroRelResultList result = new DalroRelResultList();

            GetSurrenderValues getSurrenderValues = new GetSurrenderValues();
            surrenderValueTransactionCost = 0m;
            surrenderPenaltyLimit = 0m;
            getSurrenderValues.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getSurrenderValues.PackageCode = currQuote.PackageCode.Val;
            getSurrenderValues.PackageGroupCode = currQuote.PackageGroupCode.Val;
            getSurrenderValues.CompanyCode = currQuote.CompanyCode.Val;
            
            ErrorStructure error = new ErrorStructure();
            getSurrenderValues.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                // Uses the ConvertErrorStructure overload that takes only the error, unlike the
                // methods above, which also pass the rule object.
                result.Add(ConvertErrorStructure(error));
            }

            if (result.ErrorLevel == Message.Severity.Error)
            {
                return result;
            }

            if (getSurrenderValues.NonApplicableIndicator == 'N')
            {
                surrenderValueTransactionCost = (decimal)getSurrenderValues.Output_SurrenderValueTransactionCost;
                surrenderPenaltyLimit = (decimal)getSurrenderValues.Output_SurrenderPenaltyLimit;
            }
            return result;
        }
        /// <summary>
        /// Submits the quote's benefits to the rule, which returns one flat list of payout patterns
        /// for all of them. The list is then filtered down to the rows for one benefit, identified
        /// by currBenefitCode, currBenefitTakenOnCode and benefitNb. patternsAvailable is empty on
        /// an error-level message or when nothing matches.
        /// </summary>
        internal static DalroRelResultList GetAllPayoutPatternsAvailable(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode, int benefitNb
            , out string[] patternsAvailable)
        {
            DalroRelResultList result = new DalroRelResultList();
            GetAdditionalPayoutPatternsAvailable getAdditionalPayoutPatternsAvailable = new GetAdditionalPayoutPatternsAvailable();
            patternsAvailable = new string[0];
            getAdditionalPayoutPatternsAvailable.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            getAdditionalPayoutPatternsAvailable.JointLifeOption = Formatter.AsChar(currQuote.IsJointLife);
            getAdditionalPayoutPatternsAvailable.PackageCode = currQuote.PackageCode;
            getAdditionalPayoutPatternsAvailable.PackageGroupCode = currQuote.PackageGroupCode;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // basic benefit
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

                if (basicBenefit != null)
                {
                    getAdditionalPayoutPatternsAvailable.BasicBenefitCode = basicBenefit.BenefitCode;
                }
                // benefitCount is the next free slot in the rule's benefit arrays. It advances
                // only for benefits that are actually submitted.
                int benefitCount = 0;
                int healthCount = 0;
                int mlmCount = 0;
                // all benefits
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    // multi life multi
                    if (currBenefit.BenefitCode == "MM")
                    {
                        // Only the first "MM" benefit and the first "HC" benefit are submitted;
                        // the continue skips later ones before any slot is filled. For example,
                        // benefits A, MM, MM, HC fill three slots: A, MM, HC.
                        if (mlmCount > 0)
                            continue;
                        mlmCount++;
                    }
                    // special health
                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (healthCount > 0)
                            continue;
                        healthCount++;
                    }
                    // we submit all benefits
                    getAdditionalPayoutPatternsAvailable.Benefit_BasicBenefitIndicator[benefitCount] = Formatter.AsChar(currBenefit.IsBasicBenefit);
                    getAdditionalPayoutPatternsAvailable.Benefit_BenefitCode[benefitCount] = currBenefit.BenefitCode;
                    // The same GetTakenOnCode conversion is applied to both sides of the output
                    // filter below, so the taken-on codes are compared in one form.
                    getAdditionalPayoutPatternsAvailable.Benefit_BenefitTaken001Code[benefitCount] = GetTakenOnCode(currBenefit.TakeOnCode);
                    getAdditionalPayoutPatternsAvailable.Benefit_SequenceNumber[benefitCount] = (uint)currBenefit.BenefitNb.Val;
                    getAdditionalPayoutPatternsAvailable.Benefit_SumInsuredAmount[benefitCount] = (double)currBenefit.SumInsured.Val;

                    if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                    {
                        // lifeCode counts the client details of this benefit. The first three
                        // details fill LifeLinkCode1 to LifeLinkCode3, and any further details
                        // fall through the switch unused.
                        int lifeCode = 0;
                        foreach (ClientBenefitDetail currDetail in currBenefit.BenefitDetailList)
                        {
                            switch (lifeCode)
                            {
                                case 0:
                                    getAdditionalPayoutPatternsAvailable.Benefit_LifeLinkCode1[benefitCount] = currDetail.ProductRelationCode;
                                    break;
                                case 1:
                                    getAdditionalPayoutPatternsAvailable.Benefit_LifeLinkCode2[benefitCount] = currDetail.ProductRelationCode;
                                    break;
                                case 2:
                                    getAdditionalPayoutPatternsAvailable.Benefit_LifeLinkCode3[benefitCount] = currDetail.ProductRelationCode;
                                    break;
                            }
                            lifeCode++;
                        }
                    }
                    // BenefitCount is incremented in step with benefitCount, so the rule's count
                    // always matches the number of filled slots.
                    getAdditionalPayoutPatternsAvailable.BenefitCount++;
                    benefitCount++;
                }
            }
            ErrorStructure error = new ErrorStructure();
            getAdditionalPayoutPatternsAvailable.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                result.Add(ConvertErrorStructure(error));
            }

            if (result.ErrorLevel == Message.Severity.Error)
            {
                return result;
            }

            // Two passes over the output. The first counts matching rows so the array can be sized
            // exactly, and the second fills it.
            int count = 0;

            // the rule is producing multiple entries for each 
            // payout patern for the FP001 and Q benefits, so we have to do some checking
            for (int i = 0; i < getAdditionalPayoutPatternsAvailable.Output_ResultCount; i++)
            {
                // A row matches when its trimmed benefit code equals currBenefitCode as given
                // (currBenefitCode itself is not trimmed), its converted taken-on code equals the
                // caller's, and its sequence equals benefitNb.
                if (Formatter.Trim(getAdditionalPayoutPatternsAvailable.Output_BenefitCodes[i]) == currBenefitCode
                    && (GetTakenOnCode(Formatter.Trim(getAdditionalPayoutPatternsAvailable.Output_BenefitTakenOnCodes[i])) == GetTakenOnCode(Formatter.Trim(currBenefitTakenOnCode)))
                    && getAdditionalPayoutPatternsAvailable.Output_BenefitSequence[i] == benefitNb)
                {
                    count++;
                }
            }

            // Example: with five output rows of which rows 1 and 4 match, count is 2 and the array
            // holds those two trimmed patterns in output order. Matching rows are kept as the rule
            // returns them.
            patternsAvailable = new string[count];
            // count is reused as the write index for the second pass.
            count = 0;
            for (int i = 0; i < getAdditionalPayoutPatternsAvailable.Output_ResultCount; i++)
            {
                if (Formatter.Trim(getAdditionalPayoutPatternsAvailable.Output_BenefitCodes[i]) == currBenefitCode
                    && (GetTakenOnCode(Formatter.Trim(getAdditionalPayoutPatternsAvailable.Output_BenefitTakenOnCodes[i])) == GetTakenOnCode(Formatter.Trim(currBenefitTakenOnCode)))
                    && getAdditionalPayoutPatternsAvailable.Output_BenefitSequence[i] == benefitNb)
                {
                    patternsAvailable[count++] = Formatter.Trim(getAdditionalPayoutPatternsAvailable.Output_PayoutPattern[i]);
                }
            }

            return result;
        }
    }
}
