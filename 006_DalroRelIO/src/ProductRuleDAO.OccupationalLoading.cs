/*
 * Fills the inputs of several Product.Rules caller objects from a Quote, runs each one, and turns
 * its error structure and outputs into model values plus a DalroRelResultList. Each public method
 * follows the same order. It sets the out parameters to defaults, copies the scalar quote fields,
 * and fills the indexed arrays for lives and benefits using running counters. It then sets the
 * count fields, calls Execute with a new ErrorStructure and converts any non-zero code through
 * ConvertErrorStructure. Outputs are read only when the accumulated result list is not at
 * Severity.Error. Messages from CalculateClientAge go into the same list, and two private helpers
 * find an earliest premium entry date and an office premium difference.
 */
using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.WebReferences;
using ErrorStructure = Product.Rules.ErrorStructure;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {

        /// <summary>
        /// Sends the insured lives and every benefit, including its existing loadings, to the
        /// occupational loading rule. It returns one ClientBenefitDetail per element of
        /// Output_Benefit_Load_Count, each holding that row's loadings. If the rule reports not
        /// applicable, notApplicable is true and the list stays empty. If an Error-level result
        /// comes back, the method returns at once with the list still empty. Any exception is
        /// logged and rethrown.
        /// </summary>
        internal static DalroRelResultList PopulateOccupationalLoading(Quote currQuote, out List<ClientBenefitDetail> clientBenefitDetailList, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.PopulateOccupationalLoading caller = new Product.Rules.PopulateOccupationalLoading();

            clientBenefitDetailList = new List<ClientBenefitDetail>();
            // The out values are set before the try block so they already hold these defaults on
            // an early return or a thrown exception.
            notApplicable = false;

            // Only the .Val of the wrapped quote fields is copied; the casts to uint assume
            // non-negative values.
            caller.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            caller.CompanyCode = currQuote.CompanyCode.Val;

            try
            {
                // Only lives whose ProductRelationCode starts with "V" are sent; lives with any
                // other prefix are ignored here.
                if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
                {
                    int count = 0;
                    foreach (InsuredLife currLife in currQuote.InsuredLives)
                    {
                        int index = 0;

                        if (currLife.ProductRelationCode.Val.StartsWith("V"))
                        {
                            // The array slot comes from the second and third characters of the
                            // code, not from the loop order: "V01" parses to 1 and fills slot 0,
                            // and "V03" fills slot 2. A code shorter than three characters, or one
                            // whose characters are not digits, throws here and ends in the catch
                            // block.
                            index = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                            int ageNextBirthday;
                            // Any messages from the age calculation are appended to resultList, so
                            // they count toward its ErrorLevel when it is checked after Execute.
                            resultList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out ageNextBirthday));
                            caller.Lives_AgeNextBirthdayNumber[index] = (uint)ageNextBirthday;

                            caller.Lives_LifeCode[index] = currLife.ProductRelationCode;

                            if (currLife.SocioEconomicInfo != null)
                            {
                                //Populates occupation.
                                caller.Lives_OccupationCode[index] = currLife.SocioEconomicInfo.OccupationTypeCode;
                                //Retrieves loading type for the specified occupation.
                                caller.Lives_OccupationLoadingTypeCode[index] = LookUpDAO.FindOccupationLoadingType(currLife.SocioEconomicInfo.OccupationTypeCode);
                            }

                            // count is the number of "V" lives sent, not the highest slot used:
                            // lives "V01" and "V03" give Lives_Count 2 while slot 2 is filled.
                            count++;

                        }
                    }

                    caller.Lives_Count = (uint)count;

                }
                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    //We need to send the basic benefit code and the level of  life cover in.
                    Benefit basicBeneift = currQuote.Benefits.BasicBenefit;
                    if (basicBeneift != null)
                    {
                        caller.BasicBenefitCode = basicBeneift.BenefitCode;
                        caller.LevelOfLifeCoverCode = basicBeneift.LevelOfLifeCoverCode;
                    }

                    // count is the row position in every Benefit_ array and only moves when a
                    // benefit is actually sent, so skipped duplicates leave no gap in the rows.
                    int count = 0;
                    int mmCount = 0;
                    int hcCount = 0;

                    foreach (Benefit currBenefit in currQuote.Benefits)
                    {
                        //Dependant benefits are only supplied to the AML once so we
                        //pass the first instance of the benefit to it and set
                        //the number of children to cover.


                        if (currBenefit.BenefitCode == "MM")
                        {
                            // A second or later "MM" benefit skips the whole body, including
                            // count++. For benefits MM, MM, HC, row 0 is MM, row 1 is HC and
                            // BenefitCount is 2.
                            if (mmCount > 0) continue;
                            mmCount++;
                        }
                        if (currBenefit.BenefitCode == "HC")
                        {
                            if (hcCount > 0) continue;
                            hcCount++;
                        }

                        caller.Benefit_BenefitCode[count] = currBenefit.BenefitCode;

                        // GetTakenOnCode converts the benefit's TakeOnCode into the value the rule
                        // expects in this field.
                        caller.Benefit_BenefitTaken001Code[count] = GetTakenOnCode(currBenefit.TakeOnCode); //Cast back to a 001 bool.

                        caller.Benefit_PremiumTermMonth[count] = (uint)currBenefit.PremiumTerm.Val;
                        caller.Benefit_TermMonth[count] = (uint)currBenefit.Term.Val;

                        // "KV" and "FP" benefits take the else branch, which never reads
                        // BenefitDetailList. Every other benefit needs at least one detail, or
                        // indexing [0] below throws.
                        if (currBenefit.BenefitCode != "KV" && currBenefit.BenefitCode != "FP")
                        {
                            // The age is sent only when the first linked life's code does not
                            // start with "M" or "I"; otherwise Benefit_AgeNextBirthdayNumber for
                            // this row keeps its default.
                            if (!currBenefit.BenefitDetailList[0].ProductRelationCode.Val.StartsWith("M") && !currBenefit.BenefitDetailList[0].ProductRelationCode.Val.StartsWith("I"))
                            {

                                int ageNextBirthday;
                                resultList.AddAll(CalculateClientAge(currQuote, currBenefit.BenefitDetailList[0].Life.InsuredClient, out ageNextBirthday));
                                caller.Benefit_AgeNextBirthdayNumber[count] = (uint)ageNextBirthday;

                            }
                            //Loop through the life-link numbers.
                            int i = 0;
                            // Only the first three details fill link codes 1 to 3. Every detail,
                            // including a fourth or later one, still has its loadings added to the
                            // same row.
                            foreach (ClientBenefitDetail currDetail in currBenefit.BenefitDetailList)
                            {
                                switch (i)
                                {
                                    case 0:
                                        caller.Benefit_LifeLinkCode1[count] = currDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        caller.Benefit_LifeLinkCode2[count] = currDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        caller.Benefit_LifeLinkCode3[count] = currDetail.ProductRelationCode;
                                        break;
                                }

                                //Loop through the loadings.
                                if (currDetail.LoadingList != null && currDetail.LoadingList.Count > 0)
                                {
                                    int count1 = (int)caller.Benefit_Load_Count[count];
                                    // All details of one benefit share the loading row at index
                                    // count, and count1 starts after the loadings already added
                                    // for earlier details. When a benefit has two linked lives,
                                    // the second life's loadings follow the first life's, and
                                    // Benefit_Load_Count grows across both.
                                    foreach (BenefitLoading currLoading in currDetail.LoadingList)
                                    {
                                        caller.Benefit_Load_ExtraLoadingThoRateAmount[count, count1] = (double)currLoading.ExtraLoadPerThousandRateAmount.Val;
                                        caller.Benefit_Load_ExtraMortalityPremiumPercentage[count, count1] = (double)currLoading.ExtraMortalityPremium.Val;
                                        caller.Benefit_Load_LoadingTypeCode[count, count1] = currLoading.TypeCode;
                                        caller.Benefit_LoadingTermMonth[count, count1] = (uint)currLoading.Term.Val;
                                        count1++;
                                        // Benefit_Load_Count moves in step with count1 so the next
                                        // detail continues from the right column. If the first
                                        // detail has two loadings, they go in columns 0 and 1; a
                                        // second detail with one loading goes in column 2, and the
                                        // count ends at 3.
                                        caller.Benefit_Load_Count[count]++;
                                    }
                                }
                                i++;
                            }
                        }
                        else
                        {
                            //Hardcode to first life
                            if (currBenefit.BenefitCode == "KV")
                            {
                                caller.Benefit_LifeLinkCode1[count] = "M00"; //Hardcode as per class.
                                // These benefits use the first life's stored AgeNextBirthday
                                // rather than CalculateClientAge. This needs InsuredLives to be
                                // non-null even though the lives block above allows null.
                                caller.Benefit_AgeNextBirthdayNumber[count] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
                            }
                            else if (currBenefit.BenefitCode == "FP")
                            {
                                caller.Benefit_LifeLinkCode1[count] = "I00"; //Hardcode as per class.
                                caller.Benefit_AgeNextBirthdayNumber[count] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
                            }
                        }

                        count++;

                    }

                    // BenefitCount is the number of rows written after skipping duplicate MM and
                    // HC benefits, not currQuote.Benefits.Count.
                    caller.BenefitCount = (uint)count;

                }

                // A new ErrorStructure is passed by ref, so Execute may replace it; that is why it
                // is checked for null before Code is read.
                ErrorStructure errorStruct = new ErrorStructure();
                caller.Execute(ref errorStruct);


                if (errorStruct != null && errorStruct.Code != 0)
                {
                    resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));
                    // Severity is checked only when the rule returned a non-zero code; at that
                    // point age messages added earlier also count toward ErrorLevel. A
                    // warning-level result falls through and the outputs are still read.
                    if (resultList.ErrorLevel == Severity.Error) return resultList; //If there is an error returned execution needs to stop.
                }


                if (caller.NonApplicableIndicator != 'Y')
                {
                    // Each element of Output_Benefit_Load_Count produces one detail, so a row with
                    // zero loadings still adds a detail with an empty LoadingList.
                    for (int i = 0; i < caller.Output_Benefit_Load_Count.Length; i++)
                    {
                        ClientBenefitDetail detail = new ClientBenefitDetail();
                        for (int x = 0; x < caller.Output_Benefit_Load_Count[i]; x++)
                        {
                            BenefitLoading loading = new BenefitLoading();

                            // The rule's doubles are cast to decimal; a NaN or out-of-range double
                            // would throw OverflowException here.
                            loading.ExtraLoadPerThousandRateAmount.Val = (decimal)caller.Output_Benefit_Load_ExtraLoadingThoRateAmount[i, x];
                            loading.ExtraMortalityPremium.Val = (decimal)caller.Output_Benefit_Load_ExtraMortalityPremiumPercentage[i, x];
                            loading.TypeCode.Val = caller.Output_Benefit_Load_LoadingTypeCode[i, x];
                            loading.Term.Val = (int)caller.Output_Benefit_LoadingTermMonth[i, x];

                            detail.LoadingList.Add(loading);
                        }
                        clientBenefitDetailList.Add(detail);
                    }
                }
                else
                {
                    // When not applicable, clientBenefitDetailList stays empty and the caller must
                    // rely on this flag instead.
                    notApplicable = true;
                }
                return resultList;
            }
            catch (Exception ex)
            {
                LOG.Error("PopulateOccupationalLoading failed, error message below:");
                LOG.Error(ex);
                // The exception is logged here and rethrown, so callers see it after it is logged.
                throw ex;
            }
        }

        /// <summary>
        /// Asks the lives-covered rule for the combination-of-lives code of the given benefit. It
        /// sends the lives count, the benefit rows with their link codes and cover options, and the
        /// child counts. The out value is "" after an Error-level return, "Z" when the rule is not
        /// applicable or returns an empty code, and the trimmed output code otherwise.
        /// </summary>
        internal static DalroRelResultList GetLivesCoveredOption(Quote currQuote, string currBenefitCode, out string liveCoveredOption)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetLivesCoveredOption caller = new Product.Rules.GetLivesCoveredOption();

            // "" is kept if the method returns early on an Error-level result or throws.
            liveCoveredOption = "";

            // Populate inputs
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // Starts at 'N' and is switched to 'Y' only in the EHP/NHP block below when a life
            // with an "M" code is found.
            caller.ChildDetailsCapturedIndicator = 'N';
            caller.CurrentBenefitCode = currBenefitCode;
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.SystemTypeCode = "QX"; // hard coded as MK1 is the only system executing this method and QX is MK1's system type

            try
            {
                if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
                {
                    // Only the number of "V" lives is sent; this rule gets no per-life ages or
                    // codes, and the parse below throws for a code that is not of the "V" plus two
                    // digits form.
                    int count = 0;
                    foreach (InsuredLife inLife in currQuote.InsuredLives)
                    {
                        if (inLife.ProductRelationCode.Val.StartsWith("V"))
                        {
                            Convert.ToInt16(inLife.ProductRelationCode.Val.Substring(1, 2));
                            count++;
                        }
                    }

                    caller.Lives_Count = (uint)count;
                }
                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    int childCount = 0;
                    int count = 0;
                    int mmCount = 0;
                    int hcCount = 0;

                    foreach (Benefit benefit in currQuote.Benefits)
                    {
                        if (benefit.BenefitCode == "MM")
                        {
                            // The maximum NumberOfChildren across all MM benefits is taken before
                            // the duplicate skip, so a later duplicate can still raise it: MM with
                            // 1 then MM with 3 gives 3, while only the first MM row is sent.
                            if (caller.MajorMedicalChildCount < benefit.NumberOfChildren) caller.MajorMedicalChildCount = (uint)benefit.NumberOfChildren.Val;
                            if (mmCount > 0) continue;
                            mmCount++;
                        }
                        if (benefit.BenefitCode == "HC")
                        {
                            // Same rule as for MM: HospitalCashChildCount becomes the largest
                            // NumberOfChildren over every HC benefit, including the skipped
                            // duplicates.
                            if (caller.HospitalCashChildCount < benefit.NumberOfChildren) caller.HospitalCashChildCount = (uint)benefit.NumberOfChildren.Val;
                            if (hcCount > 0) continue;
                            hcCount++;
                        }

                        if (benefit.BenefitCode == "HC" && benefit.NumberOfChildren > 0)
                        {
                            // This indicator is indexed by the benefit row count, not by a child
                            // position; the EHP/NHP block below writes the same array by child
                            // position.
                            caller.Child_HospitalCashTakenIndicator[count] = 'Y';
                        }

                        if (benefit.BenefitCode == "MM" && benefit.NumberOfChildren > 0)
                        {
                            caller.Child_MajorMedicalTakenIndicator[count] = 'Y';
                        }

                        caller.Benefit_BenefitCode[count] = benefit.BenefitCode;

                        if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                        {
                            // Unlike PopulateOccupationalLoading, an empty or null
                            // BenefitDetailList is tolerated here and just leaves the link codes
                            // unset.
                            if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                            {
                                // Loop through the life-link numbers.
                                int i = 0;
                                foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            caller.Benefit_LifeLinkCode1[count] = detail.ProductRelationCode;
                                            break;

                                        case 1:
                                            caller.Benefit_LifeLinkCode2[count] = detail.ProductRelationCode;
                                            break;

                                        case 2:
                                            caller.Benefit_LifeLinkCode3[count] = detail.ProductRelationCode;
                                            break;
                                    }
                                    i++;
                                }
                            }
                        }
                        else if (benefit.BenefitCode == "KV")
                        {
                            caller.Benefit_LifeLinkCode1[count] = "M00";
                        }
                        else if (benefit.BenefitCode == "FP")
                        {
                            caller.Benefit_LifeLinkCode1[count] = "I00";
                        }

                        // This keeps a running maximum over the benefits that are sent. For
                        // NumberOfChildren values 2, 0 and 3 it goes 2, 2, 3. Skipped duplicate MM
                        // and HC benefits do not take part.
                        if (childCount == 0 || benefit.NumberOfChildren > childCount)
                            childCount = benefit.NumberOfChildren;

                        caller.Benefit_CoverOptionTypeCode[count] = benefit.CoverOptionTypeCode;

                        count++;

                    }

                    caller.BenefitCount = (uint)count;
                    caller.ChildCount = (uint)childCount;
                }


                // For these two packages the child inputs are recomputed from the lives. This
                // block reads currQuote.Benefits.H1 and iterates InsuredLives without the null
                // checks used above.
                if (currQuote.PackageCode.Val == "EHP" || currQuote.PackageCode.Val == "NHP")
                {
                    Benefit HC = currQuote.Benefits.H1;
                    if (HC != null)
                    {
                        foreach (ClientBenefitDetail detail in HC.BenefitDetailList)
                        {
                            // Each "M" detail on H1 adds one to HospitalCashChildCount on top of
                            // the maximum already taken from the benefit loop.
                            if (detail.ProductRelationCode.Val.StartsWith("M"))
                                caller.HospitalCashChildCount++;
                        }
                    }

                    uint childNumber = 0;
                    foreach (InsuredLife life in currQuote.InsuredLives)
                    {
                        if (life.ProductRelationCode.Val.StartsWith("M"))
                        {
                            // ChildCount is overwritten with the number of "M" lives seen so far,
                            // so after the loop it equals the count of such lives. For example,
                            // three "M" lives give 3, replacing the value set from the benefits.
                            caller.ChildCount = childNumber + 1;
                            caller.ChildDetailsCapturedIndicator = 'Y';
                            if (HC != null)
                            {
                                foreach (ClientBenefitDetail detail in HC.BenefitDetailList)
                                {
                                    if (detail.ProductRelationCode.Val == life.ProductRelationCode.Val)
                                    {
                                        // childNumber is the position of this child among the "M"
                                        // lives, so the first child fills index 0 when H1 has a
                                        // detail with the same relation code.
                                        caller.Child_HospitalCashTakenIndicator[childNumber] = 'Y';
                                        break;
                                    }
                                }
                            }

                            childNumber++;
                        }
                    }
                }


                ErrorStructure errorStruct = new ErrorStructure();
                caller.Execute(ref errorStruct);


                if (errorStruct != null && errorStruct.Code != 0)
                {
                    resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));
                }

                // The check sits outside the error branch, so an Error-level result from any
                // source stops the method before the outputs are read.
                if (resultList.ErrorLevel == Severity.Error) return resultList;


                // "Z" is returned both when the rule reports not applicable and when it returns an
                // empty code.
                if (caller.NonApplicableIndicator != 'Y' && caller.Output_CombinationOfLivesCode.Length > 0)
                {
                    liveCoveredOption = Formatter.Trim(caller.Output_CombinationOfLivesCode);
                }
                else
                {
                    liveCoveredOption = "Z";
                }
                return resultList;
            }
            catch (Exception ex)
            {
                LOG.Error("GetLivesCoveredOption failed, error message below:");
                LOG.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Runs the medical card rule using only the package, package group and quote date. It
        /// reports whether the first output row says 'Y'. This method has no try/catch, so
        /// exceptions from the caller reach the caller of this method without being logged.
        /// </summary>
        internal static DalroRelResultList GetMedicalCardAvailableIndicator(Quote currQuote, out bool isMedicalCardAvailable, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetMedicalCardAvailableIndicator caller = new Product.Rules.GetMedicalCardAvailableIndicator();

            isMedicalCardAvailable = false;
            notApplicable = false;

            //Populate inputs

            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStruct = new ErrorStructure();

            caller.Execute(ref errorStruct);

            if (errorStruct != null && errorStruct.Code != 0)
                resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));

            if (resultList.ErrorLevel == Severity.Error) return resultList;

            if (caller.NonApplicableIndicator != 'Y')
            {
                // Only the first output element is read; zero results leave isMedicalCardAvailable
                // false.
                if (caller.Output_ResultCount > 0)
                    isMedicalCardAvailable = caller.Output_MedicalCardAvailableIndicator[0] == 'Y';
            }
            else
            {
                notApplicable = true;
            }
            return resultList;
        }

        /// <summary>
        /// Returns the premium discount type code from the first output row of the rule. The rule
        /// is driven by package, package group, policy type and quote date.
        /// </summary>
        internal static DalroRelResultList GetPremiumDiscountTypeCode(Quote currQuote, out char premiumDiscountTypeCode, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // new char() is '\0'. It stays as the result on an Error-level return, when not
            // applicable, or when the rule returns no rows, so callers must look at notApplicable
            // and the result list to tell these cases apart.
            premiumDiscountTypeCode = new char();
            notApplicable = false;
            Product.Rules.GetPremiumDiscountTypeCode caller = new Product.Rules.GetPremiumDiscountTypeCode();

            //Populate inputs
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.PolicyTypeCode = currQuote.TypeCode;
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStruct = new ErrorStructure();
            caller.Execute(ref errorStruct);

            if (errorStruct != null && errorStruct.Code != 0)
                resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));

            if (resultList.ErrorLevel == Severity.Error) return resultList;

            if (caller.NonApplicableIndicator == 'Y')
            {
                notApplicable = true;
                return resultList; // We do not display any discount, therefor no need to retrieve.
            }


            if (caller.Output_ResultCount > 0)
                premiumDiscountTypeCode = caller.Output_PremiumDiscountTypeCode[0];

            return resultList;

        }

        /// <summary>
        /// Returns only the minimum mortality guarantee period. This overload sends every benefit,
        /// duplicate MM and HC ones included, and does not look at NonApplicableIndicator before
        /// reading the output.
        /// </summary>
        internal static DalroRelResultList GetMortalityGuaranteeTerm(Quote currQuote, out int guaranteeTerm)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            guaranteeTerm = 0;
            Product.Rules.GetMortalityGuaranteePeriod caller = new Product.Rules.GetMortalityGuaranteePeriod();

            //Populate inputs
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            caller.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            caller.GuaranteedCoverIndicator = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.PolicyTypeCode = currQuote.TypeCode;


            try
            {
                if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
                {
                    int count = 0;
                    foreach (InsuredLife currLife in currQuote.InsuredLives)
                    {
                        int index = 0;

                        if (currLife.ProductRelationCode.Val.StartsWith("V"))
                        {
                            index = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                            int ageNextBirthday;
                            resultList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out ageNextBirthday));
                            // As in PopulateOccupationalLoading, the slot comes from the digits
                            // after "V", and Lives_Count is the number of such lives.
                            caller.Lives_AgeNextBirthdayNumber[index] = (uint)ageNextBirthday;

                            if (currLife.SocioEconomicInfo != null)
                            {
                                caller.Lives_SocialEconomicRaterCode[index] = currLife.SocioEconomicInfo.RaterCode;
                            }

                            count++;

                        }
                    }

                    caller.Lives_Count = (uint)count;

                }
                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    // The package terms and level of cover come from the basic benefit only;
                    // without one these inputs keep their defaults.
                    Benefit basicBeneift = currQuote.Benefits.BasicBenefit;
                    if (basicBeneift != null)
                    {
                        caller.LevelOfLifeCoverCode = basicBeneift.LevelOfLifeCoverCode;
                        caller.PackagePremiumTermMonth = (uint)basicBeneift.PremiumTerm.Val;
                        caller.PackageTermMonth = (uint)basicBeneift.Term.Val;
                    }

                    int count = 0;

                    foreach (Benefit currBenefit in currQuote.Benefits)
                    {
                        // Every benefit gets a row here, so BenefitCount equals the number of
                        // benefits in the quote.
                        caller.Benefit_BenefitCode[count] = currBenefit.BenefitCode;
                        caller.Benefit_BasicBenefitIndicator[count] = Formatter.AsChar(currBenefit.IsBasicBenefit);

                        count++;

                    }

                    caller.BenefitCount = (uint)count;

                }

                ErrorStructure errorStruct = new ErrorStructure();
                caller.Execute(ref errorStruct);

                if (errorStruct != null && errorStruct.Code != 0)
                {
                    resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));
                }

                if (resultList.ErrorLevel == Severity.Error) return resultList;

                // The minimum is read even when the rule reports not applicable, since this
                // overload has no check on that indicator.
                guaranteeTerm = (int)caller.Output_MinimumMortalityGuaranteePeriod;

                return resultList;
            }
            catch (Exception ex)
            {
                LOG.Error("GetMortalityGuaranteeTerm failed, error message below:");
                LOG.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same inputs as the other overload except that duplicate MM and HC benefits are sent
        /// once. It returns the full minimum, maximum and increment range, with IsApplicable taken
        /// from the rule.
        /// </summary>
        internal static DalroRelResultList GetMortalityGuaranteeTerm(Quote currQuote, out IntDataRange range)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            range = new IntDataRange();
            Product.Rules.GetMortalityGuaranteePeriod caller = new Product.Rules.GetMortalityGuaranteePeriod();

            //Populate inputs
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            caller.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            caller.GuaranteedCoverIndicator = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;
            caller.PolicyTypeCode = currQuote.TypeCode;


            try
            {
                if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
                {
                    int count = 0;
                    foreach (InsuredLife currLife in currQuote.InsuredLives)
                    {
                        int index = 0;

                        if (currLife.ProductRelationCode.Val.StartsWith("V"))
                        {
                            index = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                            int ageNextBirthday;
                            resultList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out ageNextBirthday));
                            caller.Lives_AgeNextBirthdayNumber[index] = (uint)ageNextBirthday;

                            if (currLife.SocioEconomicInfo != null)
                            {
                                caller.Lives_SocialEconomicRaterCode[index] = currLife.SocioEconomicInfo.RaterCode;
                            }

                            count++;

                        }
                    }

                    caller.Lives_Count = (uint)count;

                }
                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    Benefit basicBeneift = currQuote.Benefits.BasicBenefit;
                    if (basicBeneift != null)
                    {
                        caller.LevelOfLifeCoverCode = basicBeneift.LevelOfLifeCoverCode;
                        caller.PackagePremiumTermMonth = (uint)basicBeneift.PremiumTerm.Val;
                        caller.PackageTermMonth = (uint)basicBeneift.Term.Val;
                    }

                    int count = 0;
                    int mmCount = 0;
                    int hcCount = 0;

                    foreach (Benefit currBenefit in currQuote.Benefits)
                    {
                        //Dependant benefits are only supplied to the AML once so we
                        //pass the first instance of the benefit to it and set
                        //the number of children to cover.


                        if (currBenefit.BenefitCode == "MM")
                        {
                            // As in PopulateOccupationalLoading, only the first MM and first HC
                            // benefit are sent, and count moves only for rows that are written.
                            if (mmCount > 0) continue;
                            mmCount++;
                        }
                        if (currBenefit.BenefitCode == "HC")
                        {
                            if (hcCount > 0) continue;
                            hcCount++;
                        }

                        caller.Benefit_BenefitCode[count] = currBenefit.BenefitCode;
                        caller.Benefit_BasicBenefitIndicator[count] = Formatter.AsChar(currBenefit.IsBasicBenefit);

                        count++;

                    }

                    caller.BenefitCount = (uint)count;

                }

                ErrorStructure errorStruct = new ErrorStructure();
                caller.Execute(ref errorStruct);

                if (errorStruct != null && errorStruct.Code != 0)
                {
                    resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));
                }

                if (resultList.ErrorLevel == Severity.Error) return resultList;

                // All three bounds are copied even when the rule reports not applicable;
                // IsApplicable on the range carries that flag for the caller.
                range.Increment = (int)caller.Output_IncrementMortalityGuaranteePeriod;
                range.MaxVal = (int)caller.Output_MaximumMortalityGuaranteePeriod;
                range.MinVal = (int)caller.Output_MinimumMortalityGuaranteePeriod;
                // IsApplicable is the negation of Formatter.AsBool applied to the rule's
                // indicator.
                range.IsApplicable = !Formatter.AsBool(caller.NonApplicableIndicator);

                return resultList;
            }
            catch (Exception ex)
            {
                LOG.Error("GetMortalityGuaranteeTerm failed, error message below:");
                LOG.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Gets the minimum and maximum non-medical limits for the life named by
        /// currProductRelationCode. Only the "V" lives are sent, with their ages, life codes and
        /// socio-economic rater codes; benefits are not sent to this rule.
        /// </summary>
        internal static DalroRelResultList GetNonMedicalLimits(Quote currQuote, string currProductRelationCode, out DecimalDataRange medicalLimitRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            medicalLimitRange = new DecimalDataRange();
            Product.Rules.GetNonMedicalLimits caller = new Product.Rules.GetNonMedicalLimits();

            //Populate inputs
            caller.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The CompanyCode wrapper is converted straight to char here, while
            // PopulateOccupationalLoading reads its .Val.
            caller.CompanyCode = (char)currQuote.CompanyCode;
            caller.CurrentLifeCode = currProductRelationCode;
            caller.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            caller.PackageCode = currQuote.PackageCode;
            caller.PackageGroupCode = currQuote.PackageGroupCode;


            try
            {
                if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
                {
                    int count = 0;
                    foreach (InsuredLife currLife in currQuote.InsuredLives)
                    {
                        int index = 0;

                        if (currLife.ProductRelationCode.Val.StartsWith("V"))
                        {
                            // The slot index again comes from the two digits after "V".
                            // Lives_LifeCode is filled so the rule can match CurrentLifeCode
                            // against these slots.
                            index = Convert.ToInt16(currLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                            int ageNextBirthday;
                            resultList.AddAll(CalculateClientAge(currQuote, currLife.InsuredClient, out ageNextBirthday));
                            caller.Lives_AgeNextBirthdayNumber[index] = (uint)ageNextBirthday;

                            caller.Lives_LifeCode[index] = currLife.ProductRelationCode;

                            if (currLife.SocioEconomicInfo != null)
                            {
                                caller.Lives_SocialEconomicRaterCode[index] = currLife.SocioEconomicInfo.RaterCode;
                            }

                            count++;

                        }
                    }

                    caller.Lives_Count = (uint)count;

                }


                ErrorStructure errorStruct = new ErrorStructure();
                caller.Execute(ref errorStruct);

                if (errorStruct != null && errorStruct.Code != 0)
                {
                    resultList.Add(ConvertErrorStructure((Product.Rules.LNDWrapper)caller, errorStruct));
                }

                if (resultList.ErrorLevel == Severity.Error) return resultList;

                // Formatter.AsDecimal converts the rule's raw limit outputs into the decimal range
                // bounds.
                medicalLimitRange.MaxVal = Formatter.AsDecimal(caller.Output_MaximumNonMedicalLimit);
                medicalLimitRange.MinVal = Formatter.AsDecimal(caller.Output_MinimumNonMedicalLimit);
                // As in the range overload of GetMortalityGuaranteeTerm, the limits are copied
                // regardless of the indicator, and IsApplicable records it.
                medicalLimitRange.IsApplicable = !Formatter.AsBool(caller.NonApplicableIndicator);


                return resultList;
            }
            catch (Exception ex)
            {
                LOG.Error("GetNonMedicalLimits failed, error message below:");
                LOG.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Scans the policies for the smallest PremiumEntryDate and converts it with
        /// MakeProdRuleDate. The scan starts from element 0, so the list must hold at least one
        /// policy. For entry dates on the 10th, 3rd and 7th of the same month, the 3rd is returned.
        /// </summary>
        private static uint GetEarliestDate(ConversionPolicyList conversionPolicyList)
        {
            DateTime earliestDate = conversionPolicyList[0].PremiumEntryDate;

            foreach (ConvertedPolicy policy in conversionPolicyList)
            {
                // Strict less-than keeps the first of several equal earliest dates, which gives
                // the same result since only the date is returned.
                if (policy.PremiumEntryDate < earliestDate) earliestDate = policy.PremiumEntryDate;
            }

            return MakeProdRuleDate(earliestDate);
        }

        /// <summary>
        /// Works out an office premium from a benefit and its flip counterpart. If both are null
        /// the result is zero; if both are present it is the difference, so 150 minus 100 gives 50.
        /// If only the current benefit exists its own premium is used. If only the flip benefit
        /// exists, its premium is used, except that an HC or MM flip benefit with more than one
        /// detail gives zero.
        /// </summary>
        private static decimal DetermineOfficePremiumAmount(Benefit currBenefit, Benefit flipBenefit)
        {
            decimal officePremiumAmount = new decimal();

            if (currBenefit == null && flipBenefit == null)
                return officePremiumAmount;

            if (currBenefit != null && flipBenefit != null)
            {
                officePremiumAmount = currBenefit.OfficePremium - flipBenefit.OfficePremium;
            }
            else
            {
                if (currBenefit == null)
                {
                    // For an HC or MM flip benefit linked to more than one life, zero is used
                    // instead of that benefit's premium.
                    if (flipBenefit.BenefitDetailList.Count > 1 && (flipBenefit.BenefitCode == "HC" || flipBenefit.BenefitCode == "MM"))
                        officePremiumAmount = 0;
                    else
                        officePremiumAmount = flipBenefit.OfficePremium;
                }
                else
                {
                    officePremiumAmount = currBenefit.OfficePremium;
                }
            }

            return officePremiumAmount;
        }
    }
}
