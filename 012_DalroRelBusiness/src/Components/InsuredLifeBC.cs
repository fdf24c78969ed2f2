/*
 * Manages the insured lives on a quote. It assigns default owner and payer roles from the package
 * class rules, validates each life and the list as a whole, and carries role changes from one life
 * over to others. It also deletes lives together with their benefit details and numbers the child
 * (M) and extended-family (W) relation codes. Many checks read a PackageClassLivesAvailable from
 * IO.GetLivesAllowedForPackageClass and compare its per-life indicators: 'C' forces a role, 'N'
 * bars it, and for payers 'D' makes the role the default. Results are gathered into
 * DalroRelResultList objects that callers merge with AddAll, while HasError and ReadOnly are
 * written straight onto each life's data items. The quote's InsuredLives list is the shared state,
 * so processing one life can demote, remove or renumber another life in it.
 */
namespace DalroRel.Business.Components
{
    using log4net;

    using System;
    using System.Collections.Generic;

    using DalroRel.Model;
    using DalroRel.Model.Errors;
    using DalroRel.Model.ProductRuleHelper;
    using DalroRel.IO;

    public partial class InsuredLifeBC
    {
        #region Internal
        /// <summary>
        /// Owner defaults run before payer defaults because SetDefaultPayerRoles ends by looking up
        /// the owner life and applying its payer default. Neither step stops the method, so the
        /// quote is marked initialised even when the result holds errors.
        /// </summary>
        internal DalroRelResultList InitialiseLivesList(Quote quote)
        {
            DalroRelResultList ret = this.SetDefaultOwnerRoles(quote);
            ret.AddAll(SetDefaultPayerRoles(quote));
            quote.InsuredLivesInitialised = true;
            return ret;
        }

        /// <summary>
        /// Validates the whole list, fills in omitted values, and then checks each eligible
        /// person's age next birthday against the package class age range for that person's
        /// relation code.
        /// </summary>
        internal DalroRelResultList ProcessLivesList(Quote quote)
        {
            DalroRelResultList ret = this.ValidateLivesList(quote);

            // PostValidation runs before the error check, so omitted values are defaulted even on
            // a list that fails validation. A life with no relation code becomes 'Z' here, which
            // the age loop below then skips.
            ret.AddAll(this.PostValidation(quote));

            // Any error from validation or post-validation returns here, before any per-life age
            // range or age lookup is made.
            if (ret.HasError)
            {
                return ret;
            }

            //Person Age Range for Main member role N/A will not be validated.
            decimal ageRangeEnd, ageRangeStart;
            int age;
            foreach (InsuredLife insLife in quote.InsuredLives)
            {
                if (insLife.InsuredClient is Person
                    && !insLife.ProductRelationCode.Val.StartsWith("I")
                    && !insLife.ProductRelationCode.Val.StartsWith("W")
                    && insLife.ProductRelationCode.Val != "Z"
                    && quote.ProposalTypeCode.Val != 'F'
                    )
                {
                    // The out arguments arrive as range end first and range start second.
                    ret.AddAll(IO.GetPackageClassAgeRange(quote, insLife.ProductRelationCode.Val, out ageRangeEnd, out ageRangeStart));
                    if (!ret.HasError)
                    {
                        ret.AddAll(IO.GetAgeNextBirthday(quote, insLife.InsuredClient as Person, out age));
                        // Both ends of the range are inclusive. With a range of 18 to 65, ages 18
                        // and 65 pass, while 66 adds InsuredLifeAgeInvalid carrying the client's
                        // display name, the age and both bounds.
                        if ((age < ageRangeStart) || ((age > ageRangeEnd)))
                        {
                            ret.Add("/InsuredLife/InsuredLifeAgeInvalid", insLife.InsuredClient.DisplayName, age, ageRangeStart, ageRangeEnd);
                        }
                    }

                }
            }


            return ret;
        }


        /// <summary>
        /// Runs three list-level checks: the compulsory first and second lives are present, an
        /// owner exists, and each life's payer role is allowed. All three run even when an earlier
        /// one has already failed.
        /// </summary>
        internal DalroRelResultList ValidateLivesList(Quote quote)
        {
            DalroRelResultList ret = ValidateCompulsoryLivesCaptured(quote);
            ret.AddAll(this.ValidateOwnerRoles(quote));
            ret.AddAll(this.ValidatePremiumPayer(quote));
            return ret;
        }

        /// <summary>
        /// Matches on the client's absolute key rather than on the object, gives back the first
        /// matching life, and sets the out value to null when no life matches.
        /// </summary>
        internal void GetClientInsuredLife(Quote currQuote, Client currClient, out InsuredLife insuredLife)
        {
            foreach (InsuredLife lifeTemp in currQuote.InsuredLives)
            {
                if (lifeTemp.InsuredClient.AbsoluteKey == currClient.AbsoluteKey)
                {
                    insuredLife = lifeTemp;
                    return;
                }
            }
            insuredLife = null;
        }

        /// <summary>
        /// Fills fields that were left blank on a life. A missing relation code becomes 'Z'; an
        /// owner or payer then also gets legacy code 99, while a life that is neither keeps its
        /// legacy code. Blank relations to the first life and to the owner both default to '024'.
        /// </summary>
        private void SetDefaultsForOmmittedValues(InsuredLife life)
        {

            if (life.ProductRelationCode.HasValue == false)
            {
                life.ProductRelationCode.Val = "Z";

                if (life.IsOwner)
                {
                    life.InsuredLifeLegacyCode.Val = 99;
                }
                else if (life.IsPayer)
                {
                    life.InsuredLifeLegacyCode.Val = 99;
                }
            }

            if (life.RelationToFirstLife.HasValue == false)
            {
                life.RelationToFirstLife.Val = "024";
            }

            if (life.RelationToOwner.HasValue == false)
            {
                life.RelationToOwner.Val = "024";
            }
        }

        /// <summary>
        /// Sets editability and values that depend on the life's relation code. Only V02 can take
        /// hospital cash and major medical, so those flags are unlocked there and forced false and
        /// locked for every other code.
        /// </summary>
        internal void InsuredLifeChangedValidation(InsuredLife currentLife)
        {
            if (currentLife.ProductRelationCode == "V02")
            {
                currentLife.TakeHospitalCash.ReadOnly = false;
                currentLife.TakeMajorMedical.ReadOnly = false;
                currentLife.RelationToFirstLife.ReadOnly = false;

                // V02 may not keep 'Z' as its relation to the first life, so 'Z' or a blank value
                // becomes the default '024'.
                if ((currentLife.RelationToFirstLife.HasValue == false) ||
                    (currentLife.RelationToFirstLife.Val == "Z"))
                {
                    currentLife.RelationToFirstLife.Val = "024";
                }
            }
            else if (currentLife.ProductRelationCode == "V01")
            {
                // V01 is the life reported as "First" elsewhere in this class, so its relation to
                // the first life is fixed to 'Z' and locked.
                currentLife.RelationToFirstLife.Val = "Z";
                currentLife.RelationToFirstLife.ReadOnly = true;

                currentLife.TakeHospitalCash.ReadOnly = true;
                currentLife.TakeMajorMedical.ReadOnly = true;
                currentLife.TakeHospitalCash.Val = false;
                currentLife.TakeMajorMedical.Val = false;
            }
            else
            {
                // Any other code only gets a default when the relation is blank; a value the user
                // chose is kept and stays editable.
                if (currentLife.RelationToFirstLife.HasValue == false)
                {
                    currentLife.RelationToFirstLife.Val = "024";
                }
                currentLife.RelationToFirstLife.ReadOnly = false;

                currentLife.TakeHospitalCash.ReadOnly = true;
                currentLife.TakeMajorMedical.ReadOnly = true;
                currentLife.TakeHospitalCash.Val = false;
                currentLife.TakeMajorMedical.Val = false;
            }
        }

