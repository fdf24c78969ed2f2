/*
 * Stores one contact entry, a code item plus a text value, and keeps a typed list of such entries.
 * Both classes are exposed to COM under fixed GUIDs.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("C81C8AD6-BBBD-4b5a-8791-8A79720CEF27")]
    public class ContactInfo
    {
        private CodeItem m_code;
        private string m_val;

        public ContactInfo()
        {
        }

        public CodeItem Code
        {
            get
            {
                // The code item is created on first read, so Code does not return null; assigning
                // null only means the next read creates a new CodeItem.
                if (m_code == null)
                {
                    m_code = new CodeItem();
                }
                return m_code;
            }
            set { m_code = value; }
        }

        public string Val
        {
            get { return m_val; }
            set { m_val = value; }
        }
    }

    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("EFB9F218-6A15-4926-BA29-11D141447455")]
    public class ContactInfoCollection : CollectionBase
    {
        public ContactInfo this[int index]
        {
            get { return ((ContactInfo)(List[index])); }
            set { List[index] = value; }
        }

        public int Add(ContactInfo itemValue)
        {
            return (List.Add(itemValue));
        }

        /// <summary>
        /// ContactInfo does not override Equals, so Remove matches by reference, and CollectionBase
        /// throws ArgumentException when the item is not in the list.
        /// </summary>
        public void Remove(ContactInfo itemValue)
        {
            List.Remove(itemValue);
        }

        /// <summary>
        /// Items are added one at a time, so if an add throws, for example on a null element, the
        /// items before it stay in the list.
        /// </summary>
        public void AddArray(ContactInfo[] newlist)
        {
            foreach (ContactInfo c in newlist)
                this.List.Add(c);
        }
    }
}
