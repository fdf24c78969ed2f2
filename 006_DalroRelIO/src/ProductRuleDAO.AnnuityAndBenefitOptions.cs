/*
 * Runs a series of product rule lookups that report annuity and benefit options for a quote. Each
 * internal static method creates one Product.Rules object and copies in the quote date, package
 * and company codes, and where the rule needs them, per-life ages or per-benefit codes. It then
 * calls Execute with a new ErrorStructure. A non-zero error code is converted and added to the
 * returned DalroRelResultList, along with any messages from helpers such as CalculateClientAge or
 * GetAnnuityTypeCode. If the combined level is Fatal the method returns at once and its out values
 * keep the defaults set at its start; otherwise the rule's Output_ fields are mapped into them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Product.Rules;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.Container;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util;
using DalroRel.Util.Message;

namespace DalroRel.IO
{
    /// <summary>
    /// This class manages all data access of Product Rule class communications.
    /// </summary>
    public partial class ProductRuleDAO
    {
        #region Product Rule Methods

        /// <summary>
        /// Returns the allowed guaranteed annuity period range for the given benefit as an
        /// IntDataRange (minimum, maximum, increment and applicability). The rule is fed the age
        /// next birthday of each life whose relation code starts with "V", plus the term of the
        /// basic benefit. Age messages and rule errors are merged into one result list.
        /// </summary>
        internal static DalroRelResultList GetGuaranteedAnnuityPeriod(Quote currQuote, string currBenefitCode, out IntDataRange dataRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetGuaranteedAnnuityPeriod _getGuaranteedAnnuityPeriod = new Product.Rules.GetGuaranteedAnnuityPeriod();
            // The range is created before any work, so a caller still receives a non-null object
            // with default values when a Fatal error causes an early return.
            dataRange = new IntDataRange();

            //Fill in basic input info
            _getGuaranteedAnnuityPeriod.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            _getGuaranteedAnnuityPeriod.CurrentBenefitCode = currBenefitCode;
            _getGuaranteedAnnuityPeriod.PackageCode = currQuote.PackageCode;
            _getGuaranteedAnnuityPeriod.PackageGroupCode = currQuote.PackageGroupCode;
            _getGuaranteedAnnuityPeriod.CompanyCode = currQuote.CompanyCode;
            
            //Fill in life data
            int numLives = 0;
            // Lives are optional: with a null or empty collection no ages are filled in and
            // Lives_Count stays 0.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    // Only lives whose relation code begins with "V" are sent to the rule; other
                    // relation codes are skipped and do not count toward Lives_Count.
                    if (insLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The two characters after the "V" give a one-based life number, turned
                        // into a zero-based array slot; for example "V01" gives Substring "01", so
                        // slot 0, and "V02" gives slot 1. The code must be at least three
                        // characters long and those two characters numeric, or Substring or
                        // Convert.ToInt16 throws.
                        lifeIndex = System.Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        numLives += 1;

                        int ageNextBirthday;
                        // CalculateClientAge fills ageNextBirthday and its messages are appended,
                        // so an age problem for one life is reported together with any rule error
                        // below.
                        resultList.AddAll(CalculateClientAge(currQuote, insLife.InsuredClient, out ageNextBirthday));

                        // The age goes into the slot picked by the life number, not by loop
                        // position, so a quote holding only "V02" fills slot 1 and leaves slot 0
                        // at its default.
                        _getGuaranteedAnnuityPeriod.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthday;
                    }
                }
            }
            // Lives_Count is assigned even when no "V" lives were found, in which case the rule
            // receives 0.
            _getGuaranteedAnnuityPeriod.Lives_Count = (uint)numLives;

            //Fill in benefit data
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // The package term comes only from the basic benefit; if the quote has no
                    // basic benefit PackageTermMonth keeps the rule object's default.
                    _getGuaranteedAnnuityPeriod.PackageTermMonth = (uint)basicBenefit.Term.Val;
                }
            }
            ErrorStructure _errorStructure = new ErrorStructure();
            _getGuaranteedAnnuityPeriod.Execute(ref _errorStructure);
            // A non-zero Code marks a rule failure; it is converted and added to the list, and the
            // Fatal check that follows decides whether the outputs are still read. Messages below
            // Fatal do not stop the outputs from being parsed.
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getGuaranteedAnnuityPeriod, _errorStructure));
            }
            
            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Parse Results
            dataRange.Increment = (int)_getGuaranteedAnnuityPeriod.Output_GuaranteedAnnuityPeriodIncrement;
            dataRange.MaxVal = (int)_getGuaranteedAnnuityPeriod.Output_MaximumGuaranteedAnnuityPeriod;
            dataRange.MinVal = (int)_getGuaranteedAnnuityPeriod.Output_MinimumGuaranteedAnnuityPeriod;
            // The range is applicable unless the rule sets its non-applicable indicator to 'Y';
            // any other character, including a blank, counts as applicable.
            dataRange.IsApplicable = _getGuaranteedAnnuityPeriod.NonApplicableIndicator != 'Y';

            return resultList;
        }

        /// <summary>
        /// Returns the annuity payment timing codes allowed for the quote's package, using only the
        /// quote date and package codes as inputs. The list holds one char per result the rule
        /// reports.
        /// </summary>
        internal static DalroRelResultList GetAnnuityPaymentTiming(Quote currQuote, out List<char> annuityPaymentTimings, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetAnnuityPaymentTiming _getAnnuityPaymentTiming = new Product.Rules.GetAnnuityPaymentTiming();
            annuityPaymentTimings = new List<char>();
            // notApplicable starts as true, so a Fatal early return reports the option as not
            // applicable with an empty list; it becomes false only when the rule runs and its
            // indicator is not 'Y'.
            notApplicable = true;

            //Setup Inputs
            _getAnnuityPaymentTiming.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            _getAnnuityPaymentTiming.PackageCode = currQuote.PackageCode;
            _getAnnuityPaymentTiming.PackageGroupCode = currQuote.PackageGroupCode;

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getAnnuityPaymentTiming.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getAnnuityPaymentTiming, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            for (uint i = 0; i < _getAnnuityPaymentTiming.Output_ResultCount; ++i)
            {
                // Only the first Output_ResultCount entries of the output array are copied; for a
                // count of 3 the list holds elements 0, 1 and 2, and anything past them is
                // ignored.
                annuityPaymentTimings.Add(_getAnnuityPaymentTiming.Output_AnnuityPaymentTiming[i]);
            }
            // Applicability is an exact match on 'Y'; any other indicator value leaves
            // notApplicable false.
            notApplicable = _getAnnuityPaymentTiming.NonApplicableIndicator.Equals('Y');

            return resultList;
        }

        /// <summary>
        /// Checks whether the quote's capital source code is accepted for its package, company and
        /// insured lives, and reports the outcome through checkPassedIndicator.
        /// </summary>
        internal static DalroRelResultList CheckCapitalSourceCode(Quote currQuote, out bool checkPassedIndicator)
        {

            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.CheckCapitalSourceCode _checkCapitalSourceCode = new Product.Rules.CheckCapitalSourceCode();
            // The check defaults to failed, so a Fatal error, whether from an age calculation or
            // from the rule, returns false.
            checkPassedIndicator = false;

            //Setup Inputs
            _checkCapitalSourceCode.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            _checkCapitalSourceCode.CapitalSourceCode = currQuote.CapitalSourceCode;
            _checkCapitalSourceCode.PackageCode = currQuote.PackageCode;
            _checkCapitalSourceCode.PackageGroupCode = currQuote.PackageGroupCode;
            _checkCapitalSourceCode.CompanyCode = currQuote.CompanyCode;

            //Fill in life data
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int numLives = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (insLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // Same life-slot mapping as in GetGuaranteedAnnuityPeriod: "V01" maps to
                        // slot 0, "V02" to slot 1, each slot receiving that life's age next
                        // birthday.
                        lifeIndex = System.Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int ageNextBirthDay;
                        resultList.AddAll(CalculateClientAge(currQuote, insLife.InsuredClient, out ageNextBirthDay));
                        _checkCapitalSourceCode.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthDay;
                        numLives++;
                    }
                }
                // Here Lives_Count is set only inside the lives block, so with a null or empty
                // lives collection the rule keeps its own default count.
                _checkCapitalSourceCode.Lives_Count = (uint)numLives;
            }

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _checkCapitalSourceCode.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_checkCapitalSourceCode, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            // The check passes only when the rule returns exactly 'Y'.
            checkPassedIndicator = (_checkCapitalSourceCode.Output_CheckPassedIndicator == 'Y');

            return resultList;
        }

        /// <summary>
        /// Returns the allowed reduction-on-death percentage range for the given benefit as a
        /// DecimalDataRange. The annuity type code from GetAnnuityTypeCode and the first reduction
        /// type code found on a recurring claim are passed to the rule alongside the package codes.
        /// </summary>
        internal static DalroRelResultList GetReductionOnDeathPercentage(Quote currQuote, string currBenefitCode, out DecimalDataRange dataRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetReductionOnDeathPercentage _getReductionOnDeathPercentage = new Product.Rules.GetReductionOnDeathPercentage();
            dataRange = new DecimalDataRange();

            //Setup Inputs
            _getReductionOnDeathPercentage.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            char annTypeCode;
            // Messages from GetAnnuityTypeCode are merged, but the Fatal check comes only after
            // Execute, so the rule still runs with whatever annTypeCode was returned.
            resultList.AddAll(GetAnnuityTypeCode(currQuote, out annTypeCode));
            _getReductionOnDeathPercentage.AnnuityTypeCode = annTypeCode;
            _getReductionOnDeathPercentage.CurrentBenefitCode = currBenefitCode;
            _getReductionOnDeathPercentage.PackageCode = currQuote.PackageCode;
            _getReductionOnDeathPercentage.PackageGroupCode = currQuote.PackageGroupCode;
            
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    //this is not going to support the scenario of a Mass Benefit and an RP
                    //benefit both being in a policy and both having a non-null annuity reduction code
                    //so it's going to take the first one it sees and stop
                    if (benefit.RecurringClaim != null)
                    {
                        // The reduction type code is taken from the first benefit that has a
                        // RecurringClaim; if none does, the rule's default is used.
                        _getReductionOnDeathPercentage.PackageAnnuityReductionTypeCode = benefit.RecurringClaim.AnnuityReductionTypeCode.Val;
                        break;
                    }
                }
            }
            
            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getReductionOnDeathPercentage.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getReductionOnDeathPercentage, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            dataRange.MaxVal = (decimal)_getReductionOnDeathPercentage.Output_MaximumReductionOnDeathPercentage;
            dataRange.MinVal = (decimal)_getReductionOnDeathPercentage.Output_MinimumReductionOnDeathPercentage;
            dataRange.Increment = (decimal)_getReductionOnDeathPercentage.Output_ReductionOnDeathPercentageIncrement;
            // IsApplicable is the inverse of an exact 'Y' match, as in GetGuaranteedAnnuityPeriod.
            dataRange.IsApplicable = !_getReductionOnDeathPercentage.NonApplicableIndicator.Equals('Y');

            return resultList;
        }
        
        /// <summary>
        /// Returns the reduction-on-death life options for the given benefit as a char array. The
        /// rule receives only the package codes, the benefit code and the number of lives whose
        /// relation code starts with "V".
        /// </summary>
        internal static DalroRelResultList GetReductionOnDeathLife(Quote currQuote, string currBenefitCode, out char[] reductionOnDeathOptions)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetReductionOnDeathLife _getReductionOnDeathLife = new Product.Rules.GetReductionOnDeathLife();
            // An empty array is assigned first, so a Fatal early return gives callers a
            // zero-length array rather than null.
            reductionOnDeathOptions = new char[0];

            //Setup Inputs
            _getReductionOnDeathLife.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            _getReductionOnDeathLife.CurrentBenefitCode = currBenefitCode;
            _getReductionOnDeathLife.PackageCode = currQuote.PackageCode;
            _getReductionOnDeathLife.PackageGroupCode = currQuote.PackageGroupCode;

            //Fill in life data
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int numLives = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (insLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The life number is parsed here but only the count is passed to the rule;
                        // the parse still needs a numeric two-character suffix.
                        lifeIndex = System.Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2));
                        numLives += 1;
                    }
                }
                // As in CheckCapitalSourceCode, Lives_Count is only assigned when the quote has
                // lives.
                _getReductionOnDeathLife.Lives_Count = (uint)numLives;
            }

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getReductionOnDeathLife.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getReductionOnDeathLife, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            reductionOnDeathOptions = new char[_getReductionOnDeathLife.Output_ResultCount];
            // The result array is sized to Output_ResultCount, and the rule's option array is
            // copied from index 0 into it.
            _getReductionOnDeathLife.Output_ReductionOnDeathOptions.CopyTo(reductionOnDeathOptions, 0);

            return resultList;
        }

        /// <summary>
        /// Asks the rule which client roles (annuitant, beneficiary, cessionary, insured, owner,
        /// payer) are available for life 1 and life 2, and returns them as a
        /// PackageClassLivesAvailable.
        /// </summary>
        internal static DalroRelResultList GetClientProductRelationOptions(Quote currQuote, out PackageClassLivesAvailable packageClassLives)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetClientProductRelationOptions _getClientProductRelationOptions = new Product.Rules.GetClientProductRelationOptions();
            // packageClassLives stays null when the method returns early on a Fatal error, so
            // callers must check for null before reading the indicators.
            packageClassLives = null;

            //Setup Inputs
            _getClientProductRelationOptions.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            _getClientProductRelationOptions.CapitalSourceCode = currQuote.CapitalSourceCode;
            // Only an IsKvNoChildren value of exactly true sends 'Y'; false, or null if the
            // property is nullable, sends 'N'.
            _getClientProductRelationOptions.ChildBenefitNoChildIndicator = (currQuote.IsKvNoChildren == true) ? 'Y' : 'N';
            _getClientProductRelationOptions.CompanyCode = currQuote.CompanyCode;
            _getClientProductRelationOptions.PackageCode = currQuote.PackageCode;
            _getClientProductRelationOptions.PackageGroupCode = currQuote.PackageGroupCode;

            //Fill in number of children for KV Benefit
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int kvNumChildren = 0;
                int counter = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim != null)
                    {
                        // The guaranteed annuity period comes from the first benefit with a
                        // RecurringClaim; counter makes later recurring claims leave it unchanged.
                        if (counter == 0)
                            _getClientProductRelationOptions.PackageGuaranteedAnnuityPeriodMonth =
                                (uint)benefit.RecurringClaim.GuaranteedAnnuityPeriod.Val;
                        counter++;
                    }
                    
                    // The child count ends as the largest NumberOfChildren among the benefits; for
                    // benefits with 0, 2 and 1 children it becomes 0, then 2, and stays 2.
                    if (kvNumChildren == 0 || benefit.NumberOfChildren > kvNumChildren)
                        kvNumChildren = (int)benefit.NumberOfChildren;
                }
                
                // ChildCount is only set when the quote has benefits; otherwise the rule uses its
                // default.
                _getClientProductRelationOptions.ChildCount = (uint)kvNumChildren;
            }

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getClientProductRelationOptions.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getClientProductRelationOptions, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            packageClassLives = new PackageClassLivesAvailable();
            // The twelve indicators are copied one to one, six roles for each of the two lives,
            // with no translation of their values.
            packageClassLives.Life1_AnnuitantStatusIndicator = _getClientProductRelationOptions.Output_Life1AnnuitantStatusIndicator;
            packageClassLives.Life1_BeneficiaryStatusIndicator = _getClientProductRelationOptions.Output_Life1BeneficiaryStatusIndicator;
            packageClassLives.Life1_CessionaryStatusIndicator = _getClientProductRelationOptions.Output_Life1CessionaryStatusIndicator;
            packageClassLives.Life1_InsuredStatusIndicator = _getClientProductRelationOptions.Output_Life1InsuredStatusIndicator;
            packageClassLives.Life1_OwnerStatusIndicator = _getClientProductRelationOptions.Output_Life1OwnerStatusIndicator;
            packageClassLives.Life1_payerStatusIndicator = _getClientProductRelationOptions.Output_Life1PayerStatusIndicator;
            packageClassLives.Life2_AnnuitantStatusIndicator = _getClientProductRelationOptions.Output_Life2AnnuitantStatusIndicator;
            packageClassLives.Life2_BeneficiaryStatusIndicator = _getClientProductRelationOptions.Output_Life2BeneficiaryStatusIndicator;
            packageClassLives.Life2_CessionaryStatusIndicator = _getClientProductRelationOptions.Output_Life2CessionaryStatusIndicator;
            packageClassLives.Life2_InsuredStatusIndicator = _getClientProductRelationOptions.Output_Life2InsuredStatusIndicator;
            packageClassLives.Life2_OwnerStatusIndicator = _getClientProductRelationOptions.Output_Life2OwnerStatusIndicator;
            packageClassLives.Life2_payerStatusIndicator = _getClientProductRelationOptions.Output_Life2PayerStatusIndicator;

            return resultList;
        }

        /// <summary>
        /// Returns the waiting period codes allowed for one benefit and life. The rule sees the
        /// whole benefit set: each benefit's code and up to three linked life codes, with at most
        /// one MM and one HC benefit included.
        /// </summary>
        internal static DalroRelResultList GetBenefitWaitingPeriod(Quote currQuote, string currBenefitCode, string currProductRelationCode, out List<char> benefitWaitingPeriodCodes, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetBenefitWaitingPeriod _getBenefitWaitingPeriod = new Product.Rules.GetBenefitWaitingPeriod();
            benefitWaitingPeriodCodes = new List<char>();
            // notApplicable defaults to false here, unlike GetAnnuityPaymentTiming, so a Fatal
            // early return gives an empty list that is not flagged as not applicable.
            notApplicable = false;

            //Setup Inputs
            _getBenefitWaitingPeriod.CurrentBenefitCode = currBenefitCode;
                
            // For HC and MM the life code is the relation code of the first detail on the quote's
            // HC or MM benefit, and the passed-in relation code is ignored. It is used only when
            // that benefit is absent or for any other benefit code. Benefits is read here before
            // the null check further down.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
                _getBenefitWaitingPeriod.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
                _getBenefitWaitingPeriod.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            else
                _getBenefitWaitingPeriod.CurrentLifeCode = currProductRelationCode;

            _getBenefitWaitingPeriod.PackageCode = currQuote.PackageCode;
            _getBenefitWaitingPeriod.PackageGroupCode = currQuote.PackageGroupCode;
            _getBenefitWaitingPeriod.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            //Fill in life data
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int numLives = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (insLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        lifeIndex = System.Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2));
                        numLives += 1;
                    }
                }
                // As in GetReductionOnDeathLife, only the number of "V" lives is passed; their
                // individual ages and slots are not.
                _getBenefitWaitingPeriod.Lives_Count = (uint)numLives;
            }
           
            //Fill in benefit data
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // The basic benefit code is sent separately from the benefit array so the rule
                    // can tell which entry is the basic benefit.
                    _getBenefitWaitingPeriod.BasicBenefitCode = basicBenefit.BenefitCode;
                }
                int numBenefits = 0;
                int numMMBenefits = 0;
                int numHCBenefits = 0;

                foreach (Benefit benefit in currQuote.Benefits)
                {
                    //Can't take more than one MM or HC benefit
                    if (benefit.BenefitCode == "MM")
                    {
                        // A second or later MM benefit is skipped before it takes a slot;
                        // numBenefits does not advance, so the arrays stay packed with no gaps.
                        if (numMMBenefits > 0)
                            continue;
                        else
                            numMMBenefits++;
                    }
                    if (benefit.BenefitCode == "HC")
                    {
                        if (numHCBenefits > 0)
                            continue;
                        else
                            numHCBenefits++;
                    }

                    // numBenefits is the next free slot; for benefits MM, HC, MM, RP the slots are
                    // MM=0, HC=1, RP=2, the second MM is dropped and BenefitCount becomes 3.
                    _getBenefitWaitingPeriod.Benefit_BenefitCode[numBenefits] = benefit.BenefitCode;
                    // KV and FP benefits get a fixed life link instead of their detail list; every
                    // other benefit uses the relation codes from its BenefitDetailList.
                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            int lifeCounter = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {
                                
                                // The first three detail entries fill LifeLinkCode1 to
                                // LifeLinkCode3 in order; a fourth or later entry matches no case
                                // and is not sent.
                                switch (lifeCounter)
                                {
                                    case (0):
                                        {
                                            _getBenefitWaitingPeriod.Benefit_LifeLinkCode1[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                    case (1):
                                        {
                                            _getBenefitWaitingPeriod.Benefit_LifeLinkCode2[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                    case (2):
                                        {
                                            _getBenefitWaitingPeriod.Benefit_LifeLinkCode3[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                }
                                lifeCounter++;
                            }
                        }
                    }
                    else
                    {
                        // KV always gets the single link "M00" and FP gets "I00"; their second and
                        // third link slots are left unset.
                        if (benefit.BenefitCode == "KV")
                            _getBenefitWaitingPeriod.Benefit_LifeLinkCode1[numBenefits] = "M00";
                        else if (benefit.BenefitCode == "FP")
                            _getBenefitWaitingPeriod.Benefit_LifeLinkCode1[numBenefits] = "I00";
                    }
                    // The slot advances only for benefits that were not skipped, so it ends equal
                    // to the number of entries written.
                    numBenefits++;
                }
                // BenefitCount tells the rule how many leading array entries to read.
                _getBenefitWaitingPeriod.BenefitCount = (uint)numBenefits;
            }
            
            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getBenefitWaitingPeriod.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getBenefitWaitingPeriod, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;
            
            //Populate Return Values
            for (uint i = 0; i < _getBenefitWaitingPeriod.Output_ResultCount; ++i)
            {
                // As in GetAnnuityPaymentTiming, only the first Output_ResultCount codes are
                // taken.
                benefitWaitingPeriodCodes.Add(_getBenefitWaitingPeriod.Output_BenefitWaitingPeriodCodes[i]);
            }
            // Formatter.AsBool converts the rule's indicator character into the notApplicable
            // flag.
            notApplicable = Formatter.AsBool(_getBenefitWaitingPeriod.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Returns whether the given benefit, taken-on code and life participate in AIM. The
        /// benefit array is built the same way as in GetBenefitWaitingPeriod, with each entry also
        /// carrying that benefit's own AIM flag.
        /// </summary>
        internal static DalroRelResultList GetParticipatesInAIMIndicator(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode, string currProductRelationCode, out bool participateInAIM)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetParticipatesInAIMIndicator _getParticipatesInAIMIndicator = new Product.Rules.GetParticipatesInAIMIndicator();
            participateInAIM = false;

            //Setup Inputs
            _getParticipatesInAIMIndicator.AimTypeCode = currQuote.AimTypeCode;
            _getParticipatesInAIMIndicator.CurrentBenefitCode = currBenefitCode;
            // The taken-on code is converted by GetTakenOnCode before being sent as
            // CurrentBenefitTaken001Code.
            _getParticipatesInAIMIndicator.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenOnCode);

            // Same life-code choice as in GetBenefitWaitingPeriod: for HC or MM, the first
            // detail's relation code on the quote's benefit of that code wins over
            // currProductRelationCode.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
                _getParticipatesInAIMIndicator.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
                _getParticipatesInAIMIndicator.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            else
                _getParticipatesInAIMIndicator.CurrentLifeCode = currProductRelationCode;

            _getParticipatesInAIMIndicator.PackageCode = currQuote.PackageCode;
            _getParticipatesInAIMIndicator.PackageGroupCode = currQuote.PackageGroupCode;
            _getParticipatesInAIMIndicator.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            //Fill in life data
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int numLives = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (insLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        lifeIndex = System.Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2));
                        numLives += 1;
                    }
                }
                _getParticipatesInAIMIndicator.Lives_Count = (uint)numLives;
            }

            //Fill in benefit data
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    _getParticipatesInAIMIndicator.BasicBenefitCode = basicBenefit.BenefitCode;
                }
                int numBenefits = 0;
                int numMMBenefits = 0;
                int numHCBenefits = 0;

                foreach (Benefit benefit in currQuote.Benefits)
                {
                    //Can't take more than one MM or HC benefit
                    if (benefit.BenefitCode == "MM")
                    {
                        if (numMMBenefits > 0)
                            continue;
                        else
                            numMMBenefits++;
                    }
                    if (benefit.BenefitCode == "HC")
                    {
                        if (numHCBenefits > 0)
                            continue;
                        else
                            numHCBenefits++;
                    }
                    // Each benefit's IsAim flag is turned into a char with Formatter.AsChar and
                    // stored in the same slot as its benefit code, so the two arrays stay aligned.
                    _getParticipatesInAIMIndicator.Benefit_AIMIndicator[numBenefits] = Formatter.AsChar(benefit.IsAim);
                    _getParticipatesInAIMIndicator.Benefit_BenefitCode[numBenefits] = benefit.BenefitCode;
                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            int lifeCounter = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {

                                switch (lifeCounter)
                                {
                                    case (0):
                                        {
                                            _getParticipatesInAIMIndicator.Benefit_LifeLinkCode1[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                    case (1):
                                        {
                                            _getParticipatesInAIMIndicator.Benefit_LifeLinkCode2[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                    case (2):
                                        {
                                            _getParticipatesInAIMIndicator.Benefit_LifeLinkCode3[numBenefits] = benefitDetail.ProductRelationCode;
                                            break;
                                        }
                                }
                                lifeCounter++;
                            }
                        }
                    }
                    else
                    {
                        if (benefit.BenefitCode == "KV")
                            _getParticipatesInAIMIndicator.Benefit_LifeLinkCode1[numBenefits] = "M00";
                        else if (benefit.BenefitCode == "FP")
                            _getParticipatesInAIMIndicator.Benefit_LifeLinkCode1[numBenefits] = "I00";
                    }
                    // Skipped MM and HC duplicates never reach this increment, which keeps the AIM
                    // flag, code and life link arrays aligned slot for slot.
                    numBenefits++;
                }
                _getParticipatesInAIMIndicator.BenefitCount = (uint)numBenefits;
            }

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getParticipatesInAIMIndicator.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getParticipatesInAIMIndicator, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            if (_getParticipatesInAIMIndicator.NonApplicableIndicator == 'N')
            {
                // The answer is read only when the indicator is exactly 'N', and only from the
                // first output element; for 'Y' or any other value participateInAIM stays false.
                participateInAIM = Formatter.AsBool(_getParticipatesInAIMIndicator.Output_ParticipateInAIM[0]);
            }

            return resultList;
        }

        /// <summary>
        /// Returns the medical benefit skip option for the given benefit as a decimal, using only
        /// the benefit and package codes and the quote date, together with a not-applicable flag.
        /// </summary>
        internal static DalroRelResultList GetMedicalBenefitSkipOption(Quote currQuote, string currBenefitCode, out decimal medicalBenefitSkipOption, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetMedicalBenefitSkipOption _getMedicalBenefitSkipOption = new Product.Rules.GetMedicalBenefitSkipOption();
            // Both outputs start at 0 and false, and keep those values when a Fatal error causes
            // an early return.
            medicalBenefitSkipOption = 0;
            notApplicable = false;

            //Setup Inputs
            _getMedicalBenefitSkipOption.CurrentBenefitCode = currBenefitCode;
            _getMedicalBenefitSkipOption.PackageCode = currQuote.PackageCode;
            _getMedicalBenefitSkipOption.PackageGroupCode = currQuote.PackageGroupCode;
            _getMedicalBenefitSkipOption.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getMedicalBenefitSkipOption.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getMedicalBenefitSkipOption, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            medicalBenefitSkipOption = (decimal)_getMedicalBenefitSkipOption.Output_MedicalBenefitSkipOption;
            // The skip option value and the indicator are both returned, so callers should check
            // notApplicable before using the value.
            notApplicable = Formatter.AsBool(_getMedicalBenefitSkipOption.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Returns the investment bonus code string for the given benefit. The rule is fed every
        /// benefit's code and premium basis version, the first fund selected on the basic benefit,
        /// the owner's client type and tax status, and the quote's company, frequency and package
        /// codes.
        /// </summary>
        internal static DalroRelResultList GetInvestmentBonusCodes(Quote currQuote, string currBenefitCode, out string investmentBonusCode, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetInvestmentBonusCodes _getInvestmentBonusCodes = new Product.Rules.GetInvestmentBonusCodes();
            investmentBonusCode = "";
            notApplicable = false;

            //Setup Inputs
            _getInvestmentBonusCodes.CompanyCode = currQuote.CompanyCode;
            _getInvestmentBonusCodes.CurrentBenefitCode = currBenefitCode;
            _getInvestmentBonusCodes.FrequencyCode = currQuote.FrequencyCode;
            _getInvestmentBonusCodes.PackageCode = currQuote.PackageCode;
            _getInvestmentBonusCodes.PackageGroupCode = currQuote.PackageGroupCode;
            _getInvestmentBonusCodes.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The fund number defaults to 0 and is replaced only when the basic benefit has at
            // least one selected fund.
            _getInvestmentBonusCodes.InvestmentFundNumber = 0;

            //populate InvestmentFund related inputs

            int numBenefits = 0;
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null && basicBenefit.InvestmentFundsSelected != null && basicBenefit.InvestmentFundsSelected.Count > 0)
                {
                    // Only the first selected fund of the basic benefit is sent; any further
                    // funds, and funds on other benefits, are not.
                    _getInvestmentBonusCodes.InvestmentFundNumber = (uint)basicBenefit.InvestmentFundsSelected[0].InvestmentFundCode.Val;
                }

                // Unlike the waiting period and AIM methods, every benefit is sent here, including
                // repeated MM or HC benefits, each in its own slot.
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Code and premium basis version share the slot index numBenefits, so entry n
                    // of both arrays describes the same benefit.
                    _getInvestmentBonusCodes.Benefit_BenefitCode[numBenefits] = benefit.BenefitCode.Val;
                    _getInvestmentBonusCodes.Benefit_PremiumBasisVersionNumber[numBenefits] = (uint)benefit.PremiumBasisVersion.Val;
                    numBenefits++;
                }
                _getInvestmentBonusCodes.BenefitCount = (uint)numBenefits;
            }

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // Owner details come from the OwnerLife accessor; if it returns null the owner
                // type and tax status inputs keep the rule's defaults.
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    _getInvestmentBonusCodes.OwnerClientTypeCode = ownerLife.InsuredClient.TypeCode;
                    _getInvestmentBonusCodes.OwnerTaxStatusIndicator = ownerLife.InsuredClient.TaxStatusCode;
                }
            }

            //Perform Product Rule
            ErrorStructure _errorStructure = new ErrorStructure();
            _getInvestmentBonusCodes.Execute(ref _errorStructure);
            if (_errorStructure != null && _errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(_getInvestmentBonusCodes, _errorStructure));
            }

            //If there were Fatal errors return immediately;
            if (resultList.ErrorLevel == Severity.Fatal)
                return resultList;

            //Populate Return Values
            investmentBonusCode = Formatter.Trim(_getInvestmentBonusCodes.Output_InvestmentBonusCodes);
            // The output is passed through Formatter.Trim before being returned, and notApplicable
            // comes from Formatter.AsBool on the indicator, as in the other methods.
            notApplicable = Formatter.AsBool(_getInvestmentBonusCodes.NonApplicableIndicator);
            return resultList;
        }
        #endregion;
    }
}
