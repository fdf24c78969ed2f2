/*
 * A typed, COM-visible list of PortfolioPolicy objects over CollectionBase, with single and bulk
 * add.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3A130C7D-B996-4a71-99FF-11F074990804")]
    public class PortfolioPolicyCollection : CollectionBase
    {
        public PortfolioPolicy this[int index]
        {
            get
            {
                // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
                return (PortfolioPolicy)List[index];
            }

            set
            {
                List[index] = (object)value;
            }
        }

        public int Add(PortfolioPolicy itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(PortfolioPolicy itemValue)
        {
            List.Remove(itemValue);
        }

        /// <summary>
        /// Adds items one at a time, so an exception partway through keeps the items already added.
        /// </summary>
        public void AddArray(PortfolioPolicy[] newlist)
        {
            foreach (PortfolioPolicy itemValue in newlist)
            {
                List.Add(itemValue);
            }
        }
    }
}
