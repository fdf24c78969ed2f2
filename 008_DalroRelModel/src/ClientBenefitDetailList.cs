/*
 * A list of client benefit details that ties each item to one owning benefit. The owner is given
 * at construction, stamped onto each item as it is added and cleared when the item is removed.
 * Lookups find the first detail by product relation code or by ObjectId.
 */
using System;
using System.Collections.Generic;

namespace DalroRel.Model
{
    /// <summary>
    /// This class is the model object that defines the list of client details.
    /// </summary>
    [Serializable]
    public class ClientBenefitDetailList : AbstractBOList<ClientBenefitDetail>
    {
        Benefit m_owningBenefit;

        /// <summary>
        /// Private, so outside code must go through the constructor that takes an owner.
        /// </summary>
        private ClientBenefitDetailList() : base()
        {
        }

        public ClientBenefitDetailList(Benefit owner) : base()
        {
            this.m_owningBenefit = owner;
        }

        /// <summary>
        /// Sets the owner before the base add, so the item already points at this list's benefit
        /// once it is in the list. Any earlier owner is overwritten.
        /// </summary>
        public override void Add(ClientBenefitDetail item)
        {
            item.OwningBenefit = m_owningBenefit;
            base.Add(item);
        }

        /// <summary>
        /// The owner is cleared even if the base removal then finds the item missing from the list.
        /// </summary>
        public override bool Remove(ClientBenefitDetail item)
        {
            item.OwningBenefit = null;
            return base.Remove (item);
        }

        /// <summary>
        /// Matches the item's ProductRelationCode against a plain string and returns the first
        /// match, or null if nothing matches.
        /// </summary>
        public ClientBenefitDetail GetBenefitDetail(string productRelationCode)
        {
            ClientBenefitDetail benefitDetailItem = null;
            
            foreach (ClientBenefitDetail item in this)
            {
                if (item.ProductRelationCode == productRelationCode)
                {
                    benefitDetailItem = item;
                    break;
                }
            }
            return benefitDetailItem;
        }

        public ClientBenefitDetail GetBenefitDetail(Guid detailIndex)
        {
            ClientBenefitDetail benefitDetailItem = null;

            foreach (ClientBenefitDetail item in this)
            {
                if (item.ObjectId == detailIndex)
                {
                    benefitDetailItem = item;
                    break;
                }
            }
            return benefitDetailItem;
        }

        /// <summary>
        /// Goes through the overridden Remove, so the removed detail also loses its owner. It
        /// returns false if no id matches.
        /// </summary>
        public bool Remove(Guid detailIndex)
        {
            foreach (ClientBenefitDetail item in this)
            {
                if (item.ObjectId == detailIndex)
                {
                    return Remove(item);
                }
            }
            return false;
        }
    }
}
