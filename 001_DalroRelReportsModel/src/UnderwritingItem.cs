using System;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
    /// <summary>
	/// Summary description for UnderwritingItem.
	/// This is the {Object} for creating instances of {UnderwritingCollection.Items}
	/// <see cref="UnderwritingCollection.Items  "/>
	/// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("40CEBFCE-334D-48e9-9744-266E87AF6DB8")]
    public class UnderwritingItem
    {
        #region Class attributes

        private string m_document;
        private int m_clientNum;

        #endregion
        #region Constructors and destructors
        public UnderwritingItem()
        {
        }

        /// <summary>
        /// initializer
        /// </summary>
        /// <param name="m_document"></param>
        /// <param name="m_clientNum"></param>
        public UnderwritingItem(string m_document, int m_clientNum)
        {
            this.m_document = m_document;
            this.m_clientNum = m_clientNum;
        }
        #endregion
        public string Document
        {
            get { return m_document; }
            set { m_document = value; }

        }
        
        public int ClientNumber
        {
            get { return m_clientNum; }
            set { m_clientNum = value; }

        }

    }
	
}
