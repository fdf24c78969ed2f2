/*
 * Fills in, defaults and checks the benefit rows of a quote, and adds, edits and removes benefits
 * and the claim payout patterns attached to them. InitialiseBenefit is the main pipeline. It
 * checks mandatory quote values, chooses the life, then the taken-on benefit, then the benefit
 * code, then copies quote-level values down. After that it asks IO.IO for each option's allowed
 * values or range and resets or flags fields that fall outside it. Every step returns a
 * DalroRelResultList that is merged into one list, and that list's HasError decides whether later
 * steps run. Availability lookups work on a clone of the quote from which the benefit being edited
 * is removed.
 */
using System;
using System.Collections.Generic;
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// Declares no fields of its own. Every method reads and writes only the Quote,
    /// ClientBenefitDetail, Benefit and ClaimPayoutPattern objects passed in, so a fresh instance
    /// behaves like any other. CreateNewBenefit relies on this when it builds a second instance.
    /// </summary>
    public class BenefitBC : AbstractBC
    {
        #region Helper methods
        /// <summary>
        /// The order of steps matters. The life is chosen first because SetBenefitTakenOn filters
        /// by currDetail.ProductRelationCode. The taken-on code comes next because SetBenefitCode
        /// filters by OwningBenefit.TakeOnCode. Only after both are set do the lookups keyed on
        /// BenefitCode and TakeOnCode make sense. With isNew false, the taken-on and benefit codes
        /// are not recomputed but locked read-only, so an existing row keeps its codes and only its
        /// dependent values are re-derived.
        /// </summary>
        internal DalroRelResultList InitialiseBenefit(Quote currQuote, ClientBenefitDetail currDetail, bool isNew)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            // Stops before touching the detail when mandatory quote values are missing, so none of
            // its fields change on that path.
            allResults.AddAll(CheckMandatoryValues(currQuote));

            if (allResults.HasError)
                return allResults;

            // SetBenefitLife also decides whether the life may still be changed. For an existing
            // row it locks ProductRelationCode and returns without filling a list.
            allResults.AddAll(SetBenefitLife(currQuote, currDetail, isNew));

            // Each selection step runs only while the merged list is free of errors. An invalid
            // life therefore stops the code lists from being built on a bad relation code.
            if (!allResults.HasError)
            {
                if (isNew)
                    allResults.AddAll(SetBenefitTakenOn(currQuote, currDetail, currDetail.ProductRelationCode, isNew));
                else
                    currDetail.OwningBenefit.TakeOnCode.ReadOnly = true;
            }

            if (!allResults.HasError)
            {
                if (isNew)
                    allResults.AddAll(SetBenefitCode(currQuote, currDetail, currDetail.ProductRelationCode, currDetail.OwningBenefit.TakeOnCode, isNew));
                else
                    currDetail.OwningBenefit.BenefitCode.ReadOnly = true;
            }

            // From here on, each setter adds its messages to allResults, but an error from one
            // does not stop the setters after it. The whole tail runs once the three selection
            // steps have passed.
            if (!allResults.HasError)
            {
                // Quote date and entry date are copied onto the benefit before the numbering and
                // lookups below, which pass the quote in.
                SetBenefitQuoteDate(currQuote, currDetail);
                SetBenefitEntryDate(currQuote, currDetail);
                // SetBenefitNumber needs the final BenefitCode, and SetBenefitTakenOnNumber needs
                // the final TakeOnCode, so both must follow the selection steps above.
                SetBenefitNumber(currQuote, currDetail, isNew);
                SetBenefitTakenOnNumber(currQuote, currDetail);
                SetLevelOfLifeCover(currQuote, currDetail);
                // The commission factor is stored on the quote, not on the benefit, so
                // initialising any single benefit recomputes it for the whole quote.
                SetCommissionFraction(currQuote);

                if (currQuote.ProposalTypeCode.Val != 'F') //On lapse cycle all premium adjustments must be calculated from the status Fresh (incepted)
                {
                    // When ProposalTypeCode is 'F', PremiumBasisVersion is not looked up here and
                    // keeps whatever value it already held.
                    allResults.AddAll(SetPremiumBasisVersion(currQuote, currDetail));
                }

                allResults.AddAll(SetInvestmentFundIndicator(currQuote, currDetail));
                // InitializeInvestmentBonusCode comes from a separate QuoteBC instance and works
                // on the quote as a whole. It runs after SetInvestmentFundIndicator has refreshed
                // this benefit's IsInvestmentFund.
                QuoteBC quoteBC = new QuoteBC();
                allResults.AddAll(quoteBC.InitializeInvestmentBonusCode(currQuote));

                // The AIM percentage is fetched again unless the proposal is 'F' and all four AIM
                // settings match FLIPPolicyInfo. For example, an 'F' quote whose
                // AimIncreasePercentage differs from FLIPPolicyInfo's is still recalculated. An
                // 'F' quote with all four equal keeps its stored AimCoverIncreasePercentage.
                if (currQuote.ProposalTypeCode.Val != 'F'
                    || currQuote.FLIPPolicyInfo.AimIncreasePercentage != currQuote.AimIncreasePercentage
                    || currQuote.FLIPPolicyInfo.AimTypeCode != currQuote.AimTypeCode
                    || currQuote.FLIPPolicyInfo.AimIncreaseTypeCode != currQuote.AimIncreaseTypeCode
                    || currQuote.FLIPPolicyInfo.IsAimDeferred != currQuote.IsDeferredAim)
                {
                    allResults.AddAll(SetAIMCoverIncreasePercentage(currQuote, currDetail));
                }

                allResults.AddAll(SetNoClaimPercentage(currQuote, currDetail));
                allResults.AddAll(SetMedicalBenefitSkipOption(currQuote, currDetail));
                // flagError and premiumTermDisplay are outputs of the lookup below. They are
                // initialised only because C# requires out variables to be assigned before later
                // reads in every path.
                bool flagError = false;
                string premiumTermDisplay = null;
                // The lookup says which of term and premium term is the leading value for this
                // benefit code.
                allResults.AddAll(IO.IO.GetBenefit_PremiumTermDisplay(currQuote, currDetail.OwningBenefit.BenefitCode, out premiumTermDisplay, out flagError));

                // flagError is honoured only when no error is in the list so far, including errors
                // from earlier setters. On that path a lookup miss becomes "T". Otherwise
                // premiumTermDisplay keeps whatever the lookup returned, possibly null, and that
                // selects the else branch below.
                if (!allResults.HasError)
                {
                    if (flagError)
                    {
                        premiumTermDisplay = "T";
                    }
                }

                // The bool passed to SetBenefitTerm and SetBenefitPremiumTerm only decides whether
                // a reset produces a message. With "T" the term is the reported value and the
                // premium term is defaulted silently. Any other value reverses this, so only one
                // of the two resets is ever reported.
                if (premiumTermDisplay == "T")
                {
                    allResults.AddAll(SetBenefitTerm(currQuote, currDetail, true));
                    allResults.AddAll(SetBenefitPremiumTerm(currQuote, currDetail, false));

                }
                else
                {
                    allResults.AddAll(SetBenefitPremiumTerm(currQuote, currDetail, true));
                    allResults.AddAll(SetBenefitTerm(currQuote, currDetail, false));
                }

                // IsKvNoChildren is read by SetChildren and SetOtherDependents further down.
                // Setting its default and read-only state here, before them, makes those two see
                // this benefit's rule.
                SetKVNoChildren(currQuote, currDetail);
                // Sum insured runs before office premium and the cover options. The later setters
                // do not read it, but the message order follows this sequence.
                allResults.AddAll(SetBenefitSumInsured(currQuote, currDetail));
                allResults.AddAll(SetBenefitOfficePremium(currQuote, currDetail));
                allResults.AddAll(SetAidsCover(currQuote, currDetail));
                allResults.AddAll(SetWaitingPeriod(currQuote, currDetail));
                allResults.AddAll(SetAimAfterClaim(currQuote, currDetail));
                // SetChildren reads NumberOfOthers as it stands, and SetOtherDependents then reads
                // the NumberOfChildren just set. Swapping them would base the others range on a
                // stale child count.
                allResults.AddAll(SetChildren(currQuote, currDetail));
                allResults.AddAll(SetOtherDependents(currQuote, currDetail));
                allResults.AddAll(SetParents(currQuote, currDetail));
                allResults.AddAll(SetCoverOptions(currQuote, currDetail));
                // IsAim comes last and is only written when its lookup succeeds.
                allResults.AddAll(GetParticipatesInAimIndicator(currQuote, currDetail));
            }

            return allResults;
        }

        /// <summary>
        /// Asks IO.IO whether this benefit, for its taken-on code and life, takes part in AIM. The
        /// result is stored in benefit.IsAim only when the merged result list is free of errors, so
        /// a failed lookup leaves the previous flag untouched.
        /// </summary>
        private DalroRelResultList GetParticipatesInAimIndicator(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            Benefit benefit = currDetail.OwningBenefit;

            bool indicator = false;

            allResults.AddAll(
                    IO.IO.GetParticipatesInAIMIndicator(
                        currQuote,
                        benefit.BenefitCode,
                        benefit.TakeOnCode,
                        currDetail.ProductRelationCode,
                        out indicator));


            if (!allResults.HasError)
            {
                benefit.IsAim.Val = indicator;
            }

            return allResults;
        }

        /// <summary>
        /// Runs the full initialisation and then two quote-wide steps. The quote-wide steps run
        /// even when initialisation reported errors. SetDefaultPayoutPattern works over every
        /// benefit of the quote, not only the one in currDetail.
        /// </summary>
        internal DalroRelResultList ProcessBenefit(Quote currQuote, ClientBenefitDetail currDetail, bool isNew)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            allResults.AddAll(InitialiseBenefit(currQuote, currDetail, isNew));
            allResults.AddAll(CheckConsistencyAIMAfterClaim(currQuote));
            allResults.AddAll(SetDefaultPayoutPattern(currQuote));
            return allResults;
        }

        /// <summary>
        /// Validation is the same pipeline as initialisation. Callers pass isNew to choose whether
        /// codes are rebuilt or locked.
        /// </summary>
        internal DalroRelResultList ValidateBenefit(Quote currQuote, ClientBenefitDetail currDetail, bool isNew)
        {
            return InitialiseBenefit(currQuote, currDetail, isNew);
        }

        /// <summary>
        /// Validates every detail of every benefit in the given list with isNew false, so codes are
        /// locked and only dependent values are rechecked. The quote-wide checks after the loop
        /// read quote.Benefits, not the benefits argument, so the two are expected to be the same
        /// list.
        /// </summary>
        internal DalroRelResultList ProcessBenefit(Quote quote, BenefitList benefits)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            allResults.AddAll(CheckMandatoryValues(quote));

            if (allResults.HasError)
                return allResults;

            // Errors from one detail do not stop the loop. Every detail is validated and all
            // messages are gathered.
            foreach (Benefit benefit in benefits)
            {
                foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                {
                    allResults.AddAll(ValidateBenefit(quote, detail, false));
                }
            }

            //Called here because ony after the benefits are validated can life benefit consistency
            //be checked
            allResults.AddAll(ValidateLifesLinkedBenefit(quote));
            // The compulsory-relationship and AIM increase checks run even when benefit validation
            // above reported errors.
            allResults.AddAll(IO.IO.ValidateCompulsoryBenefitRelationships(quote));
            allResults.AddAll(IO.IO.CheckAimIncreaseType(quote));
            return allResults;

        }

        /// <summary>
        /// Works in two passes. The first gathers the client key of every insured client linked to
        /// any benefit detail. The second walks the quote's insured lives and, for each relation
        /// code starting with V, I, M or W, reports a life that no benefit covers. For a covered
        /// life it reports a missing HC or MM benefit when the life asks for hospital cash or major
        /// medical. For example, a life "M01" with key 42, TakeHospitalCash set and only an MM
        /// benefit for key 42 yields BenefitMandatory with "HC".
        /// </summary>
        internal DalroRelResultList ValidateLifesLinkedBenefit(Quote quote)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            List<int> lifeClientIDs = new List<int>();
            string fullLifeDesc;

            // Get all coverd clients from all premium payers
            foreach (Benefit benefit in quote.Benefits)
            {
                foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                {
                    // Details without a life or client are skipped. The Contains check keeps each
                    // client key once even when several benefits cover it.
                    if (detail.Life != null && detail.Life.InsuredClient != null && !lifeClientIDs.Contains(detail.Life.InsuredClient.AbsoluteKey.Val))
                        lifeClientIDs.Add(detail.Life.InsuredClient.AbsoluteKey.Val);
                }
            }

            // Get all members and verify HC and MM benefits
            foreach (InsuredLife life in quote.InsuredLives)
            {
                // Lives with no relation code, or an empty one, are skipped entirely and never
                // reported.
                if (life.ProductRelationCode.HasValue && life.ProductRelationCode.Val.Length > 0)
                {
                    // Only the first character decides the member type. For example, "W03" is
                    // treated as "W".
                    string memberType = life.ProductRelationCode.Val.Substring(0, 1);

                    //make sure that all members for Virgin, Spouses, Children and Main members are covered
                    //my one of the benefits
                    if (memberType.Equals("V") || memberType.Equals("I") || memberType.Equals("M") || memberType.Equals("W"))
                    {
                        fullLifeDesc = life.ProductRelationCode.Val + " : " + life.InsuredClient.DisplayName;
                        // A life missing from the gathered keys gets LifeNotCovered, and its HC
                        // and MM checks are skipped, since one message already covers it.
                        if (!lifeClientIDs.Contains(life.InsuredClient.AbsoluteKey.Val))
                        {
                            allResults.Add("/QuoteBenefit/LifeNotCovered", fullLifeDesc);
                        }
                        else
                        {
                            if (life.TakeHospitalCash && !HasBenefit(quote.Benefits, "HC", life.InsuredClient.AbsoluteKey.Val))
                                allResults.Add("/QuoteBenefit/BenefitMandatory", fullLifeDesc, "HC");
                            if (life.TakeMajorMedical && !HasBenefit(quote.Benefits, "MM", life.InsuredClient.AbsoluteKey.Val))
                                allResults.Add("/QuoteBenefit/BenefitMandatory", fullLifeDesc, "MM");
                        }
                    }
                }
            }

            return allResults;
        }


        /// <summary>
        /// Returns true when any benefit with the given code has a detail whose insured client key
        /// equals clientAbsKey. Every benefit with that code is searched, not just the first. A
        /// null or empty list returns false.
        /// </summary>
        private bool HasBenefit(BenefitList benefitList, string benefitCode, int clientAbsKey)
        {
            if (benefitList == null || benefitList.Count == 0)
                return false;

            foreach (Benefit benefit in benefitList)
            {
                // Benefits with a different code are passed over without looking at their details.
                if (benefit.BenefitCode.Equals(benefitCode))
                {
                    if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                    {
                        foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                        {
                            if (detail.Life != null && detail.Life.InsuredClient != null
                                && detail.Life.InsuredClient.AbsoluteKey.Equals(clientAbsKey))
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Chooses the life a benefit row belongs to. A compulsory benefit's life is locked. An
        /// existing row is locked and left as it is. A new row without a code may pick from every
        /// life that still has a taken-on benefit. A new row that already has a code gets the same
        /// list with its own benefit left out of the count. A stored code missing from the list is
        /// only flagged with HasError, then the list goes to BusinessUtil.SetDefaultValue with "?"
        /// as its fallback. Finally Life is resolved from the chosen code.
        /// </summary>
        internal DalroRelResultList SetBenefitLife(Quote currQuote, ClientBenefitDetail currDetail, bool isNew)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            // A null detail gives an empty result list and no change.
            if (currDetail != null)
            {
                if (!currDetail.OwningBenefit.IsCompulsoryBenefit)
                {
                    List<string> lives;

                    // The two isNew branches differ only in whether this row's benefit is excluded
                    // when lives are counted.
                    if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
                    {
                        allResults.AddAll(GetLivesForBenefits(currQuote, out lives));
                    }
                    else if (isNew && currDetail.OwningBenefit.BenefitCode.HasValue)
                    {
                        allResults.AddAll(GetLivesForBenefits(currQuote, currDetail, out lives));
                    }
                    else
                    {
                        //Could not amend the life once the benefit has been set
                        currDetail.ProductRelationCode.ReadOnly = true;
                        return allResults;
                    }

                    if (!allResults.HasError)
                    {
                        // The flag is set before defaulting, so a value that is no longer allowed
                        // stays marked even if SetDefaultValue keeps or replaces it.
                        if (currDetail.ProductRelationCode.HasValue && !lives.Contains(currDetail.ProductRelationCode.Val))
                            currDetail.ProductRelationCode.HasError = true;

                        // This values should be set only when adding a new benefit row
                        string[] lifeArray = new string[lives.Count];
                        lives.CopyTo(lifeArray);
                        // The List is copied into an array because SetDefaultValue is called here
                        // with a string array.
                        BusinessUtil.SetDefaultValue(currDetail.ProductRelationCode, lifeArray, "?");

                        // M00 and I00 are added as extra lives only inside GetLivesForBenefits, on
                        // a clone of the quote. currQuote.InsuredLives has no entry to find for
                        // them, so the detail gets a null Life instead.
                        string[] specialPlaceHolderRelaCodes = new string[] { "M00", "I00" };

                        // This is only a placeholder. Check that it does not try get the real life for this placeholder
                        if (DataCheck.IsInList((string)currDetail.ProductRelationCode, specialPlaceHolderRelaCodes))
                        {
                            currDetail.Life = null;
                        }
                        else
                        {
                            currDetail.Life = currQuote.InsuredLives.FindLife(currDetail.ProductRelationCode);
                        }
                    }
                }
                else
                {
                    currDetail.ProductRelationCode.ReadOnly = true;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Builds the list of benefits this row may be taken on for the given relation code, flags
        /// a stored code that is no longer in it, and defaults TakeOnCode with "?" as the fallback.
        /// Unlike SetBenefitCode, an existing row is not locked here but gets the list with its own
        /// benefit excluded. InitialiseBenefit only calls this for new rows.
        /// </summary>
        internal DalroRelResultList SetBenefitTakenOn(Quote currQuote, ClientBenefitDetail currDetail, string productRelationCode, bool isNew)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            string[] takenOnBenefits;
            Benefit benefit = currDetail.OwningBenefit;

            if (!benefit.IsCompulsoryBenefit)
            {
                // Only a new row with no benefit code yet sees the list without exclusion.
                if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
                {
                    allResults.AddAll(GetAvailableTakenOnBenefits(currQuote, productRelationCode, out takenOnBenefits));
                }
                else
                {
                    allResults.AddAll(GetAvailableTakenOnBenefits(currQuote, productRelationCode, currDetail, out takenOnBenefits));
                }

                if (!allResults.HasError)
                {
                    // A stored code that is no longer offered is flagged but not removed before
                    // defaulting.
                    if (benefit.TakeOnCode.HasValue
                            && !DataCheck.IsInList(benefit.TakeOnCode.Val, takenOnBenefits))
                        benefit.TakeOnCode.HasError = true;

                    BusinessUtil.SetDefaultValue(benefit.TakeOnCode, takenOnBenefits, "?");
                }
            }
            else
            {
                benefit.TakeOnCode.ReadOnly = true;
            }

            return allResults;
        }

        /// <summary>
        /// Same shape as SetBenefitTakenOn, one level down. The offered benefit codes depend on the
        /// relation code and the taken-on benefit. An existing row is locked and returned as it is,
        /// while a compulsory benefit is locked without a list being built.
        /// </summary>
        internal DalroRelResultList SetBenefitCode(Quote currQuote, ClientBenefitDetail currDetail, string productRelationCode, string takenOnBenefit, bool isNew)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            if (!currDetail.OwningBenefit.IsCompulsoryBenefit)
            {
                string[] benefits;

                // The exclusion only matters once the row has a code, so that it is not counted
                // against itself when availability is worked out.
                if (isNew && !currDetail.OwningBenefit.BenefitCode.HasValue)
                {
                    allResults.AddAll(GetAvailableBenefits(currQuote, productRelationCode, takenOnBenefit, out benefits));
                }
                else if (isNew && currDetail.OwningBenefit.BenefitCode.HasValue)
                {
                    allResults.AddAll(GetAvailableBenefits(currQuote, productRelationCode, takenOnBenefit, currDetail, out benefits));
                }
                else
                {
                    currDetail.OwningBenefit.BenefitCode.ReadOnly = true;
                    return allResults;
                }

                // As with the take-on code, an invalid stored code is flagged first and then
                // passed to SetDefaultValue with "?" as the fallback.
                if (!allResults.HasError)
                {
                    Benefit benefit = currDetail.OwningBenefit;
                    if (benefit.BenefitCode.HasValue
                        && !DataCheck.IsInList(benefit.BenefitCode.Val, benefits))
                        benefit.BenefitCode.HasError = true;

                    BusinessUtil.SetDefaultValue(benefit.BenefitCode, benefits, "?");
                }
            }
            else
            {
                currDetail.OwningBenefit.BenefitCode.ReadOnly = true;
            }

            return allResults;
        }

        internal void SetBenefitQuoteDate(Quote currQuote, ClientBenefitDetail currDetail)
        {
            currDetail.OwningBenefit.QuoteDate = currQuote.QuoteDate;
        }

        internal void SetBenefitEntryDate(Quote currQuote, ClientBenefitDetail currDetail)
        {
            currDetail.OwningBenefit.EntryDate = currQuote.PremiumEntryDate;
        }

        /// <summary>
        /// Numbers new benefits one above the highest BenefitNb among benefits with the same code.
        /// For example, if the quote holds two "RC" benefits numbered 1 and 3, a new "RC" gets 4. A
        /// benefit already numbered, or one that is not new, is left alone. When the row itself is
        /// already in quote.Benefits, its own 0 does not affect the maximum.
        /// </summary>
        internal void SetBenefitNumber(Quote currQuote, ClientBenefitDetail currDetail, bool isNew)
        {
            if (isNew && currDetail.OwningBenefit.BenefitNb == 0)
            {
                int maxBenefitNumber = 0;
                foreach (Benefit bn in currQuote.Benefits)
                {
                    if (bn.BenefitCode == currDetail.OwningBenefit.BenefitCode)
                        maxBenefitNumber = Math.Max(bn.BenefitNb, maxBenefitNumber);
                }

                currDetail.OwningBenefit.BenefitNb.Val = maxBenefitNumber + 1;
            }
        }

        /// <summary>
        /// Sets TakeOnSequenceNb to the number of the benefit this row is taken on. If the take-on
        /// code is the basic benefit's code, the basic benefit's number is used. Otherwise the
        /// benefits with a matching code are scanned, and TakeOnSequenceNb is reset to 1 on each
        /// match. For any benefit code other than "PV", the first matching benefit whose first
        /// detail has the same relation code wins. For "PV", the first whose first detail is "V02"
        /// wins. With matches but no winner the value stays 1, and with no matches it is not
        /// changed.
        /// </summary>
        internal void SetBenefitTakenOnNumber(Quote currQuote, ClientBenefitDetail currDetail)
        {
            // Set the taken on sequence number
            if (currDetail.OwningBenefit.TakeOnCode.Equals(currQuote.Benefits.BasicBenefit.BenefitCode))
            {
                currDetail.OwningBenefit.TakeOnSequenceNb.Val = currQuote.Benefits.BasicBenefit.BenefitNb.Val;
            }
            else
            {
                // Each match resets the value to 1 before its life check, so a later non-matching
                // benefit cannot leave an earlier benefit's number behind.
                foreach (Benefit bnTemp in currQuote.Benefits)
                {
                    if (bnTemp.BenefitCode.Equals(currDetail.OwningBenefit.TakeOnCode))
                    {
                        //set to default
                        currDetail.OwningBenefit.TakeOnSequenceNb.Val = 1;

                        // Not able to insure Virgins for waiver of premium
                        if (currDetail.OwningBenefit.BenefitCode.Val != "PV")
                        {
                            // Only the first detail of the candidate is compared, and a different
                            // life moves on to the next candidate.
                            if (!bnTemp.BenefitDetailList[0].ProductRelationCode.Equals(currDetail.ProductRelationCode))
                                continue;

                            currDetail.OwningBenefit.TakeOnSequenceNb.Val = bnTemp.BenefitNb.Val;
                            break;
                        }
                        else
                        {
                            // For "PV" the row's own relation code is ignored, and only a
                            // candidate on "V02" is accepted.
                            if (bnTemp.BenefitDetailList[0].ProductRelationCode.Equals("V02"))
                            {
                                // This copies the value only, so each benefit keeps its own item.
                                currDetail.OwningBenefit.TakeOnSequenceNb.Val = bnTemp.BenefitNb.Val;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every benefit takes its level-of-life-cover code from the quote's basic benefit, so
        /// changing the basic benefit's value and re-initialising a row carries it across.
        /// </summary>
        internal void SetLevelOfLifeCover(Quote currQuote, ClientBenefitDetail currDetail)
        {
            currDetail.OwningBenefit.LevelOfLifeCoverCode = currQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode;
        }

        /// <summary>
        /// Works out the share of upfront commission kept when policies are converted. s is the
        /// premium total of converted policies that are not home-service policies, and t is the
        /// quote premium. The factor is 1 - s/t rounded to three places, away from zero. For
        /// example, s = 250 and t = 1000 give 0.75, and s = 1 and t = 3 give 0.667. It is 0 when s
        /// exceeds t or t is zero. It is 1 with no converted policies, with only home-service ones,
        /// or when the frequency code is '9'.
        /// </summary>
        internal void SetCommissionFraction(Quote currQuote)
        {
            if (currQuote.ConvertedPolicyList == null || currQuote.ConvertedPolicyList.Count == 0)
            {
                currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 1;
            }
            else
            {
                if (currQuote.ConvertedPolicyList.Count > 0)
                {
                    bool hasNonServicePolicies = false;
                    decimal s = decimal.Zero;
                    decimal t = currQuote.Premium;

                    foreach (ConvertedPolicy convPol in currQuote.ConvertedPolicyList)
                    {
                        // Home-service policies add nothing to s, and they do not set
                        // hasNonServicePolicies.
                        if (IsHomeServicePolicy(convPol.PolicyNb))
                        {
                            //service contract policy
                        }
                        else
                        {
                            //cash payment policy
                            hasNonServicePolicies = true;
                            s += convPol.Premium;
                        }
                    }

                    if (hasNonServicePolicies)
                    {
                        // The frequency check is reached only when at least one policy counts, and
                        // it ends the method with the factor at 1 whatever s and t are.
                        if (currQuote.FrequencyCode.Equals('9'))
                        {
                            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 1;
                            return;
                        }
                        else if (s > t || t.Equals(decimal.Zero))
                        {
                            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 0;
                        }
                        else
                        {
                            // t cannot be zero here because that case is caught just above, so the
                            // division is always defined.
                            currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = Math.Round(1 - (s / t), 3, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        currQuote.PolicyCommissionDetail.UpfrontCommissionFactor.Val = 1;
                    }
                }
            }

        }

        /// <summary>
        /// Fetches the premium basis version for the quote and stores it on the benefit. The
        /// decimal is cast to int, which drops any fraction. A miss, signalled by flagError, stores
        /// 0. When the lookup adds an error, the stored version is not touched.
        /// </summary>
        internal DalroRelResultList SetPremiumBasisVersion(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            bool flagError = false;
            decimal indicator = 0;

            allResults.AddAll(
                    IO.IO.GetPremiumBasisVersionNumber(
                        currQuote,
                        out indicator,
                        out flagError));

            if (!allResults.HasError)
            {
                if (!flagError)
                {
                    // The cast truncates toward zero, so 3.9 would become 3.
                    currDetail.OwningBenefit.PremiumBasisVersion.Val = (int)indicator;
                }
                else
                {
                    //value not found in DB
                    currDetail.OwningBenefit.PremiumBasisVersion.Val = 0;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Stores whether the benefit code takes part in the investment fund. A code missing from
        /// the table stores false, and a failed lookup leaves the old value.
        /// </summary>
        internal DalroRelResultList SetInvestmentFundIndicator(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            bool flagNotInList = false;
            bool flagParticipatesIndicator = false;

            allResults.AddAll(
                    IO.IO.GetInvestmentFundIndicator(
                        currQuote,
                        currDetail.OwningBenefit.BenefitCode,
                        out flagParticipatesIndicator,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                if (!flagNotInList)
                {
                    currDetail.OwningBenefit.IsInvestmentFund.Val = flagParticipatesIndicator;
                }
                else
                {
                    currDetail.OwningBenefit.IsInvestmentFund.Val = false;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Looks up the AIM cover increase percentage for the benefit and take-on code pair. A
        /// missing pair stores 0, and an error leaves the percentage as it was. InitialiseBenefit
        /// skips this call on unchanged 'F' quotes.
        /// </summary>
        internal DalroRelResultList SetAIMCoverIncreasePercentage(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            decimal percentage = 0;
            bool flagNotInList = false;

            allResults.AddAll(
                    IO.IO.GetAIMCoverIncreasePercentage(
                        currQuote,
                        currDetail.OwningBenefit.BenefitCode,
                        currDetail.OwningBenefit.TakeOnCode,
                        out percentage,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                if (!flagNotInList)
                {
                    currDetail.OwningBenefit.AimCoverIncreasePercentage.Val = percentage;
                }
                else
                {
                    currDetail.OwningBenefit.AimCoverIncreasePercentage.Val = 0;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Same lookup pattern for the no-claim percentage, keyed on benefit code only. A missing
        /// code stores 0.
        /// </summary>
        internal DalroRelResultList SetNoClaimPercentage(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            decimal percentage = 0;
            bool flagNotInList = false;

            allResults.AddAll(
                    IO.IO.GetNonClaimPercentage(
                        currQuote,
                        currDetail.OwningBenefit.BenefitCode,
                        out percentage,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                if (!flagNotInList)
                {
                    currDetail.OwningBenefit.NoClaimPercentage.Val = percentage;
                }
                else
                {
                    currDetail.OwningBenefit.NoClaimPercentage.Val = 0;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Stores how many medical-benefit increases may be skipped. The decimal from the lookup is
        /// truncated to int, and a missing code stores 0.
        /// </summary>
        internal DalroRelResultList SetMedicalBenefitSkipOption(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            decimal skipNumber = 0;
            bool flagNotInList = false;

            allResults.AddAll(
                    IO.IO.GetMedicalBenefitSkipOption(
                        currQuote,
                        currDetail.OwningBenefit.BenefitCode,
                        out skipNumber,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                if (!flagNotInList)
                {
                    currDetail.OwningBenefit.MedicalBenefitIncreaseSkippedNb.Val = (int)skipNumber;
                }
                else
                {
                    currDetail.OwningBenefit.MedicalBenefitIncreaseSkippedNb.Val = 0;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Fetches the allowed term range for this life and benefit and passes it, with
        /// Model.Constants.MONTH_YEAR_FACTOR, to BusinessUtil.SetDefaultValue. The range is held in
        /// a variable named sumInsuredRange. Only when SetDefaultValue reports false and the caller
        /// asked for messages does it add BenefitTermInvalidChanged, with the default and the
        /// current term formatted by DataItemUtil.SetTerm.
        /// </summary>
        internal DalroRelResultList SetBenefitTerm(Quote currQuote, ClientBenefitDetail currDetail, bool flagError)
        {
            DalroRelResultList errors = new DalroRelResultList();
            Benefit benefit = currDetail.OwningBenefit;
            int defaultValue;

            IntDataRange sumInsuredRange = null;
            errors.AddAll(
                    IO.IO.GetClientBenefitTerm(
                        currQuote,
                        currDetail.ProductRelationCode,
                        benefit,
                        out sumInsuredRange));


            // The && chain stops at the first false test. SetDefaultValue is therefore not run at
            // all when the lookup failed, and flagError is only consulted after it has run.
            if (!errors.HasError
                && !BusinessUtil.SetDefaultValue(benefit.Term, sumInsuredRange, Model.Constants.MONTH_YEAR_FACTOR, out defaultValue) // This goes and Validated the existing value against the Validation Table
                && flagError)
            {
                errors.Add("/QuoteBenefit/BenefitTermInvalidChanged", DataItemUtil.SetTerm(defaultValue), DataItemUtil.SetTerm(benefit.Term));
            }

            return errors;
        }

        /// <summary>
        /// Mirror of SetBenefitTerm for the premium term, with its own message key.
        /// InitialiseBenefit passes true to exactly one of the pair, depending on the premium-term
        /// display value.
        /// </summary>
        internal DalroRelResultList SetBenefitPremiumTerm(Quote currQuote, ClientBenefitDetail currDetail, bool flagError)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            IntDataRange rng = null;
            int defaultValue;
            Benefit benefit = currDetail.OwningBenefit;

            allResults.AddAll(
                    IO.IO.GetBenefitPremiumTerm(
                        currQuote,
                        currDetail.ProductRelationCode,
                        benefit,
                        out rng));

            // As in SetBenefitTerm, a failed lookup skips the defaulting entirely, and flagError
            // only controls the message.
            if (!allResults.HasError
                && !BusinessUtil.SetDefaultValue(benefit.PremiumTerm, rng, Model.Constants.MONTH_YEAR_FACTOR, out defaultValue)
                && flagError)
            {
                allResults.Add("/QuoteBenefit/BenefitPremiumTermInvalidChanged", DataItemUtil.SetTerm(defaultValue), DataItemUtil.SetTerm(benefit.PremiumTerm));
            }

            return allResults;
        }

        /// <summary>
        /// Validates the sum insured against the range for the benefit, take-on code and life. When
        /// the range applies, an invalid value produces one of two messages. For a non-basic
        /// benefit the current value is then saved into CapturedValues.BenefitSumInsured and
        /// SumInsured is set to the default. When the range does not apply, a non-basic benefit's
        /// captured sum insured is fixed to the range's Default and locked. A basic benefit is only
        /// validated and never rewritten here.
        /// </summary>
        internal DalroRelResultList SetBenefitSumInsured(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            Benefit benefit = currDetail.OwningBenefit;
            DecimalDataRange decDataRange = null;

            allResults.AddAll(
                    IO.IO.GetBenefitSumInsuredAmount(
                        currQuote,
                        benefit.BenefitCode,
                        benefit.TakeOnCode,
                        currDetail.ProductRelationCode,
                        out decDataRange));

            if (!allResults.HasError)
            {
                // decDataRange is read only after a clean lookup, and IsApplicable chooses between
                // validating the value and forcing a fixed default.
                if (decDataRange.IsApplicable)
                {
                    decimal defaultValue = benefit.SumInsured;
                    // defaultValue starts as the current sum insured and receives the value
                    // SetDefaultValue reports as the default.
                    if (!BusinessUtil.SetDefaultValue(benefit.SumInsured, decDataRange, out defaultValue))
                    {
                        // With no list of allowed values, the message quotes the minimum, maximum
                        // and increment. With a list, it quotes the allowed amounts joined by
                        // GetRangeValues.
                        if (decDataRange.ValidValues == null || decDataRange.ValidValues.Length == 0)
                            allResults.Add("/QuoteBenefit/BenefitSumInsuredInvalid", benefit.BenefitCode, DataItemUtil.DecimalFormat(defaultValue), DataItemUtil.DecimalFormat(decDataRange.MinVal), DataItemUtil.DecimalFormat(decDataRange.MaxVal), DataItemUtil.DecimalFormat(decDataRange.Increment));
                        else
                        {
                            //--Show the valid selections if validation met table exists with
                            //  data for the benefit

                            allResults.Add("/QuoteBenefit/BenefitSumInsuredInvalidForRange", benefit.BenefitCode, DataItemUtil.DecimalFormat(defaultValue), GetRangeValues(decDataRange.ValidValues));
                        }

                    }

                    // The captured value is taken with Copy() before SumInsured is overwritten, so
                    // it still holds the amount present before the default was applied.
                    if (!benefit.IsBasicBenefit)
                    {
                        benefit.CapturedValues.BenefitSumInsured = benefit.SumInsured.Copy();
                        benefit.SumInsured.Val = defaultValue;
                    }

                }
                else
                {
                    // In the non-applicable case SumInsured itself is not changed, only the
                    // captured value.
                    if (!benefit.IsBasicBenefit)
                    {
                        benefit.CapturedValues.BenefitSumInsured.Val = decDataRange.Default;
                        benefit.CapturedValues.BenefitSumInsured.ReadOnly = true;
                    }
                }
            }
            return allResults;
        }

        /// <summary>
        /// Joins amounts as text for the sum insured message. Each amount uses the custom format
        /// "### ### ### ##0.00", which groups digits in threes with spaces. Trim strips the spaces
        /// the format leaves to the left of the first digit. For example, {1500, 25000.5} gives "1
        /// 500.00, 25 000.50". An empty array gives an empty string.
        /// </summary>
        private string GetRangeValues(decimal[] validValues)
        {
            string values = string.Empty;
            foreach (decimal decVal in validValues)
            {
                values += decVal.ToString("### ### ### ##0.00").Trim() + ", ";
            }
            // The trailing ", " is cut off only when something was added, so an empty input does
            // not call Remove on a string that is too short.
            if (values.Trim().Length > 0)
                values = values.Remove(values.Length - 2);
            return values;
        }

        /// <summary>
        /// Only benefit code "RC" takes a captured office premium, checked against the range from
        /// the premium lookup. Every other code has its captured office premium forced to 0 and
        /// locked.
        /// </summary>
        internal DalroRelResultList SetBenefitOfficePremium(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();

            DecimalDataRange decDataRange = null;
            Benefit benefit = currDetail.OwningBenefit;

            if (benefit.BenefitCode.Equals("RC"))
            {
                allResults.AddAll(
                        IO.IO.GetBenefitPremium(
                            currQuote,
                            benefit.BenefitCode,
                            out decDataRange));

                if (!allResults.HasError)
                {
                    decimal defaultValue;
                    // Here the defaulting reads and writes CapturedValues.BenefitOfcPremium, not a
                    // field on the benefit itself, and the message receives the whole range
                    // object.
                    if (!BusinessUtil.SetDefaultValue(benefit.CapturedValues.BenefitOfcPremium, decDataRange, out defaultValue))
                    {
                        allResults.Add("/QuoteBenefit/BenefitInvalidOffPremium", DataItemUtil.DecimalFormat(defaultValue), decDataRange);
                    }
                }
            }
            else
            {
                benefit.CapturedValues.BenefitOfcPremium.Val = 0;
                benefit.CapturedValues.BenefitOfcPremium.ReadOnly = true;
            }

            return allResults;
        }

        /// <summary>
        /// Sets the AIDS cover option from the allowed values for the benefit and take-on code.
        /// With more than one value the option stays editable and defaults to true when unset. With
        /// exactly one value it is forced to that value and locked. With none, or a code missing
        /// from the table, it is false and locked. A failed lookup leaves the value as it was and
        /// editable.
        /// </summary>
        internal DalroRelResultList SetAidsCover(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            List<char> possibleValues = null;
            bool flagNotInList = false;
            Benefit benefit = currDetail.OwningBenefit;

            // The lock is cleared first so each call decides afresh. Otherwise a lock from an
            // earlier benefit code would survive a change to a code that allows both values.
            benefit.HasAidsCoverOnBenefit.ReadOnly = false;


            allResults.AddAll(
                    IO.IO.GetAIDSCoverOptions(
                        currQuote,
                        benefit.BenefitCode,
                        benefit.TakeOnCode,
                        out possibleValues,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                if (!flagNotInList)
                {
                    if (possibleValues.Count > 1)
                    {
                        if (!benefit.HasAidsCoverOnBenefit.HasValue)
                        {
                            benefit.HasAidsCoverOnBenefit.Val = true;
                        }
                    }
                    else if (possibleValues.Count == 1)
                    {
                        // A single allowed value is a char, and Formatter.AsBool turns it into the
                        // stored bool.
                        benefit.HasAidsCoverOnBenefit.Val = Formatter.AsBool(possibleValues[0]);
                        benefit.HasAidsCoverOnBenefit.ReadOnly = true;
                    }
                    else
                    {
                        //no takenOnBenefit lifes selected
                        benefit.HasAidsCoverOnBenefit.Val = false;
                        benefit.HasAidsCoverOnBenefit.ReadOnly = true;
                    }
                }
                else
                {
                    benefit.HasAidsCoverOnBenefit.Val = false;
                    benefit.HasAidsCoverOnBenefit.ReadOnly = true;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Checks and defaults the waiting-period code against the characters allowed for the
        /// benefit and life. An existing code outside the list gets BenefitNonAvailble and
        /// HasError, but only when the code was found in the table. SetDefaultValue then runs with
        /// 'Z' as the fallback.
        /// </summary>
        internal DalroRelResultList SetWaitingPeriod(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            List<char> possibleValues = null;
            bool flagNotInList = false;
            Benefit benefit = currDetail.OwningBenefit;

            allResults.AddAll(
                    IO.IO.GetBenefitWaitingPeriod(
                        currQuote,
                        benefit.BenefitCode,
                        currDetail.ProductRelationCode,
                        out possibleValues,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                // The three tests must all hold, so a benefit code missing from the table never
                // reports an invalid waiting period, even if a value is set.
                if (benefit.BenefitWaitingPeriodCode.HasValue
                    && !flagNotInList
                    && !DataCheck.IsInList(benefit.BenefitWaitingPeriodCode.Val, possibleValues.ToArray()))
                {
                    allResults.Add("/QuoteBenefit/BenefitNonAvailble", benefit.BenefitWaitingPeriodCode.Val);
                    benefit.BenefitWaitingPeriodCode.HasError = true;
                }

                // Defaulting runs whether or not the stored code was flagged above.
                BusinessUtil.SetDefaultValue(benefit.BenefitWaitingPeriodCode, possibleValues.ToArray(), 'Z');
            }

            return allResults;
        }

        /// <summary>
        /// As part of Phase 2 the AIM After Claim will be replaced by a determines
        /// logic that determine whether or not a client is still participating in
        /// investment fund and is resetting in the increase amounts.
        /// The options will therefore be changed to only yes and no if available
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="currDetail"></param>
        /// <returns></returns>
        internal DalroRelResultList SetAimAfterClaim(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            List<char> possibleValues = null;
            bool flagNotInList = false;
            Benefit benefit = currDetail.OwningBenefit;

            // The lock is cleared before the lookup so each call decides afresh, as in
            // SetAidsCover.
            benefit.IsAfterClaimAimOption.ReadOnly = false;

            allResults.AddAll(
                    IO.IO.GetAimAfterClaimIndicator(
                        currQuote,
                        benefit.BenefitCode,
                        out possibleValues,
                        out flagNotInList));

            if (!allResults.HasError)
            {
                // The branch runs only when the table has the code and returned a list. Otherwise
                // the option is forced to false and locked in the else branches below.
                if (!flagNotInList && possibleValues != null)
                {
                    // The bool option is turned into a char with Formatter.AsChar so it can be
                    // compared with the allowed characters.
                    if (benefit.IsAfterClaimAimOption.HasValue
                        && !DataCheck.IsInList(Formatter.AsChar(benefit.IsAfterClaimAimOption.Val), possibleValues.ToArray()))
                    {
                        allResults.Add("/QuoteBenefit/BenefitAimAfterClaimReset", benefit.BenefitCode);
                        benefit.IsAfterClaimAimOption.HasError = true;
                    }

                    // A missing or just-flagged value is reset to the first allowed value, or
                    // false when the list is empty. HasError is cleared here, so a value flagged a
                    // moment earlier ends up with no error mark, while its message stays in the
                    // results.
                    if (!benefit.IsAfterClaimAimOption.HasValue || benefit.IsAfterClaimAimOption.HasError)
                    {
                        benefit.IsAfterClaimAimOption.HasError = false;
                        if (possibleValues.Count > 0)
                        {
                            //default values to the first possible value
                            benefit.IsAfterClaimAimOption.Val = Formatter.AsBool(possibleValues[0]);
                        }
                        else
                        {
                            benefit.IsAfterClaimAimOption.Val = false;
                        }
                    }

                    // With zero or one allowed value there is nothing to choose, so the option is
                    // locked.
                    if (possibleValues.Count <= 1)
                        benefit.IsAfterClaimAimOption.ReadOnly = true;
                }

                else
                {
                    benefit.IsAfterClaimAimOption.Val = false;
                    benefit.IsAfterClaimAimOption.ReadOnly = true;
                }
            }
            else
            {
                // Unlike SetAidsCover, a failed lookup here also forces false and locks the
                // option.
                benefit.IsAfterClaimAimOption.Val = false;
                benefit.IsAfterClaimAimOption.ReadOnly = true;
            }

            return allResults;
        }

        /// <summary>
        /// Builds the allowed range for the number of children, starting from 0 to 10 in steps of
        /// 1. It applies to a life whose relation code starts with "M", or to a benefit that
        /// already has children. In that case, unless IsKvNoChildren is set, at least one child is
        /// required, and the default is 10 when there are no other dependents and 0 otherwise. A
        /// "KV" benefit with IsKvNoChildren clears the count. A row that is neither "M" nor has
        /// children also has the count cleared. SetDefaultValue then checks or defaults the value,
        /// and a failure gives BenefitInvalidNoOfChildrenKV and HasError.
        /// </summary>
        internal DalroRelResultList SetChildren(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            Benefit benefit = currDetail.OwningBenefit;
            IntDataRange intDataRange = new IntDataRange();
            intDataRange.Increment = 1;
            intDataRange.MinVal = 0;
            intDataRange.MaxVal = 10;

            // currDetail.ProductRelationCode.Val must be set here, because StartsWith is called on
            // it directly.
            if (currDetail.ProductRelationCode.Val.StartsWith("M") || benefit.NumberOfChildren > 0)
            {
                // The default for children depends on NumberOfOthers, and SetOtherDependents in
                // turn bounds others by NumberOfChildren. That pairing is why the change events
                // run these setters again.
                if (!currQuote.IsKvNoChildren)
                {
                    intDataRange.IsApplicable = true;
                    intDataRange.MinVal = 1; // Main member have to have minimum one child
                    if (benefit.NumberOfOthers == 0)
                    {
                        intDataRange.OverriddenDefault = 10;
                    }
                    else
                    {
                        intDataRange.OverriddenDefault = 0;
                    }
                }
                else if (benefit.BenefitCode == "KV" && currQuote.IsKvNoChildren) // If neither Abafazi nor Abafana cover (KV only) is selected, set children to "None"
                {
                    // With the range not applicable, the count is set to 0 and HasValue is
                    // cleared, so the field reads as empty rather than as zero children.
                    intDataRange.IsApplicable = false;
                    //- Set the number of children back to -
                    benefit.NumberOfChildren.Val = 0;
                    benefit.NumberOfChildren.HasValue = false;
                }
                // Workaround until the products has been migrated for South Africa
                else if (currQuote.CountryCode != "ZAF" && (benefit.BenefitCode == "HC" || benefit.BenefitCode == "MM"))
                {
                    // Outside "ZAF", an "HC" or "MM" benefit only has its count unlocked here. The
                    // range's IsApplicable is left as IntDataRange sets it by default.
                    benefit.NumberOfChildren.ReadOnly = false;
                }
            }
            else
            {
                intDataRange.IsApplicable = false;
                //- Set the number of children back to 0 -
                benefit.NumberOfChildren.Val = 0;
                benefit.NumberOfChildren.HasValue = false;
            }

            // The range built above, whether applicable or not, goes through the same defaulting
            // call, and a false result marks the field.
            if (!BusinessUtil.SetDefaultValue(benefit.NumberOfChildren, intDataRange))
            {
                allResults.Add("/QuoteBenefit/BenefitInvalidNoOfChildrenKV");
                benefit.NumberOfChildren.HasError = true;
            }

            return allResults;
        }

        /// <summary>
        /// Builds the range for other dependents. "HC" and "MM" start with a zero range, and other
        /// codes start with 0 to 9. When the benefit's first detail is on an "M" relation code and
        /// IsKvNoChildren is not set, the range applies. With no children the default is 9. With
        /// children the default is 0 and the maximum is the child count, except that 10 children
        /// allow 9. For example, 3 children allow 0 to 3 others. Otherwise the count is cleared to
        /// empty. Outside "ZAF", "HC" and "MM" are locked at the end.
        /// </summary>
        internal DalroRelResultList SetOtherDependents(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            Benefit benefit = currDetail.OwningBenefit;
            IntDataRange intDataRange = new IntDataRange();

            // Workaround until the products has been migrated for South Africa
            if (benefit.BenefitCode.Val == "HC" || benefit.BenefitCode.Val == "MM")
            {
                // The zero range is set up first, but the relation-code test below can still mark
                // it applicable.
                intDataRange.Increment = 0;
                intDataRange.MinVal = 0;
                intDataRange.MaxVal = 0;
                intDataRange.IsApplicable = false;
                //- no other dependents -
            }
            else
            {
                intDataRange.Increment = 1;
                intDataRange.MinVal = 0;
                intDataRange.MaxVal = 9;
            }

            // This test reads the benefit's first detail, not currDetail, so on a benefit with
            // several details the first one decides.
            if (benefit.BenefitDetailList[0].ProductRelationCode.Val.StartsWith("M") && !currQuote.IsKvNoChildren)
            {
                intDataRange.IsApplicable = true;
                if (benefit.NumberOfChildren == 0)
                {
                    intDataRange.OverriddenDefault = 9;
                }
                else
                {
                    intDataRange.OverriddenDefault = 0;
                    // Equals(10) compares the child count with the top of the children range, so a
                    // full ten still leaves others capped at 9.
                    if (benefit.NumberOfChildren.Equals(10))
                    {
                        intDataRange.MaxVal = 9;
                    }
                    else
                    {
                        intDataRange.MaxVal = benefit.NumberOfChildren;
                    }
                }
            }
            else
            {
                // Not applicable means the count is set to 0 and its HasValue is cleared.
                intDataRange.IsApplicable = false; //- set the number of others back to 0, default
                benefit.NumberOfOthers.Val = 0;
                benefit.NumberOfOthers.HasValue = false;
            }

            // A false result from defaulting gives BenefitInvalidNoOfOthersChildren and marks the
            // field.
            if (!BusinessUtil.SetDefaultValue(benefit.NumberOfOthers, intDataRange))
            {
                allResults.Add("/QuoteBenefit/BenefitInvalidNoOfOthersChildren");
                benefit.NumberOfOthers.HasError = true;
            }

            // Workaround until the products has been migrated for South Africa
            if (currQuote.CountryCode != "ZAF")
            {
                // The lock is applied after defaulting, so the value is still checked before the
                // field becomes read-only.
                if (benefit.BenefitCode == "MM" || benefit.BenefitCode == "HC")
                {
                    benefit.NumberOfOthers.ReadOnly = true;
                }
            }

            return allResults;
        }

        /// <summary>
        /// Controls the quote-wide IsKvNoChildren switch from the benefit being processed. For
        /// "KV", "H1", "HC" and "MM" it is unlocked. For any other code it defaults to false when
        /// unset and is locked. Outside "ZAF", "MM" and "HC" lock it again after the unlock above.
        /// Because the switch lives on the quote, the last benefit initialised decides its lock
        /// state.
        /// </summary>
        internal void SetKVNoChildren(Quote currQuote, ClientBenefitDetail currDetail)
        {
            if (currDetail.OwningBenefit.BenefitCode.Equals("KV") ||
                currDetail.OwningBenefit.BenefitCode.Equals("H1") ||
                currDetail.OwningBenefit.BenefitCode.Equals("HC") ||
                currDetail.OwningBenefit.BenefitCode.Equals("MM"))
            {
                currQuote.IsKvNoChildren.ReadOnly = false;
            }
            else
            {
                // An existing value is kept when the switch is locked, and only an unset switch is
                // given false.
                if (!currQuote.IsKvNoChildren.HasValue) //Default value
                    currQuote.IsKvNoChildren.Val = false;

                currQuote.IsKvNoChildren.ReadOnly = true;
            }

            // Workaround until the products has been migrated for South Africa
            if (currQuote.CountryCode != "ZAF")
            {
                if (currDetail.OwningBenefit.BenefitCode == "MM" || currDetail.OwningBenefit.BenefitCode == "HC")
                {
                    currQuote.IsKvNoChildren.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Only an "FP" benefit takes parents, from 1 to 4 with a default of 4. For any other code
        /// the count is set to 0, its HasValue is cleared and the range is not applicable.
        /// SetDefaultValue then checks the count, and a false result adds
        /// BenefitInvalidNoOfParents.
        /// </summary>
        internal DalroRelResultList SetParents(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            Benefit benefit = currDetail.OwningBenefit;
            IntDataRange intDataRange = new IntDataRange();
            intDataRange.Increment = 1;
            intDataRange.MinVal = 0;
            intDataRange.MaxVal = 4;

            // For "FP" the range also sets MinVal to 1, overriding the 0 set above, so zero
            // parents is outside the range.
            if (benefit.BenefitCode == "FP")
            {
                intDataRange.IsApplicable = true;
                intDataRange.MinVal = 1;
                intDataRange.OverriddenDefault = 4;
                benefit.NumberOfParents.HasError = true;
            }
            else
            {
                intDataRange.IsApplicable = false; //- set the number of others back to 0, default
                benefit.NumberOfParents.Val = 0;
                benefit.NumberOfParents.HasValue = false;
            }

            // The same defaulting call handles both branches, and only a false result adds the
            // message.
            if (!BusinessUtil.SetDefaultValue(benefit.NumberOfParents, intDataRange))
            {
                allResults.Add("/QuoteBenefit/BenefitInvalidNoOfParents");
                benefit.NumberOfParents.HasError = true;
            }

            return allResults;
        }

        /// <summary>
        /// Checks the disability cover type against the allowed characters for the benefit code.
        /// When SetDefaultValue reports false, BenefitDisabilityCoverTypeCodeReset is added with
        /// the default and the current value, and the field is marked.
        /// </summary>
        internal DalroRelResultList SetCoverOptions(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList allResults = new DalroRelResultList();
            CharDataRange charDataRange = null;
            char defaultValue;
            Benefit benefit = currDetail.OwningBenefit;

            allResults.AddAll(
                    IO.IO.GetDisabilityCoverTypes(
                        currQuote,
                        benefit.BenefitCode,
                        out charDataRange));

            // A failed lookup skips defaulting, so the cover type keeps its value with no message
            // from this step.
            if (!allResults.HasError
                && !BusinessUtil.SetDefaultValue(benefit.CoverOptionTypeCode, charDataRange, out defaultValue)) // This goes and Validated the existing value against the Validation Table
            {
                allResults.Add("/QuoteBenefit/BenefitDisabilityCoverTypeCodeReset", defaultValue, benefit.CoverOptionTypeCode.Val);
                benefit.CoverOptionTypeCode.HasError = true;
            }

            return allResults;
        }
        #endregion

        /// <summary>
        /// Tells from a policy number whether it counts as a home-service policy for the commission
        /// factor. Characters 8 and 9 (indexes 7 and 8) are parsed as an int, and the policy counts
        /// when that number is 1 to 18 or exactly 39. For example, "…05" at that spot counts, while
        /// "…00" and "…20" do not.
        /// </summary>
        private bool IsHomeServicePolicy(string policyNumber)
        {
            // A null number or one shorter than 9 characters cannot hold the two digits and counts
            // as a cash payment policy.
            if (policyNumber == null || policyNumber.Length < 9)
                return false;

            int productNumber;

            // Two characters that do not parse as an int count as a cash payment policy.
            if (!int.TryParse(policyNumber.Substring(7, 2), out productNumber))
                return false;

            // && binds tighter than ||, so this reads (1 to 18) or 39.
            return productNumber > 0 && productNumber < 19 || productNumber == 39;
        }

        // Fills lives if excl = null and received list, filter out lives
        internal DalroRelResultList GetLivesForBenefits(Quote currQuote, out List<string> lives)
        {
            // Delegates with no excluded detail, so every benefit already on the quote counts when
            // lives are listed.
            DalroRelResultList results = new DalroRelResultList();
            ClientBenefitDetail exclDetails = null;

            results.AddAll(GetLivesForBenefits(currQuote, exclDetails, out lives));

            return results;
        }

        /// <summary>
        /// Lists the relation codes of lives that still have at least one taken-on benefit
        /// available. The work runs on a clone of the quote, removing the excluded benefit first.
        /// Unless the package is "EHP" or "NHP" or the group is "GR2", the extra lives "M00" and
        /// "I00" are added to the clone. Each life, extra ones included, is kept when
        /// GetAvailableTakenOnBenefits returns a non-empty list for it.
        /// </summary>
        internal DalroRelResultList GetLivesForBenefits(Quote currQuote, ClientBenefitDetail exclDetails, out List<string> lives)
        {
            DalroRelResultList results = new DalroRelResultList();
            // lives is created before anything else, so callers get an empty list, not null, when
            // the quote has no insured lives.
            lives = new List<string>();

            // Removing the excluded benefit and adding placeholder lives are both done on
            // tempQuote, leaving currQuote's own lists as they were.
            Quote tempQuote = currQuote.Clone();

            if (tempQuote.InsuredLives != null)
            {
                if (exclDetails != null && tempQuote.Benefits != null) // Eksclude this benefit
                {
                    // The list is walked from the end and only the first benefit that Equals the
                    // excluded detail's owner is removed.
                    for (int i = tempQuote.Benefits.Count; i > 0; i--)
                    {
                        if (tempQuote.Benefits[i - 1].Equals(exclDetails.OwningBenefit))
                        {
                            tempQuote.Benefits.Remove(tempQuote.Benefits[i - 1]);
                            break;
                        }
                    }
                }


                // Both the package and the group codes are read from currQuote, not from the
                // clone.
                if (currQuote.PackageCode.Val != "EHP" &&
                    currQuote.PackageCode.Val != "NHP" &&
                    currQuote.PackageGroupCode.Val != "GR2")
                {
                    // Virgin and Unknown are not saved in the life list

                    InsuredLife person = new InsuredLife();
                    // These lives carry only a relation code and no InsuredClient. SetBenefitLife
                    // recognises the two codes and sets the detail's Life to null for them.
                    person.ProductRelationCode.Val = "M00";
                    tempQuote.InsuredLives.Add(person);

                    person = new InsuredLife();
                    person.ProductRelationCode.Val = "I00";
                    tempQuote.InsuredLives.Add(person);

                }

                // The exclusion is passed on as well, so the taken-on lookup works from the same
                // view of the quote.
                foreach (InsuredLife life in tempQuote.InsuredLives)
                {
                    string[] benefits;
                    results.AddAll(GetAvailableTakenOnBenefits(tempQuote, life.ProductRelationCode, exclDetails, out benefits));

                    // GetAvailableTakenOnBenefits always hands back an array, empty at worst, so
                    // Length is safe here.
                    if (benefits.Length != 0)
                        lives.Add(life.ProductRelationCode);
                }

            }

            return results;
        }

        /// <summary>
        /// Delegates with no excluded detail.
        /// </summary>
        internal DalroRelResultList GetAvailableTakenOnBenefits(Quote currQuote, string productRelationCode, out string[] takenOnBenefits)
        {
            ClientBenefitDetail exclDetails = null;
            return GetAvailableTakenOnBenefits(currQuote, productRelationCode, exclDetails, out takenOnBenefits);
        }

        /// <summary>
        /// Filters taken-on benefits in two levels. IO.IO.GetBenefitTakenOnAvailable gives the
        /// candidate codes for the relation code. Each candidate is kept only when
        /// GetAvailableBenefits finds at least one benefit that may be taken on it. For example, if
        /// the candidates are "X" and "Y" and nothing may be taken on "Y", the result is just "X".
        /// The lookups run on a clone with the excluded benefit removed.
        /// </summary>
        internal DalroRelResultList GetAvailableTakenOnBenefits(Quote currQuote, string productRelationCode, ClientBenefitDetail exclDetails, out string[] takenOnBenefits)
        {
            DalroRelResultList results = new DalroRelResultList();
            int numberOfResults = 0;
            List<string> benefits = new List<string>();
            // takenOnBenefits starts as an empty array, so a quote with no insured lives yields an
            // empty list, not null.
            takenOnBenefits = new string[0];

            string[] benefitCode = null;

            if (results.HasError == false)
            {

                // Everything below works on tempQuote, so removing the excluded benefit affects
                // only the clone.
                Quote tempQuote = currQuote.Clone();

                if (tempQuote.InsuredLives != null)
                {

                    if (exclDetails != null && tempQuote.Benefits != null) // Eksclude this benefit
                    {
                        for (int i = tempQuote.Benefits.Count; i > 0; i--)
                        {
                            if (tempQuote.Benefits[i - 1].Equals(exclDetails.OwningBenefit))
                            {
                                tempQuote.Benefits.Remove(tempQuote.Benefits[i - 1]);
                                break;
                            }
                        }
                    }

                    results.AddAll(
                        IO.IO.GetBenefitTakenOnAvailable(
                        tempQuote,
                        productRelationCode,
                        out benefitCode, out numberOfResults));

                    // benefitCode comes from the IO lookup above. The loop reads its Length, so it
                    // relies on the lookup filling it.
                    for (int i = 0; i < benefitCode.Length; i++)
                    {
                        string[] beneCodes;

                        // The overload without exclusion is used because tempQuote already lacks
                        // the excluded benefit.
                        results.AddAll(GetAvailableBenefits(tempQuote, productRelationCode, benefitCode[i], out beneCodes));

                        if (beneCodes.Length != 0)
                        {
                            benefits.Add(benefitCode[i]);
                        }

                    }

                    // The kept codes keep the order the IO lookup returned them in.
                    takenOnBenefits = new string[benefits.Count];
                    benefits.CopyTo(takenOnBenefits, 0);
                }

            }

            return results;
        }

        /// <summary>
        /// Overload that needs only the benefit codes. It passes no exclusion and drops the four
        /// approval arrays.
        /// </summary>
        internal DalroRelResultList GetAvailableBenefits(Quote currQuote,
            string productRelationCode, string takenOnBenefit, out string[] benefits)
        {
            DalroRelResultList results = new DalroRelResultList();
            char[] childBenefitApproved, childHCApproved, childMMApproved, parentFuneralApproved;
            ClientBenefitDetail exclDetails = null;

            results.AddAll(
                GetAvailableBenefits(
                    currQuote,
                    productRelationCode,
                    takenOnBenefit,
                    exclDetails,
                    out benefits,
                    out childBenefitApproved,
                    out childHCApproved,
                    out childMMApproved,
                    out parentFuneralApproved));

            return results;
        }
        /// <summary>
        /// Overload that needs only the benefit codes with an exclusion. The approval arrays are
        /// filled but not returned.
        /// </summary>
        internal DalroRelResultList GetAvailableBenefits(Quote currQuote,
            string productRelationCode, string takenOnBenefit, ClientBenefitDetail exclDetails, out string[] benefits)
        {
            DalroRelResultList results = new DalroRelResultList();
            char[] childBenefitApproved, childHCApproved, childMMApproved, parentFuneralApproved;
            results.AddAll(
                GetAvailableBenefits(
                    currQuote,
                    productRelationCode,
                    takenOnBenefit,
                    exclDetails,
                    out benefits,
                    out childBenefitApproved,
                    out childHCApproved,
                    out childMMApproved,
                    out parentFuneralApproved));

            return results;
        }


        /// <summary>
        /// Overload that returns the approval arrays too, with no benefit excluded.
        /// </summary>
        internal DalroRelResultList GetAvailableBenefits(Quote currQuote, string productRelationCode,
            string takenOnBenefit, out string[] benefits, out char[] childBenefitApproved,
            out char[] childHCApproved, out char[] childMMApproved, out char[] parentFuneralApproved)
        {
            DalroRelResultList results = new DalroRelResultList();
            ClientBenefitDetail exclDetails = null;

            results.AddAll(
                GetAvailableBenefits(
                currQuote,
                productRelationCode,
                takenOnBenefit,
                exclDetails,
                out benefits,
                out childBenefitApproved,
                out childHCApproved,
                out childMMApproved,
                out parentFuneralApproved));

            return results;
        }

        /// <summary>
        /// The overload the others end in. It clones the quote, removes the excluded benefit as
        /// GetLivesForBenefits does, and asks IO.IO for the benefits available for the relation
        /// code and taken-on benefit, together with four approval arrays. When the quote has no
        /// insured lives, every output stays an empty array.
        /// </summary>
        internal DalroRelResultList GetAvailableBenefits(Quote currQuote, string productRelationCode,
            string takenOnBenefit, ClientBenefitDetail exclDetails, out string[] benefits,
            out char[] childBenefitApproved, out char[] childHCApproved, out char[] childMMApproved,
            out char[] parentFuneralApproved)
        {
            DalroRelResultList results = new DalroRelResultList();

            // To prevent NullReferenceException in case Benefit.BenefiCode is null.
            benefits = new string[0];
            childBenefitApproved = new char[0];
            childHCApproved = new char[0];
            childMMApproved = new char[0];
            parentFuneralApproved = new char[0];

            // The exclusion is applied to the clone, so currQuote.Benefits is not changed here.
            Quote tempQuote = currQuote.Clone();
            int numberOfResults = 0;

            if (tempQuote.InsuredLives != null)
            {
                if (exclDetails != null && tempQuote.Benefits != null) // Eksclude this benefit
                {
                    for (int i = tempQuote.Benefits.Count; i > 0; i--)
                    {
                        if (tempQuote.Benefits[i - 1].Equals(exclDetails.OwningBenefit))
                        {
                            tempQuote.Benefits.Remove(tempQuote.Benefits[i - 1]);
                            break;
                        }
                    }
                }

                // numberOfResults is filled by the lookup but not used afterwards.
                results.AddAll(IO.IO.GetBenefitsAvailable(
                    tempQuote,
                    productRelationCode,
                    takenOnBenefit,
                    out benefits,
                    out childBenefitApproved,
                    out childHCApproved,
                    out childMMApproved,
                    out parentFuneralApproved,
                    out numberOfResults));

            }

            return results;
        }

        /// <summary>
        /// Runs the IO layer's benefit validation for a preview. All eight out values are
        /// discarded, and only the messages are returned.
        /// </summary>
        internal DalroRelResultList ValidateBenefitsForPreview(Quote quote)
        {
            string[] prodRelaCodes = null;
            uint[] units = null;
            char[] childBenefits = null, childHCs = null, childMMs = null, funeralParents = null;
            int quoteState = 0;
            DalroRelResultList result = IO.IO.DoBenefitValidation(quote, out prodRelaCodes, out units, out childBenefits, out childHCs, out childMMs, out funeralParents, out quoteState);
            return result;
        }

        /// <summary>
        /// Only the messages are passed on. The reset flag from the IO check is not used here.
        /// </summary>
        private DalroRelResultList CheckConsistencyAIMAfterClaim(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            bool flagreset = false;
            results.AddAll(IO.IO.CheckConsistencyAIMAfterClaim(currQuote, out flagreset));
            return results;
        }

        #region Add/edit/delete benefits
        /// <summary>
        /// Builds a benefit with one empty detail and initialises it as new, so the life, taken-on
        /// and benefit code lists are offered and defaulted. When PackageClass is "L", a default
        /// payout pattern may be attached. The new benefit is not added to currentQuote.Benefits
        /// and is handed back through addedBenefit for the caller to add.
        /// </summary>
        internal DalroRelResultList CreateNewBenefit(Quote currentQuote, bool isBasic, out Benefit addedBenefit)
        {
            DalroRelResultList results = new DalroRelResultList();
            Benefit newBenefit = new Benefit();
            newBenefit.IsBasicBenefit.Val = isBasic;
            newBenefit.CapturedValues = new CapturedValue();

            ClientBenefitDetail newBenefitDetail = new ClientBenefitDetail();
            // The detail is put in the benefit's list before initialisation, which reads
            // everything through currDetail.OwningBenefit.
            newBenefit.BenefitDetailList.Add(newBenefitDetail);

            BenefitBC benefitBC = new BenefitBC();
            // Initialisation is run on a separate BenefitBC instance.
            results.AddAll(benefitBC.InitialiseBenefit(currentQuote, newBenefitDetail, true));

            if (currentQuote.PackageClass.Equals("L"))
            {
                results.AddAll(SetBenefitPayoutPattern(currentQuote, newBenefit));
            }

            // EntryDate is set again after initialisation, from the same PremiumEntryDate that
            // SetBenefitEntryDate uses.
            newBenefit.EntryDate = currentQuote.PremiumEntryDate;

            addedBenefit = newBenefit;
            return results;
        }

        /// <summary>
        /// Asks whether the quote, with this benefit included, has payout patterns and a lump-sum
        /// payout. The benefit is added to a clone's list, so currentQuote.Benefits is not changed.
        /// When both flags are true, an "LSM" pattern with a 100 percent split is added to the
        /// benefit itself. A NotSupportedException becomes an ERROR result with an empty key and
        /// the exception message.
        /// </summary>
        private static DalroRelResultList SetBenefitPayoutPattern(Quote currentQuote, Benefit benefit)
        {
            bool hasPayoutPatterns = false, hasLumpSumPayout = false;

            DalroRelResultList results = new DalroRelResultList();

            Quote tempQuote = currentQuote.Clone();

            try
            {
                tempQuote.Benefits.Add(benefit);
                results.AddAll(IO.IO.GetPayoutPatternAvailable(tempQuote,
                    out hasPayoutPatterns, out hasLumpSumPayout));

                // Both flags must be set. A quote with patterns but no lump sum gets no default
                // pattern.
                if (hasPayoutPatterns && hasLumpSumPayout)
                {
                    ClaimPayoutPattern payoutPattern = new ClaimPayoutPattern();
                    payoutPattern.TypeCode.Val = "LSM";
                    payoutPattern.SplitPercentage.Val = 100;
                    benefit.ClaimPayoutPatternList.Add(payoutPattern);
                }
            }
            catch (NotSupportedException ex)
            {
                results.Add(new DalroRelResult(string.Empty, ex.Message, Severity.ERROR));
            }

            return results;
        }

        /// <summary>
        /// Works out whether a life with this relation code can take any benefit at all. It uses
        /// ProductRuleDAO directly on the real quote, with no clone and no exclusion. canAdd
        /// becomes false only when every taken-on benefit yields an empty benefit list. The search
        /// stops at the first taken-on benefit that offers something.
        /// </summary>
        internal DalroRelResultList CanAddBenefitForLife(Quote quote, string productRelationCode, out bool canAdd)
        {
            DalroRelResultList results = new DalroRelResultList();

            string[] benefits = new string[0];
            string[] takenOnBenefits = null;

            char[] childBenefitApproved = null, childHCApproved = null, childMMApproved = null, parentFuneralApproved = null;
            int numberOfResults = 0;

            bool hasResult = false;
            canAdd = true;

            // An ERROR severity ends the method at once, before any availability is checked.
            results.AddAll(ProductRuleDAO.GetBenefitTakenOnAvailable(quote, productRelationCode, out takenOnBenefits, out numberOfResults));
            if (results.ErrorLevel == Severity.ERROR)
                return results;

            // takenOnBenefits is filled by the call above and read without a null check.
            for (int i = 0; i < takenOnBenefits.Length; i++)
            {
                results.AddAll(ProductRuleDAO.GetBenefitsAvailable(
                            quote,
                            productRelationCode,
                            takenOnBenefits[i],
                            out benefits,
                            out childBenefitApproved,
                            out childHCApproved,
                            out childMMApproved,
                            out parentFuneralApproved,
                            out numberOfResults));
                if (results.ErrorLevel == Severity.ERROR)
                    return results;

                // One non-empty benefit list is enough, so later taken-on benefits are not looked
                // up.
                if (benefits.Length != 0)
                {
                    hasResult = true;
                    break;
                }

            }

            if (!hasResult)
            {
                canAdd = false;
            }

            return results;
        }

        /// <summary>
        /// Tries each insured life in order and stops at the first one that can take a benefit, or
        /// at the first error. If none can, the lives "M00" and "I00" are tried, since they are not
        /// in quote.InsuredLives. When no life can take a benefit, BenefitAddNotAllowed is added.
        /// </summary>
        internal DalroRelResultList CanAddBenefit(Quote quote, out bool canAdd)
        {
            DalroRelResultList results = new DalroRelResultList();
            canAdd = false;


            // canAdd is overwritten by each call, so after the loop it reflects the last life
            // tried.
            foreach (InsuredLife life in quote.InsuredLives)
            {
                results.AddAll(CanAddBenefitForLife(quote, life.ProductRelationCode, out canAdd));
                if (canAdd)
                    break;

                if (results.HasError)
                    break;
            }

            //- M00/I00 are not part of the members, check them as separate lives
            if (!canAdd && !results.HasError)
                results.AddAll(CanAddBenefitForLife(quote, "M00", out canAdd));

            // "I00" is tried only if "M00" also gave nothing and no error.
            if (!canAdd && !results.HasError)
                results.AddAll(CanAddBenefitForLife(quote, "I00", out canAdd));

            // The message is added even when the search ended because of an error.
            if (!canAdd)
                results.Add("/QuoteBenefit/BenefitAddNotAllowed");

            return results;
        }

        /// <summary>
        /// Basic and compulsory benefits cannot be deleted and get BenefitActionNotAllowed. Any
        /// other benefit is removed, along with every benefit taken on it, directly or through a
        /// chain.
        /// </summary>
        internal DalroRelResultList DeleteBenefit(Quote quote, Benefit benefitToDelete)
        {
            DalroRelResultList results = new DalroRelResultList();
            if (benefitToDelete.IsBasicBenefit || benefitToDelete.IsCompulsoryBenefit)
            {
                results.Add("/QuoteBenefit/BenefitActionNotAllowed", "Deleted");
            }
            else
            {
                string benefitCode = benefitToDelete.BenefitCode;
                // The code is read before removal because DeleteBenefitDependencies matches by
                // code after the benefit is gone.
                quote.Benefits.Remove(benefitToDelete);
                DeleteBenefitDependencies(quote, benefitCode);
            }

            return results;
        }

        /// <summary>
        /// Removes every non-basic, non-compulsory benefit whose TakeOnCode equals benefitCode,
        /// then recurses with each removed benefit's own code. For example, deleting "A" where "B"
        /// is taken on "A" and "C" is taken on "B" removes "B", and the recursive call removes "C".
        /// Matching is by code only, so all benefits with that take-on code go, whatever their
        /// sequence number.
        /// </summary>
        private void DeleteBenefitDependencies(Quote quote, string benefitCode)
        {
            // The loop runs from the end so a removal does not shift the indexes still to be
            // visited.
            for (int i = quote.Benefits.Count - 1; i >= 0; i--)
            {
                // A recursive call can remove several entries and shrink the list below i, so the
                // index is checked again before use.
                if (quote.Benefits.Count > i)
                {
                    Benefit benefit = quote.Benefits[i];

                    // Basic and compulsory benefits are never removed by the cascade, even when
                    // taken on the deleted code.
                    if (!benefit.IsBasicBenefit && !benefit.IsCompulsoryBenefit
                        && benefit.TakeOnCode.HasValue && benefit.TakeOnCode.Equals(benefitCode))
                    {
                        string tempBenCode = benefit.BenefitCode;
                        quote.Benefits.Remove(benefit);
                        DeleteBenefitDependencies(quote, tempBenCode);
                    }
                }
            }
        }

        /// <summary>
        /// Makes the same test as DeleteBenefit, without removing anything.
        /// </summary>
        internal DalroRelResultList CanDeleteBenefit(Quote quote, Benefit benefit, out bool canDelete)
        {
            DalroRelResultList results = new DalroRelResultList();
            canDelete = true;

            if (benefit.IsBasicBenefit || benefit.IsCompulsoryBenefit)
            {
                // not allowed to delete
                results.Add("/QuoteBenefit/BenefitActionNotAllowed", "Deleted");
                canDelete = false;
            }

            return results;
        }

        /// <summary>
        /// Only the basic benefit is blocked from editing, so compulsory benefits can be edited
        /// although they cannot be deleted.
        /// </summary>
        internal DalroRelResultList CanEditBenefit(Quote quote, Benefit benefit, out bool canEdit)
        {
            DalroRelResultList results = new DalroRelResultList();
            canEdit = true;

            if (benefit.IsBasicBenefit)
            {
                // not allowed to edit
                results.Add("/QuoteBenefit/BenefitActionNotAllowed", "Edited");
                canEdit = false;
            }

            return results;
        }
        #endregion

        #region Maintain payout patterns
        /// <summary>
        /// Asks IO.IO which extra payout pattern types the benefit may still take, given its code,
        /// take-on code and number. An empty list adds PayoutPatternsNotAvailable and leaves
        /// isAvailable false. A failed lookup returns straight away with isAvailable false.
        /// </summary>
        internal DalroRelResultList PayoutPatternAvailable(Quote currQuote, Benefit currBenefit, out bool isAvailable)
        {
            DalroRelResultList results = new DalroRelResultList();
            isAvailable = false;

            string[] availableTypes = null;
            results.AddAll(
                    IO.IO.GetAdditionalPayoutPatternsAvailable(
                        currQuote,
                        currBenefit.BenefitCode,
                        currBenefit.TakeOnCode,
                        currBenefit.BenefitNb,
                        out availableTypes));

            if (results.HasError)
                return results;

            if (availableTypes.Length == 0) // cannot add additional payout pattern
            {
                results.Add("/QuoteBenefit/PayoutPatternsNotAvailable");
            }
            else
            {
                isAvailable = true; // can add additional payout pattern
            }

            return results;
        }

        /// <summary>
        /// Allows adding a payout pattern only when the benefit has a default payment pattern. A
        /// failed lookup sets canAdd to false without adding a message of its own.
        /// </summary>
        internal DalroRelResultList CanAddPayoutPattern(Quote currQuote, ClientBenefitDetail curBenefitDetail, out bool canAdd)
        {
            DalroRelResultList results = new DalroRelResultList();
            Benefit currBenefit = curBenefitDetail.OwningBenefit;
            canAdd = true;

            PayoutPatternDefaultValue currPatternDefaultValue = null;
            results.AddAll(
                    IO.IO.GetPayoutPatternDefaultValues(
                        currQuote,
                        currBenefit.BenefitCode,
                        currBenefit.TakeOnCode,
                        out currPatternDefaultValue));

            if (!results.HasError)
            {
                // A null PaymentPattern and an empty one are treated the same.
                if (currPatternDefaultValue.PaymentPattern == null
                    || currPatternDefaultValue.PaymentPattern.Equals(string.Empty))
                {
                    results.Add("/QuoteBenefit/PayoutPatternsNotAvailable");
                    canAdd = false;
                }
            }
            else
            {
                canAdd = false;
            }

            return results;
        }

        /// <summary>
        /// "LSM" patterns cannot be edited, and every other type can.
        /// </summary>
        internal DalroRelResultList CanEditPayoutPattern(Quote currQuote, ClaimPayoutPattern currPattern, out bool canEdit)
        {
            DalroRelResultList results = new DalroRelResultList();
            canEdit = true;

            if (currPattern.TypeCode == "LSM")
            {
                results.Add("/QuoteBenefit/PayoutPatternActionNotAllowed", "Edited");
                canEdit = false;
            }

            return results;
        }
        /// <summary>
        /// "LSM" patterns cannot be deleted, and every other type can, matching the rule
        /// DeletePayoutPattern enforces.
        /// </summary>
        internal DalroRelResultList CanDeletePayoutPattern(Quote currQuote, ClaimPayoutPattern currPattern, out bool canDelete)
        {
            DalroRelResultList results = new DalroRelResultList();
            canDelete = true;

            if (currPattern.TypeCode == "LSM")
            {
                results.Add("/QuoteBenefit/PayoutPatternActionNotAllowed", "Deleted");
                canDelete = false;
            }

            return results;
        }

        /// <summary>
        /// A new pattern is initialised but not added to the benefit's list here, and callers
        /// receive it through newPattern.
        /// </summary>
        internal DalroRelResultList CreateNewPayoutPattern(Quote currQuote, ClientBenefitDetail currBenefitDetail, out ClaimPayoutPattern newPattern)
        {
            DalroRelResultList results = new DalroRelResultList();

            newPattern = new ClaimPayoutPattern();
            results.AddAll(InitialisePayoutPattern(currQuote, currBenefitDetail, newPattern));

            return results;
        }

        /// <summary>
        /// Removes a non-"LSM" pattern and gives its split percentage to the benefit's "LSM"
        /// pattern. For example, LSM at 70 and another pattern at 30: deleting the other leaves LSM
        /// at 100. Every "LSM" pattern in the list receives the amount. With none, the percentage
        /// is simply dropped.
        /// </summary>
        internal DalroRelResultList DeletePayoutPattern(
            Quote currQuote, ClientBenefitDetail currBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();

            if (currPattern.TypeCode.Val == "LSM")
            {
                results.Add("/QuoteBenefit/PayoutPatternActionNotAllowed", "Deleted");
            }
            else
            {
                // The percentage is read before Remove so it is still available once the pattern
                // is out of the list.
                decimal percentageToAdd = currPattern.SplitPercentage.Val;

                Benefit benefit = currBenefitDetail.OwningBenefit;
                benefit.ClaimPayoutPatternList.Remove(currPattern);

                foreach (ClaimPayoutPattern tempPattern in benefit.ClaimPayoutPatternList)
                {
                    if (tempPattern.TypeCode.Val == "LSM")
                    {
                        tempPattern.SplitPercentage.Val += percentageToAdd;
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// The type code is set first because both the percentage range and the available terms are
        /// looked up by TypeCode. The term comes last because its lookup also takes
        /// SplitPercentage.
        /// </summary>
        internal DalroRelResultList InitialisePayoutPattern(
            Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(SetDefaultPatternTypeCode(currQuote, curBenefitDetail, currPattern));
            results.AddAll(SetDefaultClaimPercentage(currQuote, curBenefitDetail, currPattern));
            results.AddAll(SetDefaultTerm(currQuote, curBenefitDetail, currPattern));

            return results;
        }

        /// <summary>
        /// Processing a pattern is validation only, with no defaulting.
        /// </summary>
        internal DalroRelResultList ProcessPayoutPattern(Quote currQuote, ClientBenefitDetail benefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(ValidatePayoutPattern(currQuote, benefitDetail, currPattern));
            return results;

        }

        /// <summary>
        /// Checks the split percentage and the term. The type code is not checked here.
        /// </summary>
        internal DalroRelResultList ValidatePayoutPattern(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            results.AddAll(ValidateClaimPercentage(currQuote, curBenefitDetail, currPattern));
            results.AddAll(ValidateTerm(currQuote, curBenefitDetail, currPattern));
            return results;
        }

        /// <summary>
        /// Gives the benefit's default payment pattern whatever share the other patterns leave. For
        /// example, others at 20 and 15 set the default pattern to 65. If no pattern has the
        /// default type, the value goes to a new pattern that is never added to the benefit.
        /// </summary>
        internal DalroRelResultList SetDefaultPatternClaimPercentage(Quote currQuote, ClientBenefitDetail curBenefitDetail)
        {
            DalroRelResultList results = new DalroRelResultList();
            Benefit currBenefit = curBenefitDetail.OwningBenefit;
            PayoutPatternDefaultValue currPatternDefaultValue = null;
            results.AddAll(
                    IO.IO.GetPayoutPatternDefaultValues(
                        currQuote,
                        currBenefit.BenefitCode,
                        currBenefit.TakeOnCode,
                        out currPatternDefaultValue));

            if (!results.HasError)
            {
                //set the first payout pattern
                ClaimPayoutPattern pattern = new ClaimPayoutPattern();
                // Each pattern of another type adds to the total, and a matching one becomes the
                // target, the last match winning.
                decimal otherClaimPatternSum = 0;

                foreach (ClaimPayoutPattern tempPattern in currBenefit.ClaimPayoutPatternList)
                {
                    if (tempPattern.TypeCode == currPatternDefaultValue.PaymentPattern)
                        pattern = tempPattern;
                    else
                        otherClaimPatternSum += tempPattern.SplitPercentage;
                }

                pattern.SplitPercentage.Val = 100 - otherClaimPatternSum;
            }

            return results;
        }

        /// <summary>
        /// Makes sure every benefit on the quote carries its default payout pattern. For each
        /// benefit with a default PaymentPattern, a pattern of that type is added, built from the
        /// default frequency, percentage, timing and term. This happens only when no existing
        /// pattern already has that type, so a benefit never gets a second copy from this method.
        /// </summary>
        internal DalroRelResultList SetDefaultPayoutPattern(Quote currQuote)
        {
            DalroRelResultList results = new DalroRelResultList();
            bool add;
            PayoutPatternDefaultValue currPatternDefaultValue = null;
            // currPatternDefaultValue is declared once outside the loop and filled again by each
            // lookup.
            foreach (Benefit curBenefit in currQuote.Benefits)
            {
                add = true;
                results.AddAll(
                        IO.IO.GetPayoutPatternDefaultValues(
                            currQuote,
                            curBenefit.BenefitCode,
                            curBenefit.TakeOnCode,
                            out currPatternDefaultValue));

                // A null default, or a null PaymentPattern, means the benefit gets no default
                // pattern.
                if (currPatternDefaultValue != null
                    && currPatternDefaultValue.PaymentPattern != null)
                {
                    if (curBenefit.ClaimPayoutPatternList != null)
                    {
                        foreach (ClaimPayoutPattern tempPattern in curBenefit.ClaimPayoutPatternList)
                        {
                            if (tempPattern.TypeCode == currPatternDefaultValue.PaymentPattern)
                            {
                                add = false;
                                break;
                            }
                        }
                    }

                    if (add)
                    {
                        ClaimPayoutPattern pattern = new ClaimPayoutPattern();
                        pattern.FrequencyCode.Val = currPatternDefaultValue.PaymentPatternFrequencyCode;
                        pattern.SplitPercentage.Val = currPatternDefaultValue.PaymentPatternPercentage;
                        pattern.TimingCode.Val = currPatternDefaultValue.PaymentPatternTimingCode;
                        pattern.TypeCode.Val = currPatternDefaultValue.PaymentPattern;
                        pattern.Term.Val = currPatternDefaultValue.PaymentPatternTerm;
                        curBenefit.ClaimPayoutPatternList.Add(pattern);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Looks up the terms allowed for the pattern's type and split percentage, and checks or
        /// defaults the term against them. A false result adds ClaimPatternTermInvalidReset with
        /// the default and the current term.
        /// </summary>
        private DalroRelResultList SetDefaultTerm(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            IntDataRange availableTerms = null;
            Benefit currBenefit = curBenefitDetail.OwningBenefit;
            results.AddAll(IO.IO.GetPayoutPatternAvailableTerms(
                currQuote,
                currBenefit.BenefitCode,
                currBenefit.TakeOnCode,
                curBenefitDetail.ProductRelationCode,
                currPattern.TypeCode,
                currPattern.SplitPercentage,
                out availableTerms));

            int outVal;
            // Unlike most setters here, this defaulting runs even when the lookup reported an
            // error.
            if (!BusinessUtil.SetDefaultValue(currPattern.Term, availableTerms, out outVal))
            {
                results.Add("/QuoteBenefit/ClaimPatternTermInvalidReset", outVal, currPattern.Term.Val);
            }

            return results;
        }

        /// <summary>
        /// Sets the pattern type to an allowed value, with "LSM" as the fallback for
        /// SetDefaultValue.
        /// </summary>
        private DalroRelResultList SetDefaultPatternTypeCode(Quote currQuote, ClientBenefitDetail benefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            string[] possibleValues = null;
            Benefit currBenefit = benefitDetail.OwningBenefit;

            results.AddAll(
                    IO.IO.GetAdditionalPayoutPatternsAvailable(
                        currQuote,
                        currBenefit.BenefitCode,
                        currBenefit.TakeOnCode,
                        currBenefit.BenefitNb,
                        out possibleValues));

            if (!results.HasError)
            {
                // The old value is copied before defaulting so it can be reported if it was
                // replaced.
                DataItem<string> oldTypeCode = currPattern.TypeCode.Copy();
                results.AddAll(BusinessUtil.SetDefaultValue(currPattern.TypeCode, possibleValues, "LSM"));
                // The message is added only when a real value was dropped. An unset type that
                // simply gets a default raises nothing.
                if (oldTypeCode.HasValue && !DataCheck.IsInList(oldTypeCode.Val, possibleValues))
                {
                    results.Add("/QuoteBenefit/ClaimPatternTypeInvalidReset", oldTypeCode.Val, currPattern.TypeCode.Val);
                }
            }

            return results;
        }

        /// <summary>
        /// Checks or defaults the split percentage against the range for this pattern's type.
        /// </summary>
        private DalroRelResultList SetDefaultClaimPercentage(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            DecimalDataRange rng = null;
            Benefit currBenefit = curBenefitDetail.OwningBenefit;

            results.AddAll(IO.IO.GetClaimPayoutPatternPercentageRange(
                currQuote,
                currBenefit.BenefitCode,
                currBenefit.TakeOnCode,
                curBenefitDetail.ProductRelationCode,
                currPattern.TypeCode,
                out rng));

            if (!results.HasError)
            {
                // The copy keeps the previous percentage for the message.
                DataItem<decimal> oldSplitPercentage = currPattern.SplitPercentage.Copy();
                // A reset of an unset percentage raises no message, and only a replaced real value
                // is reported.
                if (!BusinessUtil.SetDefaultValue(currPattern.SplitPercentage, rng) && oldSplitPercentage.HasValue)
                {
                    results.Add("/QuoteBenefit/ClaimPatternSplitPercentInvalidReset", oldSplitPercentage.Val, currPattern.SplitPercentage.Val);
                }
            }

            return results;
        }

        /// <summary>
        /// Checks the pattern term. A range with min, max and increment all equal to 0, and zero
        /// not allowed, means only the ValidValues list counts. The list is joined for the message,
        /// and an invalid term is reset to the first listed value and marked. For example,
        /// ValidValues {12, 24, 36} and term 18 give a message with "12, 24, 36" and set the term
        /// to 12. Any other range goes to SetDefaultValue and reports ClaimPatternTermInvalidMinMax
        /// on failure.
        /// </summary>
        private DalroRelResultList ValidateTerm(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            IntDataRange availableTerms = null;
            Benefit currBenefit = curBenefitDetail.OwningBenefit;
            int defaultValue;
            results.AddAll(IO.IO.GetPayoutPatternAvailableTerms(
                currQuote,
                currBenefit.BenefitCode,
                currBenefit.TakeOnCode,
                curBenefitDetail.ProductRelationCode,
                currPattern.TypeCode,
                currPattern.SplitPercentage,
                out availableTerms));

            string comboValues = "";

            // Min, max and increment are all equal only in this special form, and only when that
            // value is 0 with zero disallowed does the list path apply.
            if (availableTerms.MinVal.Equals(availableTerms.MaxVal) && availableTerms.MinVal.Equals(availableTerms.Increment))
            {
                if (availableTerms.MinVal.Equals(0) && !availableTerms.ZeroAllowed)
                {
                    // firstVal starts as the current term, so an empty ValidValues list leaves the
                    // term unchanged if the reset runs.
                    int firstVal = currPattern.Term.Val;
                    if (availableTerms.ValidValues != null && availableTerms.ValidValues.Length > 0)
                    {
                        // The first value becomes firstVal and later values are joined after ", ".
                        for (int i = 0; i < availableTerms.ValidValues.Length; i++)
                        {
                            if (comboValues.Length > 0)
                            {
                                comboValues += ", ";
                            }
                            else
                            {
                                firstVal = availableTerms.ValidValues[i];
                            }
                            comboValues += Convert.ToString(availableTerms.ValidValues[i]);

                        }
                    }

                    // The term is reset and marked in the same step as the message, so the caller
                    // sees both.
                    if (!DataCheck.IsInList(currPattern.Term.Val, availableTerms.ValidValues))
                    {
                        results.Add("/QuoteBenefit/ClaimPatternTermInvalidRange", currPattern.Term.Val, comboValues);
                        currPattern.Term.Val = firstVal;
                        currPattern.Term.HasError = true;
                    }
                }
                else if (!BusinessUtil.SetDefaultValue(currPattern.Term, availableTerms, out defaultValue)) // This goes and Validated the existing value against the Validation Table
                    results.Add("/QuoteBenefit/ClaimPatternTermInvalidMinMax", defaultValue, availableTerms.MinVal, availableTerms.MaxVal, availableTerms.Increment);
            }
            else if (!BusinessUtil.SetDefaultValue(currPattern.Term, availableTerms, out defaultValue)) // This goes and Validated the existing value against the Validation Table
                results.Add("/QuoteBenefit/ClaimPatternTermInvalidMinMax", defaultValue, availableTerms.MinVal, availableTerms.MaxVal, availableTerms.Increment);

            // Only one of the three branches adds a message for a given call.
            return results;
        }

        /// <summary>
        /// Reports a split percentage that fails the range's IsValid test, without changing the
        /// value.
        /// </summary>
        private DalroRelResultList ValidateClaimPercentage(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();
            DecimalDataRange rng = null;
            Benefit currBenefit = curBenefitDetail.OwningBenefit;

            results.AddAll(IO.IO.GetClaimPayoutPatternPercentageRange(
                currQuote,
                currBenefit.BenefitCode,
                currBenefit.TakeOnCode,
                curBenefitDetail.ProductRelationCode,
                currPattern.TypeCode,
                out rng));


            if (!rng.IsValid(currPattern.SplitPercentage))
            {
                results.Add("/QuoteBenefit/ClaimPatternSplitPercentInvalid", currPattern.SplitPercentage.Val);
            }

            return results;
        }

        /// <summary>
        /// Flags the pattern type when the quote does not have both payout patterns and a lump-sum
        /// payout. The single &amp; on two bools gives the same result as &amp;&amp;.
        /// </summary>
        private DalroRelResultList ValidateTypeCode(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            DalroRelResultList results = new DalroRelResultList();

            Benefit currBenefit = curBenefitDetail.OwningBenefit;
            bool hasPayoutPatterns = false;
            bool hasLumpSumPayout = false;
            results.AddAll(IO.IO.GetPayoutPatternAvailable(currQuote,
                out hasPayoutPatterns, out hasLumpSumPayout));


            if (!(hasPayoutPatterns & hasLumpSumPayout))
            {
                results.Add("/QuoteBenefit/ClaimPatternTypeInvalid", currPattern.TypeCode.Val);
            }

            return results;
        }
        #endregion

        #region Change events
        /// <summary>
        /// A new split percentage can change which terms are allowed, so the term is defaulted
        /// again.
        /// </summary>
        internal DalroRelResultList OnSplitPercentageChange(Quote currQuote, ClientBenefitDetail curBenefitDetail, ClaimPayoutPattern currPattern)
        {
            return SetDefaultTerm(currQuote, curBenefitDetail, currPattern);
        }

        /// <summary>
        /// A new child count changes the others range, since SetOtherDependents caps others by
        /// children and picks its default from them. Parents and cover options are then checked
        /// again.
        /// </summary>
        internal DalroRelResultList OnChangeBenefitOptionNumChildren(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList results = new DalroRelResultList();
            //Change the default value of Other Dependents
            results.AddAll(SetOtherDependents(currQuote, currDetail));
            //- Change the number of parents -
            results.AddAll(SetParents(currQuote, currDetail));
            //- Change the value of disability cover option -
            results.AddAll(SetCoverOptions(currQuote, currDetail));
            return results;
        }

        /// <summary>
        /// SetChildren runs first because it reads IsKvNoChildren. The other three setters then see
        /// the updated child count.
        /// </summary>
        internal DalroRelResultList OnFutureChildrenCoverFlagChanged(Quote currQuote, ClientBenefitDetail currDetail)
        {
            DalroRelResultList messages = new DalroRelResultList();

            messages.AddAll(SetChildren(currQuote, currDetail));

            messages.AddAll(SetOtherDependents(currQuote, currDetail));

            messages.AddAll(SetParents(currQuote, currDetail));

            messages.AddAll(SetCoverOptions(currQuote, currDetail));
            return messages;
        }
        #endregion



        #region Process to UI methods - helper methods

        /// <summary>
        /// Matches every insured client linked to a benefit detail against the stored clients. A
        /// client not found by its key is marked new and saved through ClientBC, as a Person or an
        /// Institution. A found client has its stored data copied into the client object via Copy.
        /// The walk stops at the first error.
        /// </summary>
        internal static DalroRelResultList CheckClientBenefitWithDB(BenefitList benefitList)
        {
            DalroRelResultList results = new DalroRelResultList();

            // A null list returns an empty result.
            if (benefitList != null)
            {
                foreach (var benefit in benefitList)
                {

                    if (benefit.BenefitDetailList != null)
                    {
                        foreach (var detail in benefit.BenefitDetailList)
                        {
                            if (detail.Life != null && detail.Life.InsuredClient != null)
                            {
                                Client tmpClient;
                                // tmpClient is read below, so GetClient is expected to set it to
                                // null when no client matches the key.
                                results.AddAll(ClientBC.GetClient(detail.Life.InsuredClient.AbsoluteKey, out tmpClient));

                                // Only Person and Institution are saved, and a client of any other
                                // type that is not found is left as it is.
                                if (tmpClient == null)
                                {
                                    if (detail.Life.InsuredClient is Person)
                                    {
                                        Person p = detail.Life.InsuredClient as Person;
                                        p.IsNew = true;
                                        results.AddAll(ClientBC.Save(p));
                                    }
                                    else if (detail.Life.InsuredClient is Institution)
                                    {
                                        Institution i = detail.Life.InsuredClient as Institution;
                                        i.IsNew = true;
                                        results.AddAll(ClientBC.Save(i));
                                    }
                                }
                                else
                                {
                                    detail.Life.InsuredClient.Copy(tmpClient);
                                }

                                // This break only leaves the inner loop, and the check below
                                // leaves the outer loop as well.
                                if (results.HasError)
                                    break;
                            }
                        }
                        if (results.HasError)
                            break;
                    }

                }
            }

            return results;
        }
        #endregion


    }
}
