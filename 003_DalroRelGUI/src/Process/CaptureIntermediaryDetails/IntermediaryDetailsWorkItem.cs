/*
 * Work item behind the intermediary details screen. On activation it makes sure there is an
 * intermediary. With none set, it asks EntityService to create one and marks it as new. Otherwise
 * it prepares the existing one, or validates it instead when ValidateOnEntry is set. It then
 * applies the edit flag to the screen and fills it from the intermediary. On deactivation the
 * screen values are written back into that same object.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Business.Service;

using System.Windows.Forms;
using DalroRel.Util.Message;

namespace DalroRel.GUI.Process.CaptureIntermediaryDetails {
    public class IntermediaryDetailsWorkItem : AbstractIntermediaryDetailWorkItem {

        public const string ID = "IntermediaryDetails";
        public new const string SCREEN_ID = "IntermediaryDetails";
        public const string TEXT = "Intermediary details";
        public const string HINT = "Selected intermediary details";
        public const int IMAGEINDEX = 7;

        

        private bool m_canEdit = false;
        private bool m_isNew = false;
        private bool m_validateOnEntry = false;

        public IntermediaryDetailsWorkItem(IProcess process) :
          base(ID, SCREEN_ID, process) { }

      #region AbstractWorkItem Members and overrides

        public override void InitWorkItem(ProcessCtx ctx) {
          EntityService entityService = new EntityService();

          // m_isNew stays true after creation, so later activations neither prepare nor validate
          // the created object again.
          if(m_intermediary == null) {
            this.ErrorList.AddAll(entityService.CreateNewIntermediary(out m_intermediary));
            m_isNew = true;
          }  
          else if( !m_isNew && !m_validateOnEntry) {
              this.ErrorList.AddAll(entityService.PrepareIntermediary (m_intermediary));
          } 
          // An S8 from creation or preparation stops before validation.
          if(ErrorList.ErrorLevel == Severity.S8) {return; }


          if(!m_isNew && m_validateOnEntry) {
            this.ErrorList.AddAll(entityService.ValidateIntermediary(m_intermediary));
          }
        }

        /// <summary>
        /// The context argument is null because InitWorkItem here does not use it.
        /// </summary>
        override protected void ActivateInternal() {
          this.InitWorkItem(null);
          
          this.CurrentScreen.CanEdit(this.m_canEdit);
          if(this.m_intermediary != null) {
            this.CurrentScreen.UpdateScreen(m_intermediary);
          }
        }

      
        #endregion
        #region CurrentProcess
        private CaptureIntermediaryDetailsProcess CurrentProcess {
          get{return (CaptureIntermediaryDetailsProcess) this.Process;}
        }
        #endregion

        /// <summary>
        /// Copies screen values into m_intermediary, which is the object the process reads back on
        /// save.
        /// </summary>
        override protected void DeactivateInternal() {
          this.CurrentScreen.UpdateData(m_intermediary);
        }

        public bool CanEdit {
          set { this.m_canEdit=value;}
          get { return m_canEdit;}
        }

        public bool ValidateOnEntry {
          set { this.m_validateOnEntry = value; }
        }

    }
}
