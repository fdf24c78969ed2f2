/*
 * Wraps a single description string so it can travel as an AutoDual COM object with a fixed Guid.
 */
using System;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
    /// <summary>
	/// Summary description for UnderwritingDocument.
	/// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("BA4924E5-B35D-4ff8-8A61-031DA4F18AE7")]
    public class UnderwritingDocument
    {
        #region Class attributes

        private string m_description;

        #endregion
        #region Constructors and destructors
        /// <summary>
        /// COM clients can only create the class through this parameterless constructor, after
        /// which Description is null until set.
        /// </summary>
        public UnderwritingDocument()
        {
        }

        public UnderwritingDocument(string m_description)
        {
            this.m_description = m_description;
        }
        #endregion
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }

        }
    }
	
}
