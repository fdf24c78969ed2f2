/*
 * Runs product rule calculators for a quote and turns their outputs into code arrays, data ranges,
 * flags or text. Most methods follow the same steps: create a result list and a rule object, give
 * the out parameter a default, copy inputs (including a yyyyMMdd date from MakeProdRuleDate), call
 * Execute with a fresh ErrorStructure, and turn a non-zero code into an Error result through
 * ConvertErrorStructure. Each method then returns early before reading outputs if the list is at
 * Error level. Methods that send insured lives put each life whose relation code starts with "V"
 * in the slot given by the two digits after the "V", and count those lives into Lives_Count. The
 * methods shown use no shared fields, and each rule object lasts for one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using Product.Rules;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util.Containers;

namespace DalroRel.IO
{
    #region ProductRuleDAO class

	/// <summary>
	/// Description: ProductRuleDAO is used to provide product rule related data access functionality to Encompass. 
	/// It currently provides, methods to Get Available MOMCodes, Get Uninsurable OptionCodes 
	/// </summary> 
    public partial class ProductRuleDAO
    {
        #region Product Rules

        /// <summary>
        /// Retrieve list of available Mode of Marketing Codes.
        /// </summary>
        /// <param name="momCodes">The mom codes.</param>
        /// <returns></returns>
        internal static DalroRelResultList GetAvailableMOMCodes(char companyCode, out string[] momCodes)
        {
            // Returns the mode of marketing codes for one company, valued at today's date rather
            // than at a quote date. If the rule fails, momCodes stays an empty array rather than
            // null, so callers can always iterate it.
            DalroRelResultList messages = new DalroRelResultList();
            GetModeOfMarketingCodes prodRule = new GetModeOfMarketingCodes();
            momCodes = new string[0];

            prodRule.CompanyCode = companyCode;
            // Because this uses the current date, the result can change from one day to the next
            // for the same company code.
            prodRule.QuoteDate = MakeProdRuleDate(DataItemUtil.GetCurrentDate());
            ErrorStructure err = new ErrorStructure();
            // err is passed by ref, so the rule may replace it, which is why the check below also
            // tests for null. A Code of 0 is treated as success and any other value as a failure.
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                // ConvertErrorStructure always gives its result Error severity. The ErrorLevel
                // check that follows is what keeps the output untouched after a failure.
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            // Outputs are read only after this check, so a failed call hands back the empty array
            // set above.
            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            // Copies into a new array of the same length, so later changes to momCodes do not
            // write into the array the rule returned.
            momCodes = new string[prodRule.Output_ModeOfMarketingCodes.Length];
            prodRule.Output_ModeOfMarketingCodes.CopyTo(momCodes, 0);

            return messages;
        }

        /// <summary>
        /// Rules5070
        /// ---------
        /// Input: capitalSourceCode
        /// Output: packageClassCodes
        /// Gets the package class codes for the given policy state code and capital source code.
        /// </summary>
        /// <remarks>
        /// From Transfer Doc. -
        /// 
        /// When the Encompass Program requests for the list of 
        /// Package Classes applicable for the selected package 
        /// based on the Source of Funds selected by the user, the 
        /// Product Rule will return a list of package class codes - 
        /// one per function call.
        /// 
        /// Approriate errors/warnings will be returned in cases of:
        /// - Error endcountered in retrieving the Package Class Codes
        /// - No Package Class found for the key criteria provided.
        /// </remarks>
        /// <returns>DalroRelResultList</returns>
        internal static DalroRelResultList GetPackageClassCodes(char sourceOfFunds, Quote currQuote, out char[] output)
        {

            // Looks up package class codes for a source of funds, company and mode of marketing,
            // as of the quote date. Unlike GetAvailableMOMCodes, output stays null rather than
            // empty when the rule fails, so callers must check for null.
            DalroRelResultList messages = new DalroRelResultList();

            Product.Rules.GetPackageClassCodes prodRule = new GetPackageClassCodes();

            output = null;

            //Input Section:
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The source of funds comes from the caller, not from the quote, so it can differ from
            // currQuote.CapitalSourceCode, which GetLivesAllowedForPackageClass uses.
            prodRule.CapitalSourceCode = sourceOfFunds;
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }
             // The rule's array is assigned directly, with no copy made at this point.
             output = prodRule.Output_PackageClassCodes;

            return messages;
        }

        #region GetUninsurableOptionCodes
        /// <summary>
        /// Retrieve list of UninsurableOptionCodes. 
        /// From Client Doc (1130 GetUninsurableOptionCodes Rule: Version 2) (Feb 2, 2007 - 5:42 pm):This function will override any 
        /// logic defined for LoadedAmount.  If the LoadedPremiumIndicator is "A" or "D", the 
        /// LoadedPremiumIndicator will be turned off by this function.
        /// </summary>
        /// <param name="optionCodes">The option codes.</param>
        /// <returns></returns>
        internal static DalroRelResultList GetUninsurableOptionCodes(Quote currQuote, out CharDataRange optionCodeList)
        {
            // Finds option codes that cannot be insured for the quote's package, using the age
            // next birthday of each "V" life as input. optionCodeList is created up front so it is
            // never null, but its fields keep their defaults when the rule fails.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetUninsurableOptionCodes prodRule = new GetUninsurableOptionCodes();

            optionCodeList = new CharDataRange();

            //Input Section:
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate); 

            // Populating Life Count from persisted LN Form.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // i counts only lives whose relation code starts with "V". Other lives are
                // skipped: they fill no slot and do not raise Lives_Count.
                int i = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The slot is the two characters after "V" read as a number, minus one:
                        // "V01" goes to slot 0 and "V02" to slot 1. The code needs at least three
                        // characters and those two must be digits, or Substring or Convert.ToInt16
                        // throws. Because the slot comes from the code and not the loop count, a
                        // quote with only "V02" fills slot 1 while Lives_Count becomes 1.
                        lifeIndex = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int ageNextBirthday;
                        // Messages from the age calculation are merged into the result list. If
                        // one has Error severity, the rule still executes, but the early return
                        // below then leaves optionCodeList unfilled.
                        messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out ageNextBirthday));
                        prodRule.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthday;
                        i++;
                    }                    
                }
                // This is assigned only when the quote has insured lives; with none, Lives_Count
                // is not set here.
                prodRule.Lives_Count = (uint)i;
            }

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            // NonApplicableIndicator is inverted: a rule flagged as not applicable gives
            // IsApplicable false.
            optionCodeList.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            optionCodeList.ValidValues = prodRule.Output_UninsurableOptionCodes;

            return messages;
        }
        #endregion

        #region GetCoverReductionPercentage
        /// <summary>
        /// Reads the allowed cover reduction percentages for the quote's company and package. On
        /// success, IsApplicable is the negated NonApplicableIndicator and ValidValues holds the
        /// rule output converted to decimals by Formatter.AsDecimalArray. On failure,
        /// reductionRange is a freshly constructed DecimalDataRange.
        /// </summary>
        public static DalroRelResultList GetCoverReductionPercentage(Quote currQuote, out DecimalDataRange reductionRange)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetCoverReductionPercentage prodRule = new GetCoverReductionPercentage();

            reductionRange = new DecimalDataRange();

            //Input Section:
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            reductionRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            reductionRange.ValidValues = Formatter.AsDecimalArray(prodRule.Output_CoverReductionPercentage);

            return messages;
        }
        #endregion

        #region GetPackageUnits
        /// <summary>
        /// Gets the minimum, increments and max package units allowed.
        /// From Client Doc (1130 GetUninsurableOptionCodes Rule: Version 2) (Feb 2, 2007 - 5:42 pm): If there is no record in the table, non-applicable indicator.
        /// If database error warning, if too many records warning error. 
        /// </summary>
        /// <param name="unitRange">The unit range.</param>
        /// <returns></returns>
        internal static DalroRelResultList GetPackageUnits(Quote currQuote, out DecimalDataRange unitRange)
        {
            // Reads the minimum, maximum and increment for package units and stores them as
            // decimals. unitRange is never null; after a failure it keeps its constructor
            // defaults.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetPackageUnits prodRule = new GetPackageUnits();

            unitRange = new DecimalDataRange();

            //Input Section:
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.PackageCode = (string)currQuote.PackageCode;
            prodRule.PackageGroupCode = (string)currQuote.PackageGroupCode;

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            unitRange.MinVal = (decimal)prodRule.Output_MinimumPackageUnits;
            unitRange.MaxVal = (decimal)prodRule.Output_MaximumPackageUnits;
            unitRange.Increment = (decimal)prodRule.Output_PackageUnitsIncrements;
            unitRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);

            // A minimum of zero or less means the quote may carry no units, so ZeroAllowed is set.
            // Nothing here clears it, so a positive minimum leaves it as constructed. For example,
            // a minimum of 0 with an increment of 5 gives ZeroAllowed true, while a minimum of 5
            // leaves it untouched.
            if (prodRule.Output_MinimumPackageUnits <= 0)
            {
                unitRange.ZeroAllowed = true;
            }

            return messages;
        }
        #endregion
        #region GetPackage_PremiumTermDisplay
        /// <summary>
        /// Gets the premium term display
        /// </summary>
        /// <param name="premiumTermDisplay">The premiumTermdisplay</param>
        /// <returns></returns>
        internal static DalroRelResultList GetPackage_PremiumTermDisplay(Quote currQuote, out String premiumTermDisplay)
        {
            // Fetches the text the package uses to display its premium term, for the quote's
            // frequency and policy type. premiumTermDisplay starts as an empty string and changes
            // only on success, to the rule output trimmed by Formatter.Trim.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetPackage_PremiumTermDisplay prodRule = new GetPackage_PremiumTermDisplay();

            premiumTermDisplay = "";

            //Input Section:
            prodRule.FrequencyCode = (char)currQuote.FrequencyCode;
            prodRule.PackageCode = (string)currQuote.PackageCode;
            prodRule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            prodRule.PolicyTypeCode = (char)currQuote.TypeCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            premiumTermDisplay = Formatter.Trim(prodRule.Output_Package_PremiumTermDisplay);

            return messages;
        }
        #endregion
        #region GetAnnuityTypeCode
        /// <summary>
        /// GetAnnuityTypeCode
        /// </summary>
        /// <returns></returns>
        internal static DalroRelResultList GetAnnuityTypeCode(Quote currQuote, out char annuityTypeCode)
        {
            // Finds the package's annuity type code from the basic benefit's term, the reduction
            // type of its recurring claim and the number of "V" lives. After a failure the out
            // value is '\0'; after success it is never '\0'.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetAnnuityTypeCode prodRule = new GetAnnuityTypeCode();

            annuityTypeCode = '\0';

            //Input Section:
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            // The reduction type is sent only when the quote has a basic benefit with a
            // recurring claim.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0 && currQuote.Benefits.BasicBenefit != null && currQuote.Benefits.BasicBenefit.RecurringClaim != null)
            {
                prodRule.PackageAnnuityReductionTypeCode = (char)currQuote.Benefits.BasicBenefit.RecurringClaim.AnnuityReductionTypeCode;
            }
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // Only the number of "V" lives is sent to this rule. Unlike the other lives loops,
                // no ages or other per-life data are passed.
                int i = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2));
                        i++;
                    }
                }
                prodRule.Lives_Count = (uint)i;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                // When the quote has no basic benefit, PackageTermMonth is not assigned. When it
                // has one, the value comes from Term, not PremiumTerm.
                if (benefit != null)
                {
                     prodRule.PackageTermMonth = (uint)benefit.Term.Val;
                }
            }

                    ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            // A '\0' output is replaced by 'Z', so a successful call never returns '\0'. This lets
            // callers tell it apart from the failure default.
            if (prodRule.Output_AnnuityTypeCode != '\0')
            {
                annuityTypeCode = prodRule.Output_AnnuityTypeCode;
            }
            else
            {
                annuityTypeCode = 'Z';
            }

            return messages;
        }
        #endregion
		
        #region GetClientPackageTerm
        /// <summary>
        /// Gets the minimum, increment and maximum client package term allowed.
        /// </summary>
        /// <param name="termRange">The term range.</param>
        /// <returns></returns>
        internal static DalroRelResultList GetClientPackageTerm(Quote currQuote, out IntDataRange termRange)
        {
            // Works out the allowed client package term range for the quote. It sends the full
            // per-life profile (age, life code, socio-economic rater, sex) plus the basic
            // benefit's level of cover and annuity type. termRange is never null, and ValidValues
            // is filled only when the rule returns an extra term.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetClientPackageTerm prodRule = new GetClientPackageTerm();

            termRange = new IntDataRange();

            //Input Section:
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.FrequencyCode = (char)currQuote.FrequencyCode;
            prodRule.PackageClassCode = (string)currQuote.PackageClass;
            prodRule.PackageCode = (string)currQuote.PackageCode;
            prodRule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            prodRule.PolicyTypeCode = (char)currQuote.TypeCode;
            // SystemTypeCode is the fixed string "QX" here and in GetPackagePremiumTerm.
            prodRule.SystemTypeCode = "QX";
            // The quote's boolean switches are sent as the characters 'Y' or 'N'.
            prodRule.Life2HCRequiredIndicator = currQuote.TakeHC ? 'Y' : 'N';
            prodRule.Life2MMRequiredIndicator = currQuote.TakeMM ? 'Y' : 'N';
            prodRule.MiniDynamicLifeIndicator = currQuote.IsMiniDynamicLife ? 'Y' : 'N';

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int i = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // Uses the same slot rule as the other lives loops: "V01" fills slot 0 and
                        // "V02" slot 1. Every Lives_ array for one life is written at that single
                        // slot, so the arrays line up.
                        lifeIndex = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int ageNextBirthday;
                        messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out ageNextBirthday));
                        prodRule.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthday;
                        // Lives_LifeCode receives the full relation code, such as "V01", next to
                        // the slot derived from it.
                        prodRule.Lives_LifeCode[lifeIndex] = (string)life.ProductRelationCode;

                        // When a life has no socio-economic info, its rater slot is not assigned
                        // here.
                        if (life.SocioEconomicInfo != null)
                        {
                            prodRule.Lives_SocialEconomicRaterCode[lifeIndex] = (char)life.SocioEconomicInfo.RaterCode;
                        }
                        // A client that is not a Person has no sex type, so 'M' is sent in its
                        // place, and every filled slot still gets a sex code.
                        if (life.InsuredClient is Person)
                        {
                            Person person = (Person)life.InsuredClient;
                            prodRule.Lives_SexCode[lifeIndex] = (char)person.SexTypeCode;
                        }
                        else
                        {
                            prodRule.Lives_SexCode[lifeIndex] = 'M';
                        }
                        i++;
                    }
                }
                prodRule.Lives_Count = (uint)i;
            }

            // '0' is sent when the quote has no basic benefit or that benefit has no recurring
            // claim. It is overwritten below when a claim exists.
            prodRule.AnnuityTypeCode = '0';

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                if (benefit != null)
                {
                    prodRule.LevelOfLifeCoverCode = (char)benefit.LevelOfLifeCoverCode;

                    if (benefit.RecurringClaim != null)
                    {
                        prodRule.AnnuityTypeCode = (char)benefit.RecurringClaim.AnnuityTypeCode;
                    }
                }
            }

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            termRange.MinVal = (int)prodRule.Output_MinimumClientPackageTerm;
            termRange.MaxVal = (int)prodRule.Output_MaximumClientPackageTerm;
            termRange.Increment = (int)prodRule.Output_ClientPackageTermIncrement;
            termRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);

            // A positive extra term becomes the single entry of ValidValues; 0 leaves ValidValues
            // at its default. For example, min 10, max 30, increment 5 and extra 12 give MinVal
            // 10, MaxVal 30, Increment 5 and ValidValues {12}.
            if (prodRule.Output_ExtraClientPackageTerm > 0)
            {
                termRange.ValidValues = new int[] { (int)prodRule.Output_ExtraClientPackageTerm};
            }
            return messages;
        }
        #endregion

        #region GetPackagePremiumTerm
        /// <summary>
        /// Gets the minimum, maximum and increment package premium term allowed.
        /// </summary>
        /// <param name="premTermRange">The prem term range.</param>
        /// <returns></returns>
        internal static DalroRelResultList GetPackagePremiumTerm(Quote currQuote, out IntDataRange premTermRange)
        {
            // Gets the allowed premium term range for the quote. It uses the same switches and
            // per-life inputs as GetClientPackageTerm, plus the basic benefit's level of cover and
            // its term in months.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetPackagePremiumTerm prodRule = new GetPackagePremiumTerm();

            premTermRange = new IntDataRange();

            // Input...
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.FrequencyCode = (char)currQuote.FrequencyCode;
            prodRule.Life2HCRequiredIndicator = currQuote.TakeHC ? 'Y' : 'N';
            prodRule.Life2MMRequiredIndicator = currQuote.TakeMM ? 'Y' : 'N';
            prodRule.MiniDynamicLifeIndicator = currQuote.IsMiniDynamicLife ? 'Y' : 'N';
            prodRule.PackageCode = (string)currQuote.PackageCode;
            prodRule.PackageGroupCode = (string)currQuote.PackageGroupCode;
            prodRule.PolicyTypeCode = (char)currQuote.TypeCode;
            prodRule.SystemTypeCode = "QX";

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int i = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    int lifeIndex = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // Slot example: "V02" gives 2 - 1 = 1, matching the slot used for that
                        // life in GetClientPackageTerm.
                        lifeIndex = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        int ageNextBirthday;
                        messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out ageNextBirthday));
                        prodRule.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthday;
                        prodRule.Lives_LifeCode[lifeIndex] = (string)life.ProductRelationCode;
                        
                        if (life.SocioEconomicInfo != null)
                        {
                            prodRule.Lives_SocialEconomicRaterCode[lifeIndex] = (char)life.SocioEconomicInfo.RaterCode;
                        }
                        if (life.InsuredClient is Person)
                        {
                            Person person = (Person)life.InsuredClient;
                            prodRule.Lives_SexCode[lifeIndex] = (char)person.SexTypeCode;
                        }
                        else 
                        {
                            // A non-Person client is sent as 'M', as in GetClientPackageTerm.
                            prodRule.Lives_SexCode[lifeIndex] = 'M';
                        }
                        i++;
                    }
                }
                prodRule.Lives_Count = (uint)i;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit =  currQuote.Benefits.BasicBenefit;
                if (benefit != null)
                {
                    prodRule.LevelOfLifeCoverCode = (char)benefit.LevelOfLifeCoverCode;
                    // Term.Val is cast to uint and sent only when a basic benefit exists.
                    prodRule.PackageTermMonth = (uint)benefit.Term.Val;
                }
            }

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            premTermRange.MinVal = (int)prodRule.Output_MinimumPackagePremiumTerm;
            premTermRange.MaxVal = (int)prodRule.Output_MaximumPackagePremiumTerm;
            premTermRange.Increment = (int)prodRule.Output_PackagePremiumTermIncrement;

            // An extra premium term of 0 leaves ValidValues at its default; a positive value
            // becomes a one-element array.
            if (prodRule.Output_ExtraPackagePremiumTerm > 0)
            {
                premTermRange.ValidValues = new int[] { (int)prodRule.Output_ExtraPackagePremiumTerm };
            }

            return messages;
        }
        #endregion
        #endregion
	
        #region Helper Methods for product rules

        #region ConvertErrorStructure
        /// <summary>
        /// Converts the error structure.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        private static DalroRelResult ConvertErrorStructure(ErrorStructure error)
        {
            // This shortest overload has no source object, so the message gets no "(RuleName)"
            // prefix.
            return ConvertErrorStructure(null, error);
        }

        /// <summary>
        /// Converts the error structure.
        /// </summary>
        /// <param name="src">The SRC.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        private static DalroRelResult ConvertErrorStructure(object src, ErrorStructure error)
        {
            // Passes an empty override, so the message is built from the error's own fields.
            return ConvertErrorStructure(src, error, string.Empty);
        }

        /// <summary>
        /// Converts the error structure.
        /// </summary>
        /// <param name="src">The SRC.</param>
        /// <param name="error">The error.</param>
        /// <param name="overrideDescription">The override description.</param>
        /// <returns></returns>
        private static DalroRelResult ConvertErrorStructure(object src, ErrorStructure error, string overrideDescription)
        {
            // Builds one result whose code is error.Code as text, so error must be non-null;
            // callers check this before calling. With no override, the message joins the rule's
            // type name in brackets, then the trimmed Description, Detail and Field (each only if
            // non-empty), then the SQLCode. Example: a GetPackageUnits rule with Description "Not
            // found", empty Detail and Field, and SQLCode 100 gives "(GetPackageUnits)Description:
            // Not found. SQLCode: 100.".
            string srcName = "";
            if (src != null)
            {
                srcName = src.GetType().Name;
            }

            StringBuilder message = new StringBuilder();
            // A null override is treated the same as an empty one; any other override replaces
            // every error field in the message.
            if (overrideDescription == null || overrideDescription.Equals(string.Empty))
            {
                if (srcName.Length > 0)
                {
                    message.Append("(").Append(srcName).Append(")");
                }

                String tmp = null;
                // For the GetTotalUnloadedPremiumAmount rule, a fixed sum insured message replaces
                // the rule's own description. Detail, Field and SQLCode are still appended.
                if (srcName == "GetTotalUnloadedPremiumAmount")
                {
                    tmp = "Invalid sum insured amount.";
                }
                else
                {
                    tmp = Formatter.Trim(error.Description);
                }

                if (tmp.Length > 0)
                {
                    message.Append("Description: ");
                    message.Append(tmp + ". ");
                }
               
                tmp = Formatter.Trim(error.Detail);
                if (tmp.Length > 0)
                {
                    message.Append("Detail: ");
                    message.Append(tmp + ". ");
                }

                tmp = Formatter.Trim(error.Field);
                if (tmp.Length > 0)
                {
                    message.Append("Field: ");
                    message.Append(tmp + ". ");
                }

                if (error.SQLCode.ToString().Length > 0)
                {
                    message.Append("SQLCode: ");
                    message.Append(error.SQLCode.ToString()+".");
                }
            }
            else
            {
                message.Append("Description: ");
                message.Append(overrideDescription);
            }
            // Severity is always Error whatever the code, which the callers' ErrorLevel checks
            // rely on to skip reading outputs.
            return new DalroRelResult( error.Code.ToString(), message.ToString(), Message.Severity.Error );
        }
        #endregion 
        
        #region Helper methods for making/converting date types
        /// <summary>
        /// Makes the prod rule date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        private static uint MakeProdRuleDate(DateTime? date)
        {
            // Turns a date into the eight-digit number year * 10000 + month * 100 + day by
            // formatting it as yyyyMMdd and parsing the result, so numeric order matches date
            // order. Casting the DateTime? throws InvalidOperationException when it has no value,
            // so every quote passed in needs a QuoteDate.
            return uint.Parse(((DateTime)date).ToString("yyyyMMdd"));
        }

        /// <summary>
        /// Converts from prod rule date.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        private static DateTime ConvertFromProdRuleDate(uint date)
        {
            // Reverses MakeProdRuleDate. When Formatter.TryParseDate reports failure,
            // DateTime.MinValue is returned instead of an exception being thrown.
            DateTime dateSwap = default(DateTime);
            if (!Formatter.TryParseDate(Formatter.Trim(date.ToString()), "yyyyMMdd", out dateSwap))
            {
                return DateTime.MinValue;
            }
            return dateSwap;
        }
        #endregion

        #endregion

        #region Policy Rules
        #region GetLivesAllowedForPackageClass
        /// <summary>
        /// GetLivesAllowedForPackageClass
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="packageClassLives"></param>
        /// <returns></returns>
        internal static DalroRelResultList GetLivesAllowedForPackageClass(Quote currQuote, out PackageClassLivesAvailable packageClassLives)
        {
            // Reads which roles (annuitant, beneficiary, cessionary, insured, owner, payer) each
            // of two lives may take for the quote's package class. packageClassLives is null after
            // a failure and a new, fully copied object after success, so callers must check for
            // null.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetPackageClassLivesAvailable prodRule = new GetPackageClassLivesAvailable();
            packageClassLives = null;
            //input Section
            prodRule.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
            prodRule.CompanyCode = (char)currQuote.CompanyCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.PackageClassCode = (string)currQuote.PackageClass;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // The owner type is 'P' for a Person and 'I' for any other client. With no owner life
            // or client, OwnerClientTypeCode is not assigned.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0 && currQuote.InsuredLives.OwnerLife != null)
            {
                Client client = currQuote.InsuredLives.OwnerLife.InsuredClient;
                if (client != null)
                {
                    if (client is Person)
                    {
                        prodRule.OwnerClientTypeCode = 'P';
                    }
                    else
                    {
                        prodRule.OwnerClientTypeCode = 'I';
                    }
                }
            }

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }

            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }
            packageClassLives = new PackageClassLivesAvailable();
            // Each Life1 and Life2 indicator is copied one to one from the matching rule output;
            // the property names differ only in the case of "payer".
            packageClassLives.Life1_AnnuitantStatusIndicator = prodRule.Output_Life1_AnnuitantStatusIndicator;
            packageClassLives.Life1_BeneficiaryStatusIndicator = prodRule.Output_Life1_BeneficiaryStatusIndicator;
            packageClassLives.Life1_CessionaryStatusIndicator = prodRule.Output_Life1_CessionaryStatusIndicator;
            packageClassLives.Life1_InsuredStatusIndicator = prodRule.Output_Life1_InsuredStatusIndicator;
            packageClassLives.Life1_OwnerStatusIndicator = prodRule.Output_Life1_OwnerStatusIndicator;
            packageClassLives.Life1_payerStatusIndicator = prodRule.Output_Life1_PayerStatusIndicator;
            packageClassLives.Life2_AnnuitantStatusIndicator = prodRule.Output_Life2_AnnuitantStatusIndicator;
            packageClassLives.Life2_BeneficiaryStatusIndicator = prodRule.Output_Life2_BeneficiaryStatusIndicator;
            packageClassLives.Life2_CessionaryStatusIndicator = prodRule.Output_Life2_CessionaryStatusIndicator;
            packageClassLives.Life2_InsuredStatusIndicator = prodRule.Output_Life2_InsuredStatusIndicator;
            packageClassLives.Life2_OwnerStatusIndicator = prodRule.Output_Life2_OwnerStatusIndicator;
            packageClassLives.Life2_payerStatusIndicator = prodRule.Output_Life2_PayerStatusIndicator;

            return messages;
        }
        #endregion
		#region GetGuaranteedCoverIndicator
        /// <summary>
        /// GetGuaranteedCoverIndicator
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="guaranteedCover"></param>
        /// <returns></returns>
        internal static DalroRelResultList GetGuaranteedCoverIndicator(Quote currQuote, out bool guaranteedCover)
        {
            // Reads whether cover is guaranteed for the quote's package. guaranteedCover defaults
            // to false and stays false on failure or when the rule returns no rows.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetGuaranteedCoverIndicator prodRule = new GetGuaranteedCoverIndicator();

            guaranteedCover = false;

            //input    
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);


            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }
            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }
            // Only the first result row is used: with Output_ResultCount 3, the indicators at
            // indexes 1 and 2 are ignored.
            if (prodRule.Output_ResultCount > 0)
            {
                guaranteedCover = Formatter.AsBool(prodRule.Output_GuaranteedCoverIndicator[0]);
            }

            return messages;
        }


        #endregion
        #region GetCommissionTerm
        /// <summary>
        /// Gets the commission term range from the commission payment basis, the basic benefit, the
        /// benefit list and the ages of the "V" lives. currQuote.PolicyCommissionDetail and
        /// currQuote.InsuredLives are read without null checks, so both must be set. termRange
        /// keeps its defaults after a failure.
        /// </summary>
        public static DalroRelResultList GetCommissionTerm(Quote currQuote, out IntDataRange termRange)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetCommissionTerm prodRule = new GetCommissionTerm();

            termRange = new IntDataRange();

            //input    
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CommissionPaymentBasisCode = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                if (benefit != null)
                {
                    // PackagePremiumTermMonth uses the basic benefit's PremiumTerm, not its Term
                    // as in GetAnnuityTypeCode.
                    prodRule.PackagePremiumTermMonth = (uint)benefit.PremiumTerm.Val;
                    prodRule.BasicBenefitCode = benefit.BenefitCode.Val;
                }

                // i is the next free benefit slot. bMM and bHC record whether an MM or HC benefit
                // has already been sent, so only the first of each is passed. Example: benefits A,
                // MM, MM, HC, HC, B fill slots 0 to 3 with A, MM, HC, B, and BenefitCount becomes
                // 4.
                int i = 0;
                int bMM = 0;
                int bHC = 0;
                foreach (Benefit optBenefit in currQuote.Benefits)
                {
                    if (optBenefit.BenefitCode == "MM")
                    {
                        if (bMM > 0)
                            continue;
                        bMM++;
                    }
                    if (optBenefit.BenefitCode == "HC")
                    {
                        if (bHC > 0)
                            continue;
                        bHC++;
                    }

                    // Premium term, code and premium basis version are written at the same slot i
                    // so they stay aligned for each benefit.
                    prodRule.Benefit_PremiumTermMonth[i] = (uint)optBenefit.PremiumTerm.Val;
                    prodRule.Benefit_BenefitCode[i] = optBenefit.BenefitCode.Val;
                    prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)optBenefit.PremiumBasisVersion.Val;

                    i++;
                }
                prodRule.BenefitCount = (uint)i;
            }
            
            //livies
            int x = 0;
            // Lives are handled as in the other methods: each "V" life's age goes to the slot
            // taken from its code ("V01" to slot 0), and x counts those lives.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                int lifeIndex = 0;
                if (life.ProductRelationCode.Val.StartsWith("V"))
                {
                    lifeIndex = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

                    int ageNextBirthday;
                    messages.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out ageNextBirthday));
                    prodRule.Lives_AgeNextBirthdayNumber[lifeIndex] = (uint)ageNextBirthday;
                    
                    x++;
                }
            }
            // Unlike the other lives loops, Lives_Count is assigned even when there are no lives,
            // and is then 0.
            prodRule.Lives_Count = (uint)x;

            ErrorStructure err = new ErrorStructure();
            prodRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, err));
            }
            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }

            // On success, the increment, maximum and minimum come from the rule, and IsApplicable
            // is the negated NonApplicableIndicator.
            termRange.Increment = (int)prodRule.Output_CommissionTermIncrement;
            termRange.MaxVal = (int)prodRule.Output_MaximumCommissionTerm;
            termRange.MinVal = (int)prodRule.Output_MinimumCommissionTerm;
            termRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return messages;
        }
        #endregion
        #endregion
    }
    #endregion
}
