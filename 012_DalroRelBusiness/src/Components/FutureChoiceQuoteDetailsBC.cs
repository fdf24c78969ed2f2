using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Model.Errors;

using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.IO;

namespace DalroRel.Business.Components {
    public class FutureChoiceQuoteDetailsBC : QuoteDetailsBC {

        public override DalroRelResultList InitialiseQuoteDetails(Quote currQuote) {
            DalroRelResultList result = new DalroRelResultList();
            result.AddAll(base.InitialiseQuoteDetails(currQuote));
            return result;
        }

        internal override DalroRelResultList ProcessQuoteDetails(Quote currQuote, bool clearBenefitList) {
            DalroRelResultList result = new DalroRelResultList();
            // Post-validation only runs when validation raised nothing of Major severity; lesser
            // errors still let it run.
            result.AddAll(Validate(currQuote));                                                         //validations

            if (result.ErrorLevel != Severity.Major) {                                                  //if no errors were thrown, do;
                result.AddAll(PostValidate(currQuote, clearBenefitList));                               //post validations
            }
            return result;
        }

        internal override DalroRelResultList PackageCodeChanged(Quote currQuote) {
            DalroRelResultList result = new DalroRelResultList();

            // The default package code is applied before processing the change so processing sees
            // a value that is filled in.
            result.AddAll(SetDefaultPackageCode(currQuote));
            result.AddAll(ProcessPackageCodeChanged(currQuote)); 

            return result;
        }

        protected override DalroRelResultList PostValidate(Quote currQuote, bool clearBenefitList) {
            DalroRelResultList result = new DalroRelResultList();
            
            result.AddAll(base.PostValidate(currQuote, clearBenefitList));
            // Runs after base post-validation so the second life is fixed on the benefit list that
            // step leaves behind.
            result.AddAll(SetBenefitJointLife(currQuote));
            
            return result;
        }

        private DalroRelResultList SetBenefitJointLife(Quote currQuote) {
            DalroRelResultList result = new DalroRelResultList();
            bool foundSecondLife = false;

            // The joint-life branch does not check Benefits itself for null, unlike the other
            // branch.
            if ((bool)currQuote.IsJointLife) { //if jointlife

                if (currQuote.Benefits.BasicBenefit == null) {
                    result.Add("/DataNotPopulated/BasicBenefitUndefined");
                    return result;//return error if basic benefit is undefined
                }

                // Created even when the second life is already linked; it is only used when none
                // is found.
                ClientBenefitDetail tmp = new ClientBenefitDetail();   //create benefit details

                foreach (ClientBenefitDetail det in currQuote.Benefits.BasicBenefit.BenefitDetailList) {      //loop through benefit details
                    // Matches on the linked life's own relation code, not the detail's, so a
                    // detail with no life throws here.
                    if (det.Life.ProductRelationCode == "V02") {    //if it contains 2nd life
                        foundSecondLife = true;
                        break;
                    }
                }

                if (!foundSecondLife) { //if didn't find second life
                    // Assumes a second life exists on a joint-life quote; if it is null the next
                    // line throws.
                    tmp.Life = currQuote.InsuredLives.SecondLife;  //get second life

                    // Changes the life itself, so the relation code is forced to V02 wherever else
                    // that life is used; the detail's own relation code is not set.
                    tmp.Life.ProductRelationCode.Val = "V02";  //set relation code to second life

                    currQuote.Benefits.BasicBenefit.BenefitDetailList.Add(tmp);         //add to benefit list
                }
            }
            else if (currQuote.Benefits != null && currQuote.Benefits.BasicBenefit != null && currQuote.Benefits.BasicBenefit.BenefitDetailList != null) {  //if quote not joint life and benefits exist
                foreach (ClientBenefitDetail det in currQuote.Benefits.BasicBenefit.BenefitDetailList) {    //loop through benefit details
                    if (det.Life.ProductRelationCode == "V02") {  //if contains 2nd life
                        // Removing while enumerating is only allowed because the loop breaks at
                        // once; only the first V02 detail is removed.
                        currQuote.Benefits.BasicBenefit.BenefitDetailList.Remove(det);       //clear 2nd life
                        break;
                    }
                }
            }
            
            return result;
        }
    }//end of class
}
