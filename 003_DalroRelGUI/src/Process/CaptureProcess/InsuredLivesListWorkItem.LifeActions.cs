using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureInstitutionDetail;
using DalroRel.GUI.Process.CapturePersonDetail;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;

namespace DalroRel.GUI.Process.CaptureProcess
{
    /// <summary>
    /// The lives' capture: new lives of each kind and editing a life go to the capture process
    /// of its kind, opened on this quote; the quote's kind (FLIP, package class) comes in on
    /// initialisation.
    /// </summary>
    public partial class InsuredLivesListWorkItem
    {
        #region Actions
        [ActionItem(NEW_PERSON_ACTION_ID, "New person", "Capture a new person as a life of this quote.", 7)]
        private void DoNewPerson(string actionId)
        {
            EnterPersonCapture(null);
        }

        [ActionItem(NEW_CHILD_ACTION_ID, "New child", "Capture a new child as a life of this quote.", 9)]
        private void DoNewChild(string actionId)
        {
            EnterChildCapture(null);
        }

        [ActionItem(NEW_PARENT_ACTION_ID, "New parent", "Capture a new parent as a life of this quote.", 9)]
        private void DoNewParent(string actionId)
        {
            EnterParentCapture(null);
        }

        [ActionItem(NEW_EXTENDEDFAMILY_ACTION_ID, "New extended family", "Capture a new extended family member as a life of this quote.", 9)]
        private void DoNewExtendedFamily(string actionId)
        {
            EnterExtendedFamilyCapture(null);
        }

        [ActionItem(NEW_INSTITUTION_ACTION_ID, "New institution", "Capture a new institution as a life of this quote.", 10)]
        private void DoNewInstitution(string actionId)
        {
            EnterInstitutionCapture(null);
        }

        /// <summary>
        /// Asks first; ClientDeleteConfirmReturned removes the shown life on YES.
        /// </summary>
        [ActionItem(DELETE_ACTION_ID, "Delete", "Remove the selected life from this quote.", 1)]
        private void DoDelete(string actionId)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote) || (CurrentScreen.CurrLife == null)) return;

            UserMessageProcess process = new UserMessageProcess(Process.Controller);
            process.Message = string.Format("{0} will be removed from this quote. Please confirm.", CurrentScreen.CurrLife.InsuredClient.DisplayName);
            process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
            EnterProcess(process, new ProcessPoppedHandler(ClientDeleteConfirmReturned), new object[] { currQuote, CurrentScreen.CurrLife });
        }
        #endregion

        public override void InitWorkItem(ProcessCtx ctx)
        {
            Quote currQuote = ctx[CaptureQuoteCtx.QUOTE_KEY] as Quote;
            if (currQuote == null) return;
            m_isFlipQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            m_packageClass = currQuote.PackageClass.Val;
            // the lives' default roles, once: the owner the premium payer where the package says so
            if (!currQuote.InsuredLivesInitialised)
                ErrorList.AddAll(new DalroRel.Business.Service.QuoteService().InitialiseLivesList(currQuote));
        }

        /// <summary>
        /// The life of the temporary quote whose client has the absolute key; null when none has.
        /// </summary>
        public InsuredLife GetInsureLifeDetails(int absoluteKey)
        {
            Quote currQuote;
            ErrorList.AddAll(GetTempQuote(out currQuote));
            if (currQuote == null) return null;
            return GetCurrentLife(currQuote, absoluteKey);
        }

        /// <summary>
        /// Edits a life of this quote in the capture process of its kind, by its relation code.
        /// </summary>
        private void GoToClientEditProcess(Client client)
        {
            InsuredLife life = GetInsureLifeDetails(client.AbsoluteKey.Val);
            GoToClientEditProcess(client, life == null ? null : life.ProductRelationCode.Val);
        }

        /// <summary>
        /// An institution goes to the institution capture; a person by the first letter of the
        /// relation code: "M" a child, "I" a parent, "W" an extended family member, any other a
        /// person.
        /// </summary>
        private void GoToClientEditProcess(Client client, string productRelationCode)
        {
            if (client is Institution)
            {
                EnterInstitutionCapture((Institution)client);
                return;
            }

            switch (string.IsNullOrEmpty(productRelationCode) ? "" : productRelationCode.Substring(0, 1))
            {
                case "M":
                    EnterChildCapture((Person)client);
                    break;
                case "I":
                    EnterParentCapture((Person)client);
                    break;
                case "W":
                    EnterExtendedFamilyCapture((Person)client);
                    break;
                default:
                    EnterPersonCapture((Person)client);
                    break;
            }
        }

        /// <summary>
        /// The temporary quote a capture process opens on; false when it can't be read.
        /// </summary>
        private bool GetQuoteForCapture(out Quote currQuote)
        {
            ErrorList.Clear();
            ErrorList.AddAll(GetTempQuote(out currQuote));
            return (currQuote != null) && !ErrorList.HasError;
        }

        // Each capture process opens on this quote: the quote's intermediary validates the client,
        // and the life is saved into the temporary quote. A null client captures a new one.

        private void EnterPersonCapture(Person person)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote)) return;
            CapturePersonDetailProcess process = new CapturePersonDetailProcess(Process.Controller);
            process.CurrentPerson = person;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            process.FromQuote = true;
            process.FromFLIPQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            EnterProcess(process);
        }

        private void EnterChildCapture(Person person)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote)) return;
            CaptureChildDetailProcess process = new CaptureChildDetailProcess(Process.Controller);
            process.CurrentPerson = person;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            process.FromQuote = true;
            process.FromFLIPQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            EnterProcess(process);
        }

        private void EnterParentCapture(Person person)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote)) return;
            CaptureParentDetailProcess process = new CaptureParentDetailProcess(Process.Controller);
            process.CurrentPerson = person;
            process.IsNewParent = person == null;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            process.FromQuote = true;
            process.FromFLIPQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            EnterProcess(process);
        }

        private void EnterExtendedFamilyCapture(Person person)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote)) return;
            CaptureExtendedFamilyDetailProcess process = new CaptureExtendedFamilyDetailProcess(Process.Controller);
            process.CurrentPerson = person;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            process.FromQuote = true;
            process.FromFLIPQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            EnterProcess(process);
        }

        private void EnterInstitutionCapture(Institution institution)
        {
            Quote currQuote;
            if (!GetQuoteForCapture(out currQuote)) return;
            CaptureInstitutionDetailProcess process = new CaptureInstitutionDetailProcess(Process.Controller);
            process.CurrentInstitution = institution;
            process.CurrentIntermediary = currQuote.QuoteIntermediary;
            process.CurrentQuoteKey = CurrentQuoteKey;
            process.FromQuote = true;
            process.FromFLIPQuote = currQuote.ProposalTypeCode.Val == Constants.PROPOSAL_FLIP;
            process.CanEdit = true;
            EnterProcess(process);
        }
    }
}
