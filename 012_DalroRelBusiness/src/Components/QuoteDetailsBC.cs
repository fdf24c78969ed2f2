/*
 * Prepares, validates and derives the quote details held on a Quote. InitialiseQuoteDetails sets
 * the screen defaults. ProcessQuoteDetails runs Validate and, only when that produced no
 * Error-level message, PostValidate, which builds or refreshes the basic benefit and then fills
 * commission, cover type, rater, future builder, smoker, correspondence and version fields from
 * IO.IO lookups. Each step returns its own DalroRelResultList, and the caller merges it with
 * AddAll so the messages and the worst severity add up. The class keeps no state of its own: every
 * read and write goes to the Quote passed in, and later steps depend on the basic benefit that
 * earlier steps placed on it.
 */
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using System;
using System.Collections.Generic;

namespace DalroRel.Business.Components
{
    using Util = DalroRel.Util;
    /// <summary>
    /// Has no fields, so one instance can serve any number of quotes; the virtual entry points and
    /// protected steps are the places a subclass can change behaviour.
    /// </summary>
    public class QuoteDetailsBC
    {
        #region Process Methods
        /// <summary>
        /// Description:
        /// Set the defaults of the quote details screen.
        /// </summary>
        public virtual DalroRelResultList InitialiseQuoteDetails(Quote currQuote)
        {
            // All three setters run whatever the others report, and their messages are merged into
            // one list for the caller.
            DalroRelResultList result = new DalroRelResultList();
            result.AddAll(SetCaptureUserName(currQuote));
            result.AddAll(SetCanCapturePersonalBrandName(currQuote));
            // The package default runs last and is the only one of the three that consults IO.IO,
            // so only its lookup can add messages here.
            result.AddAll(SetDefaultPackageCode(currQuote));
            return result;
        }

        /// <summary>
        /// Description:
        /// Validate the quote details and, when nothing failed, fill out the fields that follow from them.
        /// </summary>
        internal virtual DalroRelResultList ProcessQuoteDetails(Quote currQuote, bool clearBenefitList)
        {
            DalroRelResultList result = new DalroRelResultList();
            result.AddAll(Validate(currQuote));
            // Only an Error level stops the derivation; warnings or informational messages from
            // validation still let PostValidate fill the fields.
            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                // PostValidate expects a package code that validation accepted, because its
                // lookups are keyed on the quote's package.
                result.AddAll(PostValidate(currQuote, clearBenefitList));
            }
            return result;
        }

        internal DalroRelResultList Validate(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            // Both validators always run, so the user sees every validation message at once rather
            // than one at a time.
            result.AddAll(ValidatePersonalBrandName(currQuote));
            result.AddAll(ValidatePackageCode(currQuote));
            return result;
        }

        protected virtual DalroRelResultList PostValidate(Quote currQuote, bool clearBenefitList)
        {
            DalroRelResultList result = new DalroRelResultList();
            // With the list cleared, CreateBasicBenefit below finds no benefits and adds a fresh
            // basic benefit instead of updating the old one.
            if (clearBenefitList && currQuote.Benefits != null)
            {
                currQuote.Benefits.Clear();
            }
            result.AddAll(DeterminePackageGroupCode(currQuote));
            result.AddAll(CreateBasicBenefit(currQuote));
            // The steps after this point read Benefits.BasicBenefit, so they are skipped when the
            // package group or basic benefit step reported an error.
            if (result.ErrorLevel == Util.Message.Severity.Error)
            {
                return result;
            }
            // From here on no step stops the others; each runs and adds its messages even if an
            // earlier one failed.
            result.AddAll(DetermineCommisionCalculationTerm(currQuote));
            result.AddAll(DetermineCommissionBasisCode(currQuote));
            result.AddAll(DetermineDisabilityCoverTypeForBenefit(currQuote));
            result.AddAll(GetSocioEconomicRaterCode(currQuote));
            result.AddAll(SetCommissionSplitPercentage(currQuote));
            result.AddAll(IsThisFutureBuilderPackage(currQuote));
            // Relies on IsThisFutureBuilderPackage, called just before, to have set this flag; the
            // lives check runs only for future builder packages.
            if ((bool)currQuote.IsFutureBuilderPackage)
            {
                result.AddAll(ValidateFutureBuilderLives(currQuote));
            }
            result.AddAll(PresetPackageAndSmokerIndicator(currQuote));
            result.AddAll(BlockDirectClientCorrespondence(currQuote));
            result.AddAll(DetermineDynamicLifeVersionNb(currQuote));
            return result;
        }
        #endregion

