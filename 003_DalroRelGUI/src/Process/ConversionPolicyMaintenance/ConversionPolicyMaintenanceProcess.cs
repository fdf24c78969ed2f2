/*
 * Hosts the conversion policy list and turns the user's selected rows into converted policies on
 * the temporary quote. On select it checks the web service connection, then for each policy not
 * yet on the quote it asks QuoteService for conversion details, applies them and stores the quote.
 * An unauthorized reply on the desktop app opens a password change process whose callback reruns
 * the whole conversion once with password change no longer allowed. After the loop,
 * post-processing runs on the quote; warnings are shown in a message before the process closes,
 * and a clean result closes it straight away. CurrentQuoteKey must be set before entry so
 * EnterInternal can pass it to the work item.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.App;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.ChangeUserPassword;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.View;
using DalroRel.Model.External;
using DalroRel.Util.Message;
using DalroRel.Business.Service;

namespace DalroRel.GUI.Process.ConversionPolicyMaintenance
{
		/// <summary>
		/// Summary description for ConversionPolicyMaintenanceProcess.
		/// </summary>
		[ProcessInd("Conversion Policy", "Tasks", "Details")]
		public class	ConversionPolicyMaintenanceProcess : AbstractProcess
		{
				#region Fields
				private ConversionPolicyListWorkItem	m_conversionsPolicyListItem;
				private QuoteKey m_currentQuoteKey;
				//Used to pop back out the WorkItem
				private IList<ConversionPolicyListView> m_conversionList = new List<ConversionPolicyListView>();

				#endregion

				#region Constructors
				public ConversionPolicyMaintenanceProcess(IProcessController controller) 
						: base(controller)
				{
						
						m_conversionsPolicyListItem = new ConversionPolicyListWorkItem(this);
						AddWorkItem( m_conversionsPolicyListItem );
						ActiveItem = m_conversionsPolicyListItem;
				}
				
				#endregion
				
				#region Properties
				public QuoteKey	CurrentQuoteKey {
						get{ return m_currentQuoteKey; }
						set{ m_currentQuoteKey = value; }
				}

				/// <summary>
				/// Assigning null empties the current list instead of storing null.
				/// </summary>
				public IList<ConversionPolicyListView> ConversionList {
						get{ 
								return m_conversionList; 
						}
						set {
								if( value == null ) {
										m_conversionList.Clear();
										return;
								}
								m_conversionList = value; 
						}
				}



				#endregion

				#region Actions
				
				[ActionItem("PolicySelect", "Select", "50058", 0 )]
				private void PolicySelect( string actionId ) {
						// An empty selection returns with ErrorList cleared and nothing else done.
						ErrorList.Clear();
						m_conversionList = ( (ConversionPolicyListWorkItem) ActiveItem ).GetSelectedConversions();
						//Check if there is any selected
						if( (m_conversionList == null) || ( m_conversionList.Count == 0 ) ) {
								return;
						}
						
						//first check if the user is logged onto the Web Services
						ErrorList.AddAll( ConversionPolicyListWorkItem.ID,  WinINet.WinINetConnect( Controller.App )  );
						if( ErrorList.HasError ) {
								return;
						} 

						//Check that this user is authorized
						PerformConversion( m_conversionList, true );
				}
			
				private void PerformConversion( IList<ConversionPolicyListView> conversions, bool allowChgPassword ) {
						// Errors from the selection step are cleared so only conversion messages
						// remain; a failed quote load stops everything.
						ErrorList.Clear();
						Quote	currQuote = null; 
						var appSrv = new QuoteService();
						var errors = new  DalroRelResultList();

						//first get the the current quote
						ErrorList.AddAll( ConversionPolicyListWorkItem.ID, appSrv.GetTemporaryQuote( m_currentQuoteKey, out currQuote ) );
						if( ErrorList.HasError ) {
								return ;
						}
						ConversionOutput convResponse = null;
						// Set by GetConversionDetails and, for a continued reply with warnings,
						// copied onto the quote's converted policy list.
						Boolean isminTransferAmt = false;
						//for each policy request for conversion from Web Service
						foreach( var conversionListItem in conversions ) {
								var convRequest = new ConversionInput();
								errors = new DalroRelResultList();
								// Policies already on the quote are skipped without a message.
								if( !AlreadyAdded( conversionListItem.PolicyNb, currQuote.ConvertedPolicyList ) ) {
										// The request carries the active user's id, the password
										// only when one is held, the policy number and the quote's
										// codes, with the client key fixed at -1.
										convRequest.UserSignOn.Val = (string) Controller.App.AppContext.ActiveUser.UserId;
										if( Controller.App.AppContext.ActiveUser.Password.HasValue ) {
												convRequest.Password.Val = (string) Controller.App.AppContext.ActiveUser.Password; 
										}
										convRequest.PolicySeqNb.Val = conversionListItem.PolicyNb ;
										convRequest.CompanyCode.Val = (char) currQuote.CompanyCode;
										convRequest.PackageCode.Val = (string) currQuote.PackageCode;
										convRequest.RegionCode.Val = (int) currQuote.RegionCode;
										convRequest.PolicyStatusCode.Val = (string) currQuote.StatusCode;
										convRequest.CountryCode.Val = (string) currQuote.CountryCode ;
										convRequest.PolicyTypeCode.Val = (char) currQuote.TypeCode ;
										convRequest.ClientAbsKey.Val = -1;
										
										var serviceErrors = appSrv.GetConversionDetails( convRequest, out convResponse, out isminTransferAmt  );
										// On a desktop app with retry allowed, an unauthorized
										// reply starts a password change carrying the full list.
										// The remaining policies are handled by the retry.
										if( serviceErrors.HasErrorCode("/WebServices/WSUnauthorizedException") && allowChgPassword  
												&& ( Controller.App.AppType == DalroRelApp.ApplicationType.Win )){
												errors.Add("/WebServices/WSPasswordAutoChangePossible");
												ErrorList.AddAll( errors );
												var process = new ChangeUserPasswordProcess( Controller );
												process.SetExternalErrorList( ErrorList );
												EnterProcess(  process, ChangePasswordReturned , conversions );
												return;
										} else {
												// An unauthorized reply that cannot start a password
												// change asks for a manual change; other service
												// errors are kept only when the reply is not
												// continued.
												if(serviceErrors.HasErrorCode("/WebServices/WSUnauthorizedException"))
												{
												    errors.Add("/WebServices/WSPasswordManualChangeRequired"); 
												}
												else if(!(bool) convResponse.IsContinued ) {
														errors.AddAll( ConversionPolicyListWorkItem.ID, serviceErrors );
												}

											
												// Only an error-free, continued reply is applied.
												// The quote is stored after each successful policy,
												// so if the first of two policies succeeds and the
												// second fails, the first is already saved while the
												// second's errors land in ErrorList and the loop
												// goes on.
												if( !errors.HasError  && ( (bool) convResponse.IsContinued )) {
														if( serviceErrors.HasWarning ){
																errors.AddAll( ConversionPolicyListWorkItem.ID, serviceErrors);
																if( isminTransferAmt )
																    currQuote.ConvertedPolicyList.IgnoreMinTransferAmount = isminTransferAmt; 
														}
														//Now process conversion
														errors.AddAll( appSrv.ProcessConversionFromWS( currQuote, convResponse ) );
														if( errors.ErrorLevel != Severity.ERROR ) {
																ErrorList.AddAll( errors );
																appSrv = new QuoteService();
																ErrorList.AddAll( appSrv.StoreTemporaryQuote( currQuote, m_currentQuoteKey )  );
														} else { 
																ErrorList.AddAll( errors );
														}
												} else  {
														ErrorList.AddAll( errors );
												}
										}
								}
						}
						//check if any policy exists, we need to do a post-processing on the policy (summarization)
						if( currQuote.ConvertedPolicyList.Count > 0 ) {
								errors = new DalroRelResultList();
								errors.AddAll( appSrv.ConversionsPostProcessing( currQuote ) );
								if( !errors.HasError  ) { 
										appSrv = new QuoteService();
										ErrorList.AddAll( appSrv.StoreTemporaryQuote( currQuote, m_currentQuoteKey ));
								} else {
										ErrorList.AddAll( errors );
								}
						}
						//if there are any errors or warnings, forward the errors to confirmatiom process
						if( !ErrorList.HasError )  {
								if(   (ErrorList.ErrorLevel == Severity.WARNING )
								   || (ErrorList.ErrorLevel == Severity.Info)) {
										var process = new UserMessageProcess( Controller );
										process.Message = "The policy(ies) added has some validation warnings.";
										process.Errors = ErrorList;
										process.ErrorSeverity = Severity.WARNING;
										process.MessageOption = new ProcessItemInfo[] { UserMessageOption.OK };
										EnterProcess( process, UserSelectionReturned );
								} else {
										PopProcess();
								}
						}
						return;
				}

				/// <summary>
				/// Both numbers are trimmed, so " 123 " matches "123".
				/// </summary>
				private bool AlreadyAdded( string policyNb, ConversionPolicyList conversionPolicyList ) {
						foreach( var currPol in conversionPolicyList) {
								if( policyNb.Trim() == currPol.PolicyNb.Val.Trim() ) {
										return true;
								}
						}
						return false;
				}

				private void UserSelectionReturned( IProcess srcProcess, params Object[] state ) {
						var process = (UserMessageProcess) srcProcess;
						// Any option other than OK leaves the process open.
						if( process.SelectedOption == UserMessageOption.OK ) {
								PopProcess();
						}
				}

				private void ChangePasswordReturned( IProcess process, params Object[] state ) {
						// A submitted password change reruns the saved list once with password
						// change disallowed, so a second unauthorized reply takes the
						// manual-change path; a cancelled change just clears the errors.
						if( ((ChangeUserPasswordProcess) process).SubmitRequested
						    && ( state != null ) && ( state.Length > 0 ) ) {
								var conversions = (IList<ConversionPolicyListView>) state[0];
								PerformConversion( conversions, false );
						} else {
								ErrorList.Clear();
						}
						
				}
				[ActionItem("PolicyCancel", "Cancel", "50040", 5 )]
				private void PolicyCancel( string actionId ) {
						PopProcess();
				}

				#endregion
				
				#region Workitem Selection
				[WorkItemSelection( ConversionPolicyListWorkItem.ID, "Policy List"
				                    , "Policy List", 6 )]
				private void PolicyList( string detailId ) {
						
				}
				#endregion
				#region Hook Methods

				protected override void EnterInternal() {
						// Passes the quote key to the list work item, which works from the
						// temporary quote stored under it.
						m_conversionsPolicyListItem.CurrentQuoteKey = CurrentQuoteKey;
				}
				

				protected override void UpdateMenu() {
						var appMenu = Controller.App.MenuBar;
						// Every listed menu item except About is disabled while this process is
						// open.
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
				}
				#endregion
		}
}		
