/*
 * Holds the institution being captured or edited for a client-detail work item. The property is a
 * plain get/set over one field that starts as null, so subclasses must check for null before they
 * use it.
 */
using DalroRel.GUI.Process.Interfaces;
using System.Windows.Forms;

using DalroRel.Model;
using DalroRel.GUI.Process.ManageQuotes;

namespace DalroRel.GUI.Process.CaptureInstitutionDetail {
    public abstract class AbstractInstitutionDetailWorkItem  : AbstractClientDetailWorkItem {
      #region class variables

      private Institution m_currentInstitution = null;

      #endregion

      #region Constructor  
      protected AbstractInstitutionDetailWorkItem(string id, string screenId, IProcess process) : 
        base(id, screenId, process){}
      #endregion

      #region m_currentInstitution property
      public Institution CurrentInstitution {
          get {return this.m_currentInstitution;}
          set {this.m_currentInstitution = value ;}
      }

      #endregion
   }
}
