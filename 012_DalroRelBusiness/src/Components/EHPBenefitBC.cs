/*
 * Supports EHP quotes by comparing, copying and relinking benefit data across product relations.
 * The first four methods match benefits by benefit code, and where they also compare product
 * relation they use only the first detail of each benefit. LinkLivesToH1Benefit drives the private
 * helpers in a fixed order: it strips every non-"V01" detail from the basic benefit, then re-adds
 * the second life and/or qualifying children according to the cover option type. GetLifeNames
 * fills display names into caller-supplied code/name pairs.
 */
using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;
using System.Collections;
using DalroRel.Model.Errors;

namespace DalroRel.Business.Components {
    /// <summary>
    /// This class deals with benefits that are unique to EHP policies
    /// </summary>
    public class EHPBenefitBC : AbstractBC {
        /// <summary>
        /// Method to check if another benefit of the same type, but for a different product relation, already exists.
        /// </summary>
        /// <param name="benefitList"></param>
        /// <param name="currentBenefitDetail"></param>
        /// <param name="benefitExists"></param>
        /// <returns></returns>
        internal DalroRelResultList BenefitExists(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, out bool benefitExists) {
            // The returned list gains no entries here; the answer is given only through
            // benefitExists.
            DalroRelResultList result = new DalroRelResultList();
            benefitExists = false;
            foreach (Benefit benefit in benefitList) {
                // A match needs the same benefit code but a different product relation, so the
                // benefit whose relation matches the current detail is ignored and the first other
                // match ends the search.
                if (benefit.BenefitCode.Val == currentBenefitDetail.OwningBenefit.BenefitCode.Val
                    && benefit.BenefitDetailList[0].ProductRelationCode.Val != currentBenefitDetail.ProductRelationCode.Val) {
                    benefitExists = true;
                    break;
                }
            }
            return result;
        }

        internal DalroRelResultList GetSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, out decimal sumInsured) {
            DalroRelResultList result = new DalroRelResultList();
            // Stays -1 when no benefit qualifies, so callers can tell "none found" from a real
            // amount.
            sumInsured = -1;
            foreach (Benefit benefit in benefitList) {
                if (benefit.BenefitCode.Val == currentBenefitDetail.OwningBenefit.BenefitCode.Val
                    && benefit.BenefitDetailList[0].ProductRelationCode.Val != currentBenefitDetail.ProductRelationCode.Val) {
                    // The amount is read through the first detail's owning benefit rather than
                    // from the loop's benefit.
                    sumInsured = benefit.BenefitDetailList[0].OwningBenefit.SumInsured.Val;
                    break;
                }
            }
            return result;
        }

