/*
 * Runs the conversions step of a quote capture, where policies to be converted are listed, added
 * and removed. On activation the service prepares conversion data on the temporary quote and
 * returns whether conversion is allowed, with premium totals. The screen is refreshed only when
 * that flag is set and no error occurred. Add opens a maintenance sub-process that shares
 * m_conversionList and takes its list back when popped. Delete asks for confirmation in a message
 * sub-process; a yes removes the policy and its linked signature and demarcation records from the
 * temporary quote, which is then stored again. On deactivation any converted policies are
 * processed and the quote is stored.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.Business.Service;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.ConversionPolicyMaintenance;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Util.Message;
using DalroRel.Model.View;

namespace DalroRel.GUI.Process.CaptureDynamicLife
{
    [WorkItemInd("Conversions", "Conversion Tasks")]

    public class ConversionsWorkItem : AbstractQuoteWorkItem
	{
		public const string ID = "Conversions";
		public const string SCREEN_ID = "ConversionDetails";	
		public const string TEXT = "Conversions";
		public const string HINT = "Conversions";
		public const int	IMAGEINDEX = 6;
	
		public ConversionsWorkItem(IProcess process) :
						base(ID, SCREEN_ID, process)
		{
		}

		private IConversionDetails CurrentScreen
		{
			get
			{
				return (IConversionDetails) this.Screen;
			}
		}

        /// <summary>
        /// Handed to the maintenance sub-process on Add and replaced by that sub-process's list
        /// reference when it pops.
        /// </summary>
        IList<ConversionPolicyListView> m_conversionList = new List<ConversionPolicyListView>();
        /// <summary>
        /// Set only through the out argument in ActivateInternal, so it stays false, and Add does
        /// nothing, until the step has been activated.
        /// </summary>
        private bool m_allowConversion;

        [ActionItem("AddPolicy", "Add","50022", 11)]
		private void AddPolicy(string actionId)
		{
			// can't add policy if quote cannot be converted (and therefore user can't enter any)
			if(!m_allowConversion) return;

			Quote quote;
            ErrorList.AddAll(GetTempQuote(out quote));
			// The whole ErrorList is tested, so an error already listed from an earlier action
			// also stops the sub-process from opening.
			if (ErrorList.ErrorLevel == Severity.Error) return;
							
            ConversionPolicyMaintenanceProcess subProcess = new ConversionPolicyMaintenanceProcess(Process.Controller);
            subProcess.CurrentQuoteKey = this.CurrentQuoteKey;
            subProcess.ConversionList = m_conversionList;
			// AddConvertedPolicyReturned runs when the maintenance process pops and picks up its
			// list.
			EnterProcess(subProcess, new ProcessPoppedHandler(this.AddConvertedPolicyReturned));
		}

        [ActionItem("DeletePolicy", "Delete", "50023", 1)]
        private void DeletePolicy(string actionId)
        {


            string policyNb = CurrentScreen.GetSelectedPolicyNumber();
            DalroRelResultList result = new DalroRelResultList();

			// An empty number means no row is selected; then nothing is loaded and only the empty
			// result is merged.
			if (policyNb.Length > 0)
			{
				Quote quote;
				result.AddAll(GetTempQuote(out quote));

				if (!result.HasError && quote != null && quote.ConvertedPolicyList != null)
				{
					// we have the policy no.  Use this to find the corresponding ConvertedPolocy
					// object and attach it to an event handler arg.
					ConvertedPolicy convPolicy = null;

					foreach (ConvertedPolicy cp in quote.ConvertedPolicyList)
					{
                        // is this the user entered policy being checked?
						if (cp.PolicyNb == policyNb)
						{
							convPolicy = cp;
							break;
						}
					}

					// do we have a actual Converted policy to mess with?
					if (convPolicy != null)
					{
						// show confirmation message
                        UserMessageProcess popupProcess = new UserMessageProcess(Process.Controller);
						popupProcess.Message = MsgAgent.Instance.GetErrorMsg("/Conversion/ConversionConfirmPolicyDeleteFromList").Format(convPolicy.PolicyNb);
                        popupProcess.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
						// The matched policy travels as state and comes back as state[0] in
						// UserSelectionReturned.
						EnterProcess(popupProcess, new ProcessPoppedHandler(this.UserSelectionReturned), convPolicy);
					}
				}
			}

			ErrorList.AddAll(result);
        }

        
        private void AddConvertedPolicyReturned(IProcess srcProcess, params object[] state)
		{
            ConversionPolicyMaintenanceProcess subProcess = (ConversionPolicyMaintenanceProcess)srcProcess;

			m_conversionList = subProcess.ConversionList;
        }
        private void UserSelectionReturned(IProcess srcProcess, params object[] state)
        {
            UserMessageProcess subProcess = (UserMessageProcess)srcProcess;
            ConvertedPolicy subProcessConvPolicy = (ConvertedPolicy)state[0];

            // Only a yes answer deletes; any other option leaves the quote untouched.
            if (subProcess.SelectedOption == UserMessageOption.YES)
                DoRealDelete(subProcessConvPolicy);

        }

        /// <summary>
        /// Reloads the temporary quote instead of keeping the one read in DeletePolicy, and matches
        /// by policy number rather than by object, so it works on the copy just loaded.
        /// </summary>
        private void DoRealDelete(ConvertedPolicy policy)
        {
            DalroRelResultList buff = new DalroRelResultList();

            Quote quote;
            buff.AddAll(GetTempQuote(out quote));

            if (!buff.HasError)
            {
				// get the corresponding object out of the collection
				foreach(ConvertedPolicy cp in quote.ConvertedPolicyList)
				{
					if (cp.PolicyNb == policy.PolicyNb)
					{
						// The break ends the loop right after Remove, so enumeration doesn't go on
						// over the changed collection; only the first match is removed.
						quote.ConvertedPolicyList.Remove(cp);
						break;
					}
				}

                //additonal signature information
				foreach(AdditionalSignatureInformation asi in quote.AdditionalSignatureInformation)
				{
					// Linked by the previous policy sequence number; again only the first matching
					// record is removed.
					if (asi.PreviousPolicySequenceNumber.Val == policy.PolicyNb.Val)
					{
						quote.AdditionalSignatureInformation.Remove(asi);
						break;
					}
				}

                //demarcation restrictions
                for (int i = quote.DemarcationRestriction.Count - 1; i >= 0; i--)
                {
                    if (quote.DemarcationRestriction[i].ConversionPolicySequenceNumber.Val.Trim() == policy.PolicyNb.Val.Trim())
                        quote.DemarcationRestriction.RemoveAt(i);
                }

				// The quote is stored only when it loaded without error, so a failed load never
				// overwrites the stored copy.
				buff.AddAll(StoreTempQuote(quote));

            }

            ErrorList.AddAll(buff);
        }


		protected override void ActivateInternal()
		{
			DalroRelResultList tempResultList = new DalroRelResultList();

            Quote quote;
            bool totalPremiumIsNegative = false;
            decimal totalApprovedPremium = 0;
            decimal totalOtherPremium = 0;
			tempResultList.AddAll(GetTempQuote(out quote));
			if (!tempResultList.HasError)
			{
				QuoteService service = new QuoteService();
                // Besides merging results, this call sets m_allowConversion and the totals passed
                // to the screen below.
                tempResultList.AddAll(service.InitialiseConversionsQuoteCapture(quote,
                                                                                out totalPremiumIsNegative,
                                                                                out m_allowConversion,
                                                                                out totalApprovedPremium,
                                                                                out totalOtherPremium));
                }

            if (!tempResultList.HasError && m_allowConversion)
            {
                CurrentScreen.UpdateScreen(quote, totalApprovedPremium, totalOtherPremium);
            }

            ErrorList.AddAll(tempResultList);
        }

		protected override void DeactivateInternal()
		{
			ErrorList.Clear();

			Quote quote;
			ErrorList.AddAll(GetTempQuote(out quote));
			// With no quote, nothing is processed or stored; only the load errors remain.
			if (quote == null) return;

			ProcessWorkItem(new CaptureQuoteCtx(quote));
			ErrorList.AddAll(StoreTempQuote(quote));
		}

		public override void ProcessWorkItem(ProcessCtx ctx)
		{
			Quote quote = ctx["_QUOTE_"] as Quote;

			// The conversion service is called only when there is at least one converted policy.
			if (quote.ConvertedPolicyList != null && quote.ConvertedPolicyList.Count > 0)
			{

				QuoteService service = new QuoteService();
				ErrorList.AddAll(service.ProcessConversions(quote));
			}
        }
    }
}
