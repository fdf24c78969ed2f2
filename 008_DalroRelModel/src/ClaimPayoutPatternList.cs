/*
 * A list of payout patterns that can be looked up or removed by the ObjectId each item carries.
 * Both searches stop at the first match.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines the list of payout patterns.
    /// </summary>
    [Serializable]
    public class ClaimPayoutPatternList : AbstractBOList<ClaimPayoutPattern>
    {
        #region Public methods
        /// <summary>
        /// Returns null when no pattern has the given id.
        /// </summary>
        public ClaimPayoutPattern GetClaimPayoutPattern(Guid detailIndex)
        {
            ClaimPayoutPattern claimPayoutPattern = null;
            foreach (ClaimPayoutPattern item in this)
            {
                if (item.ObjectId == detailIndex)
                {
                    claimPayoutPattern = item;
                    break;
                }
            }
            return claimPayoutPattern;
        }

        /// <summary>
        /// Removes only the first pattern with a matching id, using the list's normal Remove, and
        /// returns its result. If no id matches, it returns false and leaves the list unchanged.
        /// </summary>
        public bool Remove(Guid detailIndex)
        {
            foreach (ClaimPayoutPattern item in this)
            {
                if (item.ObjectId == detailIndex)
                {
                    return Remove(item);
                }
            }
            return false;
        }
        #endregion
    }
}
