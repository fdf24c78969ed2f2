/*
 * Describes a person client: identity numbers, names, DOB, language, income, occupation classes,
 * yes/no flags and relation codes, each in a lazily created DataItem, plus existing insurance
 * cover held in two forms. The cover arrives as a list and is rebuilt into a keyed
 * ExistingInsuranceList whenever the list is assigned, while the keyed form can also be set
 * directly without touching the list. DisplayName is recomputed from FirstName and Surname on
 * every read. Copy makes this person take over another Person's values, first through Client's own
 * Copy and then field by field, with cover entries rebuilt from their type and amount.
 */
using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class Person : Client
    {
        #region Class Variables

        /// <summary>
        /// List form of existing cover; assigning it through ExistingInsuranceData rebuilds
        /// m_existingInsurance from it.
        /// </summary>
        private AbstractBOList<ExistingInsurance> m_existingInsuranceData;
        /// <summary>
        /// Keyed form of the same cover; it follows the list only when the list is assigned, so the
        /// two can be out of step after a direct set or an in-place edit of the list.
        /// </summary>
        private ExistingInsuranceList m_existingInsurance;
        private DataItem<Boolean> m_voluntaryAIDSTest;
        private DataItem<DateTime> m_dob;
        private DataItem<Char> m_educationLevelCode;
        private DataItem<String> m_firstName;
        private DataItem<String> m_foreignIdNb;
        private DataItem<String> m_fullInitials;
        private DataItem<String> m_homeLanguageCode;
        private DataItem<String> m_idNumber;
        private DataItem<String> m_incomeGroupingCode;
        private DataItem<Boolean> m_isDratatiaStaff;
        private DataItem<Boolean> m_isSmoker;
        private DataItem<Boolean> m_isStudent;
        private DataItem<String> m_maidenName;
        private DataItem<Char> m_maritalStatusCode;
        /// <summary>
        /// Monthly income is held as a whole number, unlike the decimal cover amounts.
        /// </summary>
        private DataItem<int> m_monthlyIncome;
        private DataItem<char> m_occupationAccidentClassCode;
        private DataItem<char> m_occupationalDissabilityClassCode;
        private DataItem<String> m_occupationTypeCode;
        private DataItem<String> m_secondName;
        private DataItem<char> m_sexTypeCode;
        private DataItem<String> m_surname;
        private DataItem<char> m_titleCode;
        private DataItem<char> m_occupationalLoadingTypeCode;
        /// <summary>
        /// Holds the computed name; DisplayName overwrites its value on each read and offers no
        /// setter.
        /// </summary>
        private DataItem<String> m_displayName;
        private DataItem<char> m_childRelation;
        private DataItem<String> m_parentRelation;


        #endregion

        #region Constructors
        #endregion

        #region Accessor Methods

        /// <summary>
        /// Reading creates an empty list when unset, but unlike the setter it does not rebuild the
        /// keyed form, so items added to the returned list do not appear in ExistingInsurance.
        /// </summary>
        public AbstractBOList<ExistingInsurance> ExistingInsuranceData
        {
            get
            {
                if (m_existingInsuranceData == null)
                    m_existingInsuranceData = new AbstractBOList<ExistingInsurance>();

                return m_existingInsuranceData;
            }
            set
            {
                // The field is stored before the rebuild because ConvertListToDictionary
                // enumerates the field, not the value argument; a null value makes that
                // enumeration throw.
                m_existingInsuranceData = value;
                ConvertListToDictionary();
            }
        }
        /// <summary>
        /// Discards the current keyed form and builds a new one with one entry per list item, keyed
        /// by the item's cover type value and holding a new ExistingInsurance made from that type
        /// and the amount cast to decimal. The keyed entries are new objects, so later changes to a
        /// list item are not seen through ExistingInsurance. An empty list yields an empty keyed
        /// form.
        /// </summary>
        private void ConvertListToDictionary()
        {
            m_existingInsurance = new ExistingInsuranceList();
            foreach (ExistingInsurance obj in m_existingInsuranceData)
            {
                // Two list items with the same cover type value reach Add with the same key; how
                // that is handled is left to ExistingInsuranceList.
                m_existingInsurance.Add(obj.CoverType.Val, new ExistingInsurance(obj.CoverType.Val, (decimal)obj.CoverAmount));
            }
        }

        /// <summary>
        /// A direct assignment replaces only the keyed form; a later assignment of
        /// ExistingInsuranceData throws it away and rebuilds from the list.
        /// </summary>
        public ExistingInsuranceList ExistingInsurance
        {
            get
            {
                if (m_existingInsurance == null)
                    m_existingInsurance = new ExistingInsuranceList(); ;

                return m_existingInsurance;
            }
            set
            {
                m_existingInsurance = value;
            }
        }
        /// <summary>
        /// Each getter from here on follows the same rule: a null field gets a new empty DataItem,
        /// stored so later reads return that same instance and edits to it stay on this person.
        /// </summary>
        public DataItem<Boolean> VoluntaryAIDSTest
        {
            get
            {
                if (m_voluntaryAIDSTest == null)
                    m_voluntaryAIDSTest = new DataItem<bool>();

                return m_voluntaryAIDSTest;
            }
            set
            {
                m_voluntaryAIDSTest = value;
            }
        }
        public DataItem<DateTime> DOB
        {
            get
            {
                if (m_dob == null)
                    m_dob = new DataItem<DateTime>();

                return m_dob;
            }
            // Setting any of these properties to null is accepted; the next read replaces it with
            // an empty item.
            set
            {
                m_dob = value;
            }
        }
        public DataItem<Char> EducationLevelCode
        {
            get
            {
                if (m_educationLevelCode == null)
                    m_educationLevelCode = new DataItem<char>();

                return m_educationLevelCode;
            }
            set
            {
                m_educationLevelCode = value;
            }
        }
        public DataItem<String> FirstName
        {
            get
            {
                if (m_firstName == null)
                    m_firstName = new DataItem<string>();

                return m_firstName;
            }
            set
            {
                m_firstName = value;
            }
        }
        public DataItem<String> ForeignIdNb
        {
            get
            {
                if (m_foreignIdNb == null)
                    m_foreignIdNb = new DataItem<string>();

                return m_foreignIdNb;
            }
            set
            {
                m_foreignIdNb = value;
            }
        }
        public DataItem<String> FullInitials
        {
            get
            {
                if (m_fullInitials == null)
                    m_fullInitials = new DataItem<string>();

                return m_fullInitials;
            }
            set
            {
                m_fullInitials = value;
            }
        }
        public DataItem<String> HomeLanguageCode
        {
            get
            {
                if (m_homeLanguageCode == null)
                    m_homeLanguageCode = new DataItem<string>();

                return m_homeLanguageCode;
            }
            set
            {
                m_homeLanguageCode = value;
            }
        }
        public DataItem<String> IdNumber
        {
            get
            {
                if (m_idNumber == null)
                    m_idNumber = new DataItem<string>();

                return m_idNumber;
            }
            set
            {
                m_idNumber = value;
            }
        }
        public DataItem<String> IncomeGroupingCode
        {
            get
            {
                if (m_incomeGroupingCode == null)
                    m_incomeGroupingCode = new DataItem<string>();

                return m_incomeGroupingCode;
            }
            set
            {
                m_incomeGroupingCode = value;
            }
        }
        public DataItem<Boolean> IsDratatiaStaff
        {
            get
            {
                if (m_isDratatiaStaff == null)
                    m_isDratatiaStaff = new DataItem<bool>();

                return m_isDratatiaStaff;
            }
            set
            {
                m_isDratatiaStaff = value;
            }
        }
        public DataItem<Boolean> IsSmoker
        {
            get
            {
                if (m_isSmoker == null)
                    m_isSmoker = new DataItem<bool>();

                return m_isSmoker;
            }
            set
            {
                m_isSmoker = value;
            }
        }
        public DataItem<Boolean> IsStudent
        {
            get
            {
                if (m_isStudent == null)
                    m_isStudent = new DataItem<bool>();

                return m_isStudent;
            }
            set
            {
                m_isStudent = value;
            }
        }
        public DataItem<String> MaidenName
        {
            get
            {
                if (m_maidenName == null)
                    m_maidenName = new DataItem<string>();

                return m_maidenName;
            }
            set
            {
                m_maidenName = value;
            }
        }
        public DataItem<Char> MaritalStatusCode
        {
            get
            {
                if (m_maritalStatusCode == null)
                    m_maritalStatusCode = new DataItem<char>();

                return m_maritalStatusCode;
            }
            set
            {
                m_maritalStatusCode = value;
            }
        }
        public DataItem<int> MonthlyIncome
        {
            get
            {
                if (m_monthlyIncome == null)
                    m_monthlyIncome = new DataItem<int>();

                return m_monthlyIncome;
            }
            set
            {
                m_monthlyIncome = value;
            }
        }
        public DataItem<char> OccupationAccidentClassCode
        {
            get
            {
                if (m_occupationAccidentClassCode == null)
                    m_occupationAccidentClassCode = new DataItem<char>();

                return m_occupationAccidentClassCode;
            }
            set
            {
                m_occupationAccidentClassCode = value;
            }
        }
        public DataItem<char> OccupationDisabilityClassCode
        {
            get
            {
                if (m_occupationalDissabilityClassCode == null)
                    m_occupationalDissabilityClassCode = new DataItem<char>();

                return m_occupationalDissabilityClassCode;
            }
            set
            {
                m_occupationalDissabilityClassCode = value;
            }
        }
        public DataItem<String> OccupationTypeCode
        {
            get
            {
                if (m_occupationTypeCode == null)
                    m_occupationTypeCode = new DataItem<string>();

                return m_occupationTypeCode;
            }
            set
            {
                m_occupationTypeCode = value;
            }
        }
        public DataItem<String> SecondName
        {
            get
            {
                if (m_secondName == null)
                    m_secondName = new DataItem<string>();

                return m_secondName;
            }
            set
            {
                m_secondName = value;
            }
        }
        public DataItem<Char> SexTypeCode
        {
            get
            {
                if (m_sexTypeCode == null)
                    m_sexTypeCode = new DataItem<char>();

                return m_sexTypeCode;
            }
            set
            {
                m_sexTypeCode = value;
            }
        }
        public DataItem<String> Surname
        {
            get
            {
                if (m_surname == null)
                    m_surname = new DataItem<string>();

                return m_surname;
            }
            set
            {
                m_surname = value;
            }
        }
        public DataItem<char> TitleCode
        {
            get
            {
                if (m_titleCode == null)
                    m_titleCode = new DataItem<char>();

                return m_titleCode;
            }
            set
            {
                m_titleCode = value;
            }
        }
        public DataItem<Char> OccupationalLoadingTypeCode
        {
            get
            {
                if (m_occupationalLoadingTypeCode == null)
                    m_occupationalLoadingTypeCode = new DataItem<char>();

                return m_occupationalLoadingTypeCode;
            }
            set
            {
                m_occupationalLoadingTypeCode = value;
            }
        }

        /// <summary>
        /// Read-only override that rebuilds its value on every call: with FirstName set, first name
        /// "X" and surname "Y" give "X Y"; without it, the result is just the surname value. The
        /// same DataItem is returned each time, so a caller holding it sees the value change after
        /// a later read. Reading it also creates empty FirstName and Surname items if they were
        /// unset.
        /// </summary>
        public override DataItem<String> DisplayName
        {
            get
            {
                if (m_displayName == null)
                    m_displayName = new DataItem<string>();

                // Only FirstName's HasValue decides the format; Surname is used whether or not it
                // is set.
                if (FirstName.HasValue)
                    m_displayName.Val = FirstName.Val + " " + Surname.Val;
                else
                    m_displayName.Val = Surname.Val;

                return m_displayName;
            }
        }

        public DataItem<Char> ChildRelation
        {
            get
            {
                if (m_childRelation == null)
                    m_childRelation = new DataItem<char>();

                return m_childRelation;
            }
            set
            {
                m_childRelation = value;
            }
        }

        public DataItem<String> ParentRelation
        {
            get
            {
                if (m_parentRelation == null)
                    m_parentRelation = new DataItem<string>();

                return m_parentRelation;
            }
            set
            {
                m_parentRelation = value;
            }
        }


        #endregion

        #region Other Methods

        /// <summary>
        /// Takes over another Person's values; null or any other Client type is ignored without
        /// calling base.Copy, leaving this object unchanged.
        /// </summary>
        public override void Copy(Client client)
        {
            if (client == null || !(client is Person))
                return;

            // Client's part of the state is copied first through the base class; the rest of the
            // method handles only the fields declared on Person.
            base.Copy(client);

            Person o = (Person)client;

            // Both cover forms are copied item by item, so the two people hold separate cover
            // collections. The keyed form, which the database loads and saves, is set last
            // because the list setter rebuilds it from the list.
            AbstractBOList<ExistingInsurance> existingInsuranceData = new AbstractBOList<ExistingInsurance>();
            // Reading o's properties, here and below, runs their lazy getters, so an unset item or
            // list on o is created empty on o and then copied as empty.
            foreach (ExistingInsurance obj in o.ExistingInsuranceData)
            {
                // Entries are rebuilt with the same two-argument constructor
                // ConvertListToDictionary uses, carrying over only cover type and decimal amount.
                existingInsuranceData.Add(new ExistingInsurance(obj.CoverType.Val, (decimal)obj.CoverAmount));
            }
            ExistingInsuranceList existingInsurance = new ExistingInsuranceList();
            // Copied from o's keyed values rather than derived from the list, so it matches o's
            // keyed form even when o's two forms differ.
            foreach (ExistingInsurance obj in o.ExistingInsurance.Values)
            {
                existingInsurance.Add(new ExistingInsurance(obj.CoverType.Val, (decimal)obj.CoverAmount));
            }
            this.ExistingInsuranceData = existingInsuranceData;
            // After this, this person's two cover forms equal o's two forms, which need not agree
            // with each other if o's were out of step.
            this.ExistingInsurance = existingInsurance;
            // Each property is assigned the result of calling Copy on o's item, rather than o's
            // item itself.
            this.VoluntaryAIDSTest = o.VoluntaryAIDSTest.Copy();
            this.DOB = o.DOB.Copy();
            this.EducationLevelCode = o.EducationLevelCode.Copy();
            this.FirstName = o.FirstName.Copy();
            this.ForeignIdNb = o.ForeignIdNb.Copy();
            this.FullInitials = o.FullInitials.Copy();
            this.HomeLanguageCode = o.HomeLanguageCode.Copy();
            this.IdNumber = o.IdNumber.Copy();
            if (o.IdNumber == null)
            {
                this.IdNumber = o.ForeignIdNb.Copy();
            }
            this.IncomeGroupingCode = o.IncomeGroupingCode.Copy();
            this.IsDratatiaStaff = o.IsDratatiaStaff.Copy();
            if (this.IsSmoker != null)
            {
                this.IsSmoker = o.IsSmoker.Copy();
            }
            this.IsStudent = o.IsStudent.Copy();
            this.MaidenName = o.MaidenName.Copy();
            this.MaritalStatusCode = o.MaritalStatusCode.Copy();
            this.MonthlyIncome = o.MonthlyIncome.Copy();
            this.OccupationAccidentClassCode = o.OccupationAccidentClassCode.Copy();
            this.OccupationDisabilityClassCode = o.OccupationDisabilityClassCode.Copy();
            this.OccupationTypeCode = o.OccupationTypeCode.Copy();
            this.SecondName = o.SecondName.Copy();
            this.SexTypeCode = o.SexTypeCode.Copy();
            this.Surname = o.Surname.Copy();
            this.TitleCode = o.TitleCode.Copy();
            this.OccupationalLoadingTypeCode = o.OccupationalLoadingTypeCode.Copy();
            this.ChildRelation = o.ChildRelation.Copy();
            // Relation codes are copied last; ChildRelation is a char item and ParentRelation a
            // string item.
            this.ParentRelation = o.ParentRelation.Copy();
        }

        #endregion

    }

}