        internal DalroRelResultList ResetetExistingBenefitsSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail) {
            DalroRelResultList result = new DalroRelResultList();
            foreach (Benefit benefit in benefitList) {
                // Only the benefit code is compared, so every relation's copy of this benefit,
                // including the current one, gets the current sum insured.
                if (benefit.BenefitCode.Val == currentBenefitDetail.OwningBenefit.BenefitCode.Val) {
                    benefit.SumInsured.Val = currentBenefitDetail.OwningBenefit.SumInsured.Val;                    
                    benefit.CapturedValues.BenefitSumInsured.Val = currentBenefitDetail.OwningBenefit.SumInsured.Val;
                }
            }
            return result;
        }

        internal DalroRelResultList ResetetNewBenefitsSumInsured(BenefitList benefitList, ClientBenefitDetail currentBenefitDetail, decimal sumInsured) {
            DalroRelResultList result = new DalroRelResultList();
            foreach (Benefit benefit in benefitList) {
                // Unlike the reset above, this also requires the same product relation, so only
                // the current relation's benefits change.
                if (benefit.BenefitCode.Val == currentBenefitDetail.OwningBenefit.BenefitCode.Val
                    && benefit.BenefitDetailList[0].ProductRelationCode.Val == currentBenefitDetail.ProductRelationCode.Val) {
                    benefit.SumInsured.Val = sumInsured;
                    // The two targets can diverge: with sumInsured 100000 and a current owning
                    // amount of 50000, SumInsured becomes 100000 while the captured value becomes
                    // 50000.
                    benefit.CapturedValues.BenefitSumInsured.Val = currentBenefitDetail.OwningBenefit.SumInsured.Val;
                }
            }
            return result;
        }

        /// <summary>
        /// This method sets up lives attached to the H1 benefit specifically for Cover Option types.
        ///6\ Second life only
        ///7\ Dependant children only
        ///8\ Second life and dependant children
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        internal DalroRelResultList LinkLivesToH1Benefit(Quote currQuote) {
            DalroRelResultList result = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            //Always start by unlinking lives.  This account for callback scenario'd 
            RemoveH1LinkedLives(currQuote);
            // Any code other than '6', '7' or '8' leaves only the "V01" details in place.
            if (basicBenefit.CoverOptionTypeCode.Val == '6') {
                LinkLifeToH1Benefit(currQuote, "V02");
            }
            else if (basicBenefit.CoverOptionTypeCode.Val == '8') {
                LinkLifeToH1Benefit(currQuote, "V02");
                LinkLifeToH1Benefit(currQuote, "M00");
            }
            else if (basicBenefit.CoverOptionTypeCode.Val == '7') {
                LinkLifeToH1Benefit(currQuote, "M00");
            }
            return result;
        }
         
        private void LinkLifeToH1Benefit(Quote currQuote, string productRelation) {
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            InsuredLife life = currQuote.InsuredLives.SecondLife;
            ClientBenefitDetail bennifitDetail;
            //Get the second life if one exists
            if (productRelation == "V02" && life != null) {
                bennifitDetail = new ClientBenefitDetail();
                bennifitDetail.Life = life;
                // The second life's stored age is copied, whereas children have their age worked
                // out below.
                bennifitDetail.ProductRelationCode.Val = life.ProductRelationCode.Val;
                bennifitDetail.AgeNextBirthday.Val = life.AgeNextBirthday.Val;
                basicBenefit.BenefitDetailList.Add(bennifitDetail);
            }
            else if (productRelation == "M00") {
                bool childAdded = false;
                foreach (InsuredLife child in currQuote.InsuredLives) {
                    // A child qualifies only with a relation code starting with "M" and a child
                    // status of "01" or "02".
                    if (child.ProductRelationCode.Val.StartsWith("M")) {
                        if (child.ChildStatusCode.Val == "01" || child.ChildStatusCode.Val == "02") {
                            childAdded = true;
                            bennifitDetail = new ClientBenefitDetail();
                            bennifitDetail.Life = child;
                            bennifitDetail.ProductRelationCode.Val = child.ProductRelationCode.Val;
                            int agenextbday = 0;
                            // The age next birthday is worked out from the quote and the child's
                            // client as a Person.
                            IO.IO.GetAgeNextBirthday(currQuote, child.InsuredClient as Person, out agenextbday);
                            bennifitDetail.AgeNextBirthday.Val = agenextbday;
                            basicBenefit.BenefitDetailList.Add(bennifitDetail);
                            basicBenefit.NumberOfChildren.Val++;
                        }
                    }
                }//End of child loop
                // Set only on the children path, so for cover option '6' the flag keeps the false
                // value set by RemoveH1LinkedLives.
                if (!childAdded) {
                    currQuote.IsKvNoChildren.Val = true;
                }
                else {
                    currQuote.IsKvNoChildren.Val = false;
                }
            }//end of children if
        }

        private void RemoveH1LinkedLives(Quote currQuote) {
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            // Walking backwards keeps removals from shifting entries that have not been visited
            // yet.
            for (int loop = basicBenefit.BenefitDetailList.Count - 1; loop >= 0; loop--) {
                ClientBenefitDetail detail = basicBenefit.BenefitDetailList[loop];
                // Details with relation "V01" are kept and all others go.
                if (detail.ProductRelationCode.Val != "V01") {
                    basicBenefit.BenefitDetailList.Remove(detail); 
                }
            }
            currQuote.IsKvNoChildren.Val = false;
            basicBenefit.NumberOfChildren.Val = 0;
        }

        /// <summary>
        /// Updates the supplied pairs in place and returns the same list; pairs with no matching
        /// life keep their Item2, and if several lives share a code the last one wins.
        /// </summary>
        internal IList<DataPair> GetLifeNames(Quote currQuote, IList<DataPair> productRelationCodes) {
            //Find the display name of the life for each product relation code
            foreach (DataPair pair in productRelationCodes) {
                foreach (InsuredLife life in currQuote.InsuredLives) {
                    if (pair.Item1.ToString() == life.ProductRelationCode.Val) {
                        pair.Item2 = life.InsuredClient.DisplayName.Val;
                    }
                }
            }
            return productRelationCodes;
        }
    }//end of class
}
