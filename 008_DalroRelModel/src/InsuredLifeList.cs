/*
 * A collection of insured lives that finds a life by product relation code, by client key or by
 * the payer or owner flag. It also ties each added life back to itself, so the life's setters can
 * clear duplicate values within this list. Each lookup scans in order and returns the first match,
 * or null.
 */
using System;

namespace DalroRel.Model
{
    [Serializable]
    public class InsuredLifeList : AbstractBOList<InsuredLife>
    {

        public InsuredLife FirstLife
        {
            get
            {
                return FindLife("V01");
            }
        }

        public InsuredLife SecondLife
        {
            get
            {
                return FindLife("V02");
            }
        }

        public InsuredLife PayerLife
        {
            get
            {
                foreach (InsuredLife l in this)
                {
                    if (l.IsPayer)
                        return l;
                }
                return null;
            }
        }

        public InsuredLife OwnerLife
        {
            get
            {
                foreach (InsuredLife l in this)
                {
                    if (l.IsOwner)
                        return l;
                }
                return null;
            }
        }


        public InsuredLife FindLife(string prodRelationCode)
        {
            foreach (InsuredLife l in this)
            {
                if (l.ProductRelationCode == prodRelationCode)
                    return l;
            }
            return null;
        }

        /// <summary>
        /// Finds the insured life whose client has the given absolute key
        /// </summary>
        /// <param name="absoluteKey"></param>
        /// <returns></returns>
        public InsuredLife FindLife(int absoluteKey)
        {
            foreach (InsuredLife l in this)
            {
                // Precondition: every life checked before a match must have InsuredClient set,
                // since that property is not created on read.
                if (l.InsuredClient.AbsoluteKey == absoluteKey)
                    return l;
            }
            return null;
        }

        public override void Add(InsuredLife life)
        {
            // Setting InsuredList before adding is what lets InsuredLife's setters see sibling
            // lives; a life whose InsuredList was never set sees only a fresh empty list.
            life.InsuredList = this;
            base.Add(life);
        }
    }
}
