/*
 * A typed, COM-visible CollectionBase list of Underwriting objects; UnderwritingList extends it
 * with two flags.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("ADEBEDBE-A3BD-44e5-A9B9-656590C93AB2")]
    public class UnderwritingCollection : CollectionBase
    {
        public Underwriting this[int index]
        {
            get
            {
                return (Underwriting)List[index];
            }
            set
            {
                List[index] = (object)value;
            }
        }
        /// <summary>
        /// Returns the index of the appended item; equal items may be added more than once.
        /// </summary>
        public int Add(Underwriting itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(Underwriting itemValue)
        {
            List.Remove(itemValue);
        }
    }
}
