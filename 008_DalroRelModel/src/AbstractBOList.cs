/*
 * A CustomList base that implements IDalroRelBO and compares two lists element by element, in the
 * same positions.
 */
using DalroRel.Model.Interfaces;
using DalroRel.Util.Containers;

namespace DalroRel.Model
{
    /// <summary>
    /// This is the base class for list objects; all business objects that manage a list of objects
    /// must subclass this class.
    /// </summary>
    [System.Serializable]
    public class AbstractBOList<T> : CustomList<T>, IDalroRelBO
    {
        #region IDalroRelBO Members

        /// <summary>
        /// Depth 0 returns true without checking obj. Otherwise the types and counts must match,
        /// and items are compared pairwise by index, so [a, b] and [b, a] differ. Depth is passed
        /// on unchanged.
        /// </summary>
        public bool DeepEquals(object obj, int depth)
        {
            if (depth == 0)
            {
                return true;
            }
            if (!(obj is AbstractBOList<T>) || obj == null)
            {
                return false;
            }

            AbstractBOList<T> current = obj as AbstractBOList<T>;

            if (Count != current.Count)
                return false;
            
            bool val = true;

            

            for (int i = 0; i < Count; i++)
            {
                if (this[i] is IDalroRelBO)
                {
                    val = val && (this[i] as IDalroRelBO).DeepEquals(current[i], depth);
                }
                else
                {
                    // A null element on this side throws here.
                    val = val && (this[i].Equals(current[i]));
                }

                if (!val)
                    break;
            }
            return val;
        }

        #endregion
    }
}
