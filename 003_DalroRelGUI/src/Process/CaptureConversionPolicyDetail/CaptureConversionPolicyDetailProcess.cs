/*
 * Lets the user type one policy number to add to a conversion list, as a process with a single
 * work item. Save reads the screen and rejects a blank number, a number whose check digit fails
 * and a number already in either list. A valid number becomes a new selected, user-entered entry
 * with an empty package code and zero premium, and the process then pops. The caller must assign
 * QuotePolicyList and ConvertedPolicyList before Save runs, because both duplicate checks iterate
 * them. The new entry is added to the list object the caller supplied, so the caller sees it after
 * the pop.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Attributes;
using DalroRel.Business.Service;
using DalroRel.Model.Errors;
using DalroRel.Model;
using DalroRel.Util.Message;
using DalroRel.Model.View;

namespace DalroRel.GUI.Process.CaptureConversionPolicyDetail
{
    [ProcessInd("Capture Conversion Policies", "Tasks", "Details")]
    public class CaptureConversionPolicyDetailProcess : AbstractProcess
    {
        private CaptureConversionPolicyDetailWorkItem m_captureConvPolicyDetail;

        public CaptureConversionPolicyDetailProcess(IProcessController controller)
            : base(controller)
        {
            m_captureConvPolicyDetail = new CaptureConversionPolicyDetailWorkItem(this);
            AddWorkItem(m_captureConvPolicyDetail);

            ActiveItem = m_captureConvPolicyDetail;
        }

		#region Work Item Actions

		[ActionItem("Save", "Save", "50044", 13)]
		void CaptureConversionPolicySave(string actionId)
		{
			// Cleared first so that errors from an earlier Save attempt don't stay on screen next
			// to the new ones.
			this.ErrorList.Clear();
			ErrorList.AddAll(ActiveItem.UpdateDataFromScreen());
			string policyNumber = m_captureConvPolicyDetail.PolicyNumber;
			if(policyNumber.Length == 0)
			{
				this.ErrorList.Add("/Conversion/PolicyNumberInvalid", "Blank");
				ActiveItem.Activate();
				return;
			}

			// The number is passed by ref, so whatever value the service leaves in it is the one
			// checked for duplicates and stored.
			DalroRelResultList tempResultList = new QuoteService().ValidatePolicyNumberCheckDigit(ref policyNumber);
			// Only Error severity stops the save; warnings from the check-digit validation let it
			// continue.
			if(tempResultList.ErrorLevel == Severity.Error)
			{
				this.ErrorList.AddAll("ConversionPolicyNo", tempResultList);
				ActiveItem.Activate();
				return;
			}

            // A number is refused if it is already in the caller's converted list or in the
            // quote's own policy list.
            if (IsInConvertedPolicyList(policyNumber) || IsInQuotePolicyList(policyNumber))
            {
				this.ErrorList.Add("/Conversion/ConversionPolicyNumberAlreadyInList", policyNumber);
				ActiveItem.Activate();
				return;
            }

            // IsUserEntered marks the entry as typed in rather than loaded, and Selected makes it
            // chosen for conversion straight away.
            ConversionPolicyListView newConvertedPolicy = new ConversionPolicyListView();
			newConvertedPolicy.PolicyNb = policyNumber;
			newConvertedPolicy.PackageCode = "";
			newConvertedPolicy.TotalPremium = 0;
            newConvertedPolicy.Selected = true;
			newConvertedPolicy.IsUserEntered = true;

            ConvertedPolicyList.Add(newConvertedPolicy);

			PopProcess();
		}
		
		[ActionItem("Cancel", "Cancel", "50045", 5)]
		void CaptureConversionPolicyCancel(string actionId)
		{
			PopProcess();				
		}
		#endregion

		#region Work Item Selection

		[WorkItemSelection("ConversionPolicyNo", "Policy", "Select policy number to be converted", 6)]
		void CaptureConversionPolicySeqNo(string detailId)
		{
		}

		#endregion

        private ConversionPolicyList m_quotePolicyList;
        public ConversionPolicyList QuotePolicyList
        {
            get { return m_quotePolicyList; }
            set { m_quotePolicyList = value; }
        }

        private IList<ConversionPolicyListView> m_convertedPolicyList;
        public IList<ConversionPolicyListView> ConvertedPolicyList
        {
            get { return m_convertedPolicyList; }
            set { m_convertedPolicyList = value; }
        }

        private bool IsInConvertedPolicyList(string policyNo)
        {
            foreach (ConversionPolicyListView policy in m_convertedPolicyList)
            {
                if (policy.PolicyNb == policyNo)
                    return true;
            }

            return false;
        }

        private bool IsInQuotePolicyList(String policyNo)
        {
            // Each element of the quote list is read as a ConvertedPolicy and matched on PolicyNb
            // alone.
            foreach (ConvertedPolicy policy in m_quotePolicyList)
            {
                if (policy.PolicyNb == policyNo)
                    return true;
            }
            return false;
        }
    }
}
