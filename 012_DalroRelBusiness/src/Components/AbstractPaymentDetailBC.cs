/*
 * Fills in and checks the payment details of a quote: policy type, payment frequency, mode of
 * payment, premium entry date, the AIM settings, level of life cover, staff rates, bank account
 * type, employer code and stop order agency. Most methods take the Quote, ask IO.IO for the
 * options, ranges or indicators that apply to it, compare the quote's current value against them,
 * write a default, flag or read-only state back into the quote's data items, and return a
 * DalroRelResultList of messages. The SetDefault methods fill gaps and mark values that are no
 * longer offered, while the Validate methods report values outside the options; both use
 * BusinessUtil.SetDefaultValue to settle the final value. Several methods read ModeOfPaymentCode
 * or PremiumEntryDate as they stand on the quote, so those values should be settled before the
 * bank account, employer, stop order, approval, first deduction and next increase logic runs.
 * Failures come back as messages, usually with the offending item's HasError set.
 */
using System;
using log4net;

using DalroRel.Business.Rules;
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using DalroRel.Util;
using Message = DalroRel.Util.Message;


namespace DalroRel.Business.Components
{
    /// <summary>
    /// Declares no fields of its own; its methods work only on the Quote or InsuredLife passed in
    /// and on the lookups behind IO.IO, so calls depend on each other only where one reads a field
    /// another writes.
    /// </summary>
    public class AbstractPaymentDetailBC : AbstractBC
    {
        /// <summary>
        /// Checks TypeCode against the client's policy type options: a lookup error returns at once
        /// with the quote untouched; a filled code that is not among the options gets a message and
        /// HasError; and BusinessUtil.SetDefaultValue then settles the value from the options
        /// either way.
        /// </summary>
        internal DalroRelResultList SetDefaultPolicyTypeCode(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] policyTypeOptions;
            // The list returned by the lookup replaces the empty one created above, so any
            // warnings it carries are returned together with the messages added below.
            messages = IO.IO.GetClientPolicyTypeOptions(currQuote, out policyTypeOptions);
            if (messages.HasError)
            {
                return messages;
            }

            // An empty TypeCode is not reported here; only a filled code absent from the options
            // is flagged, and it still goes on to SetDefaultValue afterwards.
            if ((currQuote.TypeCode.HasValue) &&
                (!currQuote.TypeCode.Val.IsInList(policyTypeOptions)))
            {
                messages.Add("/PaymentDetail/InvalidPolicyType", currQuote.TypeCode);
                currQuote.TypeCode.HasError = true;
            }
            BusinessUtil.SetDefaultValue(currQuote.TypeCode, policyTypeOptions, '\0', new char[] { 'E', 'W' });

            return messages;
        }
        /// <summary>
        /// Overload for callers without a user: passing a null user means a class "A" package gets
        /// a read-only date below, the same result as a user who may not back-date.
        /// </summary>
        internal DalroRelResultList SetDefaultPremiumEntryDate(Quote currQuote)
        {
            UserDetail nullUserDetail = null;
            return SetDefaultPremiumEntryDate(currQuote, nullUserDetail);
        }

        internal DalroRelResultList SetDefaultPremiumEntryDate(Quote currQuote, UserDetail activeUser)
        {
            DalroRelResultList messages = new DalroRelResultList();

            // A missing date is simply defaulted by PackageRules with no message; a present date
            // that fails ValidateThePremiumEntryDate is replaced by the default and reported with
            // both the old and the new date, each formatted dd/MM/yyyy.
            if (!currQuote.PremiumEntryDate.HasValue)
            {
                PackageRules.DetermineDefaultPremiumEntryDate(currQuote);
            }
            else if (!ValidateThePremiumEntryDate(currQuote))
            {
                // The old date has to be captured before DetermineDefaultPremiumEntryDate
                // overwrites it; without this step the message would show the new date twice.
                string oldDate = currQuote.PremiumEntryDate.Val.ToString("dd/MM/yyyy");
                PackageRules.DetermineDefaultPremiumEntryDate(currQuote);
                string newDate = currQuote.PremiumEntryDate.Val.ToString("dd/MM/yyyy");
                currQuote.PremiumEntryDate.HasError = true;
                messages.Add("/PaymentDetail/NotValidPremiumEntryDate", oldDate, newDate);
            }

            // Read-only rules by package class: "A" stays editable only for a known user with
            // BackDateAllowed; "F" and "O" are always locked; any other class leaves ReadOnly as
            // it was. The method only ever sets ReadOnly to true and never unlocks the field.
            if (currQuote.PackageClass == "A")
            {
                if (activeUser != null)
                {
                    if (!activeUser.BackDateAllowed)
                    {
                        currQuote.PremiumEntryDate.ReadOnly = true;
                    }
                }
                else
                {
                    currQuote.PremiumEntryDate.ReadOnly = true;
                }
            }
            else if (currQuote.PackageClass == "F" || currQuote.PackageClass == "O")
            {
                currQuote.PremiumEntryDate.ReadOnly = true;
            }
            return messages;
        }

