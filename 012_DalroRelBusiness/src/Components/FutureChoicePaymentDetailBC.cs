/*
 * Builds, validates and updates the payment details of a quote, writing each field's value and
 * ReadOnly or HasError flag straight onto the Quote and collecting messages in a
 * DalroRelResultList. InitialisePaymentDetails fills in defaults in a fixed order,
 * ProcessPaymentDetail validates and then derives follow-on values, and the Payment...Changed
 * handlers react to one edited field. Each handler validates the changed field, stops if that
 * produced an error, and otherwise re-runs the defaults for the fields that follow it. Lookups of
 * allowed values come from DalroRel.IO.IO, so the results depend on the quote's current state at
 * each call.
 */
using System;
using DalroRel.Model;
using DalroRel.IO;
using DalroRel.Util.Message;
using DalroRel.Util;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using DalroRel.Business.Util;

namespace DalroRel.Business.Components
{
    public class FutureChoicePaymentDetailBC :AbstractPaymentDetailBC
    {
        #region Initializing paymentdetail values

        /// <summary>
        /// Runs the defaults only when CheckMandatoryValues reports no error. The order matters.
        /// The joint-life flag is set before the first-death percentage that reads it, and the AIM
        /// type, percentage and increase type are set before SetDefaultIncreaseMonth, which reads
        /// AimIncreaseTypeCode. Messages from every step are kept, so a later step still runs after
        /// an earlier one added an error.
        /// </summary>
        internal DalroRelResultList InitialisePaymentDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

			resultList.AddAll(CheckMandatoryValues(currQuote));

