/*
 * Wraps a set of product rule calculations so they can be fed from a Quote and their results
 * handed back through out parameters. Each method creates a fresh rule object, copies quote fields
 * into its inputs, calls Execute with an ErrorStructure, and turns a non-zero error code into a
 * message through ConvertErrorStructure. The out parameters are given defaults before any work, so
 * a caller always gets a value even when a fatal message makes the method return before the rule
 * outputs are read. GetAvailableImpairmentCodes and IncomeFundProjection call CalculateClientAge
 * first and merge its messages into their own list. No state is shared between calls; every method
 * is static and owns its rule object.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.Errors;

using DalroRel.Util.Containers;

using P21BAS = Product.Values;

#endregion Using Directives

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        //#41 this function calculates and returns the available impairment codes based on the package and covers passed to this function.
        internal static DalroRelResultList GetAvailableImpairmentCodes(Quote currQuote,
            out List<string> availableImpairmentCodes)
        {
            // Collects both the age-calculation messages and this rule's own error, and is always
            // returned to the caller.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetAvailableImpairmentCodes productRule = new Product.Rules.GetAvailableImpairmentCodes();

            // Assigned before any early return, so a fatal result leaves the caller with an empty
            // list rather than an unassigned one.
            availableImpairmentCodes = new List<string>();

            // With no insured lives, Lives_Count and the age slots are never written and keep
            // whatever the rule object starts with.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // Counts only the lives that pass the "V" check below, not every life in the list.
                uint numberLives = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    int index = 0;

                    // Lives whose relation code does not start with "V" are skipped entirely: no
                    // age is calculated for them and they are not counted.
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // Characters 1 and 2 of the relation code give a 1-based slot number, made
                        // 0-based here; for "V02", Substring(1, 2) is "02", so index is 1. A code
                        // shorter than three characters makes Substring throw, and non-digit
                        // characters make Convert.ToInt16 throw, so the code must follow this
                        // pattern. The index must also fall within the rule's age array.
                        index = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        //client age
                        int ageNextBirthday;
                        // CalculateClientAge leaves the age at 20 when the client is not a Person
                        // or its own rule fails fatally, so that value still lands in the slot
                        // below; its messages are merged into this list.
                        messages.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, life.InsuredClient,
                            out ageNextBirthday));

                        // Slots are placed by the number in the relation code, not by position in
                        // the list, so "V01" and "V03" fill slots 0 and 2 and leave slot 1
                        // untouched.
                        productRule.Lives_AgeNextBirthdayNumber[index] = (uint) ageNextBirthday;

                        numberLives++;
                    }
                }

                // Example: lives coded V01, X01 and V02 give a count of 2, with ages in slots 0
                // and 1.
                productRule.Lives_Count = numberLives;
            }

            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy status
            productRule.PolicyStatusCode = currQuote.StatusCode;

            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            // Execute takes the error structure by reference, so after the call it may hold a
            // different instance or null, which is why the next check tests for null.
            productRule.Execute(ref err);

            // A zero code means success; anything else is converted into a message tied to this
            // rule.
            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            // The check runs on the whole list, which also holds the age messages, and on a fatal
            // level the outputs are not read and the caller gets the empty code list.
            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // Output_ResultCount says how many entries of the output array are filled; entries
            // past it are ignored, and each code is trimmed before it is added.
            for (int i = 0; i < productRule.Output_ResultCount; i++)
            {
                availableImpairmentCodes.Add(Util.Formatter.Trim(productRule.Output_AvailableImpairmentCodes[i]));
            }

            return messages;
        }
        //#41 End

        //#256 - this function calculates and returns the average 3 year cpi figure based on the package/package group parameters.
        internal static Model.Errors.DalroRelResultList GetAverage3Year_CPI_Figure(Model.Quote currQuote,
            out decimal average3Year_CPI_Figure)
        {
            Model.Errors.DalroRelResultList messages = new Model.Errors.DalroRelResultList();
            Product.Rules.GetAverage3Year_CPI_Figure productRule = new Product.Rules.GetAverage3Year_CPI_Figure();

            // Zero is the value the caller sees if the method returns on a fatal message.
            average3Year_CPI_Figure = new decimal();

            //assign the company code
            productRule.CompanyCode = currQuote.CompanyCode;

            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            // Unlike the impairment and tax-rate rules, this one is also given the company code.
            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            // On a fatal level the figure stays at zero and the rule output is not read.
            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // Read only once the rule has run without a fatal message.
            average3Year_CPI_Figure = (decimal)productRule.Output_Average3Year_CPI_Figure;


            return messages;
        }

        //#782 this function retrieves the Balanced, Equity Fund and Money Market Returns from the product rules

        internal static DalroRelResultList GetEffectiveRateOfTax(Quote currQuote, out decimal balancedRate, out decimal equityFundsRate, out decimal moneyMarketRate)
        {
            // Follows the same input, execute and error-check sequence as the other lookups, with
            // the three returns read together at the end.
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetEffectiveRateOfTax productRule = new Product.Rules.GetEffectiveRateOfTax();

            // All three rates start at zero and stay zero if a fatal message cuts the method
            // short.
            balancedRate = new decimal();
            equityFundsRate = new decimal();
            moneyMarketRate = new decimal();

            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);


            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // The three outputs are copied together, so the caller gets either all rule values or
            // all zeros.
            balancedRate = (decimal)productRule.Output_BalancedRate;
            equityFundsRate = (decimal)productRule.Output_EquityFundsRate;
            moneyMarketRate = (decimal)productRule.Output_MoneyMarketRate;
                        
            return messages;
        }



        //#256 end

        //#372 get CPQ Life Annuity InterestRate based on selected package
        internal static DalroRelResultList Get_CPQ_LifeAnnuityInterestRate(Quote currQuote, out decimal lifeAnnuityInterestRate)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.Get_CPQ_LifeAnnuityInterestRate productRule = new Product.Rules.Get_CPQ_LifeAnnuityInterestRate();

            // Zero is what the caller receives when the rule fails fatally.
            lifeAnnuityInterestRate = new decimal();

            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);


            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // The only rule output this method reads.
            lifeAnnuityInterestRate = (decimal)productRule.Output_CPQ_LifeAnnuityInterestRate;

            return messages;
        }
        //#372 End

        //#799 Get_CPQ_InflationScenario based on package
        internal static DalroRelResultList Get_CPQ_InflationScenario(Quote currQuote, out char CPQInflationScenario)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.Get_CPQ_InflationScenario productRule = new Product.Rules.Get_CPQ_InflationScenario();
            
            // new char() is '\0', so a caller that gets a fatal result also gets '\0' as the
            // scenario.
            CPQInflationScenario = new char();

            //assign the company code
            productRule.CompanyCode = currQuote.CompanyCode;
            
            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);


            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // Copied as a character with no conversion, unlike the numeric outputs elsewhere that
            // are cast to decimal.
            CPQInflationScenario = productRule.Output_CPQ_InflationScenario;

            return messages;
        }
        //#799 End

        internal static DalroRelResultList GetAllowConversionIndicator(Model.Quote currQuote, out bool nonApplicableIndicator, out bool allowConversion)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetAllowConversionIndicator productRule = new Product.Rules.GetAllowConversionIndicator();

            // Both flags start false, which is what the caller sees after a fatal message.
            nonApplicableIndicator = false;
            allowConversion = false;

            //assign the package code
            productRule.PackageCode = currQuote.PackageCode;

            //assign the package group code
            productRule.PackageGroupCode = currQuote.PackageGroupCode;

            //assign the policy quote date
            productRule.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);


            //assign the product rule to an error structure 
            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // Both flags are handed back as they are; unlike CheckConversionAllowed, this method
            // does not hide the conversion flag when the rule reports itself non-applicable, so
            // callers must check nonApplicableIndicator themselves.
            nonApplicableIndicator = Util.Formatter.AsBool(productRule.NonApplicableIndicator);

            allowConversion = Util.Formatter.AsBool(productRule.Output_AllowConversionIndicator);

            return messages;
        }

        //#362 Get Illustrative Values
        internal static DalroRelResultList GetIllustrativeValues(Quote currQuote, out decimal totalHighValue, out decimal totalLowValue)
        {

            // Delegates to the other overload, passing false for its boolean argument.
            return GetIllustrativeValues(currQuote, false, out totalHighValue, out totalLowValue);
        }

        //#362 - Query17
        public static DalroRelResultList Query17(Quote currQuote)
        {
            // Only the messages leave this method; the rule object and whatever it computed stay
            // local.
            DalroRelResultList messages = new DalroRelResultList();

            P21BAS.Query17 productRule = new P21BAS.Query17();

            // Input population is shared with other callers through PopulateQ17Inputs, so the
            // inputs this query sees match theirs.
            PopulateQ17Inputs(currQuote, productRule);

            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            return messages;
        }

        internal static void PopulateQ17Inputs(Quote currQuote, P21BAS.Query17 prodRule)
        {
            // Delegates to the three-argument overload, passing false for its boolean argument.
            PopulateQ17Inputs(currQuote, prodRule, false);
        }
        //#362 End

        private static decimal GetTotalCredit(ConversionPolicyList conversionList, decimal premiumRecovery)
        {
            // The three running totals start at zero, so an empty list yields a credit of minus
            // premiumRecovery.
            decimal transferredAmount = 0;
            decimal totalLoanDebit = 0;
            decimal totalPremiumDebit = 0;

            foreach (ConvertedPolicy convertedPolicy in conversionList)
            {
                transferredAmount += convertedPolicy.TransferAmount;
                totalLoanDebit += convertedPolicy.LoanDebt;
                totalPremiumDebit += convertedPolicy.PremiumDebt;
            }

            // Net credit is the total transferred less both kinds of debt and the premium
            // recovery; for transfers of 1000 and 500, loan debts of 100 and 0, premium debts of
            // 50 and 25 and a recovery of 75, the result is 1500 - 75 - 100 - 75 = 1250.
            return transferredAmount - totalPremiumDebit - totalLoanDebit - premiumRecovery;
        }

        internal static DalroRelResultList CheckConversionAllowed(Quote currQuote,
            DalroRel.Model.LookupData.ConversionRetrieved policy, out bool conversionAllowed)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckConversionAllowed productRule = new Product.Rules.CheckConversionAllowed();
            // Stays false on a fatal result and whenever the rule reports itself non-applicable.
            conversionAllowed = false;

            productRule.BranchCode = (uint) currQuote.RegionCode.Val;
            productRule.Conversion_DPolicyIndicator = policy.DPolicyIndicator;
            // The flip conversion code is the same fixed 'C' on every call, whatever the policy.
            productRule.Conversion_FlipConversionCode = 'C';
            productRule.Conversion_OldFrequencyCode = policy.FrequencyCode;
            // The characters at index 7 and 8 of the policy number give the old fund code; if they
            // are "04" the code is 4. A policy number shorter than nine characters makes Substring
            // throw, and non-digits make the conversion throw.
            productRule.Conversion_OldFundCode = Convert.ToUInt16(policy.PolicyNb.Substring(7, 2));

            // The two branches fill different inputs: a D policy ('Y') sends its old package code,
            // any other sends the tabell code and type, and the inputs of the branch not taken
            // keep the rule's starting values.
            if (policy.DPolicyIndicator == 'Y')
                productRule.Conversion_OldPackageCode = policy.PackageCode;
            else
            {
                productRule.Conversion_TabellKode = policy.TabellKode;
                productRule.Conversion_TabellTipe = policy.TabellTipe;
            }

            productRule.PackageCode = currQuote.PackageCode;
            productRule.PolicyStatusCode = policy.PolicyStatusCode;
            productRule.PolicyTypeCode = currQuote.TypeCode;

            //Populate owner country code
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // Home address is preferred for the owner's country and the postal address is the
                // fallback; with no owner life or neither address, the country code is left unset.
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    if (ownerLife.InsuredClient.HomeAddress != null)
                        productRule.OwnerCountryCode = ownerLife.InsuredClient.HomeAddress.CountryCode;
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                        productRule.OwnerCountryCode = ownerLife.InsuredClient.PostalAddress.CountryCode;
                }
            }

            //Populate basic product code
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // The basic benefit supplies both the benefit code and the package sum insured,
                // the latter converted to double for the rule.
                Benefit currBenefit = currQuote.Benefits.BasicBenefit;
                if (currBenefit != null)
                {
                    productRule.BasicBenefitCode = currBenefit.BenefitCode;
                    productRule.PackageSumInsuredAmount = (double)currBenefit.SumInsured.Val;
                }
            }


            productRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The system type code is always "QX" here.
            productRule.SystemTypeCode = "QX";



            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();
            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            // The conversion flag is only believed when the rule says it applies; otherwise
            // conversionAllowed keeps its false default.
            if (!Util.Formatter.AsBool(productRule.NonApplicableIndicator))
            {
                conversionAllowed = Util.Formatter.AsBool(productRule.Output_ConversionAllowed);
            }

            return messages;
        }

        internal static DalroRelResultList CalculateClientAge(Quote currQuote, DalroRel.Model.Client client,
            out int ageNextBirthday)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // 20 is returned both for clients that are not a Person and when the rule fails
            // fatally, so callers cannot tell a calculated 20 from the default.
            ageNextBirthday = 20;

            // Only a Person carries a date of birth, so other client types skip the rule and
            // produce no messages.
            if (client is DalroRel.Model.Person)
            {
                Product.Rules.CalculateClientAge productRule = new Product.Rules.CalculateClientAge();
                Person thisLife = (Person) client;

                // The rule is given the birth date plus the premium entry and quote dates, and
                // works out the age from them.
                productRule.ClientDateOfBirthDate = ProductRuleDAO.MakeProdRuleDate(thisLife.DOB);
                productRule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
                productRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);


                Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

                productRule.Execute(ref err);

                if (err != null && err.Code != 0)
                {
                    messages.Add(ConvertErrorStructure(productRule, err));
                }

                if (messages.ErrorLevel == Util.Message.Severity.FatalError)
                {
                    return messages;
                }

                // The rule's age is cast to int for the out parameter.
                ageNextBirthday = (int)productRule.Output_ClientAge;
            }

            return messages;
        }

        internal static DalroRelResultList CalculateFLIPClientAge(Quote currQuote, DalroRel.Model.Client client,
            out int ageNextBirthday)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Same default of 20 as CalculateClientAge, for the same two cases.
            ageNextBirthday = 20;

            if (client is DalroRel.Model.Person)
            {
                Product.Rules.CalculateClientAge productRule = new Product.Rules.CalculateClientAge();
                Person thisLife = (Person)client;

                productRule.ClientDateOfBirthDate = ProductRuleDAO.MakeProdRuleDate(thisLife.DOB);
                productRule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
                productRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

                // Both codes are set to 0 explicitly; this is the only difference from
                // CalculateClientAge, which leaves them at the rule object's starting values.
                productRule.InterpolationFrequencyCode = 0;
                productRule.AgeCalculationTypeCode = 0;


                Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

                productRule.Execute(ref err);

                if (err != null && err.Code != 0)
                {
                    messages.Add(ConvertErrorStructure(productRule, err));
                }

                if (messages.ErrorLevel == Util.Message.Severity.FatalError)
                {
                    return messages;
                }

                ageNextBirthday = (int)productRule.Output_ClientAge;
            }

            return messages;
        }

        internal static DalroRelResultList CalculateFLIPClientAgeLastBirthday(Quote currQuote, DalroRel.Model.Client client,
            out int ageLastBirthday)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Same default of 20 for non-Person clients and fatal results.
            ageLastBirthday = 20;

            if (client is DalroRel.Model.Person)
            {
                Product.Rules.CalculateClientAge productRule = new Product.Rules.CalculateClientAge();
                Person thisLife = (Person)client;

                productRule.ClientDateOfBirthDate = ProductRuleDAO.MakeProdRuleDate(thisLife.DOB);

                //use 1st payment date
                DateTime paymentDate = currQuote.Benefits.BasicBenefit.EntryDate.Val.AddMonths(currQuote.Benefits.BasicBenefit.Term.Val);

                // The premium entry slot gets the basic benefit's entry date moved forward by its
                // term in months, not the quote's premium entry date; an entry date of 1 March
                // with a term of 120 gives 1 March ten years later. Benefits and its BasicBenefit
                // must both be present for this to work.
                productRule.PolicyPremiumEntryDate = MakeProdRuleDate(paymentDate);
                productRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
                
                // Age calculation type 2, where CalculateFLIPClientAge uses 0; the returned value
                // is named as an age last birthday.
                productRule.AgeCalculationTypeCode = 2;


                Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

                productRule.Execute(ref err);

                if (err != null && err.Code != 0)
                {
                    messages.Add(ConvertErrorStructure(productRule, err));
                }

                if (messages.ErrorLevel == Util.Message.Severity.FatalError)
                {
                    return messages;
                }

                ageLastBirthday = (int)productRule.Output_ClientAge;
            }

            return messages;
        }

        private static uint DeterminePolicyAnniversaryDate(Quote currQuote, DalroRel.Model.Person client)
        {
            
            // Starts from the flip effective date; only the year can change below, never the month
            // or day.
            DateTime completionDate = currQuote.FlipEffectiveDate.Val;

            // When the effective month is no later than the premium entry month, the effective
            // date is used as it stands.
            if (currQuote.FlipEffectiveDate.Val.Month <= currQuote.PremiumEntryDate.Val.Month)
            {
                return MakeProdRuleDate(currQuote.FlipEffectiveDate);
            }
            else
            {
                // Otherwise the date moves a year on if the birth month is after the effective
                // month or before the premium entry month. Example with effective month 8 and
                // entry month 3: a birth month of 10 or of 2 moves it a year, while a birth month
                // of 5 keeps the original date.
                if (client.DOB.Val.Month > currQuote.FlipEffectiveDate.Val.Month)
                {
                    // AddYears on 29 February gives 28 February in the next year.
                    completionDate = currQuote.FlipEffectiveDate.Val.AddYears(1);
                    return MakeProdRuleDate(completionDate);
                }
                else if (client.DOB.Val.Month < currQuote.PremiumEntryDate.Val.Month)
                {
                    completionDate = currQuote.FlipEffectiveDate.Val.AddYears(1);
                    return MakeProdRuleDate(completionDate);
                }
                else
                    return MakeProdRuleDate(completionDate);
            }
        }

        internal static DalroRelResultList IncomeFundProjection(Quote currQuote, int durations,
            out decimal[] FundLow, out decimal[] FundHigh, out decimal GrossIncome, out decimal[] IncomeLow,
            out decimal[] IncomeHigh, out decimal[] LifeExpectancy, out decimal NetIncome,
            out decimal PPR_FeePerPayment, out decimal PPR_FundManagementFee, out decimal PPR_InitialFee,
            out decimal TaxablePct, out decimal TaxAmount, out bool TaxDirectiveRqd,
            out decimal TaxRate, out decimal ReturnAfterExpenses,
            out List<EffectiveAnnualCosts> effectiveAnnualCosts)
        {
            // Holds this method's messages plus those from the first life's age calculation.
            DalroRelResultList messages = new DalroRelResultList();
            P21BAS.IncomeFundProjection productRule = new P21BAS.IncomeFundProjection();

            // Every out value gets an empty array, zero or false up front, so a fatal return still
            // hands back defined results.
            FundLow = new decimal[0];
            FundHigh = new decimal[0];
            GrossIncome = new decimal();
            IncomeLow = new decimal[0];
            IncomeHigh = new decimal[0];
            LifeExpectancy = new decimal[0];
            NetIncome = new decimal();
            PPR_FeePerPayment = new decimal();
            PPR_FundManagementFee = new decimal();
            PPR_InitialFee = new decimal();
            TaxablePct = new decimal();
            TaxAmount = new decimal();
            TaxDirectiveRqd = new bool();
            TaxRate = new decimal();
            ReturnAfterExpenses = new decimal();
            effectiveAnnualCosts = new List<EffectiveAnnualCosts>();

            productRule.input.CapitalSource = currQuote.CapitalSourceCode;
            productRule.input.CompanyCde = currQuote.CompanyCode;
            productRule.input.CountryCode = currQuote.CountryCode;
            productRule.input.EntryDate = ProductRuleDAO.MakeProdRuleDate(currQuote.PremiumEntryDate);
            productRule.input.Frequency = currQuote.FrequencyCode;
            productRule.input.Package = currQuote.PackageCode;
            productRule.input.PackageGroup = currQuote.PackageGroupCode;
            productRule.input.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The single premium is the investment amount less premium interest; 100000 with 2500
            // interest gives 97500.
            productRule.input.SinglePremium = (double)(currQuote.InvestmentAmount.Val - currQuote.PremiumInterest.Val);

            //assign uroreview values
            if (currQuote.IsUroReview.Val)
            {
                // A review projection starts in year 2 from the review amount when it is positive,
                // and from the same net amount as the single premium when it is not; a new
                // projection starts in year 1 with no starting fund.
                productRule.input.StartYear = 2;
                if (currQuote.UroReviewAmount.Val > 0)
                    productRule.input.StartFund = (double) currQuote.UroReviewAmount.Val; // because of funded positions
                else
                    productRule.input.StartFund = (double)(currQuote.InvestmentAmount.Val - currQuote.PremiumInterest.Val);
            }
            else
            {
                productRule.input.StartFund = 0;
                productRule.input.StartYear = 1;
            }

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                //Fisrt life
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                // Only the first life drives the age, birth date and sex inputs, and its age
                // follows CalculateClientAge's default of 20 for non-Person clients.
                if (firstLife != null)
                {
                    int firstLifeAge;
                    messages.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, firstLife.InsuredClient,
                                    out firstLifeAge));

                    productRule.input.Life1AgeNext = (uint) firstLifeAge;
                    // For a client that is not a Person, the sex is forced to 'M' and the birth
                    // date input is left unset.
                    if (firstLife.InsuredClient is Person)
                    {
                        Person person = (Person)firstLife.InsuredClient;
                        productRule.input.Life1DateOfBirth = MakeProdRuleDate(person.DOB);
                        productRule.input.Life1Sex = person.SexTypeCode;
                    }
                    else
                        productRule.input.Life1Sex = 'M';
                }

                //Policy owner
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                // The owner's client type is sent whatever kind of client the owner is.
                if (ownerLife != null)
                    productRule.input.OwnerClienType = ownerLife.InsuredClient.TypeCode;

            }

            //Aggregate top up
            productRule.input.CommissionReInvestPercent =
                (double) currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                //Income fund term
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                // The cast applies to the term before the division, so this is whole-number
                // division of months by 12; a 150-month term gives 12 years and drops the 6 left
                // over. The basic benefit must carry a recurring claim.
                if (basicBenefit != null)
                    productRule.input.liN = (uint) basicBenefit.RecurringClaim.Term.Val/12;

                // Only the first benefit with a recurring claim supplies the income settings; the
                // break stops the loop there, so later claims are ignored.
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim != null)
                    {
                        //Advance / Arear
                        productRule.input.Advance =
                            Convert.ToUInt16(benefit.RecurringClaim.PaymentTimingCode.ToString());

                        productRule.input.AnnuityAmount = (double) benefit.RecurringClaim.Installment.Val;
                        productRule.input.FreqIncomePay = (char)benefit.RecurringClaim.FrequencyCode;
                        productRule.input.LevelOfIncome = (char)benefit.RecurringClaim.AnnuityIncomeLevelCode;
                        productRule.input.SelectedPercentage =
                            (double) benefit.RecurringClaim.IncreaseInPaymentPercentage.Val;
                        productRule.input.TaxRequestPercent =
                            (double) benefit.RecurringClaim.IncomeTaxPercentage.Val;
                        // MustDeductTax is passed as a character flag through Formatter.AsChar.
                        productRule.input.UsePAYETables =
                            Util.Formatter.AsChar(benefit.RecurringClaim.MustDeductTax);

                        break;
                    }
                }
            }


            Product.Rules.ErrorStructure err = new Product.Rules.ErrorStructure();

            productRule.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }

            // On a fatal level every output keeps the defaults set at the top, including the empty
            // cost list.
            if (messages.ErrorLevel == Util.Message.Severity.FatalError)
            {
                return messages;
            }

            //Assign outputs
            FundLow = Util.Formatter.AsDecimalArray(productRule.Output.FundLow);
            // The array outputs are converted element by element into decimal arrays through
            // Formatter.AsDecimalArray.
            FundHigh = Util.Formatter.AsDecimalArray(productRule.Output.FundHigh);
            GrossIncome = (decimal)productRule.Output.GrossIncome;
            IncomeLow = Util.Formatter.AsDecimalArray(productRule.Output.IncomeLow);
            IncomeHigh = Util.Formatter.AsDecimalArray(productRule.Output.IncomeHigh);
            LifeExpectancy = Util.Formatter.AsDecimalArray(productRule.Output.LifeExpectancy);
            NetIncome = (decimal)productRule.Output.NetIncome;
            PPR_FeePerPayment = (decimal)productRule.Output.PPR_FeePerPayment;
            PPR_FundManagementFee = (decimal)productRule.Output.PPR_FundManagementFee;
            PPR_InitialFee = (decimal)productRule.Output.PPR_InitialFee;
            TaxablePct = (decimal)productRule.Output.TaxablePct;
            TaxAmount = (decimal)productRule.Output.TaxAmount;
            TaxDirectiveRqd = Util.Formatter.AsBool(productRule.Output.TaxDirectiveRqd);
            TaxRate = (decimal)productRule.Output.TaxRate;
            // Return after expenses is taken from the rule's high-scenario RIR figure only.
            ReturnAfterExpenses = (decimal)productRule.Output.RIR_High;

            // durations sets how many cost entries are built and must not exceed the length of the
            // rule's EAC arrays; zero or a negative value gives an empty list.
            for (int i = 0; i < durations; i++)
            {
                EffectiveAnnualCosts eaColl = new EffectiveAnnualCosts();
                eaColl.InvestmentManagement = (decimal)productRule.EAC_Out.EAC_IMC[i];
                eaColl.Advice = (decimal)productRule.EAC_Out.EAC_Advice[i];
                eaColl.Administration = (decimal)productRule.EAC_Out.EAC_Admin[i];
                eaColl.Other = (decimal)productRule.EAC_Out.EAC_Other[i];
                eaColl.Total = (decimal)productRule.EAC_Out.EAC_Total[i];
                // The year-one reduction is a single rule value copied into every entry, not a
                // value per duration.
                eaColl.Year1Reduction = (decimal)productRule.EAC_Out.dEAC_Year1Reduction;

                effectiveAnnualCosts.Add(eaColl);
            }

            return messages;
        }
    }
}
