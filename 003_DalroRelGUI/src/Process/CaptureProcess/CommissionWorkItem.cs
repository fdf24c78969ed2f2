using System;
using System.Collections.Generic;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.CaptureProcess
{
	/// <summary>
	/// <c>CommissionWorkItem</c> is the workitem that captures the detail of the Temporary Quote object.
	/// </summary>
	public class CommissionWorkItem : AbstractQuoteWorkItem
	{
		/// <summary>
		/// Public constant of the id for this WorkItem.
		/// </summary>
		public const string ID = "Commission";

		/// <summary>
		/// Public constant of the id for this WorkItems screen.
		/// </summary>
		public const string SCREEN_ID = "CommissionDetails";

		/// <summary>
		/// Public constant of the text for this WorkItem.
		/// </summary>
		public const string TEXT = "Commission details";

		/// <summary>
		/// Public constant of the hint for this WorkItem.
		/// </summary>
		public const string HINT = "Commission details";

		/// <summary>
		/// Constant containing the default image index for this WorkItem.
		/// </summary>
		public const int IMAGEINDEX = 6;

		/// <summary>
		/// Constructor for this <c>CommissionWorkItem</c>.
		/// </summary>
		/// <param name="process">The owner process for this WorkItem.</param>
		public CommissionWorkItem(AbstractProcess process)
		: base(ID, SCREEN_ID, process) {}

		/// <summary>
		/// Cast on every read, so it throws InvalidCastException if Screen is not an
		/// ICommissionScreen.
		/// </summary>
		private ICommissionScreen CurrentScreen
		{
			get
			{
				return (ICommissionScreen) Screen;
			}
		}
		private bool m_canEdit = true;
		public bool CanEdit
		{
			get
			{
				return m_canEdit;
			}
			set
			{
				m_canEdit = value;
			}
		}

		/// <summary>
		/// WorkItem initialisation.
		/// </summary>
		/// <param name="ctx"></param>
		public override void InitWorkItem(ProcessCtx ctx)
		{
			// The quote is read under the "_QUOTE_" key. The "as" cast leaves it null, rather than
			// throwing, when the entry is missing or holds another type.
			Quote currQuote = ctx["_QUOTE_"] as Quote;

			QuoteService service = new QuoteService();
			ErrorList.AddAll(service.InitialiseCommission (currQuote));
		}

		/// <summary>
		/// On activation of the Screen.
		/// </summary>
		protected override void ActivateInternal()
		{
			Quote currQuote;
			DalroRelResultList errorListTemp = new DalroRelResultList();
			// The temp quote is fetched first, so that InitialiseCommission works on the stored
			// copy and not on stale screen data.
			errorListTemp.AddAll(GetTempQuote(out currQuote));

			// Initialisation runs on every activation, not only once. The quote is then stored
			// again so that the initialised commission values persist.
			InitWorkItem(new CaptureQuoteCtx(currQuote));

			//Save the SARADTemp values
			errorListTemp.AddAll(this.StoreTempQuote(currQuote));

			// Warnings and infos still let the screen refresh. Only an ERROR level skips
			// UpdateScreen, because the quote may be incomplete.
			if(errorListTemp.ErrorLevel == Severity.ERROR)
			{
				//do not update screen if there are errors
				ErrorList.AddAll(errorListTemp);
				return;
			}
			CurrentScreen.UpdateScreen(currQuote);
			
			ErrorList.AddAll(errorListTemp);
		}

		/// <summary>
		/// On deactivation of the Screen.
		/// </summary>
		protected override void DeactivateInternal()
		{
			// Errors from the previous activation are cleared so that only this deactivation's
			// results remain.
			ErrorList.Clear();

			Quote currQuote;
			ErrorList.AddAll(GetTempQuote(out currQuote));

			//Copy values from CommissionScreen into currRetBenef
			CurrentScreen.UpdateData(currQuote);

			//Process the SARADTemp
			this.ProcessWorkItem(new CaptureQuoteCtx(currQuote));

			//Save the SARADTemp values
			ErrorList.AddAll(this.StoreTempQuote(currQuote));
		}

		public override void ProcessWorkItem(ProcessCtx ctx)
		{
			Quote currQuote = ctx["_QUOTE_"] as Quote;

			QuoteService service = new QuoteService();
			ErrorList.AddAll(service.ProcessCommission (currQuote));
		}

		/// <summary>
		/// Returns null when the temp quote cannot be fetched. Callers must handle a null list.
		/// </summary>
		public IList<DataPair> GetBenefitCommissionLookupData()
		{
			IList<DataPair> commissionLookup = null;
			bool isLifeClassBenefit;
			Quote currQuote;
			LookupService service = new LookupService();
			DalroRelResultList errorListTemp = new DalroRelResultList();

			errorListTemp.AddAll(GetTempQuote(out currQuote));
			if(!errorListTemp.HasError)
			{
				// The isLifeClassBenefit output is received but not used here.
				errorListTemp.AddAll(service.GetBenefitCommissionLookupData(currQuote,out commissionLookup, out isLifeClassBenefit));
			}
			ErrorList.AddAll(errorListTemp);

			return commissionLookup;
		}

		public IList<DataPair> LumpSumTransCodes()
		{
			LookupService lookUpService = new LookupService();
			IList<DataPair> lumpSumTransCodes = null;
			Quote currQuote;
			ErrorList.AddAll(GetTempQuote(out currQuote));
			// A code of '?' or the default char 0 means no choice has been made yet. Only the
			// single "Unknown" entry is offered.
			if(currQuote.LumpSumTransferCode.Val == '?' ||
				currQuote.LumpSumTransferCode.Val == 0)
			{
				lumpSumTransCodes = new List<DataPair>();
				lumpSumTransCodes.Add(new DataPair('?',"Unknown"));
			}
				//QCR055 - SARAD Version 5 - Pension Commission Changes
			else if(currQuote.LumpSumTransferCode.Val == 'Z'
				&& currQuote.PackageClass.Val != "P")
			{
				lumpSumTransCodes = new List<DataPair>();
				lumpSumTransCodes.Add(new DataPair('Z',"Not Applicable"));
			}
			else
			{
				QuoteService service = new QuoteService();
				ErrorList.AddAll(service.Section14Changed(currQuote, out lumpSumTransCodes));
			}
			return lumpSumTransCodes;
		}

		/// <summary>
		/// This is the order when the payment basis changes: copy the screen into the quote,
		/// reinitialise commission, store, then refresh the screen with the recalculated values.
		/// </summary>
		public void CommissionPaymentBasisCodeChange()
		{
			Quote currQuote;
			QuoteService service = new QuoteService();
			DalroRelResultList ErrorListtemp = new DalroRelResultList();
			ErrorListtemp.AddAll(GetTempQuote(out currQuote));
			if (!ErrorListtemp.HasError)
			{
				CurrentScreen.UpdateData(currQuote);

				//Process any saved lumpsum transfer commission code
				ErrorListtemp.AddAll(service.InitialiseCommission(currQuote));

				//Save the quote
				ErrorListtemp.AddAll(StoreTempQuote(currQuote));

				//SARADTemp not needed since user has already selected the radio button
				CurrentScreen.UpdateScreen(currQuote);
			}

			ErrorList.AddAll(ErrorListtemp);
		}

		/// <summary>
		/// Returns an empty list, not null, when the temp quote cannot be fetched.
		/// </summary>
		public IList<DataPair> Section14Changed()
		{
			Quote currQuote;
			IList<DataPair> section14comissionlist = new List<DataPair>();
			QuoteService service = new QuoteService();
			DalroRelResultList ErrorListtemp = new DalroRelResultList();
			ErrorListtemp.AddAll(GetTempQuote(out currQuote));
			if (!ErrorListtemp.HasError)
			{
				CurrentScreen.UpdateData(currQuote);

				//Save the quote
				ErrorListtemp.AddAll(StoreTempQuote(currQuote));

				LookupService lookupService = new LookupService();

				//Check if radio button has been selected
				if (currQuote.IsSection14Transfer.HasValue)
				{
					//ensure is section 14 transfer and not single life class product
					if (currQuote.IsSection14Transfer.Val || currQuote.PackageClass.Val == "P")
					{
						ErrorListtemp.AddAll(service.Section14Changed(currQuote, out section14comissionlist));
					}
					else
					{
						section14comissionlist = new List<DataPair>();
						section14comissionlist.Add(new DataPair('Z', "Not Applicable"));
					}
				}
				else
				{
					section14comissionlist = new List<DataPair>();
					section14comissionlist.Add(new DataPair('?', "Unknown"));
				}
			}

			ErrorList.AddAll(ErrorListtemp);
			return section14comissionlist;
		}

		/// <summary>
		/// This mirrors Section14Changed for the retirement benefit question, with the same "Z" and
		/// "?" fallbacks and the same "P" exception.
		/// </summary>
		public IList<DataPair> RetirementBenefitChanged()
		{
			Quote currQuote;
			IList<DataPair> retirementComList = new List<DataPair>();
			QuoteService service = new QuoteService();
			DalroRelResultList ErrorListtemp = new DalroRelResultList();
			ErrorListtemp.AddAll(GetTempQuote(out currQuote));
			if (!ErrorListtemp.HasError)
			{
				CurrentScreen.UpdateData(currQuote);

				//Save the quote
				ErrorListtemp.AddAll(StoreTempQuote(currQuote));

				LookupService lookupService = new LookupService();

				//Check if radio button has been selected
				if (currQuote.IsRetirementBenefit.HasValue)
				{
					//ensure is retirement benefit or pension class product
					if (currQuote.IsRetirementBenefit.Val || currQuote.PackageClass.Val == "P")
					{
						ErrorListtemp.AddAll(service.RetirementBenefitChanged(currQuote, out retirementComList));
					}
					else
					{
						retirementComList = new List<DataPair>();
						retirementComList.Add(new DataPair('Z', "Not Applicable"));
					}
				}
				else
				{
					retirementComList = new List<DataPair>();
					retirementComList.Add(new DataPair('?', "Unknown"));
				}
			}
			ErrorList.AddAll(ErrorListtemp);
			return retirementComList;
		}

		/// <summary>
		/// The service decides whether the section 14 question applies. The result is stored before
		/// the screen refresh so that the screen shows the stored state.
		/// </summary>
		public void ValidateSection14Change()
		{
			QuoteService service = new QuoteService();
			DalroRelResultList errorListTemp = new DalroRelResultList();
			Quote currQuote;
			errorListTemp.AddAll(GetTempQuote(out currQuote));
			if (!errorListTemp.HasError)
			{
				errorListTemp.AddAll(service.SetSection14QuestionApplicable(currQuote));

				//Save the quote
				errorListTemp.AddAll(StoreTempQuote(currQuote));
				CurrentScreen.UpdateScreen(currQuote);
			}

			ErrorList.AddAll(errorListTemp);
		}
	}
}
