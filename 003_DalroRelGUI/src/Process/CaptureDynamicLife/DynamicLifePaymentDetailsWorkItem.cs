/*
 * Runs the payment-details step of a dynamic life quote capture on the temporary quote. Each
 * activation initialises payment details through the service, stores the quote, reloads the screen
 * layout and fills it. For package group G7R with a company code other than '0', it can also clear
 * an interest-rate error left on the QUOTEDETAILS step once the rates validate. Each change
 * handler follows one cycle: load the temporary quote, copy the screen into it, let the service
 * react, store it, then reload and refresh the screen. Deactivation copies the screen, processes
 * the step and stores the quote. GetLookupData picks the lookup overload by package code.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Util.Message;
using DalroRel.Business.Rules;
using DalroRel.GUI.Process.CaptureProcess;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    public class DynamicLifePaymentDetailsWorkItem : AbstractQuoteWorkItem
    {
        public const string ID = "PaymentDetails";
        public const string SCREEN_ID = "DynamicLifePaymentDetails";
        public const string TEXT = "Payment details";
        public const string HINT = "Payment details";
        public const int IMAGEINDEX = 6;

        public DynamicLifePaymentDetailsWorkItem(IProcess process)
			: base(ID, SCREEN_ID, process)
        {
        }

        private IDynamicLifePaymentDetails CurrentScreen
        {
            get { return (IDynamicLifePaymentDetails)this.Screen; }
        }

        public override void InitWorkItem(ProcessCtx ctx)
        {
           // Reads the quote from the context under "_QUOTE_"; ActivateInternal supplies it
           // through a CaptureQuoteCtx.
           Quote quote = ctx["_QUOTE_"] as Quote;
           QuoteService service = new QuoteService();
           base.ErrorList.AddAll(service.InitialiseDynamicLifePaymentDetails(quote));
        }
        protected override void ActivateInternal()
        {
            Quote quote;
			ErrorList.AddAll(GetTempQuote(out quote));
         
            // Runs even when loading reported errors, since the load result is only merged into
            // ErrorList.
            InitWorkItem(new CaptureQuoteCtx(quote));
			ErrorList.AddAll(StoreTempQuote(quote));

            // The layout is reloaded before values are written; every change handler below keeps
            // the same order.
            CurrentScreen.LoadScreenDynamic();
			CurrentScreen.UpdateScreen(quote);

            // CompanyCode is compared as a single character with '0'.
            if (quote.CompanyCode.Val != '0' && quote.PackageGroupCode.Val == "G7R")
            {
                for (int i = 0; i < Process.WorkItemStateList.Count; i++)
                {
                    // The step id is compared in upper case, so any casing of QuoteDetails
                    // matches.
                    if (Process.WorkItemStateList[i].ItemDef.Id.ToUpper() == "QUOTEDETAILS")
                    {
                        // Both the step's Errored flag and at least one current application error
                        // are needed; only the first entry of the current errors is examined.
                        if (Process.WorkItemStateList[i].Errored && Process.Controller.App.GetCurrentErrors().Count > 0)
                        {
                            IList<ResultListDetails> resultListDetails =
                                Process.Controller.App.GetCurrentErrors();
                            if (resultListDetails[0].ResultList.HasErrorCode("/Annuity/AnnuityInterestRateNotValid"))
                            {
                                DalroRelResultList tempResultList = new DalroRelResultList();
                                // The rates are validated again on the current quote; if still
                                // invalid, the method returns and leaves the earlier errors as
                                // they are.
                                tempResultList.AddAll(PackageRules.ValidateInternationalInterestRates(quote));
                                if (tempResultList.HasErrorCode("/Annuity/AnnuityInterestRateNotValid"))
                                    return;
                                // A single entry must be the rate error just checked, so the list
                                // is emptied and the step unflagged.
                                if (resultListDetails[0].ResultList.Count == 1)
                                {
                                    resultListDetails[0].ResultList.Clear();
                                    Process.WorkItemStateList[i].Errored = false;
                                }
                                else
                                {
                                    // itemIndex tracks the entry being looked at so the rate error
                                    // can be removed by position. Example: for [warning, rate
                                    // error, warning], index 1 is removed, Errored becomes
                                    // HasError of the rest, anyErrors is true, and the two
                                    // warnings are cleared below. For [rate error, warning]
                                    // anyErrors stays false and the warning remains.
                                    int itemIndex = 0;
                                    bool anyErrors = false;
                                    foreach (DalroRelResult result in resultListDetails[0].ResultList)
                                    {
                                        if (result.Code == "/Annuity/AnnuityInterestRateNotValid")
                                        {
                                            resultListDetails[0].ResultList.RemoveAt(itemIndex);
                                            Process.WorkItemStateList[i].Errored = resultListDetails[0].ResultList.HasError;
                                            // The break leaves the foreach at once, since the list
                                            // was just changed under it; entries after the rate
                                            // error are never looked at.
                                            break;
                                        }
                                        else if (result.ErrorLevel == Severity.Warning)
                                            anyErrors = true;
                                        itemIndex++;
                                    }
                                    // When a warning came before the rate error, the remaining
                                    // entries are cleared as well if none of them is an error.
                                    if (anyErrors && !resultListDetails[0].ResultList.HasError)
                                    {
                                        resultListDetails[0].ResultList.Clear();
                                        Process.WorkItemStateList[i].Errored = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

		protected override void DeactivateInternal()
		{
			// Cleared first, so only errors from this deactivation remain afterwards.
			ErrorList.Clear ();

			Quote quote;
			ErrorList.AddAll (GetTempQuote (out quote));

			// Screen values are copied into the quote before processing, so the service works on
			// what the user entered.
			CurrentScreen.UpdateData (quote);
			ProcessWorkItem(new CaptureQuoteCtx(quote));
			ErrorList.AddAll (StoreTempQuote (quote));
		}

        public override void ProcessWorkItem(ProcessCtx ctx)
        {
            Quote quote = ctx["_QUOTE_"] as Quote;

            QuoteService service = new QuoteService();

            base.ErrorList.AddAll(service.ProcessDynamicLifePaymentDetail(quote));
         }

        #region Events for Dynamic Life Payment Work Item

        /// <summary>
        /// Unlike the other change handlers, this one skips every step when loading the quote
        /// reports an error.
        /// </summary>
        public void AimTypeChanged()
        {
            Quote quote;
            DalroRelResultList tempResultList;

            tempResultList = GetTempQuote(out quote);
            if (!tempResultList.HasError)
            {
                CurrentScreen.UpdateData(quote);

                QuoteService service = new QuoteService();
                tempResultList.AddAll(service.DynamicLifePaymentAIMTypeChanged(quote));

                tempResultList.AddAll(StoreTempQuote(quote));

                CurrentScreen.LoadScreenDynamic();
                CurrentScreen.UpdateScreen(quote);
            }

            ErrorList.AddAll(tempResultList);
        }

        /// <summary>
        /// Proceeds even if loading failed; the load errors are merged and the cycle continues.
        /// </summary>
        public void LevelOfLifeCoverChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentLevelOfLifeCoverChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        /// <summary>
        /// The remaining handlers keep the same order: store the quote first, then rebuild and
        /// refill the screen from it.
        /// </summary>
        public void ModeOfPaymentTypeChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentModeOfPaymentChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void BankAccTypeChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentBankAccTypeChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void PaymentFrequencyChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentFrequencyChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void PolicyTypeChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentPolicyTypeChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void EmployerCodeChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentEmployerCodeChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void StopOrderAgencyChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentStopOrderAgencyChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        public void PremiumEntryDateChanged()
        {
            Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));

            CurrentScreen.UpdateData(quote);

            QuoteService service = new QuoteService();
            ErrorList.AddAll(service.DynamicLifePaymentPremiumEntryDateChanged(quote));

            ErrorList.AddAll(StoreTempQuote(quote));

            CurrentScreen.LoadScreenDynamic();
            CurrentScreen.UpdateScreen(quote);
        }

        /// <summary>
        /// Reads the temporary quote straight from QuoteService by CurrentQuoteKey rather than
        /// through GetTempQuote. Returns null when the load reaches Error severity or worse, so
        /// callers must allow for a missing lookup set.
        /// </summary>
        public DynamicLifePaymentDetailLookupData GetLookupData()
        {

            DalroRelResultList tempResultList = new DalroRelResultList();

            Quote quote;
            QuoteService quoteService = new QuoteService();
            tempResultList.AddAll(quoteService.GetTemporaryQuote(CurrentQuoteKey, out quote));
            if (tempResultList.ErrorLevel >= Severity.Error)
            {
                this.ErrorList.AddAll(tempResultList);
                return null;
            }

            DynamicLifePaymentDetailLookupData lookupData;
            LookupService service = new LookupService();
            DalroRelResultList lookupResults = new DalroRelResultList();
            // F7Premium packages use the overload with the extra true argument; every other
            // package uses the plain one.
            if (quote.PackageCode.Val != PackageTypeStr.F7Premium)
            {
                lookupResults = service.GetDynamicLifePaymentDetailLookupData(quote, out lookupData);
            }
            else
            {
                lookupResults = service.GetDynamicLifePaymentDetailLookupData(quote, true, out lookupData);
            }
            tempResultList.AddAll(lookupResults);
            return lookupData;
        }

        #endregion
    }
}
