/*
 * Applies the payment-detail rules of a quote: it fills in defaults, validates entered values and
 * recalculates dependent fields after a single field changes. Each method builds a
 * DalroRelResultList by merging the results of inherited SetDefault and Validate steps in a fixed
 * order, because later defaults read fields that earlier steps set on the shared Quote. There are
 * two families of methods: ordinary quotes (initialise, validate, process, and one handler per
 * changed field) and FLIP quotes, which lock fields and may allow changes to AIM details. The FLIP
 * AIM decisions and lookups go through IO.IO.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.IO;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;
using log4net;


namespace DalroRel.Business.Components
{
    /// <summary>
    /// Payment-detail rules for this product. Most validation and defaulting logic is inherited
    /// from AbstractPaymentDetailBC; this class decides which of those steps run, and in what
    /// order, for each event.
    /// </summary>
    public class DynamicLifePaymentDetailBC : AbstractPaymentDetailBC
    {

        /// <summary>
        /// Defaults every payment field on a quote in dependency order. CheckMandatoryValues gates
        /// the whole sequence. Once it passes, every later step still runs even if an earlier one
        /// adds an error, so a single call can return several errors.
        /// </summary>
        internal DalroRelResultList InitialisePaymentDetails(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            // Save away the current quote TypeCode.
            char cOldTypeCode = currQuote.TypeCode.Val;

            // If mandatory values are missing, no defaults are applied and only these errors are
            // returned.
            dalroRelResultList.AddAll(CheckMandatoryValues(currQuote));

            if (!dalroRelResultList.HasError)
            {
                dalroRelResultList.AddAll(ValidatePremiumEntryDate(currQuote));
                dalroRelResultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));

                //In TP, setting these three fields or determining them is done in the order in which they appear
                dalroRelResultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));
                // SetDefaultPolicyTypeCode can change currQuote.TypeCode. Comparing the new code
                // with cOldTypeCode afterwards is what detects a policy type change.
                dalroRelResultList.AddAll(SetDefaultPolicyTypeCode(currQuote));

                // After premiumEntryDate, paymentFrequency and policyType has been determined we can determine if conversion is allowed
                // only if the quote TypeCode has changed and only if there is ConvertedPolicies listed.
                // If there are conversion but is NOT allowed, we will remove conversion from the flow
                if (currQuote.TypeCode.Val != cOldTypeCode && currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
                {
                    // Check if conversion is allowed
                    bool isConversionAllowed;
                    // Example: the type code was 'X' on entry, defaulting changed it to 'Y', and
                    // one converted policy is listed, so the IO lookup runs. The
                    // isConversionAllowed flag it returns decides whether the conversions are
                    // kept.
                    dalroRelResultList.AddAll(IsConversionAllowed(currQuote, cOldTypeCode, out isConversionAllowed));

                    // HasError covers the whole accumulated list. An earlier error, such as one
                    // from ValidatePremiumEntryDate, therefore also stops the converted policies
                    // from being cleared.
                    if (!dalroRelResultList.HasError && !isConversionAllowed)
                    {
                        // Conversion is not allowed ... clear conversion
                        currQuote.ConvertedPolicyList.Clear();
                    }
                }

                // Runs after policy type and conversion handling, so the compulsory AIM default
                // sees the final policy type.
                dalroRelResultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
                //Determine if the user enetried values sould be changed on these two fields
                dalroRelResultList.AddAll(SetDefaultModeOfPayment(currQuote));
                dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
                dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
                dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
                dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));

                // The level of life cover is defaulted before InitializeMiniDynamicLife and the
                // AIM defaults, which run after it in this sequence.
                dalroRelResultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
                dalroRelResultList.AddAll(InitializeMiniDynamicLife(currQuote));
                dalroRelResultList.AddAll(SetDefaultAIMType(currQuote));
                dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
                dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            }


            return dalroRelResultList;
        }

        /// <summary>
        /// Asks IO.IO whether the conversion is allowed. It passes the company code of the first
        /// converted policy, cast to char, and the type code saved before defaulting. The caller
        /// has already checked that ConvertedPolicyList has at least one entry, so index 0 exists.
        /// </summary>
        private DalroRelResultList IsConversionAllowed(DalroRel.Model.Quote currQuote, char oldPolicyType, out bool isConversionAllowed)
        {
            return IO.IO.CheckConversionAllowedMQP(currQuote,
                                                (char)currQuote.ConvertedPolicyList[0].CompanyCode,         //converting from policy CompanyCode = I
                                                oldPolicyType,  //converting to                                       = D
                                                out isConversionAllowed);
        }

        /// <summary>
        /// Full processing of payment details for a non-FLIP quote: a mandatory check, then
        /// validation, then post-validation derivations. Post-validation runs even if
        /// ValidatePaymentDetail reported errors.
        /// </summary>
        internal DalroRelResultList ProcessPaymentDetail(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(CheckMandatoryValues(currQuote));

            if (!dalroRelResultList.HasError)
            {
                dalroRelResultList.AddAll(ValidatePaymentDetail(currQuote));
                dalroRelResultList.AddAll(PostValidatePaymentDetail(currQuote));
            }

            return dalroRelResultList;
        }
        /// <summary>
        /// Validates every payment field after its own mandatory check, so it can also be called
        /// directly. No validator is short-circuited, so all field errors are collected in one
        /// pass.
        /// </summary>
        internal DalroRelResultList ValidatePaymentDetail(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(CheckMandatoryValues(currQuote));
            if (!dalroRelResultList.HasError)
            {
                dalroRelResultList.AddAll(ValidatePremiumEntryDate(currQuote));
                dalroRelResultList.AddAll(ValidatePaymentFrequency(currQuote));
                dalroRelResultList.AddAll(ValidatePolicyType(currQuote));
                dalroRelResultList.AddAll(ValidateModeOfPayment(currQuote));
                dalroRelResultList.AddAll(ValidateBankAccountType(currQuote));
                dalroRelResultList.AddAll(ValidateEmployerCode(currQuote));
                dalroRelResultList.AddAll(ValidateStopOrderAgency(currQuote));
                dalroRelResultList.AddAll(ValidateLevelOfLifeCover(currQuote));
                dalroRelResultList.AddAll(ValidateAIMType(currQuote));
                dalroRelResultList.AddAll(ValidateAIMIncreasePercentage(currQuote));
                dalroRelResultList.AddAll(ValidateAIMIncreaseType(currQuote));
                dalroRelResultList.AddAll(ValidatePremiumRatings(currQuote));
            }
            return dalroRelResultList;
        }

        /// <summary>
        /// Derives values after validation. DetermineAIMDeferred runs before DetermineFundCode, and
        /// both results are merged without checking for errors.
        /// </summary>
        private DalroRelResultList PostValidatePaymentDetail(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(DetermineAIMDeferred(currQuote));
            dalroRelResultList.AddAll(DetermineFundCode(currQuote));

            return dalroRelResultList;
        }
        /// <summary>
        /// Handler for a change of AIM type. A USER_ERROR from validation stops here; lower
        /// severities fall through to re-defaulting.
        /// </summary>
        internal DalroRelResultList PaymentAIMTypeChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = ValidateAIMType(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            // Clearing HasValue on the increase fields makes the SetDefault calls below treat them
            // as unset, so new defaults for the new AIM type replace the old values.
            currQuote.AimIncreaseTypeCode.HasValue = false;
            currQuote.AimIncreasePercentage.HasValue = false;

            //Defeat the changed value so that a default will always be calculated.
            currQuote.AimIncreasePercentage.HasError = false;
            currQuote.AimIncreaseTypeCode.HasValue = false;

            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of life-cover level. It returns early only on a USER_ERROR from
        /// ValidateLevelOfLifeCover.
        /// </summary>
        internal DalroRelResultList PaymentLevelOfLifeCoverChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = ValidateLevelOfLifeCover(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(InitializeMiniDynamicLife(currQuote));

            // Default for AIM increase type must be recalculated because its
            //value is based on whether lifeCoverTaxRatePerc is greater than zero, which is updated
            // by the call above.
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of payment mode. It re-derives almost every dependent field, from
        /// premium entry date down to the AIM increase type.
        /// </summary>
        internal DalroRelResultList PaymentModeOfPaymentChanged(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = ValidateModeOfPayment(currQuote);
            FutureChoicePaymentDetailBC flsCvrPaymentdetailBC = new FutureChoicePaymentDetailBC();
            // The premium entry date is marked unset before the severity check, so it is already
            // cleared when a USER_ERROR return happens. Otherwise SetDefaultPremiumEntryDate
            // recalculates it.
            currQuote.PremiumEntryDate.HasValue = false;

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(SetDefaultPremiumEntryDate(currQuote));
            dalroRelResultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
            dalroRelResultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultPolicyTypeCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
            dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
            dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            // The AIM type default here comes from a FutureChoicePaymentDetailBC instance, not
            // from this class, so this handler follows that class's rule for AIM type.
            dalroRelResultList.AddAll(flsCvrPaymentdetailBC.SetDefaultAIMType(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of bank account type. Only the employer code depends on it here, so
        /// that is the only field re-defaulted.
        /// </summary>
        internal DalroRelResultList PaymentBankAccTypeChanged(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = ValidateBankAccountType(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of payment frequency. It re-defaults every field that follows
        /// frequency in the initialisation order, except the frequency itself.
        /// </summary>
        internal DalroRelResultList PaymentFrequencyChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = ValidatePaymentFrequency(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            // baseBC is a plain AbstractPaymentDetailBC. Calls made through it run that class's
            // versions of the policy type, compulsory AIM and AIM type defaults, not any version
            // this object may have.
            AbstractPaymentDetailBC baseBC = new AbstractPaymentDetailBC();
            dalroRelResultList.AddAll(SetDefaultPremiumEntryDate(currQuote));
            dalroRelResultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultPolicyTypeCode(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultCompulsoryAIM(currQuote));
            dalroRelResultList.AddAll(SetDefaultModeOfPayment(currQuote));
            dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
            dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultAIMType(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            return dalroRelResultList;
        }
        /// <summary>
        /// Handler for a change of policy type. It re-defaults the fields that come after policy
        /// type, and returns early only on a USER_ERROR.
        /// </summary>
        internal DalroRelResultList PaymentPolicyTypeChanged(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = ValidatePolicyType(currQuote);
            // A separate base instance supplies the compulsory AIM and AIM type defaults, as in
            // PaymentFrequencyChanged.
            AbstractPaymentDetailBC baseBC = new AbstractPaymentDetailBC();

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(baseBC.SetDefaultCompulsoryAIM(currQuote));
            dalroRelResultList.AddAll(SetDefaultModeOfPayment(currQuote));
            dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultAIMType(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of employer code: validate, then re-apply the employer code
        /// default, which may adjust the entered value.
        /// </summary>
        internal DalroRelResultList PaymentEmployerCodeChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = ValidateEmployerCode(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of stop-order agency, following the same validate-then-default
        /// pattern as the employer code handler.
        /// </summary>
        internal DalroRelResultList PaymentStopOrderAgencyChanged(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = ValidateStopOrderAgency(currQuote);

            if (dalroRelResultList.ErrorLevel == Severity.USER_ERROR)
                return dalroRelResultList;

            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Handler for a change of premium entry date. Unlike the other handlers, it stops on any
        /// error level, because it checks HasError rather than USER_ERROR.
        /// </summary>
        internal DalroRelResultList PaymentPremiumEntryDateChanged(DalroRel.Model.Quote currQuote)
        {
            AbstractPaymentDetailBC baseBC = new AbstractPaymentDetailBC();

            DalroRelResultList dalroRelResultList = new DalroRelResultList();
            dalroRelResultList.AddAll(CheckMandatoryValues(currQuote));

            if (!dalroRelResultList.HasError)
            {
                // Validation runs only when the mandatory check passed. Both checks then share the
                // single HasError gate below.
                dalroRelResultList.AddAll(baseBC.ValidatePremiumEntryDate(currQuote));
            }

            if (dalroRelResultList.HasError)
                return dalroRelResultList;

            // Every field derived from the entry date is re-defaulted. Several steps go through
            // the separate base instance rather than this object.
            dalroRelResultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultThePaymentFrequencyCode(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultPolicyTypeCode(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultCompulsoryAIM(currQuote));
            dalroRelResultList.AddAll(SetDefaultModeOfPayment(currQuote));
            dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            dalroRelResultList.AddAll(baseBC.SetDefaultAIMType(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Sets up payment details for a FLIP quote. It sets the remaining term, locks the date,
        /// frequency and premium fields, and re-defaults the payment fields. AIM fields stay
        /// editable only when CanChangeFLIPAimDetails allows it.
        /// </summary>
        internal DalroRelResultList InitialiseFLIPPaymentDetials(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            // The remaining policy term is set before any defaults, ahead of the field locking
            // below.
            dalroRelResultList.AddAll(SetRemainingPolicyTerm(currQuote));

            currQuote.PremiumEntryDate.ReadOnly = true;          //locked if FLIP
            currQuote.FlipEffectiveDate.ReadOnly = true;
            currQuote.FrequencyCode.ReadOnly = true;             // locked if FLIP

            // ===========================
            // == AIM DETAILS
            dalroRelResultList.AddAll(SetDefaultCompulsoryAIM(currQuote));

            // ===========================
            // == PAYMENT INFORMATION
            dalroRelResultList.AddAll(SetDefaultModeOfPayment(currQuote));
            dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
            dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
            dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));

            bool canChangeFLIPAimDetails;
            // The AIM change flag decides both whether the AIM type is re-defaulted and whether
            // the AIM fields are locked afterwards.
            dalroRelResultList.AddAll(CanChangeFLIPAimDetails(currQuote, out canChangeFLIPAimDetails));
            // This only for FLIP
            if (canChangeFLIPAimDetails)
            {
                // if = AIM once off then everything that has AIM in prompt should still be in prompt.
                dalroRelResultList.AddAll(SetDefaultAIMType(currQuote));
            }
            // These two defaults run whether or not AIM changes are allowed. When changes are not
            // allowed, they are applied first and the fields are made read-only only afterwards.
            dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            // IF USER IS NOT ALLOWED TO CHANGE AIM INFO THEN WE NEED TO SET THEM READ ONLY
            if (!canChangeFLIPAimDetails)
            {
                currQuote.AimTypeCode.ReadOnly = true;         // locked if FLIP
                currQuote.AimIncreasePercentage.ReadOnly = true;                // locked if FLIP
                currQuote.AimIncreaseTypeCode.ReadOnly = true;    // locked if FLIP
            }
            // ==========================
            // == COVER DETAILS
            currQuote.Premium.ReadOnly = true;

            return dalroRelResultList;
        }

        /// <summary>
        /// Reports whether the AIM details of a FLIP quote may be changed. canBeChanged starts
        /// false and becomes true only when the lookup has no error, isDerived is true and
        /// canChange is true. A failed or underived lookup therefore means no change, and its
        /// errors are still returned.
        /// </summary>
        internal DalroRelResultList CanChangeFLIPAimDetails(DalroRel.Model.Quote currQuote, out bool canBeChanged)
        {
            canBeChanged = false;
            bool canChange, isDerived;
            DalroRelResultList dalroRelResultList = IO.IO.GetFlipAIMChangeIndicator(currQuote, out canChange, out isDerived);

            if (!dalroRelResultList.HasError & isDerived)
            {
                canBeChanged = canChange;
            }

            return dalroRelResultList;
        }

        /// <summary>
        /// Validation and post-validation for a FLIP quote. Post-validation runs regardless of
        /// validation errors, and the results are merged.
        /// </summary>
        internal DalroRelResultList ProcessFLIPPaymentDetials(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = ValidateFLIPPaymentDetials(currQuote);

            dalroRelResultList.AddAll(PostValidateFLIPPaymentDetials(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// Validates the FLIP payment fields that stay editable. The AIM validators run only when
        /// AIM details may be changed, so locked AIM fields are not checked.
        /// </summary>
        internal DalroRelResultList ValidateFLIPPaymentDetials(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(ValidateModeOfPayment(currQuote));
            dalroRelResultList.AddAll(ValidateBankAccountType(currQuote));
            dalroRelResultList.AddAll(ValidateEmployerCode(currQuote));

            bool canChangeFLIPAimDetails;
            dalroRelResultList.AddAll(CanChangeFLIPAimDetails(currQuote, out canChangeFLIPAimDetails));

            if (canChangeFLIPAimDetails)
            {
                dalroRelResultList.AddAll(ValidateAIMType(currQuote));
                dalroRelResultList.AddAll(ValidateAIMIncreasePercentage(currQuote));
                dalroRelResultList.AddAll(ValidateAIMIncreaseType(currQuote));
            }
            return dalroRelResultList;
        }

        /// <summary>
        /// Derives FLIP values after validation. DetermineAIMDeferred must run first, because the
        /// deferred status it sets feeds the first deduction date and the AIM comparisons below.
        /// </summary>
        internal DalroRelResultList PostValidateFLIPPaymentDetials(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = DetermineAIMDeferred(currQuote);

            //Needs to go in post validate of payment details because the deferred status and aimplantype needs to be determined
            //so that next increase date can be calutclated.
            //Set First Deduction ad Premium Paying Term calculated
            SetFirstDeductionDate(currQuote);

            // The premium basis version is set only when PackageClass equals the string "F"; any
            // other class, including null, skips it.
            if (currQuote.PackageClass == "F")
            {

                dalroRelResultList.AddAll(SetFLIPPremumBasisVersion(currQuote));
            }

            // Sets the participation flag first, then the cover increase percentage.
            dalroRelResultList.AddAll(SetFLIPParticipatesInAim(currQuote));
            dalroRelResultList.AddAll(SetFLIPAIMCoverIncreasePercentage(currQuote));


            return dalroRelResultList;
        }

        /// <summary>
        /// Set the AIM Cover InCrease percentage as per PAS08.IO.GCalcCoverIncreasePerc
        /// This needs to be set only in FLIP, reason for if clause where we check if FLIPpolicyinfo values has changed.
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private DalroRelResultList SetFLIPAIMCoverIncreasePercentage(DalroRel.Model.Quote currQuote)
        {
            // Each benefit's cover increase percentage is recalculated only when at least one of
            // four AIM settings differs from the stored FLIP policy values. If none differ, the
            // benefits keep what they had.
            DalroRelResultList dalroRelResultList = new DalroRelResultList();
            decimal aimCoverIncreasePerc;
            bool defaultUsed;
            if (currQuote.FLIPPolicyInfo.AimIncreasePercentage.Val != currQuote.AimIncreasePercentage.Val
                || currQuote.FLIPPolicyInfo.AimTypeCode.Val != currQuote.AimTypeCode.Val
                || currQuote.FLIPPolicyInfo.AimIncreaseTypeCode != currQuote.AimIncreaseTypeCode.Val
                || currQuote.FLIPPolicyInfo.IsAimDeferred.Val != currQuote.IsDeferredAim.Val)
            {
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    // Each benefit gets its own lookup by benefit and take-on code. When
                    // defaultUsed is true the lookup's value is ignored and the benefit keeps its
                    // current percentage.
                    dalroRelResultList.AddAll(IO.IO.GetAIMCoverIncreasePercentage(currQuote, currBenefit.BenefitCode, currBenefit.TakeOnCode, out aimCoverIncreasePerc, out defaultUsed));
                    if (!defaultUsed)
                    {
                        currBenefit.AimCoverIncreasePercentage.Val = aimCoverIncreasePerc;
                    }
                }
            }

            return dalroRelResultList;

        }

        /// <summary>
        /// Set the Participates in AimIndicator, as per pas08.IO.GetAIMBenefEntryDetail
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private DalroRelResultList SetFLIPParticipatesInAim(DalroRel.Model.Quote currQuote)
        {
            // Sets IsAim on every benefit from an IO lookup. A null or empty Benefits collection
            // leaves nothing to do, and an empty result list is returned.
            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    // A benefit with no detail rows skips the lookup and gets false, because
                    // participatesInAim starts false.
                    bool participatesInAim = false;
                    if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                    {
                        // Only the first detail row's product relation code is used for the
                        // lookup, even if a benefit has several rows.
                        dalroRelResultList.AddAll(IO.IO.GetParticipatesInAIMIndicator(currQuote, currBenefit.BenefitCode, currBenefit.TakeOnCode, currBenefit.BenefitDetailList[0].ProductRelationCode, out participatesInAim));
                    }
                    // HasError covers the accumulated list. Example: if the lookup for the first
                    // of two benefits errors, neither that benefit nor the second one has IsAim
                    // updated.
                    if (!dalroRelResultList.HasError)
                    {
                        currBenefit.IsAim.Val = participatesInAim;
                    }
                }
            }
            return dalroRelResultList;

        } 


        /// <summary>
        /// Set the premium basisVersion in the basic benef, as per pas08.IO.GetPremBasisVersNoFLIP
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private DalroRelResultList SetFLIPPremumBasisVersion(DalroRel.Model.Quote currQuote)
        {
            decimal premiumBasiversion;
            bool defaultUsed;
            // When defaultUsed is true, the basic benefit keeps its existing version. Otherwise
            // the decimal result is cast to int, which drops any fraction (3.7 becomes 3).
            DalroRelResultList dalroRelResultList = IO.IO.GetPremiumBasisVersionNumber(currQuote, out premiumBasiversion, out defaultUsed);
            if (!defaultUsed)
                currQuote.Benefits.BasicBenefit.PremiumBasisVersion.Val = (int)premiumBasiversion;

            return dalroRelResultList;
        }

        /// <summary>
        /// For FLIP quotes, an employer code change is handled by the ordinary handler, wrapped in
        /// a new result list.
        /// </summary>
        internal DalroRelResultList FlipPaymentEmployerCodeChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(PaymentEmployerCodeChanged(currQuote));

            return dalroRelResultList;
        }

        /// <summary>
        /// For FLIP quotes, a stop-order agency change reuses the ordinary handler unchanged.
        /// </summary>
        internal DalroRelResultList FlipPaymentStopOrderAgencyChanged(DalroRel.Model.Quote currQuote)
        {
            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(PaymentStopOrderAgencyChanged(currQuote));

            return dalroRelResultList;
        }




        /// <summary>
        /// Runs the ordinary AIM type handler, then re-applies the AIM type default if FLIP AIM
        /// changes are allowed. The second step runs even if the first returned a USER_ERROR.
        /// </summary>
        internal DalroRelResultList FLIPPaymentAIMTypeChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(PaymentAIMTypeChanged(currQuote));
            //If the FLIP policy has the AIM type once off then that option must still be in the prompt
            bool canChangeFLIPAimDetails;
            dalroRelResultList.AddAll(CanChangeFLIPAimDetails(currQuote, out canChangeFLIPAimDetails));
            if (canChangeFLIPAimDetails)
            {
                dalroRelResultList.AddAll(SetDefaultAIMType(currQuote));
            }

            return dalroRelResultList;
        }

        /// <summary>
        /// FLIP version of the payment-mode handler. It leaves the locked entry date and frequency
        /// alone and finishes by recalculating the next increase option date.
        /// </summary>
        internal DalroRelResultList FLIPPaymentModeOfPaymentChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(ValidateModeOfPayment(currQuote));
            // Any validation error, at any level, skips every dependent update.
            if (!dalroRelResultList.HasError)
            {
                dalroRelResultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
                dalroRelResultList.AddAll(SetDefaultBankAccountType(currQuote));
                dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
                dalroRelResultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));

                bool canChangeFLIPAimDetails;
                dalroRelResultList.AddAll(CanChangeFLIPAimDetails(currQuote, out canChangeFLIPAimDetails));
                if (canChangeFLIPAimDetails)
                {
                    // The AIM increase defaults are refreshed only when AIM details may be
                    // changed, so locked AIM values are left as they are.
                    dalroRelResultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
                    dalroRelResultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
                }

                // following call is equal to calling procs 'SetModeOfPay' and 'InitNextIncDate' in HLM
                dalroRelResultList.AddAll(SetFLIPNextIncreaseOptionDate(currQuote));
            }

            return dalroRelResultList;
        }

        /// <summary>
        /// FLIP version of the bank account type handler. It gates on HasError, so any severity,
        /// not only USER_ERROR, stops the employer code default.
        /// </summary>
        internal DalroRelResultList FLIPPaymentBankAccTypeChanged(DalroRel.Model.Quote currQuote)
        {

            DalroRelResultList dalroRelResultList = new DalroRelResultList();

            dalroRelResultList.AddAll(ValidateBankAccountType(currQuote));
            if (!dalroRelResultList.HasError)
            {
                dalroRelResultList.AddAll(SetDefaultEmployerCode(currQuote));
            }

            return dalroRelResultList;
        }
    }
}
