/*
 * Lets the user search for a person or an institution and pick one as a client. The caller sets
 * CanSelect, FromQuote, CurrentQuoteKey and CurrentIntermediary before entry, and EnterInternal
 * copies them into the two search work items. Each select action reads the selection from the
 * active work item, loads the full entity through EntityService, stores it in SelectedClient and
 * pops the process, so the caller can read the result afterwards. The child, extended-family and
 * parent actions also record a relation code in ProductRelationCode and act only on the person
 * search.
 */
using System;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.ClientMaintenance
{
		/// <summary>
		/// Summary description for ClientMaintenanceProcess.
		/// </summary>
		[ProcessInd("Client Maintenance", "Tasks", "Search for a...")]
		public class	 ClientMaintenanceProcess : AbstractProcess
		{
				#region Fields
				/// <summary>
				/// Passed to both search work items in EnterInternal, so it only takes effect if
				/// set before the process is entered.
				/// </summary>
				private bool m_canSelect;
				/// <summary>
				/// Decides whether the quote key is forwarded on entry and whether UpdateMenu locks
				/// the menu.
				/// </summary>
				private bool m_fromQuote;
				private Client m_selectedClient;
				private Intermediary m_currentIntermediary;
				private PersonSearchWorkItem m_personSearchItem;
				private QuoteKey m_currentQuoteKey;
				private InstitutionSearchWorkItem m_institutionSearchItem;
				private bool m_showAdditionalLives;
				/// <summary>
				/// Set only by ChildSelect, ExtendedSelect and ParentSelect; ClientSelect and
				/// Cancel leave whatever value it already holds.
				/// </summary>
				private string m_productRelationCode;
				#endregion
				#region Constructors
				/// <summary>
				/// Chains to the main constructor with removeIfReplaced set to false.
				/// </summary>
				public ClientMaintenanceProcess(IProcessController controller) : this( controller, false ) {}
				public ClientMaintenanceProcess(IProcessController controller, bool removeIfReplaced )
							: base(controller, removeIfReplaced)
				{
						
						// Both search items are registered up front, and the person search starts
						// active, which is the only one the relation-specific select actions
						// handle.
						m_personSearchItem = new PersonSearchWorkItem(this);
						m_institutionSearchItem = new InstitutionSearchWorkItem(this);
						AddWorkItem( m_personSearchItem );
						AddWorkItem( m_institutionSearchItem );
						ActiveItem = m_personSearchItem;
				}
				
				#endregion
				#region Properties

				public string ProductRelationCode {
						get{ return m_productRelationCode; }
				}
				 
				public bool CanSelect {
						get{ return m_canSelect; }
						set{ m_canSelect = value; }
				}
				 
				public Client SelectedClient {
						get{ return m_selectedClient; }
						set{ m_selectedClient = value; }
				}
				 
				/// <summary>
				/// Write-only; the value is read only in EnterInternal, where it is handed to both
				/// search items.
				/// </summary>
				public Intermediary CurrentIntermediary {
						set{ m_currentIntermediary = value; }
				}
				 
				public bool FromQuote {
						get{ return m_fromQuote; }
						set{ m_fromQuote = value; }
				}

				public QuoteKey CurrentQuoteKey {
						get{ return m_currentQuoteKey; }
						set{ m_currentQuoteKey = value; }
				}

				public bool ShowAdditionalLives {
						get{ return m_showAdditionalLives; }
						set{ m_showAdditionalLives = value; }
				}
				#endregion
			
				#region  Actions
				
				[ActionItem("Select", "Select", "50046", 0 )]
				private void ClientSelect( String actionId ) {
						// If neither search item is active, this stays null and the action does
						// nothing.
						Client selectedClient = null;

						if( ActiveItem is PersonSearchWorkItem ) {
								selectedClient = ( (PersonSearchWorkItem) ActiveItem ).GetSelectedClient();
								if( selectedClient == null ) {
										DisplayClientSelectionError();
										return;
								}
								EntityService service = new EntityService();
								Person person = null;
								// The summary client is replaced by the fully loaded Person; load
								// errors go to ErrorList, and if no person comes back the null
								// check below keeps the process open.
								ErrorList.AddAll( service.LoadFullPerson( (int) selectedClient.AbsoluteKey, out person ) );
								selectedClient = person;
						} 
						if( ActiveItem is InstitutionSearchWorkItem ) {
								selectedClient = ( (InstitutionSearchWorkItem) ActiveItem ).GetSelectedClient();
								if( selectedClient == null ) {
										DisplayClientSelectionError();
										return;
								}
								EntityService service = new EntityService();
								Institution insitution = null;
								ErrorList.AddAll( service.LoadFullInstitution( (int) selectedClient.AbsoluteKey, out insitution ) );
								selectedClient = insitution;
						}
						// Pops only when a fully loaded entity was obtained, so a failed load
						// leaves the user on the search screen.
						if( selectedClient != null ) {
								m_selectedClient = selectedClient; 
								PopProcess();
						}
				}
				
				[ActionItem("SelectForChild", "Use as child", "50046", 0)]
				private void ChildSelect( String actionId ) {
						//Main Life..
						m_productRelationCode = "M00";
						// The relation code above is stored before the selection is checked, so it
						// is kept even when the "No client selected" message is shown.
						Client selectedClient = null;

						// Only the person search is handled; with the institution search active,
						// selectedClient stays null and nothing happens.
						if( ActiveItem is PersonSearchWorkItem ) {
								selectedClient = ( (PersonSearchWorkItem) ActiveItem ).GetSelectedClient();
								if( selectedClient == null ) {
										DisplayClientSelectionError();
										return;
								}
								EntityService service = new EntityService();
								Person person = null;
								ErrorList.AddAll( service.LoadFullPerson( (int) selectedClient.AbsoluteKey, out person ) );
								selectedClient = person;
						} 

						if( selectedClient != null ) {
								m_selectedClient = selectedClient; 
								PopProcess();            
						}
				}
				

				[ActionItem("SelectForExtended", "Use as extended family member", "50046", 0)]
				private void ExtendedSelect (String actionId ) {
						//extended FamilyMember
						m_productRelationCode = "W00";
						Client selectedClient = null;

						if( ActiveItem is PersonSearchWorkItem ) {
								selectedClient = ( (PersonSearchWorkItem) ActiveItem ).GetSelectedClient();
								if( selectedClient == null ) {
										DisplayClientSelectionError();
										return;
								}
								EntityService service = new EntityService();
								Person person = null;
								ErrorList.AddAll( service.LoadFullPerson( (int) selectedClient.AbsoluteKey, out person ) );
								selectedClient = person;
						} 

						if( selectedClient != null ) {
								m_selectedClient = selectedClient; 
								PopProcess();
						}
				}

				[ActionItem("SelectForParent", "Use as parent", "50046", 0)]
				private void ParentSelect( String actionId ) {
						// Same flow as ChildSelect, but records the code "I00".
						m_productRelationCode = "I00";
						Client selectedClient = null;

						if( ActiveItem is PersonSearchWorkItem ) {
								selectedClient = ( (PersonSearchWorkItem) ActiveItem ).GetSelectedClient();
								if( selectedClient == null ) {
										DisplayClientSelectionError();
										return;
								}
								EntityService service = new EntityService();
								Person person = null;
								ErrorList.AddAll( service.LoadFullPerson( (int) selectedClient.AbsoluteKey, out person ) );
								selectedClient = person;
						} 

						if( selectedClient != null ) {
								m_selectedClient = selectedClient; 
								PopProcess();            
						}
				}

				[ActionItem("Cancel", "Cancel", "50047", 1 )]
				private void ClientSearchCancel( String actionId ) {
						// Pops without touching SelectedClient, which keeps any value it already
						// had (null on a fresh instance).
						PopProcess();
				}
				#endregion
				#region Workitem Selection

				/// <summary>
				/// Both search tabs are bound to this one empty method, so switching between them
				/// runs no code here.
				/// </summary>
				[WorkItemSelection( "PersonSearch", "Person", "Search for a person on the database", 19 )]
				[WorkItemSelection( "InstitutionSearch", "Institution", "Search for a institution on the database", 19 ) ]
				private void PersonSearch( String detailId ) {
				}

				#endregion

				#region Helper Methods

				/// <summary>
				/// Opens a nested OK-only message with no return callback; the search process stays
				/// where it was underneath.
				/// </summary>
				private void DisplayClientSelectionError() {
						var process = new UserMessageProcess( Controller );
						process.Message = "No client selected";
						process.MessageOption = new ProcessItemInfo[] { UserMessageOption.OK };
						EnterProcess( process );
				}
				#endregion
				#region Hook Methods

				protected override void EnterInternal() {
						m_personSearchItem.CurrentIntermediary = m_currentIntermediary;
						m_personSearchItem.CanSelect = m_canSelect;
						// Only the person search receives FromQuote; the institution search gets
						// the intermediary and CanSelect flag but not this flag.
						m_personSearchItem.FromQuote = m_fromQuote;

						m_institutionSearchItem.CurrentIntermediary = m_currentIntermediary;
						m_institutionSearchItem.CanSelect = m_canSelect;

						// The quote key is forwarded only when entered from a quote, so setting
						// CurrentQuoteKey alone has no effect on the work items.
						if( m_fromQuote ) {
								m_personSearchItem.CurrentQuoteKey = m_currentQuoteKey;
								m_institutionSearchItem.CurrentQuoteKey = m_currentQuoteKey;
						}
				}
				

				protected override void UpdateMenu() {
						var appMenu = Controller.App.MenuBar;
						// From a quote every listed menu item except About is disabled; otherwise
						// most are enabled, but PrintOffer and ClientMaintenance stay disabled in
						// both cases.
						if( m_fromQuote ) {
								appMenu.Logoff.Enabled = false;
								appMenu.ManageQuotes.Enabled = false;
								appMenu.ReviewQuotes.Enabled =false;
								appMenu.TransferQuotes.Enabled =false;
								appMenu.PrintOffer.Enabled =false;
								appMenu.ClientMaintenance.Enabled =false;
								appMenu.IntermediaryMaintenance.Enabled =false;
								appMenu.QuoteMaintenance.Enabled =false;
								appMenu.AnnuityInterestCodes.Enabled =false;
								appMenu.UserMaintenance.Enabled =false;
								appMenu.About.Enabled =true;
						} else {
								appMenu.Logoff.Enabled = true;
								appMenu.ManageQuotes.Enabled = true;
								appMenu.ReviewQuotes.Enabled = true;
								appMenu.TransferQuotes.Enabled = true;
								appMenu.PrintOffer.Enabled = false;
								appMenu.ClientMaintenance.Enabled = false;
								appMenu.IntermediaryMaintenance.Enabled = true;
								appMenu.QuoteMaintenance.Enabled = true;
								appMenu.AnnuityInterestCodes.Enabled = true;
								appMenu.UserMaintenance.Enabled = true;
								appMenu.About.Enabled = true;
						}
				}
				#endregion
		}
}