        /// <summary>
        /// Same pattern as SetDefaultPolicyTypeCode, applied to FrequencyCode with the payment
        /// frequency lookup: return on lookup error, flag a filled code that is not offered, then
        /// let SetDefaultValue settle the value.
        /// </summary>
        internal DalroRelResultList SetDefaultThePaymentFrequencyCode(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] paymentFrequencyCodeOptions;
            messages = IO.IO.GetPaymentFrequency(currQuote, out paymentFrequencyCodeOptions);
            if (messages.HasError)
            {
                return messages;
            }

            if ((currQuote.FrequencyCode.HasValue) &&
                (!currQuote.FrequencyCode.Val.IsInList(paymentFrequencyCodeOptions)))
            {
                messages.Add("/PaymentDetail/InvalidFrequencyCode", currQuote.FrequencyCode);
                currQuote.FrequencyCode.HasError = true;
            }

            BusinessUtil.SetDefaultValue(currQuote.FrequencyCode, paymentFrequencyCodeOptions, '\0', new char[] { '1', '0', '9' });
            return messages;
        }

        /// <summary>
        /// Copies the compulsory-AIM indicator from the lookup onto the quote; when the lookup
        /// reports an error, IsCompulsoryAim keeps whatever value it had before.
        /// </summary>
        internal DalroRelResultList SetDefaultCompulsoryAIM(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            bool aimCompulsory;
            messages = IO.IO.GetCompulsoryAIMIndicator(currQuote, out aimCompulsory);

            if (messages.HasError)
            {
                return messages;
            }
            currQuote.IsCompulsoryAim.Val = aimCompulsory;

            return messages;
        }

        /// <summary>
        /// Same pattern as the policy type default, applied to AimTypeCode; the message for a
        /// filled code that is not offered says the AIM type is no longer available.
        /// </summary>
        internal DalroRelResultList SetDefaultAIMType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] aimTypCodeOption;
            messages = IO.IO.GetAIMTypeOptions(currQuote, out aimTypCodeOption);
            if (messages.HasError)
            {
                return messages;
            }

            if ((currQuote.AimTypeCode.HasValue) &&
                (!currQuote.AimTypeCode.Val.IsInList(aimTypCodeOption)))
            {
                messages.Add("/PaymentDetail/AimTypeNotAvailableAnymore", currQuote.AimTypeCode);
                currQuote.AimTypeCode.HasError = true;
            }
            BusinessUtil.SetDefaultValue(currQuote.AimTypeCode, aimTypCodeOption, '\0', new char[] { '1', '4' });

            return messages;
        }

        /// <summary>
        /// Runs DetermineAgeNextBirthdayForInsuredLife for each insured life and gathers all of
        /// their messages. An error on one life does not stop the others, because each call decides
        /// whether to write the age from its own message list.
        /// </summary>
        internal DalroRelResultList SetDefaultAgeNextBirthdayForInsuredLives(Quote currquote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            foreach (InsuredLife ins in currquote.InsuredLives)
            {
                messages.AddAll(DetermineAgeNextBirthdayForInsuredLife(currquote, ins));
            }

            return messages;
        }

        //AIM Increase Percentage
        internal DalroRelResultList SetDefaultAIMIncreasePercentage(Quote currQuote)
        {
            // Uses AddAll onto a fresh list rather than replacing it. Only Severity.ERROR aborts,
            // so messages of a lower level from the range lookup are passed through while
            // processing continues.
            DalroRelResultList messages = new DalroRelResultList();

            DecimalDataRange aimPercentage;
            messages.AddAll(IO.IO.GetAIMPercentage(currQuote, out aimPercentage));
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            // Before range defaulting, an empty percentage under company code '0' for package
            // groups G7D, G7E, G7H or G7R is preset to 6. For example, group "G7H" with no value
            // gets 6, which SetDefaultValue then checks against the range. Any other group, any
            // other company, or a value already present goes straight to SetDefaultValue.
            if (!currQuote.AimIncreasePercentage.HasValue && currQuote.CompanyCode.Val == '0')
            {
                if (currQuote.PackageGroupCode.Val == "G7D" || currQuote.PackageGroupCode.Val == "G7E" ||
                    currQuote.PackageGroupCode.Val == "G7H" || currQuote.PackageGroupCode.Val == "G7R")
                {
                    currQuote.AimIncreasePercentage.Val = 6;
                }
            }
            // A false result from SetDefaultValue is reported with the range's minimum, maximum
            // and increment, so the message can show the allowed steps next to the rejected value.
            if (!BusinessUtil.SetDefaultValue(currQuote.AimIncreasePercentage, aimPercentage))
            {
                messages.Add("/PaymentDetail/AimIncreasePercentageNotAvailableAnymore", currQuote.AimIncreasePercentage, aimPercentage.MinVal, aimPercentage.MaxVal, aimPercentage.Increment);
                currQuote.AimIncreasePercentage.HasError = true;
            }

            return messages;
        }
        internal DalroRelResultList SetDefaultAIMIncreaseType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] aimPremiumCover;
            messages = IO.IO.GetAIMPremiumCoverTypes(currQuote, out aimPremiumCover);

            // Unlike the other SetDefault methods, this stale-value check runs before the lookup's
            // error level is tested. As a result, a message about AimIncreaseTypeCode can be added
            // even when the lookup itself returned an error.
            if ((currQuote.AimIncreaseTypeCode.HasValue) &&
               (!currQuote.AimIncreaseTypeCode.Val.IsInList(aimPremiumCover)))
            {
                messages.Add("/PaymentDetail/AimIncreaseTypeNotAvailableAnymore", currQuote.AimIncreaseTypeCode);
                currQuote.AimIncreaseTypeCode.HasError = true;
            }

            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }
            BusinessUtil.SetDefaultValue(currQuote.AimIncreaseTypeCode, aimPremiumCover, '\0', new char[] { '0', '2' });

            return messages;
        }
        /// <summary>
        /// Defaults the mode of payment from the codes the lookup allows, then derives AIM approval
        /// from whichever code results.
        /// </summary>
        internal DalroRelResultList SetDefaultModeOfPayment(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] getModeOfPaymentCodes;
            messages = IO.IO.GetModeOfPaymentCodes(currQuote, out getModeOfPaymentCodes);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            if ((currQuote.ModeOfPaymentCode.HasValue) &&
                (!currQuote.ModeOfPaymentCode.Val.IsInList(getModeOfPaymentCodes)))
            {
                messages.Add("/PaymentDetail/ModeOfPaymentNotAvailable", currQuote.ModeOfPaymentCode);
                currQuote.ModeOfPaymentCode.HasError = true;
            }
            BusinessUtil.SetDefaultValue(currQuote.ModeOfPaymentCode, getModeOfPaymentCodes, '\0', new char[] { '2', '3', '1' });

            // Codes '1', '3' and '4' mark AIM as approved, and any other code leaves IsAimApproved
            // unchanged rather than clearing it. This step runs after SetDefaultValue, so a
            // freshly defaulted code counts too.
            if (currQuote.ModeOfPaymentCode.Val == '1' || currQuote.ModeOfPaymentCode.Val == '3' || currQuote.ModeOfPaymentCode.Val == '4')
            {
                currQuote.IsAimApproved.Val = true;
            }
            return messages;
        }
        /// <summary>
        /// Works on the basic benefit only. A quote without one gets a BasicBenefitUndefined
        /// message and no defaulting. The check uses CharDataRange.IsValid rather than a char list.
        /// </summary>
        internal DalroRelResultList SetDefaultLevelOfLifeCover(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            CharDataRange levelOfLifeCover;
            messages = IO.IO.GetLevelOfCover(currQuote, out levelOfLifeCover);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;

            if (basicBenefit != null)
            {
                // A filled code that fails IsValid is flagged, but it is still passed to
                // SetDefaultValue with the range afterwards.
                if ((basicBenefit.LevelOfLifeCoverCode.HasValue) && (!levelOfLifeCover.IsValid(basicBenefit.LevelOfLifeCoverCode)))
                {
                    messages.Add("/PaymentDetail/BenefitLevelOfLifeNotAvailableAnymore", basicBenefit.LevelOfLifeCoverCode);
                    basicBenefit.LevelOfLifeCoverCode.HasError = true;
                }
                BusinessUtil.SetDefaultValue(basicBenefit.LevelOfLifeCoverCode, levelOfLifeCover);
            }
            else
            {
                messages.Add("/DataNotPopulated/BasicBenefitUndefined");
            }
            return messages;
        }

        /// <summary>
        /// Copies the mini dynamic life indicator onto the quote. Here, unlike the other lookups,
        /// any error of any level leaves IsMiniDynamicLife unchanged.
        /// </summary>
        internal DalroRelResultList InitializeMiniDynamicLife(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            bool isMiniDynamicLife;
            messages.AddAll(IO.IO.GetMiniDynamicLifeIndicator(currQuote, out isMiniDynamicLife));

            if (!messages.HasError)
            {
                currQuote.IsMiniDynamicLife.Val = isMiniDynamicLife;
            }
            return messages;

        }

        internal DalroRelResultList ValidatePremiumRatings(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Premium ratings are checked only outside package classes "A", "F" and "O", and only
            // when the basic benefit's level of life cover is not 'P'. Both the first and the
            // second insured life are checked; a missing second life is skipped by the null test
            // in ValidatePremiumRatingForLife.
            if (!currQuote.PackageClass.Equals("A") && !currQuote.PackageClass.Equals("F") && !currQuote.PackageClass.Equals("O"))
            {
                Benefit currBenefit = currQuote.Benefits.BasicBenefit;
                if (currBenefit != null)
                {
                    if (!currBenefit.LevelOfLifeCoverCode.Equals('P'))
                    {
                        messages.AddAll(ValidatePremiumRatingForLife(currQuote.InsuredLives.FirstLife));
                        messages.AddAll(ValidatePremiumRatingForLife(currQuote.InsuredLives.SecondLife));
                    }
                }

            }
            return messages;

        }
        private DalroRelResultList ValidatePremiumRatingForLife(InsuredLife iLife)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Only Person clients carry an occupation type, so null lives, lives without a client
            // and other client kinds produce no message.
            if (iLife != null && iLife.InsuredClient != null && iLife.InsuredClient is Person)
            {
                Person thePerson = (Person)iLife.InsuredClient;

                // An occupation type that is empty, "Z" or "?" counts as lacking a premium rating.
                // The message identifies the life by its ProductRelationCode.
                if (!thePerson.OccupationTypeCode.HasValue || thePerson.OccupationTypeCode.Equals("Z") || thePerson.OccupationTypeCode.Equals("?"))
                {
                    messages.Add("/InsuredLife/InsuredLifeInvalidPremiumRating", iLife.ProductRelationCode.Val);
                }
            }
            return messages;
        }

        /// <summary>
        /// Unlike SetDefaultPremiumEntryDate, this only reports an invalid date and flags it; it
        /// never replaces the value with a default.
        /// </summary>
        internal DalroRelResultList ValidatePremiumEntryDate(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            if (!ValidateThePremiumEntryDate(currQuote))
            {
                messages.Add("/PaymentDetail/InvalidPremiumEntryDate", currQuote.PremiumEntryDate.Val.ToString("dd/MM/yyyy"));
                currQuote.PremiumEntryDate.HasError = true;
            }

            return messages;
        }

        internal DalroRelResultList ValidatePaymentFrequency(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] paymentFrequencyCodeOptions;
            messages = IO.IO.GetPaymentFrequency(currQuote, out paymentFrequencyCodeOptions);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            // A null options list means no frequency rule applies to this quote, so the code is
            // left as it is and nothing is reported.
            if (paymentFrequencyCodeOptions == null)
            {
                return messages;
            }

            // No HasValue test comes before this comparison, unlike in
            // SetDefaultThePaymentFrequencyCode, so the current value is compared as it stands.
            if (!currQuote.FrequencyCode.Val.IsInList(paymentFrequencyCodeOptions))
            {
                messages.Add("/PaymentDetail/InvalidFrequencyCode", currQuote.FrequencyCode);
                currQuote.FrequencyCode.HasError = true;
            }

            BusinessUtil.SetDefaultValue(currQuote.FrequencyCode, paymentFrequencyCodeOptions, 'Z');

            return messages;
        }

        /// <summary>
        /// Checks the mode of payment against the allowed codes, lets SetDefaultValue settle it,
        /// and then applies the same approval rule as SetDefaultModeOfPayment.
        /// </summary>
        internal DalroRelResultList ValidateModeOfPayment(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] getModeOfPaymentCodes;
            messages = IO.IO.GetModeOfPaymentCodes(currQuote, out getModeOfPaymentCodes);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            if (getModeOfPaymentCodes == null)
            {
                return messages;
            }

            if (!currQuote.ModeOfPaymentCode.Val.IsInList(getModeOfPaymentCodes))
            {
                messages.Add("/PaymentDetail/InvalidModeOfPayment", currQuote.ModeOfPaymentCode);
            }

            BusinessUtil.SetDefaultValue(currQuote.ModeOfPaymentCode, getModeOfPaymentCodes, 'Z');

            // Approval is derived after SetDefaultValue has run, so it reflects the code that
            // finally stands on the quote, not the code as it was submitted.
            if (currQuote.ModeOfPaymentCode.Val == '1' || currQuote.ModeOfPaymentCode.Val == '3' || currQuote.ModeOfPaymentCode.Val == '4')
            {
                currQuote.IsAimApproved.Val = true;
            }
            return messages;
        }

        /// <summary>
        /// Same shape as ValidatePaymentFrequency, applied to TypeCode and the client's policy type
        /// options.
        /// </summary>
        internal DalroRelResultList ValidatePolicyType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] policyTypeOptions;
            messages = IO.IO.GetClientPolicyTypeOptions(currQuote, out policyTypeOptions);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            if (policyTypeOptions == null)
            {
                return messages;
            }

            if (!currQuote.TypeCode.Val.IsInList(policyTypeOptions))
            {
                messages.Add("/PaymentDetail/InvalidPolicyType", currQuote.TypeCode);
                currQuote.TypeCode.HasError = true;
            }

            BusinessUtil.SetDefaultValue(currQuote.TypeCode, policyTypeOptions, 'Z');

            return messages;
        }

        internal DalroRelResultList ValidateLevelOfLifeCover(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            CharDataRange levelOfLifeCover;
            messages = IO.IO.GetLevelOfCover(currQuote, out levelOfLifeCover);
            // Returns without any check when the lookup reports an error, when no range comes
            // back, or when the range is marked as not applicable to this quote.
            if (messages.HasError || levelOfLifeCover == null || !levelOfLifeCover.IsApplicable)
            {
                return messages;
            }

            // Benefits may be null here, in which case basicBenefit stays null and the check below
            // is skipped without a message.
            Benefit basicBenefit = null;
            if (currQuote.Benefits != null)
            {
                basicBenefit = currQuote.Benefits.BasicBenefit;
            }

            char requestedCode;
            // The message quotes requestedCode, which SetDefaultValue hands back through its out
            // parameter, instead of reading LevelOfLifeCoverCode after the call.
            if (basicBenefit != null && (!BusinessUtil.SetDefaultValue(basicBenefit.LevelOfLifeCoverCode, levelOfLifeCover, out requestedCode)))
            {
                messages.Add("/PaymentDetail/InvalidLevelOfLifeCover", requestedCode);
                basicBenefit.LevelOfLifeCoverCode.HasError = true;
            }

            return messages;
        }

        /// <summary>
        /// Range check on AimIncreasePercentage; unlike SetDefaultAIMIncreasePercentage it applies
        /// no preset of 6 before calling SetDefaultValue.
        /// </summary>
        internal DalroRelResultList ValidateAIMIncreasePercentage(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            DecimalDataRange aimPercentage;
            messages.AddAll(IO.IO.GetAIMPercentage(currQuote, out aimPercentage));
            if (messages != null && messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            if (!BusinessUtil.SetDefaultValue(currQuote.AimIncreasePercentage, aimPercentage))
            {
                messages.Add("/PaymentDetail/InvalidAIMIncreasePercentage", currQuote.AimIncreasePercentage, aimPercentage.MinVal, aimPercentage.MaxVal, aimPercentage.Increment);
                currQuote.AimIncreasePercentage.HasError = true;
            }

            return messages;
        }
        /// <summary>
        /// Same shape as ValidatePaymentFrequency, applied to AimIncreaseTypeCode and the AIM
        /// premium cover types.
        /// </summary>
        internal DalroRelResultList ValidateAIMIncreaseType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] aimPremiumCover;
            messages = IO.IO.GetAIMPremiumCoverTypes(currQuote, out aimPremiumCover);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            if (aimPremiumCover == null)
            {
                return messages;
            }

            if (!currQuote.AimIncreaseTypeCode.Val.IsInList(aimPremiumCover))
            {
                messages.Add("/PaymentDetail/InvalidAIMIncreaseType", currQuote.AimIncreaseTypeCode);
                currQuote.AimIncreaseTypeCode.HasError = true;
            }
            BusinessUtil.SetDefaultValue(currQuote.AimIncreaseTypeCode, aimPremiumCover, 'Z');

            return messages;
        }

        /// <summary>
        /// Same shape as ValidatePaymentFrequency, applied to AimTypeCode and the AIM type options.
        /// </summary>
        internal DalroRelResultList ValidateAIMType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char[] aimTypCodeOption;
            messages = IO.IO.GetAIMTypeOptions(currQuote, out aimTypCodeOption);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }


            if (aimTypCodeOption == null)
            {
                return messages;
            }

            if (!currQuote.AimTypeCode.Val.IsInList(aimTypCodeOption))
            {
                messages.Add("/PaymentDetail/InvalidAIMTypeCode", currQuote.AimTypeCode);
                currQuote.AimTypeCode.HasError = true;
            }

            BusinessUtil.SetDefaultValue(currQuote.AimTypeCode, aimTypCodeOption, 'Z');

            return messages;
        }

        internal DalroRelResultList DetermineAIMDeferred(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            char applicable = '\0';
            char checkLevelOfLifeCoverCodeAndAgeNextBirthday = '\0';
            messages = IO.IO.GetDeferredAIMIndicator(currQuote, out checkLevelOfLifeCoverCodeAndAgeNextBirthday, out applicable);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            // The first indicator takes precedence: 'Y' forces IsDeferredAim to false whatever the
            // value of applicable. Otherwise the flag is true only when applicable is 'Y'. So
            // ('Y','Y') gives false, (other,'Y') gives true, and (other, other) gives false.
            if (checkLevelOfLifeCoverCodeAndAgeNextBirthday == 'Y')
            {
                currQuote.IsDeferredAim.Val = false;
            }
            else
            {
                if (applicable == 'Y')
                {
                    currQuote.IsDeferredAim.Val = true;
                }
                else
                {
                    currQuote.IsDeferredAim.Val = false;
                }
            }
            return messages;
        }

        internal DalroRelResultList DetermineFundCode(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();

            int FundCode;
            char IsFundCodeReturned;
            messages = IO.IO.GetFundCodeAllocation(currQuote, out IsFundCodeReturned, out FundCode);
            if (messages.ErrorLevel == Message.Severity.ERROR)
            {
                return messages;
            }

            // The looked-up FundCode is stored only when the returned flag is anything other than
            // 'Y'; a flag of 'Y' stores 0 instead.
            if (IsFundCodeReturned != 'Y')
            {
                currQuote.FundCode.Val = FundCode;
            }
            else
            {
                currQuote.FundCode.Val = 0;
            }
            return messages;

        }
        
        /// <summary>
        /// This will check the premium entry date which must be the first day of the current month or the next 2 months where the day of month is less than 15, otherwise the valid option will be first day of the next 3 months. 
        /// </summary>
        /// <param name="currQuote"></param>
        /// <returns></returns>
        private bool ValidateThePremiumEntryDate(Quote currQuote)
        {
            // Rules, applied in order: the day of the month must be 1; a date before
            // GetFirstOfAdditionalMonths(1) passes only for package class "A" or "O" or for a
            // conversion; a date after GetFirstOfAdditionalMonths(6) fails; and under mode of
            // payment '1' the date may not lie beyond a bound that depends on today's date.
            System.DateTime premiumEntryDate = (System.DateTime)currQuote.PremiumEntryDate;
            System.DateTime minPremiumEntryDate;

            //first validation
            if (premiumEntryDate.Day != 1)
            {
                return false;
            }
            // The earliest-date rule is relaxed only for the package classes and the conversion
            // case named here; every other quote whose date is before this limit fails.
            if (premiumEntryDate < PackageRules.GetFirstOfAdditionalMonths(1))
            {
                if (currQuote != null)
                {
                    if (currQuote.PackageClass != "A" && currQuote.PackageClass != "O" && !currQuote.IsConversion)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            if (premiumEntryDate > PackageRules.GetFirstOfAdditionalMonths(6))
            {
                return false;
            }

            //if the Payment is via the mod 1 then the min premium date is: if the day of today is smaller than 15 -> first of NextMonth + 1, if the day of today is after 15 -> first of NextMonth + 2  ;        
            if (currQuote.ModeOfPaymentCode.Equals('1'))
            {
                // A current day of 14 picks GetFirstOfAdditionalMonths(2), and a day of 15 or
                // later picks GetFirstOfAdditionalMonths(3). A premium entry date after that value
                // returns false, while an equal or earlier date passes, so the value acts as the
                // latest allowed date.
                if (DataItemUtil.GetCurrentDate().Day < 15)
                {
                    minPremiumEntryDate = PackageRules.GetFirstOfAdditionalMonths(2);
                }
                else
                {
                    minPremiumEntryDate = PackageRules.GetFirstOfAdditionalMonths(3);
                }
                if (minPremiumEntryDate < premiumEntryDate)
                {
                    return false;
                }
            }

            return true;
        }
        #region Payment method defaults

        /// <summary>
        /// Staff rates are open only where the package allows a staff premium payer; elsewhere the
        /// staff flag is cleared and locked.
        /// </summary>
        internal DalroRelResultList AllowMetropolitanStaffMemberRates(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            char nonApplicableIndicator;
            bool isStaffPayerAllowed;
            // The lookup gives two answers, a not-applicable indicator and a permission flag. Both
            // have to be favourable before the staff flag is unlocked, and unlocking leaves the
            // flag's current value as it is.
            messages.AddAll(IO.IO.CheckStaffPremiumPayer(currQuote, out nonApplicableIndicator, out isStaffPayerAllowed));
            if (messages.ErrorLevel == Message.Severity.Error)
            {
                return messages;
            }
            if (nonApplicableIndicator == 'Y' || !isStaffPayerAllowed)
            {
                currQuote.IsDratatiaStaff.Val = false;
                currQuote.IsDratatiaStaff.ReadOnly = true;
            }
            else
            {
                currQuote.IsDratatiaStaff.ReadOnly = false;
            }
            return messages;
        }

        /// <summary>
        /// The bank account type applies to debit orders (mode of payment '3') only.
        /// </summary>
        internal DalroRelResultList SetDefaultBankAccountType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Outside mode '3' the code is blanked and locked without a lookup, so switching away
            // from '3' discards any account type entered earlier.
            if (currQuote.ModeOfPaymentCode.Val != '3')
            {
                currQuote.BankAccountTypeCode.Val = "";
                currQuote.BankAccountTypeCode.ReadOnly = true;
                return messages;
            }
            System.Collections.Generic.IList<DataPair> accountTypes;
            messages.AddAll(IO.IO.GetBankAccountTypes(currQuote, out accountTypes));
            currQuote.BankAccountTypeCode.ReadOnly = false;
            // A stored code that is no longer in the lookup is blanked rather than reported;
            // ValidateBankAccountType is where a missing or unknown code becomes an error.
            if (currQuote.BankAccountTypeCode.HasValue && !DataCheck.LookupExists(accountTypes, currQuote.BankAccountTypeCode.Val))
            {
                currQuote.BankAccountTypeCode.Val = "";
            }
            return messages;
        }

        /// <summary>
        /// Three outcomes, each setting HasError: a code present outside mode '3' is not
        /// applicable, a missing code under mode '3' is compulsory, and a code absent from the
        /// lookup is invalid.
        /// </summary>
        internal DalroRelResultList ValidateBankAccountType(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            if (currQuote.ModeOfPaymentCode.Val != '3')
            {
                if (currQuote.BankAccountTypeCode.HasValue)
                {
                    messages.Add(MsgConstants.NOT_APPLICABLE_BANK_ACCOUNT_TYPE);
                    currQuote.BankAccountTypeCode.HasError = true;
                }
                return messages;
            }
            if (!currQuote.BankAccountTypeCode.HasValue)
            {
                messages.Add(MsgConstants.COMPULSORY_BANK_ACCOUNT_TYPE);
                currQuote.BankAccountTypeCode.HasError = true;
                return messages;
            }
            System.Collections.Generic.IList<DataPair> accountTypes;
            messages.AddAll(IO.IO.GetBankAccountTypes(currQuote, out accountTypes));
            if (!DataCheck.LookupExists(accountTypes, currQuote.BankAccountTypeCode.Val))
            {
                messages.Add(MsgConstants.INVALID_BANK_ACCOUNT_TYPE, currQuote.BankAccountTypeCode);
                currQuote.BankAccountTypeCode.HasError = true;
            }
            return messages;
        }

        /// <summary>
        /// The employer code of the debit order applies to mode of payment '3' only.
        /// </summary>
        internal DalroRelResultList SetDefaultEmployerCode(Quote currQuote)
        {
            // Mirrors SetDefaultBankAccountType, but needs no lookup, because only the presence of
            // an employer code is checked later.
            if (currQuote.ModeOfPaymentCode.Val != '3')
            {
                currQuote.DebitOrderDetail.EmployerCode.Val = "";
                currQuote.DebitOrderDetail.EmployerCode.ReadOnly = true;
            }
            else
            {
                currQuote.DebitOrderDetail.EmployerCode.ReadOnly = false;
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Under mode '3' only the presence of a code is required and the value itself is not
        /// looked up; outside that mode nothing is checked.
        /// </summary>
        internal DalroRelResultList ValidateEmployerCode(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            if (currQuote.ModeOfPaymentCode.Val == '3' && !currQuote.DebitOrderDetail.EmployerCode.HasValue)
            {
                messages.Add(MsgConstants.EMPLOYER_CODE_IS_COMPULSORY);
                currQuote.DebitOrderDetail.EmployerCode.HasError = true;
            }
            return messages;
        }

        /// <summary>
        /// The stop order agency applies to stop orders (mode of payment '2') only.
        /// </summary>
        internal DalroRelResultList SetDefaultStopOrderAgencyCode(Quote currQuote)
        {
            // HasValue is cleared after 0 is written, so the field reads as empty;
            // ValidateStopOrderAgency treats both an empty value and 0 as no agency.
            if (currQuote.ModeOfPaymentCode.Val != '2')
            {
                currQuote.StopOrderAgencyCode.Val = 0;
                currQuote.StopOrderAgencyCode.HasValue = false;
                currQuote.StopOrderAgencyCode.ReadOnly = true;
            }
            else
            {
                currQuote.StopOrderAgencyCode.ReadOnly = false;
            }
            return new DalroRelResultList();
        }

        internal DalroRelResultList ValidateStopOrderAgency(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Zero counts as no agency throughout: outside mode '2' a non-zero code is not
            // applicable, and under mode '2' an empty or zero code is compulsory.
            if (currQuote.ModeOfPaymentCode.Val != '2')
            {
                if (currQuote.StopOrderAgencyCode.HasValue && currQuote.StopOrderAgencyCode.Val != 0)
                {
                    messages.Add(MsgConstants.NOT_APPLICABLE_STOP_ORDER_AGENCY);
                    currQuote.StopOrderAgencyCode.HasError = true;
                }
                return messages;
            }
            if (!currQuote.StopOrderAgencyCode.HasValue || currQuote.StopOrderAgencyCode.Val == 0)
            {
                messages.Add(MsgConstants.STOP_ORDER_AGENCY_IS_COMPULSORY);
                currQuote.StopOrderAgencyCode.HasError = true;
                return messages;
            }
            DalroRel.Model.LookupData.StopOrderAgencyData agency;
            // The agency is looked up by its code together with the company code. A null result is
            // reported as invalid only when the lookup itself raised no error, so a failed lookup
            // is not also reported as an unknown agency.
            messages.AddAll(IO.IO.GetStopOrderAgency(currQuote.StopOrderAgencyCode.Val, currQuote.CompanyCode.Val, out agency));
            if (!messages.HasError && agency == null)
            {
                messages.Add(MsgConstants.INVALID_STOP_ORDER_AGENCY, currQuote.StopOrderAgencyCode);
                currQuote.StopOrderAgencyCode.HasError = true;
            }
            return messages;
        }

        /// <summary>
        /// The first deduction falls on the premium entry date.
        /// </summary>
        internal void SetFirstDeductionDate(Quote currQuote)
        {
            // Whatever PremiumEntryDate holds at the time becomes the first deduction date, so the
            // entry date has to be settled first, for example by SetDefaultPremiumEntryDate.
            currQuote.FirstDeductionDate.Val = currQuote.PremiumEntryDate;
        }

        /// <summary>
        /// A FLIP runs on for the term its existing policy has left: the basic benefit takes the
        /// remaining policy term and keeps it.
        /// </summary>
        internal DalroRelResultList SetRemainingPolicyTerm(Quote currQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Both a remaining term and a basic benefit are required; otherwise Term keeps its
            // value and its ReadOnly state is left untouched.
            if (currQuote.FLIPPolicyInfo.RemainingPolicyTerm.HasValue && currQuote.Benefits.BasicBenefit != null)
            {
                currQuote.Benefits.BasicBenefit.Term.Val = currQuote.FLIPPolicyInfo.RemainingPolicyTerm.Val;
                currQuote.Benefits.BasicBenefit.Term.ReadOnly = true;
            }
            return messages;
        }

        /// <summary>
        /// A FLIP keeps its existing policy's next increase option date; without one the next
        /// increase falls a year after the premium entry date.
        /// </summary>
        internal DalroRelResultList SetFLIPNextIncreaseOptionDate(Quote currQuote)
        {
            if (currQuote.FLIPPolicyInfo.NextIncreaseOptionDate.HasValue)
            {
                currQuote.NextIncreaseOptionDate.Val = currQuote.FLIPPolicyInfo.NextIncreaseOptionDate.Val;
            }
            else
            {
                // AddYears keeps the day and month, so a premium entry date on the first of a
                // month gives the first of the same month one year later; PremiumEntryDate must
                // hold a value, as .Val is read directly.
                currQuote.NextIncreaseOptionDate.Val = currQuote.PremiumEntryDate.Val.AddYears(1);
            }
            // The date is locked in both branches, so it cannot be edited whichever source
            // supplied it.
            currQuote.NextIncreaseOptionDate.ReadOnly = true;
            return new DalroRelResultList();
        }

        internal DalroRelResultList DetermineAgeNextBirthdayForInsuredLife(Quote currQuote, InsuredLife life)
        {
            DalroRelResultList messages = new DalroRelResultList();
            // Only Person clients have an age lookup; for other client types AgeNextBirthday is
            // left as is and no message is added.
            if (life.InsuredClient is Person)
            {
                int age;
                messages.AddAll(IO.IO.GetAgeNextBirthday(currQuote, (Person)life.InsuredClient, out age));
                // The age is written only when this life's lookup reported no error, so a failed
                // lookup keeps the previous AgeNextBirthday.
                if (!messages.HasError)
                {
                    life.AgeNextBirthday.Val = age;
                }
            }
            return messages;
        }
        #endregion

    }
}
