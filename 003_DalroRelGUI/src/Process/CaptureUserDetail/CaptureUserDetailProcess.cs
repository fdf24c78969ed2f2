/*
 * Lets the logged-in user edit their own details, either from the menus or straight after login.
 * Save validates the active user from the application context and updates it unless validation
 * reaches S8. An S8 result keeps the process open with the errors filed under the user item;
 * otherwise the process pops. IsFromLogin must be set before entry. It hides Cancel and disables
 * the quote and maintenance menu entries while this process is shown.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.App;
using DalroRel.Util.Message;
using DalroRel.Model.Errors;
using DalroRel.Business.Service;
using DalroRel.GUI.Attributes;

namespace DalroRel.GUI.Process.CaptureUserDetail {
        [ProcessInd("Capture User Details", "Details" , "Tasks")]
        public class CaptureUserDetailProcess : AbstractProcess {

            private UserDetailWorkItem m_userItem;
            
            /// <summary>
            /// By default the process is not removed when another process replaces it.
            /// </summary>
            public CaptureUserDetailProcess(IProcessController controller) : this(controller, false){}

            public CaptureUserDetailProcess(IProcessController controller, bool removeIfReplaced) :
            base(controller, removeIfReplaced) {

                //add the items to the process
                m_userItem = new UserDetailWorkItem(this);
                this.AddWorkItem(m_userItem);

                //make the userdetails item the active item when the process
                //is entered
                ActiveItem = m_userItem;
            }

            private bool m_fromLogin = false;
            public bool IsFromLogin {
                set { m_fromLogin = value; }
            }

            #region ActionProcess Action Methods
            private const string ACTION_SAVE = "CaptureUserDetailSave";
            [ActionItem(ACTION_SAVE, "Save", "50044", 0)]
            private void SaveUser(string actionId) {                
                ErrorList.Clear();
                DalroRelResultList errorList = SaveUser();
                // Only an S8 blocks the pop. Results of a lower level are not added to ErrorList
                // before the process pops.
                if(errorList.ErrorLevel == Severity.S8) {
                    ErrorList.AddAll(UserDetailWorkItem.ID, errorList);
                    return;
                }
                PopProcess();
            }

            private const string ACTION_CANCEL = "CaptureUserDetailCancel";
            [ActionItem(ACTION_CANCEL, "Cancel", "50045", 5)]
            private void UserDetailsGoBack(string actionId) {
                //return from this current process.
                //nb. the replaced process will not receive notification
                PopProcess();
            }                
        
            #endregion
            #region WorkItemSelection Methods
            [WorkItemSelection(UserDetailWorkItem.ID,
                                UserDetailWorkItem.TEXT,                                                                           
                                UserDetailWorkItem.HINT,
                                9)]
            private void ShowUserDetails(string detailId) {
            }                    
            
            #endregion

            protected override void EnterInternal() {
              // Hidden when coming from login, so Cancel cannot skip capturing the user's details
              // at that point.
              this.ActionStateList[ACTION_CANCEL].Visible = !m_fromLogin;
            }
            #region Business Logic
            /// <summary>
            /// Validates the active user first and updates unless validation returns an S8 entry,
            /// in which case the validation result is returned instead.
            /// </summary>
            private DalroRelResultList SaveUser() {
                EntityService entityService = new EntityService();

                DalroRelResultList errorList = entityService.ValidateUserDetail(this.Controller.App.AppContext.ActiveUser);
                // An empty list or any level below S8 goes on to the update, so warnings do not
                // block saving. The update's results then replace the validation results.
                if(errorList.Count == 0 || errorList.ErrorLevel != Severity.S8) {
                  return entityService.UserUpdate(this.Controller.App.AppContext.ActiveUser);
                }
               
                return errorList;
            }
            #endregion
                        
            #region IProcess Members

            /// <summary>
            /// PrintOffer and UserMaintenance are off in every case. When m_fromLogin is true,
            /// Logoff and About are the only entries set here that stay enabled.
            /// </summary>
            protected override void UpdateMenu() {
                AppMenu menuBar = Controller.App.MenuBar;
                menuBar.Logoff.Enabled = true;
                menuBar.ManageQuotes.Enabled = !m_fromLogin;
                menuBar.ReviewQuotes.Enabled = !m_fromLogin;
                menuBar.TransferQuotes.Enabled = !m_fromLogin;
                menuBar.PrintOffer.Enabled = false;
                menuBar.ClientMaintenance.Enabled= !m_fromLogin;
               menuBar.IntermediaryMaintenance.Enabled= !m_fromLogin;
               menuBar.QuoteMaintenance.Enabled= !m_fromLogin;
               menuBar.AnnuityInterestCodes.Enabled = !m_fromLogin;
               menuBar.UserMaintenance.Enabled= false;
                menuBar.About.Enabled = true;
            }
            #endregion
        }
}