        #region Update Only Methods
        /// <summary>
        /// Description:
        /// Default the capture user name from the names on the quote intermediary when it has not been set yet.
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        DalroRelResultList SetCaptureUserName(Quote currQuote)
        {
            // Does nothing without an intermediary on the quote, and always returns an empty list
            // because nothing here can fail.
            if (currQuote != null && currQuote.QuoteIntermediary != null)
            {
                // A name already captured is never overwritten, so this only supplies a first
                // default.
                if (!currQuote.CaptureUserName.HasValue) // at this stage
                {
                    string captureUserNameTemp = "";
                    if (currQuote.QuoteIntermediary.FirstName.HasValue)
                    {
                        captureUserNameTemp = currQuote.QuoteIntermediary.FirstName;
                    }
                    if (currQuote.QuoteIntermediary.Surname.HasValue)
                    {
                        // The space is added only when a first name was written. First name "Ann"
                        // and surname "Lee" give "Ann Lee", a surname alone gives "Lee", and
                        // neither gives an empty string.
                        if (captureUserNameTemp.Length > 0)
                        {
                            captureUserNameTemp = captureUserNameTemp + " ";
                        }
                        captureUserNameTemp = captureUserNameTemp + currQuote.QuoteIntermediary.Surname;
                    }
                    currQuote.CaptureUserName.Val = captureUserNameTemp;
                }
                
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Description:
        /// If South African box is not selected then clear personal brand name value and disable personal brand name field
        /// If South African box is selected then enable personal brand name field
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList SetCanCapturePersonalBrandName(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            // Any country code other than "ZAF" blanks the field and locks it, so a brand name
            // typed earlier is discarded when the country changes.
            if(currQuote.CountryCode != "ZAF")
            {
                currQuote.PersonalBrandName.Val = "";
                currQuote.PersonalBrandName.ReadOnly = true;
                return result;
            }
            else
            {
                currQuote.PersonalBrandName.ReadOnly = false;
                return result;
            }
        }

        /// <summary>
        /// Description:
        /// Default or pick a new method selection.
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList SetDefaultPackageCode(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            string[] packages;
            // Packages come back as an out array; it is only read when the lookup returned no
            // Error, which is checked next.
            result.AddAll( IO.IO.GetAvailablePackages(currQuote, out packages)   );

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                // With no packages offered, the current code and its read-only state are left as
                // they were.
                if(packages.Length == 0)
                {
                    return result;
                }
                else if (packages.Length == 1) 
                {
                    // A single package is forced and locked, replacing whatever code the quote
                    // had.
                    currQuote.PackageCode.Val = packages[0];
                    currQuote.PackageCode.ReadOnly = true;
                    return result;
                }                
                else
                {
                    currQuote.PackageCode.ReadOnly = false;

                    // The current code is kept when it appears in the list. For example, with
                    // packages {"A1","7E"} a current code of "A1" stays, while "ZZ" or an empty
                    // code becomes "7E".
                    if (!Util.DataCheck.IsInList(currQuote.PackageCode.Val, packages) ||currQuote.PackageCode.Val.Length <=0 )
                    {
                        if (Util.DataCheck.IsInList("7E", packages))
                        {
                            currQuote.PackageCode.Val = "7E";
                            return result;
                        }
                        else
                        {
                            // Used when "7E" is not offered. With packages {"A1","B2"} and code
                            // "ZZ", the code becomes "A1".
                            currQuote.PackageCode.Val = packages[0];
                            return result;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Description:
        /// react to the change in package and make necessary changes to other areas
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        internal virtual DalroRelResultList PackageCodeChanged(Quote currQuote)
        {
            // Returns an empty list and changes nothing; being virtual, a subclass can supply the
            // reaction to a package change.
            return new DalroRelResultList();
        }
        #endregion

        #region Validation Methods

        /// <summary>
        /// Description:
        /// Validate Personal Brand Name has value and valid. It should only be saved if South Africa box is ticked
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList ValidatePersonalBrandName(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();
            // Only a non-empty brand name outside "ZAF" is rejected. Unlike ValidatePackageCode,
            // this adds a message without marking the field's HasError.
            if (currQuote.PersonalBrandName.HasValue)
            {
                if(currQuote.CountryCode != "ZAF")
                {
                    result.Add("/QuoteDetail/PersonalBrandNameNotAllowed");
                }
            }
            return result;
        }

        /// <summary>
        /// Description:
        /// Ensure that the package code chosen is part of the accepted range
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList ValidatePackageCode(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            string[] packages;
            // An empty string counts the same as no value and goes to the
            // PackageCodeNecessaryToContinue message below.
            if (currQuote.PackageCode.HasValue && currQuote.PackageCode.Val.Length > 0)
            {
                // The list is fetched again rather than trusted from initialisation, because the
                // quote may have changed since then.
                result.AddAll(IO.IO.GetAvailablePackages(currQuote, out packages));

                if (result.ErrorLevel != Util.Message.Severity.Error)
                {
                    bool matched = false;
                    // An exact, case-sensitive match against each offered code; the loop stops at
                    // the first hit.
                    foreach (string package in packages)
                    {
                        if (package == currQuote.PackageCode.Val)
                        {
                            matched = true;
                            break;
                        }
                    }

                    if (!matched)
                    {
                        // The message receives the rejected code and the offered list, for example
                        // "ZZ" and "A1,7E".
                        string packageList = string.Join(",", packages);
                        currQuote.PackageCode.HasError = true;
                        result.Add("/QuoteDetail/InvalidPackageCode", currQuote.PackageCode.Val, packageList);
                    }
                }
            }
            else
            {
                currQuote.PackageCode.HasError = true;
                result.Add("/QuoteDetail/PackageCodeNecessaryToContinue");
            }

            return result;
        }


        /// <summary>
        /// Description:
        /// Validates that the lives are properly allocated for a FutureBuilder:
        /// * For FB Standard / FB Standard New the owner needs to be one of the first 2 lives
        /// * For the other relations the second life may not be the owner
        /// 
        /// All future builder packages require: 
        /// *  Life x also needs to be the Payer and it needs to be the second life
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList ValidateFutureBuilderLives(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            // prc is null when there is no second life, which sends the check to the else branch.
            string prc = currQuote.InsuredLives.SecondLife != null ? currQuote.InsuredLives.SecondLife.RelationToFirstLife.Val : null;
            // These relation codes select the rule that either of the first two lives may be the
            // owner; every other relation, including a missing second life, gets the stricter rule
            // below.
            if(prc == "002" || prc == "004" || prc == "007" || prc == "008" || prc == "025" )
            {
                // FB Standard
                if ( !currQuote.InsuredLives.FirstLife.IsOwner && (currQuote.InsuredLives.SecondLife == null || !currQuote.InsuredLives.SecondLife.IsOwner) )
                {
                    // Raised only when neither the first nor the second life is the owner; a
                    // missing second life counts as not being the owner.
                    result.Add("/InsuredLife/OwnerMustBeX", "First", " or ", "Second");
                }
            }
            else
            {
                // FB Extra
                if ( currQuote.InsuredLives.SecondLife != null && currQuote.InsuredLives.SecondLife.IsOwner)
                {
                    // With no second life this branch adds nothing, since there is no second life
                    // that could be the owner.
                    result.Add("/InsuredLife/FutureBuilderRelationIncorrect");
                }
            }

            // Applies to every relation. A missing second life also fails, so a quote with only
            // one life always gets this message.
            if (currQuote.InsuredLives.SecondLife == null || !currQuote.InsuredLives.SecondLife.IsPayer)
            {
                result.Add("/InsuredLife/LifeXMustBePayer", "Second");
            }

            return result;
        }
        #endregion

        #region Fill Out Fields
            /// <summary>
            /// Description:
            /// Component choice for Package Group Code
            /// </summary>
            /// <param name="currQuote"></param>
            /// <returns></returns>
        protected DalroRelResultList DeterminePackageGroupCode(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            string packageGroupCode;

            // The group code is only written after a successful lookup; on error the quote keeps
            // its previous group code.
            result.AddAll(IO.IO.GetPackageGroupCode(currQuote, out packageGroupCode));

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                currQuote.PackageGroupCode.Val = packageGroupCode;
            }

            return result;
        }

        /// <summary>
        /// Description:
        /// Component choice for Basic Benefit
        /// </summary>
        protected DalroRelResultList CreateBasicBenefit(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            string basicBenefitCode;

            result.AddAll( IO.IO.GetBasicBenefit(currQuote, out basicBenefitCode));

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                // no benefit durrently exists
                if (currQuote.Benefits == null || currQuote.Benefits.Count == 0)
                {
                    result.AddAll( AddBasicBenefit(basicBenefitCode, currQuote));

                }
                // no basic benefit currently exists or it is different, get rid of the others
                else if (currQuote.Benefits.BasicBenefit.BenefitCode.Val != basicBenefitCode)
                {                    
                    currQuote.Benefits.Clear();
                    result.AddAll( AddBasicBenefit(basicBenefitCode, currQuote));
                }
                // use existing basic benefit
                else
                {
                    // Same code as before: the existing benefit and any others are kept, and only
                    // the basic benefit's life link is refreshed.
                    result.AddAll( UpdateBasicBenefit(currQuote));
                }
            }

            return result;
        }


        /// <summary>
        /// Description:
        /// encapsulate construction of a basic benefit, with the most common values, require the code to pass in
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList AddBasicBenefit(string basicBenefitCode, Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            // basic prepopulation
            Benefit newBenefit = new Benefit();
            newBenefit.IsBasicBenefit.Val = true;
            newBenefit.BenefitCode.Val = basicBenefitCode;
            // The basic benefit always takes number 1; UpdateBasicBenefit enforces the same number
            // on an existing one.
            newBenefit.BenefitNb.Val = 1;
            newBenefit.TakeOnCode.Val = "";
            newBenefit.TakeOnSequenceNb.Val = 0;
            newBenefit.EntryDate.Val = (DateTime)currQuote.PremiumEntryDate;
            newBenefit.QuoteDate.Val = (DateTime)currQuote.QuoteDate;
            // This writes to the policy rather than the new benefit, and it happens before the
            // first-life check, so the factor is 1 even when that check ends the method.
            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 1;

            // most basic of linking a life
            ClientBenefitDetail newClientbenefitDetail = new ClientBenefitDetail();
            newClientbenefitDetail.ProductRelationCode.Val = "V01";
            newClientbenefitDetail.EntryDate.Val = (DateTime)currQuote.PremiumEntryDate;

            // Without a first life the benefit is never added to the quote, so the quote is left
            // with no basic benefit.
            if (currQuote.InsuredLives.FirstLife == null)
            {
                result.Add("/InsuredLife/FirstLifeMandatory");
                return result;
            }
            newClientbenefitDetail.AgeNextBirthday.Val = (int) currQuote.InsuredLives.FirstLife.AgeNextBirthday;
            newClientbenefitDetail.Life = currQuote.InsuredLives.FirstLife;
            
            newBenefit.BenefitDetailList.Add(newClientbenefitDetail); // link to a seperate row
            // The new benefit is added to the quote before the version lookup, and is read back
            // below through BasicBenefit.
            currQuote.Benefits.Add(newBenefit);

            // premium calc basis version
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            decimal versionNb;
            bool notAllowed;
            // The version number is written whatever severity the lookup returns.
            result.AddAll( IO.IO.GetPremiumBasisVersionNumber(currQuote, out versionNb, out notAllowed));
            
            // The cast drops any fraction of the decimal, so 3.0 becomes 3 and 2.7 would become 2.
            basicBenefit.PremiumBasisVersion.Val = (int) versionNb;

            return result;
        }

        /// <summary>
        /// Description:
        /// Update the basic benefit taking into account packages and how they may have changed
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList UpdateBasicBenefit(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            // the existing basic benefit
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            basicBenefit.IsBasicBenefit.Val = true;
            basicBenefit.BenefitNb.Val = 1;

            if (basicBenefit.BenefitDetailList != null)
            {
                // Package class "K" rewrites the first detail even when more than one life is
                // linked; in other classes exactly one linked life is expected.
                if (basicBenefit.BenefitDetailList.Count == 1 || currQuote.PackageClass.Val == "K")
                {
                    if (currQuote.InsuredLives.FirstLife != null)
                    {
                        basicBenefit.BenefitDetailList[0].ProductRelationCode.Val = "V01";
                        // Here the entry date comes from QuoteDate, while AddBasicBenefit takes it
                        // from PremiumEntryDate.
                        basicBenefit.BenefitDetailList[0].EntryDate.Val = (DateTime)currQuote.QuoteDate;
                        basicBenefit.BenefitDetailList[0].AgeNextBirthday.Val = (int)currQuote.InsuredLives.FirstLife.AgeNextBirthday;
                        // The link is moved to whatever life is first now, so a swap of lives on
                        // the screen is carried into the benefit.
                        basicBenefit.BenefitDetailList[0].Life = currQuote.InsuredLives.FirstLife;
                    }
                }
                else
                {
                    // The existing details are left as they were, and only the message is added.
                    result.Add("/QuoteDetail/TooManyLivesLinkedToBasicBenefit");
                }
            }            
                
            return result;
        }


        /// <summary>
        /// Description:
        /// calculation term is a component
        /// </summary>
        protected DalroRelResultList DetermineCommisionCalculationTerm(Quote currQuote)
        {
            bool notAllowed;
            List<char> calcTerms;
            DalroRelResultList result = new DalroRelResultList();

            // Proposal type 'F' skips the lookup entirely, leaving any calculation term already on
            // the policy untouched.
            if (currQuote.ProposalTypeCode.Val != 'F') 
            {            
                // Assigns the lookup's own result list rather than merging it, which is safe
                // because result is still empty at this point.
                result = IO.IO.GetCommissionCalculationTermCode(currQuote, out calcTerms, out notAllowed);

                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    if (currQuote.Benefits.BasicBenefit != null)
                    {
                        if (!result.HasError)
                        {
                            // The first term returned becomes the default; for example, terms
                            // ['A','B'] give 'A'. When the term is not allowed or none is offered,
                            // '\0' clears it. calcTerms is only read when notAllowed is false.
                            if (!notAllowed && calcTerms.Count > 0)
                            {
                                currQuote.PolicyCommissionDetail.CalculationTermCode.Val = calcTerms[0];
                            }
                            else
                            {
                                currQuote.PolicyCommissionDetail.CalculationTermCode.Val = '\0';
                            }
                        }
                    }
                    else
                    {
                        // Benefits exist but none is the basic benefit, so the term cannot be set.
                        result.Add("/DataNotPopulated/BasicBenefitUndefined");
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Description:
        /// Commission basis code is a component
        /// </summary>
        DalroRelResultList DetermineCommissionBasisCode(Quote currQuote)
        {
            bool notAllowed;
            string basisCode;
            DalroRelResultList result = new DalroRelResultList();

            // Works like DetermineCommisionCalculationTerm, but the code is stored on the basic
            // benefit rather than the policy, and an empty string rather than '\0' clears it.
            if (currQuote.ProposalTypeCode.Val != 'F')
            {
                result = IO.IO.GetCommissionBasisCode(currQuote, out basisCode, out notAllowed);

                if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
                {
                    Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                    if (basicBenefit != null)
                    {
                        if (!result.HasError)
                        {
                            if (!notAllowed)
                            {
                                basicBenefit.BasisCode.Val = basisCode;
                            }
                            else
                            {
                                // When the basis code is not allowed, this clears any basis code
                                // left from an earlier package.
                                basicBenefit.BasisCode.Val = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        result.Add("/DataNotPopulated/BasicBenefitUndefined");
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Description:
        /// DSP cover type is a component
        /// </summary>
        protected DalroRelResultList DetermineDisabilityCoverTypeForBenefit(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            char coverOptionCode;
            char notAllowed;

            // should only have one benefit at this stage
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

            string basicBenefitCode = "";

            if (basicBenefit != null)
            {
                basicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode.Val;
            }
            else
            {
                result.Add("/DataNotPopulated/BasicBenefitUndefined");
            }

            IList<Util.Containers.DataPair> coverOptionCodes;

            // With no basic benefit, or an empty benefit code, neither branch runs and the cover
            // option is left unchanged.
            if(basicBenefitCode.Length > 0) // this needs to be this way for benefits like DSP which are sometimes blank
            {
                // Every class other than "K" gets one cover type from a lookup; class "K" chooses
                // from a list below.
                if (currQuote.PackageClass != "K") // standard
                {
                    result.AddAll( IO.IO.GetDisabilityCoverTypes(currQuote, basicBenefitCode, out notAllowed, out coverOptionCode));

                    if (result.ErrorLevel != Util.Message.Severity.Error)
                    {
                        if (notAllowed != 'Y')
                        {
                            // Written to the first benefit in the list, which at this stage is
                            // taken to be the basic benefit.
                            currQuote.Benefits[0].CoverOptionTypeCode.Val = coverOptionCode;
                        }
                        else
                        {
                            // 'Z' is the value stored when the cover type is not allowed.
                            currQuote.Benefits[0].CoverOptionTypeCode.Val = 'Z';
                        }
                    }
                }
                else
                {
                    // The options are fetched for the first linked life only.
                    result.AddAll( IO.IO.GetCoverOptionCodes(currQuote, basicBenefit.BenefitDetailList[0], true, out coverOptionCodes));

                    if (coverOptionCodes != null && coverOptionCodes.Count > 0)
                    {
                        char newCoverOptionCode = '5';
                        // A cover option that is already set is kept when it is still offered. For
                        // example, current '3' with offered {'1','5'} becomes '5', while offered
                        // {'3','5'} keeps '3'.
                        if (basicBenefit.CoverOptionTypeCode != null && basicBenefit.CoverOptionTypeCode.Val != '\0') // if it was set to something
                        {
                            // currently set
                            bool found = false;
                            foreach (DataPair code in coverOptionCodes)
                            {
                                char foundCoverOption = Convert.ToChar(code.Item1);
                                if (basicBenefit.CoverOptionTypeCode.Val == foundCoverOption)
                                {
                                    found = true;
                                    break; // found
                                }
                            }

                            if (!found)
                            {
                                basicBenefit.CoverOptionTypeCode.Val = newCoverOptionCode; // pick a default value, currently 5
                            }
                        }
                        else // not set
                        {
                            basicBenefit.CoverOptionTypeCode.Val = newCoverOptionCode; // pick a default value, currently 5

                        }
                    }
                    else
                    {
                        // With no options offered, the whole field object is removed from the
                        // benefit, not just its value.
                        basicBenefit.CoverOptionTypeCode = null;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Description:
        /// Socio economic class is a component
        /// </summary>
        protected DalroRelResultList GetSocioEconomicRaterCode(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            char notAllowed;
            char lifeExists;
            char lifeSeconExists;
            // One call returns the not-allowed flag and the rater codes for both the first and the
            // second life.
            result.AddAll( IO.IO.GetSocioEconomicRater(currQuote, out notAllowed, out lifeExists, out lifeSeconExists));

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
    	        // set first and second life defaults codes... 
                InsuredLife currFirstLife = currQuote.InsuredLives.FirstLife;

                if (currFirstLife != null)
                {
                    InsuredLife currLifeSecond = currQuote.InsuredLives.SecondLife;

                    if(notAllowed != 'Y')
                    {
                        // A '\0' code for the first life leaves its existing rater in place,
                        // whereas the second life's code below is written even when it is '\0'.
                        if (lifeExists > 0)
                        {
                            currFirstLife.SocioEconomicInfo.RaterCode.Val = lifeExists;       
                        }                    

                        if(currLifeSecond != null)
                        {
                            currLifeSecond.SocioEconomicInfo.RaterCode.Val = lifeSeconExists;
                        }                
                    }
                    else
                    {
                        // When the rater is not allowed, both lives are cleared so no code from an
                        // earlier package remains.
                        currFirstLife.SocioEconomicInfo.RaterCode.Val = '\0';
                        if (currLifeSecond != null)
                        {
                            currLifeSecond.SocioEconomicInfo.RaterCode.Val = '\0';
                        }
                    }
                }
                else
                {
                    // Without a first life no rater is written, not even for the second life.
                    result.Add("/InsuredLife/FirstLifeMandatory");
                }
            }
            return result;
        }

        /// <summary>
        /// Description:
        /// Packages D3, DCP, EDP and ECP carry a 10% commission split, all others none
        /// </summary>
        protected DalroRelResultList SetCommissionSplitPercentage(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

			// Each call overwrites the split, so moving from one of these packages to any other
			// resets it to 0.
			if (currQuote.PackageCode == "D3" 
			    || currQuote.PackageCode == "DCP" 
			    || currQuote.PackageCode == "EDP" 
			    || currQuote.PackageCode == "ECP"  )
			{
				currQuote.IntermediaryCommissionInfo.CommissionSplitPercentage.Val = 10;
				return result;
			}
			currQuote.IntermediaryCommissionInfo.CommissionSplitPercentage.Val = 0;
			
				
            return result;
        }

        /// <summary>
        /// Description:
        /// Future builder package only component
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList IsThisFutureBuilderPackage(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            char futureBuilderIndicator, premiumSplitAllowed;
            result.AddAll(IO.IO.GetFutureBuilderPackageIndicator(currQuote, out premiumSplitAllowed, out futureBuilderIndicator));

            // On a lookup error the flag is not touched, so PostValidate then reads whatever value
            // IsFutureBuilderPackage held before.
            if (result.ErrorLevel == Util.Message.Severity.Error)
            {
                return result;
            }
            else
            {
                // Reset first so that a quote which was a future builder package stops being one
                // when the lookup no longer says so.
                currQuote.IsFutureBuilderPackage.Val = false;

                // True only for indicator 'Y' together with a premium split flag other than 'Y';
                // split 'Y' with indicator 'Y' still gives false.
                if (premiumSplitAllowed != 'Y')
                {
                    if (futureBuilderIndicator == 'Y')
                    {
                        currQuote.IsFutureBuilderPackage.Val = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Description:
        /// Select a package and smoker indicators
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList PresetPackageAndSmokerIndicator(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            uint noOfLives;
            char packageNotAllowed, defaultSmoker;
            result.AddAll(IO.IO.GetLifeSmokerStatus(currQuote, out noOfLives, out packageNotAllowed, out defaultSmoker)); // IF-10042420

            if (result.ErrorLevel == Util.Message.Severity.Error)
            {
                return result;
            }

            // When the package allows it and there is a single life, the first life's
            // smoker status is defaulted from the package's smoker default.
            if ( packageNotAllowed != 'Y' )
            {
                // Only a first life whose insured client is a Person has a smoker flag to set;
                // other client types are skipped.
                if (currQuote.InsuredLives.FirstLife != null && currQuote.InsuredLives.FirstLife.InsuredClient is DalroRel.Model.Person)
                {
                    Person currPerson = (Person)currQuote.InsuredLives.FirstLife.InsuredClient;
                    // With any other number of lives, the smoker status the user chose is left
                    // alone.
                    if (noOfLives == 1)
                    {
                        if (defaultSmoker == 'Y')
                        {
                            currPerson.IsSmoker.Val = true;
                        }
                        else
                        {
                            currPerson.IsSmoker.Val = false;
                        }
                    }
                    
                }
            }

            return result;
        }

        /// <summary>
        /// Description:
        /// Block direct client correspondence if you have to use name
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList BlockDirectClientCorrespondence(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            char alreadyForceFlag, forceFlag;
            result.AddAll(IO.IO.GetCorrespondenceClientIndicator(currQuote, out alreadyForceFlag, out forceFlag));

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                // A package that already forces the flag keeps the checkbox unticked. For example,
                // already 'Y' and force 'Y' give false, while already 'N' and force 'Y' give true.
                if (alreadyForceFlag != 'Y')
                {
                    if (forceFlag == 'Y')
                    {
                        currQuote.UseCorrespondenceToClient.Val = true; ////correspondence-to-client checkbox is ticked
                        return result; ////'indicates that the force flag = Y                                            
                    }
                }
                                                
                // Any case that did not return above unticks the checkbox, so an earlier forced
                // tick does not remain after a package change.
                currQuote.UseCorrespondenceToClient.Val = false; ////correspondence-to-client checkbox is unticked
            }
            
            return result;
        }

        /// <summary>
        /// Description:
        /// some packages carry a new dynamic life version number
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList DetermineDynamicLifeVersionNb(Quote currQuote)
        {
            DalroRelResultList result = new DalroRelResultList();

            char doBypass;
            uint dynamicLifeVersionNb;
            result.AddAll(IO.IO.GetDynamicLifeVersion(currQuote, out doBypass, out dynamicLifeVersionNb));

            if (result.ErrorLevel != Util.Message.Severity.Error)
            {
                // A bypass of 'Y' stores 0; otherwise the version number returned by the lookup is
                // stored. On a lookup error the current value is kept.
                if (doBypass != 'Y')
                {
                    currQuote.DynamicLifeVersionNb.Val = (int)dynamicLifeVersionNb;
                    return result;
                }
                currQuote.DynamicLifeVersionNb.Val = 0;
            }

            return result;
        }

        /// <summary>
        /// Description:
        /// react to the change in package and make necessary changes to other areas
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        protected DalroRelResultList ProcessPackageCodeChanged(Quote currQuote)
        {
            // Returns an empty list and changes nothing on the quote.
            return new DalroRelResultList();
        }
        #endregion
    }
}
