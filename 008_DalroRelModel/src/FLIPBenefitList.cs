using System;
using System.Collections.Generic;

namespace DalroRel.Model
{
    /// <summary>
    /// This class represents a collection of benefit(s) that is associated
    /// to an individual.  
    /// </summary>
    /// <remarks>
    /// The benefits could provide columns like
    /// amount insured, premium company, premium office, term.
    /// </remarks>
    [Serializable]
    public class FLIPBenefitList : AbstractBOList<Benefit>
    {
        /// <summary>
        /// Adds a benefit and numbers it one above the highest BenefitNb
        /// already used by a benefit with the same BenefitCode.
        /// </summary>
        /// <param name="item"></param>
        /// <exception cref="System.NotSupportedException">Thrown when one attempts to add a benefit that does not have a value for BenefitCode</exception>
        public override void Add(Benefit item)
        {
            // Every benefit must carry a code, because numbering is counted per code. Without a
            // code there is no group to count in.
            if (!item.BenefitCode.HasValue)
            {
                throw new NotSupportedException("Cannot add a benefit to the list without a BenefitCode.");
            }

            // Starts at 0, so the first benefit of a code gets number 1.
            int currentHighestNumber = 0;
            // Scans the whole list. The new number is the highest number within the same code plus
            // one, not the count of that code. For example, if KV holds 1 and 3, the next KV
            // becomes 4.
            foreach (Benefit benefit in this)
            {
                if (benefit.BenefitCode == item.BenefitCode)
                {
                    currentHighestNumber = Math.Max(benefit.BenefitNb, currentHighestNumber);
                }
            }

            // Overwrites any number the caller set before adding.
            item.BenefitNb.Val = currentHighestNumber + 1;
            base.Add(item);
        }

        /// <summary>
        /// Provides a method to remove a Benefit from a list of benefit
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override Boolean Remove(Benefit item)
        {
            // After removal, every later benefit of the same code moves down by one to close the
            // gap. For example, removing KV 2 from 1, 2, 3 leaves 1, 2.
            bool removed = base.Remove(item);
            // Runs whether or not the item was in the list.
            foreach (Benefit benefit in this)
            {
                if (benefit.BenefitCode == item.BenefitCode && benefit.BenefitNb > item.BenefitNb)
                {
                    --benefit.BenefitNb.Val;
                }
            }

            return removed;
        }


        // Provide a means of selecting a particular element of this collection...
        public Benefit GetBenefit(Guid ObjectID)
        {
            foreach (Benefit b in this)
            {
                if (b.ObjectId == ObjectID)
                    return b;
            }

            return null;
        }


        /// <summary>
        /// Looks up by ObjectId, then delegates to Remove(Benefit) so the same renumbering applies.
        /// Returns false when no benefit has that id.
        /// </summary>
        public bool Remove(Guid benefitIndex)
        {
            foreach (Benefit b in this)
            {
                if (b.ObjectId == benefitIndex)
                {
                    // Returning from inside the foreach is needed here, because Remove changes the
                    // collection being enumerated.
                    return Remove(b);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first benefit flagged as basic, or null. Nothing here stops more than one
        /// benefit being flagged.
        /// </summary>
        public Benefit BasicBenefit
        {
            get
            {
                foreach (Benefit b in this)
                {
                    if (b.IsBasicBenefit)
                        return b;
                }
                return null;
            }
        }

        /// <summary>
        /// Each of these lookups returns the first benefit with the given code, or null. Later
        /// numbers of the same code are not reachable this way.
        /// </summary>
        public Benefit KV
        {
            get
            {
                foreach (Benefit b in this)
                    {
                    if (b.BenefitCode == "KV")
                        return b;
                }
                return null;
            }
        }

        public Benefit PV
        {
            get
            {
                foreach (Benefit b in this)
                {
                    if (b.BenefitCode == "PV")
                        return b;
                }
                return null;
            }
        }

        public Benefit HC
        {
            get
            {
                foreach (Benefit b in this)
                {
                    if (b.BenefitCode == "HC")
                        return b;
                }
                return null;
            }
        }

        public Benefit MM
        {
            get
            {
                foreach (Benefit b in this)
                {
                    if (b.BenefitCode == "MM")
                        return b;
                }
                return null;
            }
        }
    }
}
