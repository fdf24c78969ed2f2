using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("F7DC4179-A3D1-455a-BE1B-D380888E3898")]
    public class DocumentRequirement
    {
        private CodeItem m_documentTypeCode;
        private CodeItem m_sourceOfRequestCode;

        public DocumentRequirement()
        {
        }

        public CodeItem DocumentTypeCode
        {
            get
            {
                // A null field is replaced here by a new CodeItem, whether it was never set or was
                // set to null, so reading the property has a side effect.
                if(m_documentTypeCode == null)
                {
                    m_documentTypeCode = new CodeItem();
                }
                return m_documentTypeCode;
            }
            set
            {
                m_documentTypeCode = value;
            }
        }

        public CodeItem SourceOfRequestCode
        {
            get
            {
                if (m_sourceOfRequestCode == null)
                {
                    m_sourceOfRequestCode = new CodeItem();
                }
                return m_sourceOfRequestCode;
            }
            set
            {
                m_sourceOfRequestCode = value;
            }
        }
    }
}
