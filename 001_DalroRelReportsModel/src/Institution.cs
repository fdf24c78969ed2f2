/*
 * Specializes Client with a name and derives the display name from that name.
 */
using System;
using System.Runtime.InteropServices;


namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("D1970202-B101-47c8-8984-3EA3D93221E1")]
    public class Institution : Client
    {
        private string m_name;
        private string m_displayName;

        public Institution()
        {
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public override string DisplayName
        {
            get
            {
                // On the first read where Name is non-null, Name is copied into a cache; later
                // changes to Name are not reflected. Example: after Name is set to "A", read, then
                // set to "B", DisplayName still returns "A".
                if(m_displayName == null)
                {
                    m_displayName = Name;
                }
                return m_displayName;
            }
        }
    }
}