			if(!(resultList.HasError))
			{
				resultList.AddAll(SetDefaultJointLifeOption(currQuote));
				resultList.AddAll(SetDefaultPercentagePayableOnFirstDeath(currQuote));
                resultList.AddAll(ValidatePremiumEntryDate(currQuote));
				resultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
				resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));
				resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));
				resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
				resultList.AddAll(SetDefaultModeOfPayment(currQuote));
				resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
				resultList.AddAll(SetDefaultBankAccountType(currQuote));
				resultList.AddAll(SetDefaultEmployerCode(currQuote));
                resultList.AddAll(SetDefaultSkipPaymentOption(currQuote));
                resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
				resultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
                resultList.AddAll(InitializeMiniDynamicLife(currQuote));
                resultList.AddAll(SetDefaultAIMType(currQuote));
                resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
                resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
                resultList.AddAll(SetDefaultIncreaseMonth(currQuote));
			}

			return resultList;
        }

        #endregion
        #region Process and Validate methods

        /// <summary>
        /// PostValidatePaymentDetail runs whenever the mandatory check passes, even if
        /// ValidatePaymentDetail has added errors, so derived values such as the next increase
        /// option date are recalculated from whatever the quote holds.
        /// </summary>
        internal DalroRelResultList ProcessPaymentDetail(Quote currQuote)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			resultList.AddAll(CheckMandatoryValues(currQuote));

			if(!(resultList.HasError))
			{
				resultList.AddAll(ValidatePaymentDetail(currQuote));
                resultList.AddAll(PostValidatePaymentDetail(currQuote));
			}

			return resultList;
		}

		/// <summary>
		/// Also callable on its own, so it repeats the mandatory check. Every field check runs and
		/// adds its messages, so the caller gets all problems at once instead of only the first.
		/// </summary>
		internal DalroRelResultList ValidatePaymentDetail(Quote currQuote)
		{
			DalroRelResultList resultList = new DalroRelResultList();

			resultList.AddAll(CheckMandatoryValues(currQuote));

			if(!(resultList.HasError))
			{
                resultList.AddAll(ValidatePercentagePayableOnFirstDeath(currQuote));
                resultList.AddAll(ValidatePremiumEntryDate(currQuote));
				resultList.AddAll(ValidatePaymentFrequency(currQuote));
				resultList.AddAll(ValidatePolicyType(currQuote));
				resultList.AddAll(ValidateModeOfPayment(currQuote));
				resultList.AddAll(ValidateBankAccountType(currQuote));
				resultList.AddAll(ValidateEmployerCode(currQuote));
				resultList.AddAll(ValidateSkipPayment(currQuote));
				resultList.AddAll(ValidateStopOrderAgency(currQuote));
				resultList.AddAll(ValidateLevelOfLifeCover(currQuote));
                resultList.AddAll(ValidateAIMType(currQuote));
                resultList.AddAll(ValidateAIMIncreasePercentage(currQuote));
                resultList.AddAll(ValidateAIMIncreaseType(currQuote));
                resultList.AddAll(ValidateIncreaseMonth(currQuote));
			    resultList.AddAll(ValidatePremiumRatings(currQuote));
			}

			return resultList;
		}

        /// <summary>
        /// Fills in values computed from the validated fields; the increase option date is derived
        /// last from PremiumEntryDate and AimIncreaseMonth.
        /// </summary>
        private DalroRelResultList PostValidatePaymentDetail(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(DetermineAIMDeferred(currQuote));
            resultList.AddAll(DetermineFundCode(currQuote));
            resultList.AddAll(DeterminNextIncreaseOptionDate(currQuote));

            return resultList;
        }

        /// <summary>
        /// Example with a premium entry date of 15 March in year Y. With no increase month (0), the
        /// result is 15 March of Y+1. With month 5, 5-3=2 is under 6, so the result is 1 May of
        /// Y+1. With month 1, 1&lt;=3, so the result is 1 January of Y+1. With month 11, 11-3=8 and
        /// 11&gt;3, so the default of 15 March of Y+1 stays. This method adds no messages.
        /// </summary>
        private DalroRelResultList DeterminNextIncreaseOptionDate(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            //Default NextincreaseOption is based on the premiumentry date
            currQuote.NextIncreaseOptionDate.Val = currQuote.PremiumEntryDate.Val.AddYears(1);

            if (currQuote.AimIncreaseMonth.Val > 0)
            {
                // Day 1 of the chosen month in the entry year. The DateTime constructor throws
                // ArgumentOutOfRangeException for a month above 12.
                DateTime predefinedIncreaseOptionDate = new DateTime(currQuote.PremiumEntryDate.Val.Year, currQuote.AimIncreaseMonth, 1);
                if (currQuote.AimIncreaseMonth <= currQuote.PremiumEntryDate.Val.Month || (predefinedIncreaseOptionDate.Month-currQuote.PremiumEntryDate.Val.Month) < 6)
                {
                    currQuote.NextIncreaseOptionDate.Val = predefinedIncreaseOptionDate.AddYears(1);
                }
            }

            return resultList;
        }

        #endregion
        #region Set Default values

        /// <summary>
        /// When the IO lookup says joint life is available, joint life is switched on and left
        /// editable. Otherwise it is forced off and locked. Either way the displayed lives are then
        /// rebuilt so they match the new flag.
        /// </summary>
        private DalroRelResultList SetDefaultJointLifeOption(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            bool available = false;

            resultList.AddAll(DalroRel.IO.IO.GetJointLifeOptionAvailable(currQuote, out available));

            if (available)
            {
                currQuote.IsJointLife.Val = true;
                currQuote.IsJointLife.ReadOnly = false;
            }
            else
            {
                currQuote.IsJointLife.Val = false;
                currQuote.IsJointLife.ReadOnly = true;
            }

            resultList.AddAll(PaymentIsJointLivesChanged(currQuote));

            return resultList;
        }

        /// <summary>
        /// For a joint-life quote the percentage comes from the IO lookup and is locked. Otherwise
        /// it is locked at 0. An error from the lookup returns before the benefit is touched, so
        /// the old percentage stays. A quote without a basic benefit only gets the
        /// BASIC_BENEFIT_UNDEFINED message.
        /// </summary>
        private DalroRelResultList SetDefaultPercentagePayableOnFirstDeath(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            decimal percentage = 0.0m;

            if (currQuote.IsJointLife)
            {
                resultList.AddAll(DalroRel.IO.IO.GetPercentagePayableOnFirstDeath(currQuote, out percentage));

                if (resultList.ErrorLevel == Severity.Error)
                    return resultList;

                if (basicBenefit != null)
                {
                    basicBenefit.PayableFirstDeathPercentage.Val = percentage;
                    basicBenefit.PayableFirstDeathPercentage.ReadOnly = true;
                }
                else
                {
                    resultList.Add(MsgConstants.BASIC_BENEFIT_UNDEFINED);
                }
            }
            else
            {
                if (basicBenefit != null)
                {
                    basicBenefit.PayableFirstDeathPercentage.Val = 0.0m;
                    basicBenefit.PayableFirstDeathPercentage.ReadOnly = true;
                }
                else
                {
                    resultList.Add(MsgConstants.BASIC_BENEFIT_UNDEFINED);
                }
            }


            return resultList;
        }



        /// <summary>
        /// An increase type code of '0' means no month applies, so the month is forced to 0 and
        /// locked. Otherwise BusinessUtil.SetDefaultValue is given the allowed range from IO. When
        /// it returns false, the message carries the current month and the allowed months as text,
        /// and the field is flagged.
        /// </summary>
        internal DalroRelResultList SetDefaultIncreaseMonth(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange values = null;

            if (currQuote.AimIncreaseTypeCode.Val == '0')
            {
                currQuote.AimIncreaseMonth.Val = 0;
                currQuote.AimIncreaseMonth.ReadOnly = true;
            }
            else
            {
                resultList.AddAll(DalroRel.IO.IO.GetAIMIncreaseMonth(currQuote, out values));
                if (resultList.ErrorLevel == Severity.Error)
                    return resultList;
                if (!BusinessUtil.SetDefaultValue(currQuote.AimIncreaseMonth, values))
                {
                    resultList.Add(MsgConstants.INVALID_AIMINCREASE_MONTH, 
                        currQuote.AimIncreaseMonth,
                        GetNiceString(values.ValidValues));
                    currQuote.AimIncreaseMonth.HasError = true;
                }
            }

            return resultList;
        }

        /// <summary>
        /// Joins the values with ", " and then cuts the trailing separator. For example, {1, 4, 7}
        /// becomes "1, 4, 7, " and then "1, 4, 7". It expects at least one value, because on an
        /// empty array Remove gets index -2 and throws.
        /// </summary>
        private string GetNiceString(int[] values)
        {
            string s = "";
            for (int i = 0; i < values.Length; i++)
            {
                s = s + values[i].ToString() + ", ";
            }
            s = s.Remove(s.Length - 2);

            return s;
        }

        /// <summary>
        /// When skipping a payment is allowed the field is only unlocked and keeps its value. When
        /// it is not allowed, the field is locked and reset to 0. A lookup error returns early and
        /// leaves the field unchanged.
        /// </summary>
        internal DalroRelResultList SetDefaultSkipPaymentOption(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            bool available = false;

            resultList.AddAll(DalroRel.IO.IO.IsSkipOptionAvailable(currQuote, out available));

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            if (available)
            {
                currQuote.PremiumSkipMonth.ReadOnly = false;
            }
            else
            {
                currQuote.PremiumSkipMonth.ReadOnly = true;
                currQuote.PremiumSkipMonth.Val = 0;
            }

            return resultList;
        }

        #endregion
        #region Validate methods

        /// <summary>
        /// A nonzero month alongside increase type '0' is rejected without any lookup. In every
        /// other case, including type '0' with month 0, the allowed range is fetched. A null
        /// ValidValues list means there is nothing to check against.
        /// </summary>
        private DalroRelResultList ValidateIncreaseMonth(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange values = null;

            if (currQuote.AimIncreaseTypeCode.Val == '0' && currQuote.AimIncreaseMonth.Val != 0)
            {
                resultList.Add(MsgConstants.INVALID_AIMINCREASE_MONTH);
                currQuote.AimIncreaseMonth.HasError = true;
            }
            else
            {
                resultList.AddAll(DalroRel.IO.IO.GetAIMIncreaseMonth(currQuote, out values));

                if (resultList.ErrorLevel == Severity.Error)
                    return resultList;

                if (values.ValidValues == null)
                    return resultList; //nothing to really check here

                int invalidValue;

                // This overload reports the rejected value through invalidValue, so the message
                // shows what was entered rather than the field's value afterwards.
                if (!BusinessUtil.SetDefaultValue(currQuote.AimIncreaseMonth, values,
                                                     out invalidValue))
                {
                    resultList.Add(MsgConstants.INVALID_AIMINCREASE_MONTH, 
                        invalidValue,
                        GetNiceString(values.ValidValues));
                    currQuote.AimIncreaseMonth.HasError = true;
                }
            }

            return resultList;
        }

        /// <summary>
        /// A negative skip month is rejected before any lookup. Zero always passes. A positive
        /// month is rejected only when IO says the skip option is unavailable.
        /// </summary>
        private DalroRelResultList ValidateSkipPayment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            bool available = false;

            if(currQuote.PremiumSkipMonth < 0)
            {
                resultList.Add(MsgConstants.INVALID_SKIP_PAYMENT_OPTION);
                currQuote.PremiumSkipMonth.HasError = true;
            }
            else
            {
                resultList.AddAll(DalroRel.IO.IO.IsSkipOptionAvailable(currQuote, out available));

                if (resultList.ErrorLevel == Severity.Error)
                    return resultList;

                if (!available && currQuote.PremiumSkipMonth > 0)
                {
                    resultList.Add(MsgConstants.INVALID_SKIP_PAYMENT_OPTION);
                    currQuote.PremiumSkipMonth.HasError = true;
                }
            }

            return resultList;
        }

        /// <summary>
        /// Only joint-life quotes are checked. The stored percentage must equal the IO value
        /// exactly, and the message carries the stored value. For single-life quotes nothing is
        /// compared.
        /// </summary>
        private DalroRelResultList ValidatePercentagePayableOnFirstDeath(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            decimal expectedPercentage = 0.0m;

            if (currQuote.IsJointLife)
            {
                resultList.AddAll(DalroRel.IO.IO.GetPercentagePayableOnFirstDeath(currQuote, out expectedPercentage));

                if (resultList.ErrorLevel == Severity.Error)
                    return resultList;

                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    if (basicBenefit.PayableFirstDeathPercentage != expectedPercentage)
                    {
                        resultList.Add(MsgConstants.INVALID_FIRST_DEATH_PERCENTAGE,
                            basicBenefit.PayableFirstDeathPercentage);
                        basicBenefit.PayableFirstDeathPercentage.HasError = true;
                    }
                }
                else
                {
                    resultList.Add(MsgConstants.BASIC_BENEFIT_UNDEFINED);
                }
            }

            return resultList;
        }


        #endregion

        #region Input changed methods
        /// <summary>
        /// For joint life, the names of every life on the basic benefit are joined with ", ". For
        /// example, lives A and B build ", A, B", and the leading separator is cut to give "A, B".
        /// With no basic benefit the text is empty. For single life, the first insured life's name
        /// is shown, or an empty string when there is none. The field is always locked.
        /// </summary>
        internal DalroRelResultList PaymentIsJointLivesChanged(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.IsJointLife)
            {
                string displayLives = "";

                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

                if (basicBenefit != null)
                {
                    foreach (ClientBenefitDetail benefitDetail in basicBenefit.BenefitDetailList)
                    {
                        displayLives = displayLives + ", " + benefitDetail.Life.InsuredClient.DisplayName.Val;
                    }
                }

                if (displayLives.StartsWith(", "))
                {
                    displayLives = displayLives.Remove(0, 2);
                }

                currQuote.Benefits.DisplayLives.Val = displayLives;
                currQuote.Benefits.DisplayLives.ReadOnly = true;
            }
            else
            {
                if (currQuote.InsuredLives.FirstLife != null)
                {
                    currQuote.Benefits.DisplayLives.Val = currQuote.InsuredLives.FirstLife.InsuredClient.DisplayName.Val;
                    currQuote.Benefits.DisplayLives.ReadOnly = true;
                }
                else
                {
                    currQuote.Benefits.DisplayLives.Val = "";
                    currQuote.Benefits.DisplayLives.ReadOnly = true;
                }
            }

            return resultList;
        }

        /// <summary>
        /// After a valid AIM type change, the HasValue flags of the increase type and percentage
        /// are cleared, along with the percentage error flag, before their defaults run again. The
        /// increase month follows last because it depends on the new type code.
        /// </summary>
        internal DalroRelResultList PaymentAIMTypeChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateAIMType(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            currQuote.AimIncreaseTypeCode.HasValue = false;
            currQuote.AimIncreasePercentage.HasValue = false;
            currQuote.AimIncreasePercentage.HasError = false;
            currQuote.AimIncreaseTypeCode.HasValue = false;

            resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }

        /// <summary>
        /// A new level of cover re-initialises the mini dynamic life settings and then re-derives
        /// the increase type before the month that depends on it.
        /// </summary>
        internal DalroRelResultList PaymentLevelOfLifeCoverChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateLevelOfLifeCover(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(InitializeMiniDynamicLife(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }

        /// <summary>
        /// Re-runs nearly the whole initialisation cascade after the premium entry date default.
        /// The mode of payment itself is left as the user entered it.
        /// </summary>
        internal DalroRelResultList PaymentModeOfPaymentChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateModeOfPayment(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

		    resultList.AddAll(SetDefaultPremiumEntryDate(currQuote));
			resultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
			resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));
			resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));
			resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
			resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
			resultList.AddAll(SetDefaultBankAccountType(currQuote));
			resultList.AddAll(SetDefaultEmployerCode(currQuote));
            resultList.AddAll(SetDefaultSkipPaymentOption(currQuote));
            resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
			resultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            resultList.AddAll(SetDefaultAIMType(currQuote));
            resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }

        /// <summary>
        /// Only the employer code depends on the bank account type here, so it is the only default
        /// refreshed.
        /// </summary>
        internal DalroRelResultList PaymentBankAccountTypeChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateBankAccountType(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultEmployerCode(currQuote));

            return resultList;
        }

        /// <summary>
        /// After the employer code passes validation, SetDefaultEmployerCode runs on it again, so
        /// any adjustment that method makes still applies.
        /// </summary>
        internal DalroRelResultList PaymentEmployercode(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateEmployerCode(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultEmployerCode(currQuote));

            return resultList;
        }


        /// <summary>
        /// A valid stop order agency change is passed back through its own default so the stored
        /// code stays consistent with the lookup.
        /// </summary>
        internal DalroRelResultList PaymentStopOrderAgencyChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateStopOrderAgency(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));

            return resultList;
        }


        /// <summary>
        /// Refreshes every default that follows the payment frequency, starting with the premium
        /// entry date and ending with the increase month. The frequency field itself is not
        /// re-defaulted.
        /// </summary>
        internal DalroRelResultList PaymentFrequencyChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidatePaymentFrequency(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultPremiumEntryDate(currQuote));
            resultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
            resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
            resultList.AddAll(SetDefaultModeOfPayment(currQuote));
            resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            resultList.AddAll(SetDefaultBankAccountType(currQuote));
            resultList.AddAll(SetDefaultEmployerCode(currQuote));
            resultList.AddAll(SetDefaultSkipPaymentOption(currQuote));
            resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            resultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            resultList.AddAll(SetDefaultAIMType(currQuote));
            resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }

        /// <summary>
        /// Only the defaults after the policy type are refreshed. The premium entry date, age,
        /// frequency and employer code are not part of this cascade.
        /// </summary>
        internal DalroRelResultList PaymentPolicyTypeChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidatePolicyType(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
            resultList.AddAll(SetDefaultModeOfPayment(currQuote));
            resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            resultList.AddAll(SetDefaultBankAccountType(currQuote));
            resultList.AddAll(SetDefaultSkipPaymentOption(currQuote));
            resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            resultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            resultList.AddAll(SetDefaultAIMType(currQuote));
            resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }

        /// <summary>
        /// The entry date is validated and not defaulted, then the fields that follow it are
        /// refreshed. The employer code is not part of this cascade.
        /// </summary>
        internal DalroRelResultList PaymentPremiumEntryDateChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidatePremiumEntryDate(currQuote);

            if (resultList.ErrorLevel == Severity.Error)
                return resultList;

            resultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));
            resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));
            resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
            resultList.AddAll(SetDefaultModeOfPayment(currQuote));
            resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            resultList.AddAll(SetDefaultBankAccountType(currQuote));
            resultList.AddAll(SetDefaultSkipPaymentOption(currQuote));
            resultList.AddAll(SetDefaultStopOrderAgencyCode(currQuote));
            resultList.AddAll(SetDefaultLevelOfLifeCover(currQuote));
            resultList.AddAll(SetDefaultAIMType(currQuote));
            resultList.AddAll(SetDefaultAIMIncreasePercentage(currQuote));
            resultList.AddAll(SetDefaultAIMIncreaseType(currQuote));
            resultList.AddAll(SetDefaultIncreaseMonth(currQuote));

            return resultList;
        }
        #endregion
	}
}
