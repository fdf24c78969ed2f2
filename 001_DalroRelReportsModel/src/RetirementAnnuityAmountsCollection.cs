/*
 * A typed, COM-visible CollectionBase list of RetirementAnnuityAmounts objects, with indexed
 * access, add, remove and bulk add from an array.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("74B9491A-D11B-4d11-B5A6-F234F6E8BF73")]
    public class RetirementAnnuityAmountsCollection : CollectionBase
    {
        public RetirementAnnuityAmounts this[int index]
        {
            get
            {
                return (RetirementAnnuityAmounts)List[index];
            }

            set
            {
                List[index] = (object)value;
            }
        }

        public int Add(RetirementAnnuityAmounts itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(RetirementAnnuityAmounts itemValue)
        {
            List.Remove(itemValue);
        }

        /// <summary>
        /// Appends in array order one item at a time, so a failure partway keeps the items already
        /// added; a null array throws when the loop starts.
        /// </summary>
        public void AddArray(RetirementAnnuityAmounts[] newlist)
        {
            foreach (RetirementAnnuityAmounts itemValue in newlist)
            {
                List.Add(itemValue);
            }
        }
    }
}