        /// <summary>
        /// Applies a change to one life in a fixed order. Role conflicts with other lives are
        /// handled first, which may demote or delete another life. Then the single-payer rule is
        /// applied, and finally the person's socio-economic and existing-insurance data are copied.
        /// Only the two copy steps contribute results, and both return empty lists.
        /// </summary>
        internal DalroRelResultList ProcessLife(Quote quote, InsuredLife life)
        {
            DalroRelResultList ret = new DalroRelResultList();
            this.ProcessLifeRoles(quote, life);

            this.ProcessPremiumPayer(quote, life);
            ret.AddAll(this.SetSocioEconomicInfo(life));
            ret.AddAll(this.SetExistingInsuranceInfo(life));

            return ret;
        }

        /// <summary>
        /// For a person, each socio-economic data item is assigned from the person's matching item.
        /// For any other client, fixed placeholders are written instead: '?' for education and
        /// income grouping, 'Z' for the occupation codes, non-smoker and zero monthly income.
        /// </summary>
        private DalroRelResultList SetSocioEconomicInfo(InsuredLife life)
        {
            if (life.InsuredClient is Person)
            {
                Person person = life.InsuredClient as Person;
                life.SocioEconomicInfo.EducationLevelCode = person.EducationLevelCode;
                life.SocioEconomicInfo.IncomeGroupingCode = person.IncomeGroupingCode;
                life.SocioEconomicInfo.IsSmoker = person.IsSmoker;
                life.SocioEconomicInfo.MonthlyIncome = person.MonthlyIncome;
                life.SocioEconomicInfo.OccupationAccidentClassCode = person.OccupationAccidentClassCode;
                life.SocioEconomicInfo.OccupationDisabilityClassCode = person.OccupationDisabilityClassCode;
                life.SocioEconomicInfo.OccupationTypeCode = person.OccupationTypeCode;
            }
            else
            {
                life.SocioEconomicInfo.EducationLevelCode.Val = '?';
                life.SocioEconomicInfo.IncomeGroupingCode.Val = "?";
                life.SocioEconomicInfo.IsSmoker.Val = false;
                life.SocioEconomicInfo.MonthlyIncome.Val = 0;
                life.SocioEconomicInfo.OccupationAccidentClassCode.Val = 'Z';
                life.SocioEconomicInfo.OccupationDisabilityClassCode.Val = 'Z';
                life.SocioEconomicInfo.OccupationTypeCode.Val = "Z";
            }

            return new DalroRelResultList();
        }


        /// <summary>
        /// Each existing-insurance category that is non-null on the person is set on the life
        /// through CopyToQuoteExistingInsurance. A category that is null on the person leaves the
        /// life's current value in place. Nothing is set for non-person clients, or when the
        /// person's collection is null or empty.
        /// </summary>
        private DalroRelResultList SetExistingInsuranceInfo(InsuredLife life)
        {
            if (life.InsuredClient is Person)
            {
                Person person = life.InsuredClient as Person;
                if (person.ExistingInsurance != null && person.ExistingInsurance.Count > 0)
                {
                    if (person.ExistingInsurance.AidsCover != null)
                    {
                        life.QuoteExistingInsurance.AidsCover = person.ExistingInsurance.AidsCover.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.ComprehensiveDisability != null)
                    {
                        life.QuoteExistingInsurance.ComprehensiveDisability = person.ExistingInsurance.ComprehensiveDisability.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.Disability != null)
                    {
                        life.QuoteExistingInsurance.Disability = person.ExistingInsurance.Disability.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.DreadDisease != null)
                    {
                        life.QuoteExistingInsurance.DreadDisease = person.ExistingInsurance.DreadDisease.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.FunctionalImpairment != null)
                    {
                        life.QuoteExistingInsurance.FunctionalImpairment = person.ExistingInsurance.FunctionalImpairment.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.HospitalCash != null)
                    {
                        life.QuoteExistingInsurance.HospitalCash = person.ExistingInsurance.HospitalCash.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.LumpSumDisability != null)
                    {
                        life.QuoteExistingInsurance.LumpSumDisability = person.ExistingInsurance.LumpSumDisability.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.MajorMedical != null)
                    {
                        life.QuoteExistingInsurance.MajorMedical = person.ExistingInsurance.MajorMedical.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.Medical != null)
                    {
                        life.QuoteExistingInsurance.Medical = person.ExistingInsurance.Medical.CopyToQuoteExistingInsurance();
                    }
                    if (person.ExistingInsurance.PhysicalImpairment != null)
                    {
                        life.QuoteExistingInsurance.PhysicalImpairment = person.ExistingInsurance.PhysicalImpairment.CopyToQuoteExistingInsurance();
                    }
                }
            }

            return new DalroRelResultList();
        }

        /// <summary>
        /// Validates one life. Messages name the life "First" for V01, "Second" for V02, and with
        /// an empty string otherwise.
        /// </summary>
        internal DalroRelResultList ValidateLife(Quote quote, InsuredLife life, bool basicValidation)
        {
            DalroRelResultList ret = new DalroRelResultList();
            bool isLifeOwner = IsLifeTheOwner(quote, life);
            string errLifeName = "";
            if (life.ProductRelationCode == "V01")
            {
                errLifeName = "First";
            }
            else if (life.ProductRelationCode == "V02")
            {
                errLifeName = "Second";
            }
            // Persons get the role check, the payer check and, unless the proposal type is 'F' or
            // only basic validation is asked for, the hospital-cash and relation checks.
            if (life.InsuredClient is Person)
            {
                ret.AddAll(this.ValidateInsuredLife(life));
                ret.AddAll(this.ValidateLifeRoles(quote, life, isLifeOwner, errLifeName));
                ret.AddAll(this.ValidatePremiumPayer(quote, life, isLifeOwner, errLifeName));
                if (quote.ProposalTypeCode.Equals('F') == false && basicValidation == false)
                {
                    ret.AddAll(ValidateHCAndMM(life));
                    ret.AddAll(ValidateRelationToOwner(life, isLifeOwner));
                    ret.AddAll(ValidateRelationToFirstLife(life, isLifeOwner));
                }
            }
            else
            {
                // Non-persons skip ValidateLifeRoles and ValidateHCAndMM but still get the payer
                // check and, under the same condition, the relation checks.
                ret.AddAll(this.ValidateInsuredLife(life));
                ret.AddAll(this.ValidatePremiumPayer(quote, life, isLifeOwner, errLifeName));
                if (quote.ProposalTypeCode.Equals('F') == false && basicValidation == false)
                {
                    ret.AddAll(ValidateRelationToOwner(life, isLifeOwner));
                    ret.AddAll(ValidateRelationToFirstLife(life, isLifeOwner));
                }
            }
            return ret;
        }

