/*
 * Holds the application menu as a dictionary from item id to MenuItemInfo, each wrapping a handler
 * and an enabled flag. The constructor registers the items. ActionPerformed looks up an id and
 * runs its handler, and most handlers start a GUI process through the owning app's process
 * controller. MenuItemList hands out and takes back copies of the items, which DalroRelApp uses to
 * save and restore menu state.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.Process.ManageQuotes;
using DalroRel.GUI.Process.PrintOffer;
using DalroRel.GUI.Process.ReviewQuotes;
using DalroRel.GUI.Process.TransferQuotes;
using DalroRel.GUI.Process.ClientMaintenance;
using DalroRel.GUI.Process.IntermediaryMaintenance;
using DalroRel.GUI.Process.FindExistingQuote;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;
using DalroRel.GUI.Process.CaptureUserDetail;
using DalroRel.GUI.Process.ChangeUserPassword;
using DalroRel.GUI.Process.About;
using DalroRel.GUI.Process.ApplicationForms;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for Menu.
	/// </summary>
	public class AppMenu
	{
		private DalroRelApp m_app;
		/// <summary>
		/// Keys are the menu ids registered in the constructor; the typed properties below read
		/// them by literal key.
		/// </summary>
		private IDictionary<string, MenuItemInfo> m_menuItems = new Dictionary<string, MenuItemInfo>();

		public AppMenu(DalroRelApp app)
		{
			m_app = app;

			// Ids must be unique because Dictionary.Add throws on a repeat. "ApplicationForms" has
			// no typed property and is reached only through GetMenuItemInfo, MenuItemList or
			// ActionPerformed.
			AddMenuItem("Logoff", LogoffAction);
			AddMenuItem("ManageQuotes", ManageQuotesAction);
			AddMenuItem("ReviewQuotes", ReviewQuotesAction);
			AddMenuItem("TransferQuotes", TransferQuotesAction);
			AddMenuItem("PrintFromHO", PrintFromHO);
			AddMenuItem("ClientMaintenance", ClientMaintenanceAction);
			AddMenuItem("IntermediaryMaintenance", IntermediaryMaintenanceAction);
			AddMenuItem("QuoteMaintenance", QuoteMaintenanceActionAction);
			AddMenuItem("AnnuityInterestCodes", AnnuityInterestCodesAction);
			AddMenuItem("UserMaintenance", UserMaintenanceAction);
			AddMenuItem("ChangeUserPassword", ChangeUserPasswordAction);
			AddMenuItem("ApplicationForms", ApplicationFormsAction);
			AddMenuItem("About", AboutAction);
		}

		/// <summary>
		/// Each typed property throws KeyNotFoundException if its id is absent, which can happen
		/// after MenuItemList is set to a dictionary without it.
		/// </summary>
		public MenuItemInfo Logoff
		{
			get { return m_menuItems["Logoff"]; }
		}

		public MenuItemInfo ManageQuotes
		{
			get { return m_menuItems["ManageQuotes"]; }
		}

		public MenuItemInfo ReviewQuotes
		{
			get { return m_menuItems["ReviewQuotes"]; }
		}

		public MenuItemInfo TransferQuotes
		{
			get { return m_menuItems["TransferQuotes"]; }
		}

		public MenuItemInfo ClientMaintenance
		{
			get { return m_menuItems["ClientMaintenance"]; }
		}

		public MenuItemInfo IntermediaryMaintenance
		{
			get { return m_menuItems["IntermediaryMaintenance"]; }
		}

		public MenuItemInfo QuoteMaintenance
		{
			get { return m_menuItems["QuoteMaintenance"]; }
		}

		public MenuItemInfo AnnuityInterestCodes
		{
			get { return m_menuItems["AnnuityInterestCodes"]; }
		}

		public MenuItemInfo UserMaintenance
		{
			get { return m_menuItems["UserMaintenance"]; }
		}

        /// <summary>
        /// Exposed as PrintOffer but stored under the id "PrintFromHO".
        /// </summary>
        public MenuItemInfo PrintOffer
        {
            get { return m_menuItems["PrintFromHO"]; }
        }

		public MenuItemInfo About
		{
			get { return m_menuItems["About"]; }
		}

		public MenuItemInfo ChangeUserPassword
		{
			get { return m_menuItems["ChangeUserPassword"]; }
		}

		/// <summary>
		/// The getter returns a new dictionary of copies, so callers can change flags without
		/// touching the live items. The setter replaces the whole set with copies of the given
		/// items, handlers included.
		/// </summary>
		public IDictionary<string, MenuItemInfo> MenuItemList
		{
			get
			{
				IDictionary<string, MenuItemInfo> copy = new Dictionary<string, MenuItemInfo>();

				IEnumerator<string> e = m_menuItems.Keys.GetEnumerator();
				while (e.MoveNext())
				{
					string key = e.Current;
					MenuItemInfo val = m_menuItems[key];
					copy.Add(key, val.Copy());
				}
				return copy;
			}
			set
			{
				IDictionary<string, MenuItemInfo> newSet = new Dictionary<string, MenuItemInfo>();
				IEnumerator<string> e = value.Keys.GetEnumerator();
				while (e.MoveNext())
				{
					string key = e.Current;
					MenuItemInfo val = value[key];
					newSet.Add(key, val.Copy());
				}
				m_menuItems = newSet;
			}
		}

		/// <summary>
		/// Unlike the typed properties, returns null for a null or unknown id instead of throwing.
		/// </summary>
		public MenuItemInfo GetMenuItemInfo(string mnuItemId)
		{
			if (mnuItemId == null)
			{
				return null;
			}
			if (!m_menuItems.ContainsKey(mnuItemId))
			{
				return null;
			}
			return m_menuItems[mnuItemId];
		}

		/// <summary>
		/// DalroRelApp calls this for Menu-sourced actions. An unknown id, a null entry, a disabled
		/// item or a missing handler each end quietly with nothing run.
		/// </summary>
		internal void ActionPerformed(string actionId)
		{
			if (!m_menuItems.ContainsKey(actionId)) return;
			MenuItemInfo info = m_menuItems[actionId];
			if (info == null) return;
			if (!info.Enabled) return;
			MenuItemInfo.ActionHandler handler = info.Handler;
			if (handler != null)
			{
				handler();
			}
		}

		/// <summary>
		/// New items start enabled and visible through MenuItemInfo's field defaults.
		/// </summary>
		private MenuItemInfo AddMenuItem(string id, MenuItemInfo.ActionHandler handler)
		{
			MenuItemInfo info = new MenuItemInfo();
			info.Handler = handler;

			m_menuItems.Add(id, info);
			return info;
		}

		private void LogoffAction()
		{
		}

		private void ManageQuotesAction()
		{
			ActivateProcess(new ManageQuoteProcess(m_app.ProcController, true));
		}

		private void ReviewQuotesAction()
		{
			ActivateProcess(new ReviewQuoteProcess(m_app.ProcController, true));
		}

		private void TransferQuotesAction()
		{
			ActivateProcess(new TransferQuoteProcess(m_app.ProcController, true));
		}


        private void PrintFromHO()
        {
            ActivateProcess(new PrintFromHOProcess(m_app.ProcController));
        }



		private void ClientMaintenanceAction()
		{
			// The context's active intermediary is a newly built Intermediary with empty client
			// and contact lists when no user or intermediary is set.
			ClientMaintenanceProcess proc = new ClientMaintenanceProcess(m_app.ProcController, true);
			proc.CurrentIntermediary = m_app.ProcController.App.AppContext.ActiveIntermediary;
			ActivateProcess(proc);
		}

		private void IntermediaryMaintenanceAction()
		{
			ActivateProcess(new IntermediaryMaintenanceProcess(m_app.ProcController));
		}

		private void QuoteMaintenanceActionAction()
		{
			FindExistingQuoteProcess proc = new FindExistingQuoteProcess(m_app.ProcController, true);
			proc.CanSelect = false;
			ActivateProcess(proc);
		}

		private void AnnuityInterestCodesAction()
		{
			ActivateProcess(new CaptureAnnuityInterestCodesProcess(m_app.ProcController, true));
		}

		private void UserMaintenanceAction()
		{
			ActivateProcess(new CaptureUserDetailProcess(m_app.ProcController));
		}

		private void ChangeUserPasswordAction()
		{
			ActivateProcess(new ChangeUserPasswordProcess(m_app.ProcController));
		}

		private void ApplicationFormsAction()
		{
			ActivateProcess(new ApplicationFormsProcess(m_app.ProcController, true));
		}

		private void AboutAction()
		{
			ActivateProcess(new AboutProcess(m_app.ProcController, true));
		}

		private void ActivateProcess(DalroRel.GUI.Process.Interfaces.IProcess newProc)
		{
			// Pushes onto the process stack without a return handler; a process marked
			// RemoveIfReplaced is replaced, not stacked under the new one.
			if (m_app.ProcController.ActiveProcess.RemoveIfReplaced)
				m_app.ProcController.GoTo(newProc);
			else
				m_app.ProcController.Push(newProc);
		}
	}
}
