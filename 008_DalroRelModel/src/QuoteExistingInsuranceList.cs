/*
 * Keeps existing insurance entries in a dictionary keyed by cover-type code, holding at most one
 * entry per code, and exposes ten named shortcuts for the codes "01" to "10". Add files an entry
 * under its own OtherInsuranceCoverType. Every named property reads one fixed key and writes
 * through Add.
 */
using System;
using System.Runtime.Serialization;

namespace DalroRel.Model
{
    #region QuoteExistingInsuranceList

    [Serializable]
	public class QuoteExistingInsuranceList : AbstractBODictionary<string, QuoteExistingInsurance>
    {
        #region constructors

        /// <summary>
        /// Starts empty; entries only arrive through Add, the named setters or the base dictionary
        /// members.
        /// </summary>
        public QuoteExistingInsuranceList()
        { }

        /// <summary>Serialisation constructor.
        /// </summary>
        protected QuoteExistingInsuranceList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
        #region functions

        /// <summary>
        /// The key comes from the entry itself, and the indexer assignment means a second entry for
        /// the same code replaces the first. A null insurance throws NullReferenceException when
        /// its cover type is read.
        /// </summary>
        public void Add(QuoteExistingInsurance insurance)
        {
            this[insurance.OtherInsuranceCoverType] = insurance;
        }

        #region enums

        /// <summary>
        /// TryGetValue keeps a missing code from throwing: the getter returns null instead.
        /// </summary>
        public QuoteExistingInsurance AidsCover
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("01", out item))
                    return item;
                return null;
            }
            // The setter ignores which property it belongs to, because the value is filed under
            // its own cover type. Assigning an entry of type "03" to AidsCover stores it under
            // "03", where Disability, not AidsCover, returns it.
            set
            {
                Add(value);
            }
        }

        /// <summary>
        /// Same shape as AidsCover for key "02"; the remaining properties differ only in the key
        /// they read.
        /// </summary>
        public QuoteExistingInsurance LumpSumDisability
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("02", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance Disability
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("03", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance DreadDisease
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("04", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance MajorMedical
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("05", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance HospitalCash
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("06", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance Medical
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("07", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance FunctionalImpairment
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("08", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        public QuoteExistingInsurance PhysicalImpairment
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("09", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        /// <summary>
        /// Highest of the ten fixed keys; codes outside "01" to "10" can still be stored through
        /// Add but have no named property.
        /// </summary>
        public QuoteExistingInsurance ComprehensiveDisability
        {
            get
            {
                QuoteExistingInsurance item;
                if (this.TryGetValue("10", out item))
                    return item;
                return null;
            }
            set
            {
                Add(value);
            }
        }

        #endregion
 
        #endregion
    }

    #endregion
}