        /// <summary>
        /// Removes a life and what depends on it. Deleting V01 drops every benefit on the quote,
        /// while any other life only loses the benefits or benefit details tied to its relation
        /// code. Removing an M or W life then renumbers the remaining lives of that kind.
        /// </summary>
        internal DalroRelResultList DeleteLife(Quote quote, InsuredLife life)
        {

            DalroRelResultList ret = new DalroRelResultList();
            if (life.ProductRelationCode == "V01")
            {
                quote.Benefits.Clear();
            }
            else
            {
                // Walks the benefits from last to first, so removing one does not shift the index
                // of the benefits still to be visited.
                for (int i = quote.Benefits.Count - 1; i >= 0; i--)
                {
                    Benefit curBenefit = quote.Benefits[i];
                    bool childFound = false;
                    // Count ends as the 1-based position of the first detail that carries this
                    // life's relation code.
                    int Count = 0;

                    foreach (ClientBenefitDetail benDetail in curBenefit.BenefitDetailList)
                    {
                        Count++;
                        if (benDetail.ProductRelationCode == life.ProductRelationCode)
                        {
                            childFound = true;
                            break;
                        }
                    }

                    if (childFound)
                    {
                        if (Count == 1)
                            quote.Benefits.Remove(curBenefit);

                        else
                            this.RemoveBenefitDetail(curBenefit, life.ProductRelationCode.Val);
                    }

                }
            }

            // The life leaves the list before renumbering, so the renumbering pass only sees the
            // lives that remain.
            quote.InsuredLives.Remove(life);

            if (life.ProductRelationCode.Val.StartsWith("M"))
            {
                this.RenumberChildProductRelations(quote);
            }

            if (life.ProductRelationCode.Val.StartsWith("W"))
            {
                this.RenumberExtendedFamilyRelations(quote);
            }
            return ret;
        }

        /// <summary>
        /// Finds the first detail whose relation code matches and removes it after the loop, so the
        /// list is not changed while it is being enumerated. When nothing matches, the benefit is
        /// left as it is.
        /// </summary>
        private void RemoveBenefitDetail(Benefit curBenefit, string life)
        {
            ClientBenefitDetail currentBenefitDetail = null;
            foreach (ClientBenefitDetail benDetail in curBenefit.BenefitDetailList)
            {
                if (benDetail.ProductRelationCode == life)
                {
                    currentBenefitDetail = benDetail;
                    break;
                }
            }
            if (currentBenefitDetail != null)
            {
                curBenefit.BenefitDetailList.Remove(currentBenefitDetail);
            }
        }


        /// <summary>
        /// Closes the gap left by a deleted child. Digits two and three of each M code are read in
        /// list order, and each number is compared with how many M codes have been seen so far. A
        /// number equal to that count keeps its code; any other is reduced by one and written back
        /// as "M0" plus the number. For example, deleting M02 from M01, M02, M03 leaves M01 (count
        /// 1, kept) and M03 (count 2, rewritten as M02).
        /// </summary>
        internal DalroRelResultList RenumberChildProductRelations(Quote quote)
        {
            DalroRelResultList ret = new DalroRelResultList();
            List<int> IntCount = new List<int>();

            foreach (InsuredLife insLife in quote.InsuredLives)
            {
                if (insLife.ProductRelationCode.Val.StartsWith("M"))
                {
                    int i = Convert.ToInt32(insLife.ProductRelationCode.Val.Substring(1, 2));
                    IntCount.Add(i);
                    if (i == IntCount.Count)
                        insLife.ProductRelationCode.Val = "M0" + i.ToString();

                    else
                        insLife.ProductRelationCode.Val = "M0" + (i - 1).ToString();
                }
            }

            return ret;
        }


        /// <summary>
        /// Uses the same renumbering as for children, applied to W codes. W01 and W03 left after
        /// deleting W02 become W01 and W02 when the list holds them in ascending order; the result
        /// depends on that order.
        /// </summary>
        internal DalroRelResultList RenumberExtendedFamilyRelations(Quote quote)
        {
            DalroRelResultList ret = new DalroRelResultList();
            List<int> IntCount = new List<int>();

            foreach (InsuredLife insLife in quote.InsuredLives)
            {
                if (insLife.ProductRelationCode.Val.StartsWith("W"))
                {
                    int i = Convert.ToInt32(insLife.ProductRelationCode.Val.Substring(1, 2));
                    IntCount.Add(i);
                    if (i == IntCount.Count)
                        insLife.ProductRelationCode.Val = "W0" + i.ToString();

                    else
                        insLife.ProductRelationCode.Val = "W0" + (i - 1).ToString();
                }
            }

            return ret;
        }

