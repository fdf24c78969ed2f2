/*
 * Adds a settable Person reference to the client-detail work item base for the person screens that
 * derive from it. The owning process assigns that person, and each subclass reads and writes it.
 */
using DalroRel.GUI.Process.Interfaces;
using DalroRel.Model;

namespace DalroRel.GUI.Process.CapturePersonDetail
{
    public abstract class AbstractPersonalDetailWorkItem : DalroRel.GUI.Process.ManageQuotes.AbstractClientDetailWorkItem
    {
        #region Private Variables
        private Person m_currentPerson = null;
        #endregion

        #region Constructors
        protected AbstractPersonalDetailWorkItem(string id, string screenId, IProcess process)
            : base(id, screenId, process)
        { }
        #endregion

        #region Public Properties
        public Person CurrentPerson
        {
            get { return m_currentPerson; }
            set { m_currentPerson = value; }
        }
        #endregion
    }
}
