/*
 * A typed, COM-visible CollectionBase list of UnderwritingDocument objects, with indexed access,
 * add and remove.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("6A5086AA-A46D-43cd-AC9F-24733FF41652")]
    public class UnderwritingDocumentCollection : CollectionBase
    {
        /// <summary>
        /// The index must be within 0 to Count-1; the getter casts the stored object back to
        /// UnderwritingDocument.
        /// </summary>
        public UnderwritingDocument this[int index]
        {
            get
            {
                return (UnderwritingDocument)List[index];
            }
            set
            {
                List[index] = (object)value;
            }
        }
        public int Add(UnderwritingDocument itemValue)
        {
            return List.Add(itemValue);
        }
        public void Remove(UnderwritingDocument itemValue)
        {
            List.Remove(itemValue);
        }
    }
}