        /// <summary>
        /// Reconciles each life's client with the database by absolute key. A client that does not
        /// load is marked new and saved as a person or as an institution. A client that loads has
        /// Copy called on the life's client with the loaded record. A null list gives an empty
        /// result.
        /// </summary>
        internal static DalroRelResultList CheckLivesWithDB(InsuredLifeList iLifeList)
        {
            DalroRelResultList ret = new DalroRelResultList();
            if (iLifeList != null)
            {
                foreach (InsuredLife life in iLifeList)
                {
                    if (life.InsuredClient != null)
                    {
                        Client cli;
                        ret.AddAll(ClientBC.GetClient((int)life.InsuredClient.AbsoluteKey, out cli));

                        if (cli == null)
                        {
                            if (life.InsuredClient is Person)
                            {
                                Person person = (Person)life.InsuredClient;
                                person.IsNew = true;
                                ret.AddAll(ClientBC.Save(person));
                            }
                            else if (life.InsuredClient is Institution)
                            {
                                Institution inst = (Institution)life.InsuredClient;
                                inst.IsNew = true;
                                ret.AddAll(ClientBC.Save(inst));
                            }
                        }
                        else
                        {
                            life.InsuredClient.Copy(cli);
                        }
                    }
                    // The result accumulates across lives, so processing stops after the first
                    // life whose load or save adds an error.
                    if (ret.HasError)
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Validates that all Compulsory lives are captured according to the package classes' 
        /// minimum life requirements.
        /// </summary>
        private static DalroRelResultList ValidateCompulsoryLivesCaptured(Quote quote)
        {
            DalroRelResultList ret = new DalroRelResultList();

            PackageClassLivesAvailable pkgClasses;

            // The package class lookup gives an insured status for the first and second places;
            // 'C' means that life has to be present in the list.
            ret.AddAll(IO.GetLivesAllowedForPackageClass(quote, out pkgClasses));

            if (pkgClasses.Life1_InsuredStatusIndicator == 'C'
                && quote.InsuredLives.FirstLife == null)
            {
                ret.Add("/InsuredLife/LifeXCompulsory", "First");
            }
            if (pkgClasses.Life2_InsuredStatusIndicator == 'C'
                && quote.InsuredLives.SecondLife == null)
            {
                ret.Add("/InsuredLife/LifeXCompulsory", "Second");
            }
            return ret;
        }

        /// <summary>
        /// Delegates to InsuredLifeChangedValidation, so a newly set up life gets the
        /// hospital-cash, major-medical and first-life relation settings its relation code calls
        /// for.
        /// </summary>
        private void DefaultHCAndMM(InsuredLife life)
        {
            this.InsuredLifeChangedValidation(life);
        }

        /// <summary>
        /// Set the default value for premium payer where the life is the owner and
        /// the premium should be picked off to the account and is compulsory.
        /// </summary>
        private DalroRelResultList DefaultThePremiumPayer(Quote quote, InsuredLife life, bool lifeIsOwner,
            bool payerMustBeMetropolitan)
        {
            DalroRelResultList ret = new DalroRelResultList();
            // An owner becomes a locked payer when the payer indicator for the owner's place is
            // 'C' or 'D'. Under any other indicator the owner's payer flag is left exactly as it
            // was.
            if (lifeIsOwner)
            {
                //Is the owner a compulsory premium payer or a default payer
                bool isCompulsory, isDefault;
                ret.AddAll(IsOwnerACompulsoryPremiumPayer(quote, out isCompulsory, out isDefault));
                if (isCompulsory || isDefault)
                {
                    life.IsPayer.Val = true;
                    life.IsPayer.ReadOnly = true;
                }
            }
            else if (payerMustBeMetropolitan && life.InsuredClient.AbsoluteKey != 1611028)
            {
                // With payerMustBeMetropolitan set, every non-owner whose client key is not
                // 1611028 is made a locked non-payer. Without that flag a non-owner's payer flag
                // is not touched.
                life.IsPayer.Val = false;
                life.IsPayer.ReadOnly = true;
            }
            else if (payerMustBeMetropolitan && life.InsuredClient.AbsoluteKey == 1611028)
            {
                // The client with key 1611028, the key GetMetropolitanLife loads, is the one
                // non-owner made a locked payer when the flag is set.
                life.IsPayer.Val = true;
                life.IsPayer.ReadOnly = true;
            }
            return ret;
        }

        /// <summary>
        /// Checks the relation to the first life. V01 must carry 'Z' whether or not it owns. An
        /// owner in any other role needs a value and may not use 'Z'. Among non-owners, V02 needs a
        /// non-'Z' value, any other payer only needs some value, and the rest are not checked. Each
        /// failure sets HasError on the field.
        /// </summary>
        private static DalroRelResultList ValidateRelationToFirstLife(InsuredLife life, bool isLifeOwner)
        {
            DalroRelResultList ret = new DalroRelResultList();

            if (isLifeOwner)
            {
                if (life.ProductRelationCode != "V01")
                {
                    if (life.RelationToFirstLife.HasValue == false)
                    {
                        ret.Add("/InsuredLife/FirstLifeRelationMandatory");
                        life.RelationToFirstLife.HasError = true;
                    }
                    else if (life.RelationToFirstLife == "Z")
                    {
                        ret.Add("/InsuredLife/RelationToFirstInvalid");
                        life.RelationToFirstLife.HasError = true;
                    }
                }
                else
                {
                    if (life.RelationToFirstLife != "Z")
                    {
                        ret.Add(("/InsuredLife/FirstLifeRelationToFirstLife"));
                        life.RelationToFirstLife.HasError = true;
                    }
                }
            }
            else
            {

                if (life.ProductRelationCode == "V01")
                {
                    if (life.RelationToFirstLife != "Z")
                    {
                        ret.Add(("/InsuredLife/FirstLifeRelationToFirstLife"));
                        life.RelationToFirstLife.HasError = true;
                    }
                }
                else if (life.ProductRelationCode == "V02")
                {
                    if (life.RelationToFirstLife.HasValue == false)
                    {
                        ret.Add("/InsuredLife/FirstLifeRelationMandatory");
                        life.RelationToFirstLife.HasError = true;
                    }
                    else if (life.RelationToFirstLife == "Z")
                    {
                        ret.Add(("/InsuredLife/RelationToFirstInvalid"));
                        life.RelationToFirstLife.HasError = true;
                    }
                }
                else if (life.IsPayer)
                {
                    if (life.RelationToFirstLife.HasValue == false)
                    {
                        ret.Add("/InsuredLife/FirstLifeRelationMandatory");
                        life.RelationToFirstLife.HasError = true;
                    }
                }
            }
            return ret;
        }

        private static DalroRelResultList ValidateRelationToOwner(InsuredLife life, bool isLifeOwner)
        {

            DalroRelResultList ret = new DalroRelResultList();

            if (isLifeOwner)
            {
                if (life.RelationToOwner != "Z")
                {
                    ret.Add("/InsuredLife/OwnerRelationToOwner");
                    life.RelationToOwner.HasError = true;
                }
            }
            else
            {
                if (life.RelationToOwner.HasValue == false && !life.ProductRelationCode.Val.StartsWith("M")
                    && !life.ProductRelationCode.Val.StartsWith("I") && !life.ProductRelationCode.Val.StartsWith("W"))
                {
                    ret.Add("/InsuredLife/OwnerRelationCompulsory");
                    life.RelationToOwner.HasError = true;
                }
                else if (life.RelationToOwner == "Z")
                {
                    ret.Add("/InsuredLife/RelationToOwnerInvalid");
                    life.RelationToOwner.HasError = true;
                }
            }


            return ret;
        }

        /// <summary>
        /// Only V02 may take hospital cash or major medical. Any other life adds one message per
        /// option taken, and no HasError flag is set here.
        /// </summary>
        private static DalroRelResultList ValidateHCAndMM(InsuredLife life)
        {
            DalroRelResultList ret = new DalroRelResultList();

            if (life.ProductRelationCode != "V02")
            {
                if (life.TakeHospitalCash)
                {
                    ret.Add(("/InsuredLife/HCOnlyForLife2"));
                }
                if (life.TakeMajorMedical)
                {
                    ret.Add(("/InsuredLife/MMOnlyForLife2"));
                }
            }

            return ret;
        }

        /// <summary>
        /// Keeps a single payer on the quote: when this life pays, the life the list reports as
        /// PayerLife loses the flag if it is a different life. A non-paying life changes nothing.
        /// </summary>
        private void ProcessPremiumPayer(Quote quote, InsuredLife life)
        {

            if (life.IsPayer)
            {
                InsuredLife otherPayer = quote.InsuredLives.PayerLife;
                if (otherPayer != null && otherPayer != life)
                {
                    otherPayer.IsPayer.Val = false;
                }
            }

        }

        /// <summary>
        /// Checks whether this life's relation code suits the package and warns about any life it
        /// would displace. Three cases are tried in order: an owner under a package that has a
        /// compulsory owner place, then an institution, then everything else.
        /// </summary>
        private DalroRelResultList ValidateLifeRoles(Quote quote, InsuredLife life, bool isLifeOwner, string param)
        {

            bool lifeOneOkForOwner, lifeTwoOkForOwner;
            DalroRelResultList ret = IsOwnerACompulsoryLife(quote, life, out lifeOneOkForOwner, out lifeTwoOkForOwner);
            PackageClassLivesAvailable pkgClasses;
            if (isLifeOwner && (lifeOneOkForOwner || lifeTwoOkForOwner))
            {
                // For an owner, V01 fails when the first place is not a compulsory owner, and V02
                // fails when the second is not. For example, Life1 'N' with Life2 'C' makes a V01
                // owner fail with OwnerMustBeX. Other codes pass this case.
                if (life.ProductRelationCode.Val == "V01" && lifeOneOkForOwner == false)
                {
                    ret.Add("/InsuredLife/OwnerMustBeX", param);
                    life.ProductRelationCode.HasError = true;
                }
                if (life.ProductRelationCode.Val == "V02" && lifeTwoOkForOwner == false)
                {
                    ret.Add("/InsuredLife/OwnerMustBeX", param);
                    life.ProductRelationCode.HasError = true;
                }
            }
            else if (life.InsuredClient is Institution)
            {
                // Institutions may not hold an insured role, so any relation code on one is an
                // error.
                if (life.ProductRelationCode.HasValue)
                {
                    ret.Add("/InsuredLife/InstitutionCannotBeLife");
                    life.ProductRelationCode.HasError = true;
                }
            }
            else
            {

                // The lookup's own errors are merged in, and the availability checks below use the
                // same package class.
                ret.AddAll(IO.GetLivesAllowedForPackageClass(quote, out pkgClasses));
                InsuredLife lifeToCheck;
                //Check for the location of the current life in the selected collection
                bool willExistingLifeBeRemoved = WillExistingLifeBeRemoved(quote, life, out lifeToCheck);
                //If the life is the first life and it is not available for the package then give error
                if (life.ProductRelationCode == "V01")
                {
                    if (pkgClasses.Life1_InsuredStatusIndicator == 'N')
                    {
                        ret.Add("/InsuredLife/RoleXNotAvailableForPackage", param);
                        life.ProductRelationCode.HasError = true;
                    }
                }
                //If the life is the second life and it is not available for the package then give error
                else
                {
                    if (life.ProductRelationCode == "V02")
                    {
                        if (pkgClasses.Life2_InsuredStatusIndicator == 'N')
                        {
                            ret.Add("/InsuredLife/RoleXNotAvailableForPackage", param);
                            life.ProductRelationCode.HasError = true;
                        }
                    }
                }

                // The replacement warning is built only when this method has raised no error and
                // WillExistingLifeBeRemoved found another life sharing this life's code or its
                // payer role.
                if (!ret.HasError && lifeToCheck != null)
                {
                    //Generate error message
                    string oldProductRelDescription = lifeToCheck.ProductRelationCode.Val;
                    // The other life's role is shown by its code's description; a 'Z' code is
                    // shown as an empty string instead.
                    if (oldProductRelDescription != "Z")
                    {
                        oldProductRelDescription = GetProductRelationDescription(oldProductRelDescription);
                    }
                    else
                    {
                        oldProductRelDescription = "";
                    }

                    // When both lives share the code and both pay, the payer role is added to the
                    // text. A description D becomes "D and Premium Payer", or just "Premium Payer"
                    // when the code is 'Z'. When the codes differ and both pay, the text is only
                    // "Premium Payer".
                    if (life.ProductRelationCode == lifeToCheck.ProductRelationCode)
                    {
                        if (life.IsPayer && lifeToCheck.IsPayer)
                        {
                            if (lifeToCheck.ProductRelationCode != "Z")
                                oldProductRelDescription += " and Premium Payer";
                            else
                                oldProductRelDescription = "Premium Payer";
                        }
                    }
                    else
                    {
                        if (life.IsPayer && lifeToCheck.IsPayer)
                        {
                            oldProductRelDescription = "Premium Payer";
                        }
                    }


                    //Give error 
                    if ((willExistingLifeBeRemoved) || (willExistingLifeBeRemoved == false && oldProductRelDescription.Length > 0))
                    {
                        // The result is a WARNING with an empty code. It is raised when the other
                        // life will be deleted, or when that life only loses a described role. An
                        // empty description with no deletion gives no warning.
                        DalroRelResult mqRslt = new DalroRelResult();
                        mqRslt.ErrorLevel = DalroRel.Util.Message.Severity.WARNING;
                        mqRslt.Code = "";
                        if (willExistingLifeBeRemoved)
                        {
                            mqRslt.Message = string.Format(
                            "This action will result in {0} being replaced by {1}" + Environment.NewLine +
                            "as the {2}. {0} will be deleted." + Environment.NewLine + Environment.NewLine +
                            "Do you wish to continue?",
                            lifeToCheck.InsuredClient.DisplayName, life.InsuredClient.DisplayName, oldProductRelDescription);
                        }

                        else if (oldProductRelDescription.Length > 0)

                            mqRslt.Message = string.Format(
                            "This action will result in {0} being replaced by {1}" + Environment.NewLine +
                            "as the {2}." + Environment.NewLine + Environment.NewLine +
                            "Do you wish to continue?",
                            lifeToCheck.InsuredClient.DisplayName, life.InsuredClient.DisplayName, oldProductRelDescription);

                        ret.Add(mqRslt);
                    }
                }
            }
            return ret;
        }


        /// <summary>
        /// Hanndle the removal of the productRelation of another life when the current life has the same productRelation.
        /// </summary>
        private void ProcessLifeRoles(Quote quote, InsuredLife life)
        {

            // Applies the outcome of WillExistingLifeBeRemoved. A life marked for replacement is
            // removed through DeleteLife, which also drops its benefits and renumbers M and W
            // lives, and nothing else is done after that.
            InsuredLife lifeToCheck;
            bool isLifeOwner = IsLifeTheOwner(quote, life);

            //Check for the location of the current life in the selected collection
            bool willExistingLifeBeRemoved = this.WillExistingLifeBeRemoved(quote, life, out lifeToCheck);

            if (willExistingLifeBeRemoved)
            {
                this.DeleteLife(quote, lifeToCheck);
                return;
            }

            //If the sender is not the current life and the relation codes match
            if (life.ProductRelationCode == "V01")
            {
                // Otherwise, a different life still holding V01 is demoted to 'Z' with legacy code
                // 98 and an editable first-life relation of '024'. This keeps V01 on a single
                // life.
                if (lifeToCheck != null && lifeToCheck != life && lifeToCheck.ProductRelationCode == life.ProductRelationCode)
                {
                    lifeToCheck.ProductRelationCode.Val = "Z";
                    lifeToCheck.InsuredLifeLegacyCode.Val = 98;
                    lifeToCheck.RelationToFirstLife.Val = "024";
                    lifeToCheck.RelationToFirstLife.ReadOnly = false;
                    return;
                }
            }
            else if (life.ProductRelationCode == "V02")
            {

                // V02 is handled in the same way as V01, so the second-life code also stays on a
                // single life.
                if (lifeToCheck != null && lifeToCheck != life && lifeToCheck.ProductRelationCode == life.ProductRelationCode)
                {
                    lifeToCheck.ProductRelationCode.Val = "Z";
                    lifeToCheck.InsuredLifeLegacyCode.Val = 98;
                    lifeToCheck.RelationToFirstLife.Val = "024";
                    lifeToCheck.RelationToFirstLife.ReadOnly = false;
                    return;
                }
            }
            else if (isLifeOwner && life.ProductRelationCode == "Z")
            {
                // An owner with no insured role cannot keep 'Z' or '?' as its relation to the
                // first life, so the relation is reset to '024' and unlocked.
                if (life.RelationToFirstLife.Val == "Z" || life.RelationToFirstLife.Val == "?")
                {
                    life.RelationToFirstLife.Val = "024";
                    life.RelationToFirstLife.ReadOnly = false;
                }
            }
        }


        public DalroRelResultList ProcessInsuredLife(InsuredLife life)
        {
            // This public entry point runs only the single-life role check, with none of the
            // list-level or package checks.
            return this.ValidateInsuredLife(life);
        }

        /// <summary>
        /// A life needs some role: a relation code, the payer flag, the owner flag or a parent
        /// relation. A 'Z' code counts as no role unless the life owns or pays, even when a parent
        /// relation is set.
        /// </summary>
        private DalroRelResultList ValidateInsuredLife(InsuredLife life)
        {
            DalroRelResultList ret = new DalroRelResultList();
            bool validInsuredLife = true;
            if (life == null)
            {
                validInsuredLife = false;
            }
            else
            {
                // The earlier HasError on the code is cleared first, so an error from a previous
                // check does not survive a passing one.
                life.ProductRelationCode.HasError = false;
                if (life.ProductRelationCode.HasValue == false && !life.IsPayer && !life.IsOwner
                    && life.ParentRelation == null)
                {
                    validInsuredLife = false;
                }
                else if (life.ProductRelationCode.Val == "Z" &&
                         !life.IsPayer && !life.IsOwner)
                {
                    validInsuredLife = false;
                }
            }

            if (!validInsuredLife)
            {
                ret.Add("/InsuredLife/LifeInsuredRoleCompulsory");
                // A null life still gets the message but has no field to flag.
                if (life != null)
                    life.ProductRelationCode.HasError = true;
            }
            return ret;
        }

        #endregion

        #region Private functionality

        /// <summary>
        /// Returns the first life whose client has the given absolute key. A null list, an empty
        /// list or no match gives null.
        /// </summary>
        private InsuredLife FindLifeWithClientAbsKey(InsuredLifeList insuredLifeList, int clientAbsoluteKey)
        {
            if (insuredLifeList == null || insuredLifeList.Count == 0)
            {
                return null;
            }
            foreach (InsuredLife life in insuredLifeList)
            {
                if (life.InsuredClient.AbsoluteKey == clientAbsoluteKey)
                {
                    return life;
                }
            }
            return null;
        }

        /// <summary>The the metropolitan from the database and initialise it
        /// ready to be added to the insured lives
        /// </summary>
        private DalroRelResultList GetMetropolitanLife(Quote currQuote, out InsuredLife metLife)
        {
            // Builds a new life around the institution loaded for absolute key 1611028 and runs
            // InitialiseLife on it. The payer default therefore depends on the new life's own
            // IsOwner flag.
            metLife = new InsuredLife();
            Institution metropolitan;
            DalroRelResultList ret = ClientBC.LoadFullInstitution(1611028, out metropolitan);
            metLife.InsuredClient = metropolitan;
            this.InitialiseLife(currQuote, metLife);
            return ret;
        }

        /// <summary>
        /// Looks up a relation code's description through IO and returns the out value as the
        /// lookup left it.
        /// </summary>
        private string GetProductRelationDescription(string productRelationCode)
        {
            string productRelationDesc = null;

            IO.GetProductRelationCodeDescription(productRelationCode, out productRelationDesc);

            return productRelationDesc;

        }

        private bool IsLifeTheOwner(Quote quote, InsuredLife life)
        {
            // A life is the owner when its client's absolute key equals the quote owner's key. A
            // null life or a life with a null client is never the owner.
            if (life == null || life.InsuredClient == null) return false;
            return quote.Owner.AbsoluteKey == life.InsuredClient.AbsoluteKey;
        }
        #endregion

        /// <summary>
        /// Inserts the specified life into the list of lives on the specified quote at the correct
        /// position (based on the life's ProductRelationIndicator.  This list also corrects the
        /// product relation indicators of the remaining lives in the (optional) list of lives passed in.
        /// </summary>
        /// <param name="currQuote">The current quote</param>
        /// <param name="currLife">Iniltialised Life (ProductRelation, PayerIndicator, LifeLegacyCode must be set)</param>
        /// <param name="lifeExisted"></param>
        /// <returns></returns>
        internal DalroRelResultList FormatInsuredLivesList(Quote currQuote, InsuredLife currLife, out bool lifeExisted)
        {
            // Places currLife in the quote's list by client key. An entry with the same key is
            // replaced at its own index, so the list order is kept; otherwise the life is appended
            // and lifeExisted stays false.
            DalroRelResultList result = new DalroRelResultList();

            int index = -1;
            lifeExisted = false;

            // A quote without a list gets a new empty one, and the life is then appended to it.
            if (currQuote.InsuredLives == null)
            {
                currQuote.InsuredLives = new InsuredLifeList();
            }
            else
            {
                // Have to do this because "Contains" doesn't work on objects whose references have changed... 
                for (int i = 0; i < currQuote.InsuredLives.Count; i++)
                {
                    if (currQuote.InsuredLives[i].InsuredClient.AbsoluteKey == currLife.InsuredClient.AbsoluteKey)
                    {
                        index = i;
                        currQuote.InsuredLives.RemoveAt(index);
                        currQuote.InsuredLives.Insert(index, currLife);
                        break;
                    }
                }
            }

            if (index < 0) // Only add the life if we didn't find it in the list...
            {
                currQuote.InsuredLives.Add(currLife);
            }
            else
            {
                // Insured Life existed already so need update client info on other objects that reference it'
                lifeExisted = true;
                // The stored life may be a new instance. The quote owner with the same key is
                // pointed at the new client, so the owner and the life refer to the same object.
                if (currQuote.Owner != null && currQuote.Owner.AbsoluteKey.Equals(currLife.InsuredClient.AbsoluteKey))
                {
                    currQuote.Owner = currLife.InsuredClient;
                }
                foreach (InsuredLife personLife in currQuote.InsuredLives)
                {
                    if (personLife.InsuredClient != null)
                    {
                        // Other lives whose client has the same key but is not Equals to the new
                        // client get Copy called with it; the Equals test passes over the client
                        // just stored.
                        if (personLife.InsuredClient.AbsoluteKey.Equals(currLife.InsuredClient.AbsoluteKey) &&
                            !personLife.InsuredClient.Equals(currLife.InsuredClient))
                        {
                            personLife.InsuredClient.Copy(currLife.InsuredClient);
                        }
                    }
                }
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.BenefitDetailList != null)
                    {
                        foreach (ClientBenefitDetail cbd in benefit.BenefitDetailList)
                        {
                            // Benefit details keep their own life reference, so clients with the
                            // same key are refreshed there as well.
                            if (cbd.Life != null && cbd.Life.InsuredClient != null && cbd.Life.InsuredClient.AbsoluteKey.Equals(currLife.InsuredClient.AbsoluteKey))
                            {
                                cbd.Life.InsuredClient.Copy(currLife.InsuredClient);
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks if a personLife with the same product relation exists in the collection of lives.
        /// If it exists and is the owner, return false.  If it is not the owner and the life 
        /// being checked is premiumpayer return true.  If it is not the owner and the life being 
        /// checked is not premiumpayer return false. If life to be checked is 'None', and there is 
        /// another personLife with 'None' and has the selcted payer, return true to indicate that
        /// the payer should be removed etc.
        /// </summary>
        internal bool WillExistingLifeBeRemoved(Quote quote, InsuredLife life, out InsuredLife lifeToReplace)
        {
            // Compares this life with every other life, identified by client key, and returns at
            // the first one that settles the outcome, handing it back in lifeToReplace. True means
            // that other life is to be deleted. False with a life set means it only loses a role,
            // and false with null means there is no conflict.
            lifeToReplace = null;
            foreach (InsuredLife lifeIter in quote.InsuredLives)
            {
                //skip if the lifeIter is the life to be checked
                if (lifeIter.InsuredClient.AbsoluteKey != life.InsuredClient.AbsoluteKey)
                {
                    // On a shared relation code, lifeToReplace is set before the rules run, so
                    // even a false result reports the life. An owner is never replaced. Both
                    // paying means replace. The other paying alone means keep. Otherwise replace:
                    // for example, a non-paying V02 meeting a non-paying, non-owning V02 returns
                    // true.
                    if (life.ProductRelationCode == lifeIter.ProductRelationCode) // if the relation code corresponds 
                    {
                        lifeToReplace = lifeIter;
                        if (lifeIter.IsOwner)
                        {
                            return false;
                        }
                        if (lifeIter.IsPayer && life.IsPayer)
                        {
                            return true;
                        }
                        if (lifeIter.IsPayer && !life.IsPayer)
                        {
                            return false;
                        }

                        return true; //the existing will be replace
                    }
                    // A 'Z' life is only replaced when both lives pay and it is not the owner. A
                    // 'Z' life with no payer clash is passed over so the scan continues.
                    if (lifeIter.ProductRelationCode == "Z")
                    {
                        if (lifeIter.IsPayer && life.IsPayer)
                        {
                            lifeToReplace = lifeIter;
                            if (lifeIter.IsOwner)
                            {
                                return false;
                            }
                            return true;
                        }
                        continue;
                    }
                    // A life with a different non-'Z' code that also pays is reported but not
                    // removed; ValidateLifeRoles then describes it as the Premium Payer.
                    if (lifeIter.IsPayer && life.IsPayer)
                    {
                        lifeToReplace = lifeIter;
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the new life the lowest free M number. The existing numbers are gathered, and the
        /// first slot whose value differs from its position marks the gap. For example, M01 and M03
        /// give [1, 3]; slot two holds 3, so the new life becomes M02. With M01 and M02 it becomes
        /// M03, and with no children it becomes M01.
        /// </summary>
        internal DalroRelResultList InitialiseChildLife(Quote currQuote, InsuredLife m_insuredLife)
        {

            DalroRelResultList ret = new DalroRelResultList();
            List<int> IntCount = new List<int>();

            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val.StartsWith("M"))
                {
                    int i = Convert.ToInt32(life.ProductRelationCode.Val.Substring(1, 2));

                    // A number goes into its own slot (index number minus one) when the list is
                    // long enough, and is appended otherwise, so codes met out of order still line
                    // up. M03 then M01 gives [3] and then [1, 3].
                    if (IntCount.Count >= i)
                        IntCount.Insert(i - 1, i);
                    else
                        IntCount.Add(i);
                }
            }

            bool found = false;
            for (int x = 0; x < IntCount.Count; x++)
            {
                if (IntCount[x] != (x + 1))
                {
                    m_insuredLife.ProductRelationCode.Val = "M" + (x + 1).ToString().PadLeft(2, '0');
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                if (IntCount.Count > 0)
                    m_insuredLife.ProductRelationCode.Val = "M" + (IntCount.Count + 1).ToString().PadLeft(2, '0');
                else
                    m_insuredLife.ProductRelationCode.Val = "M" + "01";
            }

            return ret;
        }
        /// <summary>
        /// Runs the same gap search as for children over W codes. W01 and W02 present gives W03,
        /// and none present gives W01.
        /// </summary>
        internal DalroRelResultList InitialiseExtendedFamilyLife(Quote currQuote, InsuredLife m_insuredLife)
        {
            DalroRelResultList ret = new DalroRelResultList();
            List<int> IntCount = new List<int>();

            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val.StartsWith("W"))
                {
                    // Each number is placed at the slot for its position when that slot exists,
                    // and appended otherwise, in the same way as for children.
                    int i = Convert.ToInt32(life.ProductRelationCode.Val.Substring(1, 2));

                    if (IntCount.Count >= i)
                        IntCount.Insert(i - 1, i);
                    else
                        IntCount.Add(i);
                }
            }

            bool found = false;
            for (int x = 0; x < IntCount.Count; x++)
            {
                if (IntCount[x] != (x + 1))
                {
                    m_insuredLife.ProductRelationCode.Val = "W" + (x + 1).ToString().PadLeft(2, '0');
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                if (IntCount.Count > 0)
                    m_insuredLife.ProductRelationCode.Val = "W" + (IntCount.Count + 1).ToString().PadLeft(2, '0');
                else
                    m_insuredLife.ProductRelationCode.Val = "W" + "01";
            }
            return ret;
        }
        /// <summary>
        /// Parent lives get no number or defaults here; the life is left unchanged and the result
        /// is empty.
        /// </summary>
        internal DalroRelResultList InitialiseParentLife(Quote currQuote, InsuredLife m_insuredLife)
        {
            return new DalroRelResultList();
        }
        #region Roles

        /// <summary>
        /// A new life takes its health-care and major-medical defaults, and the payer default of
        /// an owner.
        /// </summary>
        internal DalroRelResultList InitialiseLife(Quote quote, InsuredLife life)
        {
            // The hospital-cash and major-medical defaults are set first, and only the payer step
            // contributes results. Passing false as the last argument means the key-based payer
            // lock in DefaultThePremiumPayer is not applied.
            this.DefaultHCAndMM(life);
            return this.DefaultThePremiumPayer(quote, life, life.IsOwner, false);
        }

        /// <summary>
        /// The first and second lives are made owner where the package makes them compulsory
        /// owners ('C') and are barred from ownership where it does not allow it ('N').
        /// </summary>
        private DalroRelResultList SetDefaultOwnerRoles(Quote quote)
        {
            PackageClassLivesAvailable pkgClasses;
            DalroRelResultList ret = IO.GetLivesAllowedForPackageClass(quote, out pkgClasses);
            // A failed lookup or a missing package class leaves every role flag as it was.
            if (ret.HasError || pkgClasses == null)
            {
                return ret;
            }
            // A missing first or second life passes null, which SetDefaultRole ignores.
            SetDefaultRole(quote.InsuredLives.FirstLife == null ? null : quote.InsuredLives.FirstLife.IsOwner, pkgClasses.Life1_OwnerStatusIndicator);
            SetDefaultRole(quote.InsuredLives.SecondLife == null ? null : quote.InsuredLives.SecondLife.IsOwner, pkgClasses.Life2_OwnerStatusIndicator);
            return ret;
        }

        /// <summary>
        /// As for the owner: compulsory payers are set, barred ones cleared; an owner who must pay
        /// is made payer.
        /// </summary>
        private DalroRelResultList SetDefaultPayerRoles(Quote quote)
        {
            PackageClassLivesAvailable pkgClasses;
            DalroRelResultList ret = IO.GetLivesAllowedForPackageClass(quote, out pkgClasses);
            if (ret.HasError || pkgClasses == null)
            {
                return ret;
            }
            SetDefaultRole(quote.InsuredLives.FirstLife == null ? null : quote.InsuredLives.FirstLife.IsPayer, pkgClasses.Life1_payerStatusIndicator);
            SetDefaultRole(quote.InsuredLives.SecondLife == null ? null : quote.InsuredLives.SecondLife.IsPayer, pkgClasses.Life2_payerStatusIndicator);
            // The owner's payer default runs after the per-life indicators, so an owner whose
            // place is marked 'C' or 'D' ends up a locked payer.
            InsuredLife owner = quote.InsuredLives.OwnerLife;
            if (owner != null)
            {
                ret.AddAll(this.DefaultThePremiumPayer(quote, owner, true, false));
            }
            return ret;
        }

        /// <summary>
        /// Applies one package indicator to a role flag. 'C' sets and locks the flag, and 'N'
        /// clears and locks it. Any other indicator leaves both the value and the lock unchanged,
        /// and a null role, meaning the life is absent, is skipped.
        /// </summary>
        private static void SetDefaultRole(DalroRel.Model.Container.DataItem<bool> role, char indicator)
        {
            if (role == null)
            {
                return;
            }
            if (indicator == 'C')
            {
                role.Val = true;
                role.ReadOnly = true;
            }
            else if (indicator == 'N')
            {
                role.Val = false;
                role.ReadOnly = true;
            }
        }

        private DalroRelResultList ValidateOwnerRoles(Quote quote)
        {
            DalroRelResultList ret = new DalroRelResultList();
            // The list must contain an owner life; the message carries no life name.
            if (quote.InsuredLives.OwnerLife == null)
            {
                ret.Add("/Client/OwnerMandatory");
            }
            return ret;
        }

        private DalroRelResultList ValidatePremiumPayer(Quote quote)
        {
            DalroRelResultList ret = new DalroRelResultList();
            foreach (InsuredLife life in quote.InsuredLives)
            {
                // Names each life "First" for V01, "Second" for V02 and empty otherwise, as
                // ValidateLife does, before running the single-life payer check on it.
                string errLifeName = life.ProductRelationCode == "V01" ? "First" : life.ProductRelationCode == "V02" ? "Second" : "";
                ret.AddAll(this.ValidatePremiumPayer(quote, life, IsLifeTheOwner(quote, life), errLifeName));
            }
            return ret;
        }

        /// <summary>
        /// An owner the package makes a compulsory payer must pay; the first or second life may
        /// not pay where the package bars it ('N').
        /// </summary>
        private DalroRelResultList ValidatePremiumPayer(Quote quote, InsuredLife life, bool isLifeOwner, string param)
        {
            DalroRelResultList ret = new DalroRelResultList();
            // An owner is only checked for a compulsory payer indicator on its place, never
            // against 'N'. A non-owner is checked only when it pays as V01 or V02; then a Life1 or
            // Life2 payer indicator of 'N' is an error that also sets HasError.
            if (isLifeOwner)
            {
                bool isCompulsory, isDefault;
                ret.AddAll(IsOwnerACompulsoryPremiumPayer(quote, out isCompulsory, out isDefault));
                if (isCompulsory && !life.IsPayer)
                {
                    ret.Add("/InsuredLife/OwnerMustBePayer");
                    life.IsPayer.HasError = true;
                }
            }
            else if (life.IsPayer && (life.ProductRelationCode == "V01" || life.ProductRelationCode == "V02"))
            {
                PackageClassLivesAvailable pkgClasses;
                ret.AddAll(IO.GetLivesAllowedForPackageClass(quote, out pkgClasses));
                if (pkgClasses != null && (life.ProductRelationCode == "V01" ? pkgClasses.Life1_payerStatusIndicator : pkgClasses.Life2_payerStatusIndicator) == 'N')
                {
                    ret.Add("/InsuredLife/LifeXCannotBePayer", param);
                    life.IsPayer.HasError = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// After validation each life gets the values left out of its capture.
        /// </summary>
        private DalroRelResultList PostValidation(Quote quote)
        {
            // Defaults are applied to every life without regard to validation results, and the
            // result returned is always empty.
            foreach (InsuredLife life in quote.InsuredLives)
            {
                this.SetDefaultsForOmmittedValues(life);
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// The owner must pay ('C') or pays by default ('D') per the package's payer indicator for
        /// the owner's place (first or second life).
        /// </summary>
        private DalroRelResultList IsOwnerACompulsoryPremiumPayer(Quote quote, out bool isCompulsory, out bool isDefault)
        {
            // Both outputs stay false when the lookup fails, the package class is missing, or
            // there is no owner life.
            isCompulsory = false;
            isDefault = false;
            PackageClassLivesAvailable pkgClasses;
            DalroRelResultList ret = IO.GetLivesAllowedForPackageClass(quote, out pkgClasses);
            InsuredLife owner = quote.InsuredLives.OwnerLife;
            if (ret.HasError || pkgClasses == null || owner == null)
            {
                return ret;
            }
            // The owner's place counts as the second life only for V02; any other code, including
            // 'Z' or a child code, uses the first life's indicator. For example, an owner coded
            // M01 under a Life1 payer indicator of 'D' is a default payer.
            char indicator = owner.ProductRelationCode == "V02" ? pkgClasses.Life2_payerStatusIndicator : pkgClasses.Life1_payerStatusIndicator;
            isCompulsory = indicator == 'C';
            isDefault = indicator == 'D';
            return ret;
        }

        /// <summary>
        /// Whether the first and second lives may own the policy when the package makes ownership
        /// compulsory for one of them ('C').
        /// </summary>
        private DalroRelResultList IsOwnerACompulsoryLife(Quote quote, InsuredLife life, out bool lifeOneOkForOwner, out bool lifeTwoOkForOwner)
        {
            // Reports which places carry the compulsory owner indicator 'C'. Both outputs stay
            // false after a failed lookup, and 'N' or any other indicator counts as not OK.
            lifeOneOkForOwner = false;
            lifeTwoOkForOwner = false;
            PackageClassLivesAvailable pkgClasses;
            DalroRelResultList ret = IO.GetLivesAllowedForPackageClass(quote, out pkgClasses);
            if (ret.HasError || pkgClasses == null)
            {
                return ret;
            }
            lifeOneOkForOwner = pkgClasses.Life1_OwnerStatusIndicator == 'C';
            lifeTwoOkForOwner = pkgClasses.Life2_OwnerStatusIndicator == 'C';
            return ret;
        }
        #endregion

    }
}
