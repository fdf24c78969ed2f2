/*
 * Keeps the list of policies to convert for the current quote in the work item's Cache, so the
 * list survives re-activation. On activation it loads the temporary quote, fills the list once
 * from the quote's converted policies through QuoteService, stores the quote back, copies premiums
 * onto matching rows and refreshes the screen. New rows come from a capture sub-process or a
 * portfolio download, and RemoveRow asks for confirmation before deleting a policy through
 * EntityService; each sub-process reports back through a callback that replaces or edits the
 * cached list. The owning process reads the user's picks through GetSelectedConversions.
 */
using System;
using System.Collections.Generic;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.CaptureConversionPolicyDetail;
using DalroRel.GUI.Process.CaptureProcess;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.PortfolioDownload;
using DalroRel.GUI.Process.UserMessage;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.LookupData;
using DalroRel.Model.View;
using DalroRel.Business.Service;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.ConversionPolicyMaintenance
{
		/// <summary>
		/// Summary description for ConversionPolicyListWorkItem.
		/// </summary>
		
		[WorkItemInd( "Conversion Policies", "Conversion Tasks" )]
		public class ConversionPolicyListWorkItem : AbstractQuoteWorkItem
		{
				#region Constants

				public const string ID = "ConversionPolicyList";
				public const string SCREEN_ID = "ConversionPolicyList";
				public const string TEXT = "Policy List";
				public const string HINT = "Policy List";
				public const int IMAGEINDEX = 6;

				/// <summary>
				/// Cache key under which ConversionList is stored.
				/// </summary>
				private const string __CONVERSIONS_LIST__ = "__Conversion_Policy_List__";
				#endregion
				
				
				/// <summary>
				/// Refreshed from the quote on each error-free activation and handed to the capture
				/// sub-process as the quote's own policy list.
				/// </summary>
				private DalroRel.Model.ConversionPolicyList m_quotePolicyList = new DalroRel.Model.ConversionPolicyList();


				#region Constructors

				public ConversionPolicyListWorkItem(IProcess process) 
						: base(ID, SCREEN_ID, process)
				{
				}

				#endregion
				private IConversionPolicyList CurrentScreen 
				{
						get{ return (IConversionPolicyList) Screen; }
				}

				public IList<ConversionPolicyListView> ConversionList {
						get{ 
								// The getter never returns null: a missing or null-set entry is
								// replaced by a new empty list on the next read.
								if( Cache[ __CONVERSIONS_LIST__ ] == null ) {
										Cache[ __CONVERSIONS_LIST__ ] = new List<ConversionPolicyListView>();
								}
								return (IList<ConversionPolicyListView>) Cache[ __CONVERSIONS_LIST__ ];
						}
						set { Cache[ __CONVERSIONS_LIST__ ] = value; }
				}


				public override void InitWorkItem( ProcessCtx ctx ) {
						// Returns silently when the context holds no quote under "_QUOTE_",
						// leaving the list as it was.
						Quote currQuote = ctx[ "_QUOTE_" ] as Quote;
						if( currQuote == null )
								return; 
						// The list is built only while it is empty, so repeated activations do not
						// duplicate rows; for example, a quote holding policies A and B sends
						// ["A","B"] to the service, and each retrieved entry becomes one view row.
						if( ConversionList.Count == 0 ) {
								List<string> policyNbrs =  new List<string>();
								//Get the policyList from the quote
								if( (currQuote.ConvertedPolicyList != null) && (currQuote.ConvertedPolicyList.Count > 0)) {
										foreach( var currPol in currQuote.ConvertedPolicyList ) {
												policyNbrs.Add( currPol.PolicyNb.Val );
										}
								}
						
								IList<ConversionRetrieved> convPolicies = new  List<ConversionRetrieved>();
								var service = new QuoteService();
								ErrorList.AddAll( service.InitialiseConversionPolicyList( currQuote, policyNbrs,out convPolicies ) );
								//Save results into cache
								foreach( var convPolicy in convPolicies ) {
										ConversionList.Add( new ConversionPolicyListView( convPolicy ) );
								}
						}
				}
				
				/// <summary>
				/// The order matters: the quote is read, the list is built from it, then the quote
				/// is stored back. Errors from InitWorkItem go straight to ErrorList, not to the
				/// local list, so they do not block the premium copy below.
				/// </summary>
				protected override void ActivateInternal() {
						var errors = new DalroRelResultList();
						//get quote and save it 
						Quote quote;
						errors.AddAll(GetTempQuote( out quote ));
						//First initialise and populate conversionPolicyList
						InitWorkItem( new CaptureQuoteCtx( quote ) );
						//Save the quote to temp storage
						errors.AddAll( StoreTempQuote( quote ) );
						// Premiums are copied only when reading and storing the quote raised no
						// error; a row matching a quote policy by number gets that policy's
						// premium as its TotalPremium.
						if( !errors.HasError ) {
								m_quotePolicyList = quote.ConvertedPolicyList;
								foreach( var conversion in ConversionList ) {
										foreach( var convertedPolicy in quote.ConvertedPolicyList ) {
												if( convertedPolicy.PolicyNb.Equals( conversion.PolicyNb ) ) {
														conversion.TotalPremium = (decimal) convertedPolicy.Premium;
												}
										}
								}
						}
						ErrorList.AddAll(errors);
			
						
						// The screen is refreshed even when errors occurred, so it always shows
						// the cached list.
						CurrentScreen.UpdateScreen(ConversionList);
						
				}


				#region Actions

				[ActionItem( "NewConversion", "Add new policy", "50059", 11 )]
				private void NewConversion( string actionId ) {
						var process = new CaptureConversionPolicyDetailProcess( Process.Controller );
						// The cached list is passed to the sub-process, and CaptureReturned takes
						// back whatever list the sub-process ends with.
						process.ConvertedPolicyList = ConversionList; 
						process.QuotePolicyList = m_quotePolicyList;
						EnterProcess( process, CaptureReturned );
				}

				[ActionItem( "DownloadClient", "Portfolio download", "50060", 17 )]
				private void DownloadClient( string actionId ) {
						var process = new PortfolioDownloadProcess( Process.Controller );
						process.CanSelect = true;
						process.FromConversion = true;
						// The download starts from the application's active intermediary and
						// client, in selection mode flagged as coming from a conversion.
						process.CurrentIntermediary = Process.Controller.App.AppContext.ActiveIntermediary;
						process.SelectedClient = Process.Controller.App.AppContext.ActiveClient;
						EnterProcess( process, DownloadProcessReturned );
				}

				[ActionItem( "DeleteConversion", "Delete", "50016", 1 )]
				private void DeleteConversion( string actionId ) {
						CurrentScreen.DeleteFromList();
				}
				
				#endregion
				#region Process Result
				private void CaptureReturned(IProcess prevProcess, params object[] state) {
						var subProcess = (CaptureConversionPolicyDetailProcess) prevProcess;
						ConversionList = subProcess.ConvertedPolicyList;
				}
				/// <summary>
				/// Overwrites the cached list with the screen's selected rows, so unselected rows
				/// drop out of the cache from then on.
				/// </summary>
				internal IList<ConversionPolicyListView> GetSelectedConversions()
				{
						ConversionList = CurrentScreen.GetSelectedConversions();
						return ConversionList;
				}


				/// <summary>
				/// Does nothing on an empty list or an unknown number; otherwise the first matching
				/// row is passed as state to the confirmation callback.
				/// </summary>
				public void RemoveRow( string policyNb )
				{
						if( ConversionList.Count == 0 ) {
								return ;
						}
						ConversionPolicyListView policyRow = null;
						foreach( var conversion in ConversionList ) {
								if( conversion.PolicyNb == policyNb ) {
										policyRow = conversion;
										break;
								}
						}
						if( policyRow != null ) {
								//Confirm deletion
								var process = new UserMessageProcess( Process.Controller );
								process.Message = MsgAgent.Instance.GetErrorMsg( "/Conversion/ConversionConfirmPolicyDeleteFromDB" )
								                                 .Format( new object[] { policyNb } );
								process.MessageOption = new ProcessItemInfo[] { UserMessageOption.YES, UserMessageOption.NO };
								EnterProcess( process, DeleteSelectionReturned, policyRow );
						}
				}


				private void DownloadProcessReturned(IProcess srcProcess, params Object[] state) {
						var errors = new DalroRelResultList();
						//Ignore previous errors
						ErrorList.Clear();
						var downloadProcess = (PortfolioDownloadProcess) srcProcess;
						IList<string> policyNbList = downloadProcess.ClientPortfolioPDWNList;
						//Check for duplicates
						IList<string> policyAlreadyExist = new List<string>();
						// A null list yields a single error; otherwise a count message is added
						// and each non-empty number is checked against both the cached list and
						// the quote.
						if( policyNbList == null ){
								errors.Add("/Conversion/DownloadProcessErrorGetPolicyList");
						} else {
								errors.Add("/Conversion/DownloadProcessRecordReturned", policyNbList.Count);

								Quote currQuote;
								errors.AddAll( GetTempQuote( out currQuote ));


								foreach( var policyNb in policyNbList ) {
										if( String.IsNullOrEmpty(policyNb) ) {
												continue;
										}
										if( !ConversionPolicyExists( policyNb, currQuote ) ) {
												// A downloaded policy not yet known becomes a
												// selected, user-entered row with an empty package
												// code and zero premium.
												var newConv = new ConversionPolicyListView();
												newConv.PolicyNb = policyNb;
												newConv.PackageCode = "";
												newConv.TotalPremium = 0M;
												newConv.Selected = true;
												newConv.IsUserEntered = true;
												ConversionList.Add( newConv );
										} else { 
												policyAlreadyExist.Add( policyNb ); 
										}
								}
						}
						// Skipped numbers are joined with ", " into one message; for example, A
						// and B give "A, B".
						if( policyAlreadyExist.Count > 0 ) {
								string policies = "";
								foreach( var policy in policyAlreadyExist ) {
										if( policies.Length > 0 ) {
												policies += ", ";}
										policies += policy;
								}
								errors.Add( "/Conversion/DownloadProcessPolicyNotAdded", policies );
						}
						ErrorList.AddAll( errors );
				}

				/// <summary>
				/// Checks the cached rows first, then the quote's converted policies; a null quote
				/// or quote list skips the second check.
				/// </summary>
				private bool ConversionPolicyExists( string policyNbr, Quote currQuote ) {
						foreach( var conversion in ConversionList ) {
								if( conversion.PolicyNb.Equals( policyNbr ) ) {
										return true;
								}
						}
						if( ( currQuote != null ) && ( currQuote.ConvertedPolicyList != null ) ) {
								foreach( var convertedPolicy in currQuote.ConvertedPolicyList ) {
										if( convertedPolicy.PolicyNb.Equals( policyNbr ) ) {
												return true;										
										}
								}
						}
						return false;
				}
				private void DeleteSelectionReturned( IProcess srcProcess, params Object[] state ) {
					UserMessageProcess subProc = (UserMessageProcess) srcProcess;
					
					var errors = new DalroRelResultList();
					var convPolicy = (ConversionPolicyListView) state[0];
					// Any answer other than YES adds no errors and leaves the list and screen
					// untouched.
					if( subProc.SelectedOption == UserMessageOption.YES ) {
							if( convPolicy != null ) {
									var service = new EntityService();
									errors.AddAll( service.DeletePreviousPolicy( convPolicy.PolicyNb ) );
							}
							// The row is removed from the cache only if the database delete
							// reported no error; the screen is refreshed either way.
							if( !errors.HasError ) {
									ConversionList.Remove( convPolicy );
							}
							CurrentScreen.UpdateScreen( ConversionList );
					} 
					ErrorList.AddAll(errors);
				}

				#endregion
		}
}
