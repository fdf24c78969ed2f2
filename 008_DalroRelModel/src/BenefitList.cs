/*
 * Keeps the benefits of a quote and numbers them within each benefit code. Add refuses a benefit
 * without a code and gives it the next free number for that code. Remove closes the gap left
 * behind, so the numbers for one code stay 1, 2, 3 and so on as items come and go. The rest of the
 * class finds benefits: by object id, by the basic-benefit flag, or by one of five fixed benefit
 * codes. It also holds a lazily created DisplayLives item.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines the list of benefits of a quote.
    /// </summary>
    [Serializable]
    public class BenefitList : AbstractBOList<Benefit>
    {
        /// <summary>
        /// A benefit's number depends on what is already in the list, so any benefit added through
        /// this override gets its number replaced.
        /// </summary>
        public override void Add(Benefit item)
        {
            // A benefit code with no value can't be matched to a numbering group, so such items
            // are rejected outright.
            if (!item.BenefitCode.HasValue)
                throw new NotSupportedException("Cannot add a benefit to the list without a BenefitCode.");
            // Finds the highest number already used for this code, starting from 0 so that the
            // first benefit of a code gets 1.
            int count = 0;
            foreach (Benefit b in this)
            {
                if (b.BenefitCode == item.BenefitCode)
                    count = Math.Max(b.BenefitNb, count);
            }
            // Example: with two H1 benefits numbered 1 and 2, a new H1 gets 3, while a new KV with
            // no KV in the list gets 1.
            item.BenefitNb.Val = count + 1;
            base.Add(item);
        }

        /// <summary>
        /// Removes an item from this list in the normal way.  Then, goes through the remaining 
        /// items to find any that are the same type of benefit. Any benefits with a higher count
        /// get the count decremented.
        /// 
        /// So basically, it removes the benefit and renumbers the rest.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool Remove(Benefit item)
        {
            // The base removal runs first, so the loop below only walks the items that are left.
            bool rtn = base.Remove(item);

            // Example: removing H1 number 2 from H1 numbers 1, 2, 3 turns the old 3 into 2;
            // numbers below the removed one and other codes are untouched.
            foreach (Benefit b in this)
            {
                if (b.BenefitCode == item.BenefitCode && b.BenefitNb > item.BenefitNb)
                {
                    b.BenefitNb.Val--;
                }
            }
            return rtn;
        }

        public Benefit GetBenefit(Guid ObjectID)
        {
            foreach (Benefit Benefits in this)
            {
                if (Benefits.ObjectId == ObjectID)
                {
                    return Benefits;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the first benefit whose ObjectId matches, through the renumbering Remove above.
        /// The loop is left as soon as that call returns, and false comes back when no id matches.
        /// </summary>
        public bool Remove(Guid benefitIndex)
        {
            foreach (Benefit Benefits in this)
            {
                if (Benefits.ObjectId == benefitIndex)
                {
                    return Remove(Benefits);
                }
            }
            return false;
        }

        /// <summary>
        /// Get the basic benefit
        /// </summary>
        public Benefit BasicBenefit
        {
            // Returns the first benefit flagged as basic, or null if there is none; any later
            // flagged benefits are never reached.
            get
            {
                foreach (Benefit Benefit in this)
                {
                    if (Benefit.IsBasicBenefit == true)
                    {
                        return Benefit;
                    }
                }
                return null;
            }
        }
        #region private vars
        private DataItem<string> m_displayLives;
        #endregion

        #region properties
        /// <summary>
        /// Same lazy pattern as the model's data items: the first read creates an empty item.
        /// </summary>
        public DataItem<string> DisplayLives
        {
            get
            {
                if (m_displayLives == null)
                {
                    m_displayLives = new DataItem<string>();
                }

                return m_displayLives;
            }
            set { m_displayLives = value; }
        }
        #endregion

        /// <summary>
        /// H1, KV, PV, HC and MM each scan the list on every read and return the first benefit with
        /// that exact code, or null. If a code appears more than once, only its lowest-positioned
        /// entry is reached.
        /// </summary>
        public Benefit H1
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.BenefitCode == "H1")
                    {
                        return benefit;
                    }
                }
                return null;
            }
        }

        public Benefit KV
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.BenefitCode == "KV")
                    {
                        return benefit;
                    }
                }
                return null;
            }
        }

        public Benefit PV
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.BenefitCode == "PV")
                    {
                        return benefit;
                    }
                }
                return null;
            }
        }

        public Benefit HC
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.BenefitCode == "HC")
                    {
                        return benefit;
                    }
                }
                return null;
            }
        }

        public Benefit MM
        {
            get
            {
                foreach (Benefit benefit in this)
                {
                    if (benefit.BenefitCode == "MM")
                    {
                        return benefit;
                    }
                }
                return null;
            }
        }
    }
}
