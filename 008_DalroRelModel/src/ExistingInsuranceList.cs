/*
 * Keeps existing-insurance entries keyed by their CoverType and gives each of ten two-digit codes,
 * "01" to "10", a named property. Add files an entry under the key taken from its CoverType. Each
 * getter looks up its fixed code with TryGetValue and returns null when that code is absent. Each
 * setter only calls Add.
 */
using System;
using System.Runtime.Serialization;
using DalroRel.Model.Container;
using DalroRel.Util;


namespace DalroRel.Model {
    [Serializable]
    public class ExistingInsuranceList : AbstractBODictionary<string, ExistingInsurance> {
        public ExistingInsuranceList() {
        }

        #region serialization

        // Constructor is protected - required for serialization.
        protected ExistingInsuranceList(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion

        public void Add(ExistingInsurance insurance) {
            // The key comes from CoverType alone, so a second entry with the same cover type is
            // stored under the first one's key. A null insurance throws NullReferenceException
            // before anything is stored.
            base[insurance.CoverType] = insurance;
        }

        public ExistingInsurance AidsCover {
            // Keys are compared as exact strings. An entry whose CoverType is "1" is stored, but
            // AidsCover looks for "01" and does not find it.
            get { return (TryGetValue("01", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance LumpSumDisability {
            // As with every setter here, the property's own code is not enforced. Setting
            // LumpSumDisability to an entry with CoverType "05" files it under "05", where
            // MajorMedical finds it.
            get { return (TryGetValue("02", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance Disability
        {
            get { return (TryGetValue("03", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance DreadDisease
        {
            get { return (TryGetValue("04", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance MajorMedical
        {
            get { return (TryGetValue("05", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance HospitalCash
        {
            get { return (TryGetValue("06", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance Medical
        {
            get { return (TryGetValue("07", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance FunctionalImpairment
        {
            get { return (TryGetValue("08", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance PhysicalImpairment
        {
            get { return (TryGetValue("09", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }

        public ExistingInsurance ComprehensiveDisability
        {
            get { return (TryGetValue("10", out ExistingInsurance tmp)) ? tmp : null; }
            set { Add(value); }
        }
    }
}
