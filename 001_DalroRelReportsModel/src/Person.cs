/*
 * Extends Client with a person's names, date of birth, smoker flag, coded attributes and existing
 * insurance. It also builds the two display names it overrides from Client. Code-item and
 * collection properties create an empty instance when read while null. DisplayName and
 * QuoteDisplayName are built from the name properties on first read and then cached, so the names
 * should be set before either display name is read.
 */
using System;
using System.Runtime.InteropServices;
namespace DalroRel.Reports.Model
{
	
	[Guid("132E5BE3-6BFF-46aa-BB79-4FB964946010")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Person : Client
    {
		public Person()
		{
		}
        public string SecondName
        {
            get
            {
                return m_secondName;
            }
            set
            {
                m_secondName = value;
            }
        }
        /// <summary>
        /// A DateTime cannot be null, so a DOB that was never set holds default(DateTime) rather
        /// than marking the date as unknown.
        /// </summary>
        public System.DateTime DOB
        {
            get
            {
                return m_dOB;
            }
            set
            {
                m_dOB = value;
            }
        }
        public string FirstName
        {
            get
            {
                return m_firstName;
            }
            set
            {
                m_firstName = value;
            }
        }
        public bool IsSmoker
        {
            get
            {
                return m_isSmoker;
            }
            set
            {
                m_isSmoker = value;
            }
        }
        /// <summary>
        /// Like the other code properties, this creates an empty CodeItem on first read while the
        /// field is null, so reading it does not return null.
        /// </summary>
        public CodeItem MaritalStatusCode
        {
            get
            {
                if (m_maritalStatusCode == null)
                {
                    m_maritalStatusCode = new CodeItem();
                }

                return m_maritalStatusCode;
            }
            set
            {
                m_maritalStatusCode = value;
            }
        }
        public CodeItem SexTypeCode
        {
            get
            {
                if (m_sexTypeCode == null)
                {
                    m_sexTypeCode = new CodeItem();
                }

                return m_sexTypeCode;
            }
            set
            {
                m_sexTypeCode = value;
            }
        }
        public string Surname
        {
            get
            {
                return m_surname;
            }
            set
            {
                m_surname = value;
            }
        }
        public CodeItem TitleCode
        {
            get
            {
                if (m_titleCode == null)
                {
                    m_titleCode = new CodeItem();
                }

                return m_titleCode;
            }
            set
            {
                m_titleCode = value;
            }
        }
        public ExistingInsuranceCollection ExistingInsurance
        {
            get
            {
                if (m_existingInsurance == null)
                {
                    m_existingInsurance = new ExistingInsuranceCollection();
                }

                return m_existingInsurance;
            }
            set
            {
                m_existingInsurance = value;
            }
        }
		/// <summary>
		/// The name is cached on first read, so later changes to FirstName or Surname do not show.
		/// A null part concatenates as empty, so a set first name with a null Surname gives the
		/// first name followed by a trailing space.
		/// </summary>
		public override string DisplayName
        {
            get
            {
                if (m_displayName == null)
                {
                    m_displayName = FirstName + " " + Surname;
                }

                return m_displayName;
            }
        }
		public override string QuoteDisplayName
        {
            get
            {
                if (m_quoteDisplayName == null)
                {
                    // Only a non-empty SecondName builds and caches the three-part name. Otherwise
                    // the getter returns DisplayName without caching, so a SecondName set later
                    // still takes effect until the three-part name has been built.
                    if ( SecondName != null && SecondName.Length > 0)
					{
						m_quoteDisplayName = FirstName + " " + SecondName + " " + Surname;
                    }
                    else
					{
						// Returning here skips this property's cache, but DisplayName is cached
						// itself, so first-name or surname changes made after its first read still
						// do not appear.
						return DisplayName;
					}
                }

                return m_quoteDisplayName;
            }
        }
        public CodeItem ChildRelationCode
        {
            get
            {
                if (m_childRelationCode == null)
                {
                    m_childRelationCode = new CodeItem();
                }

                return m_childRelationCode;
            }
            set
            {
                m_childRelationCode = value;
            }
        }
        private string m_secondName;
		private DateTime m_dOB;
		private string m_firstName;
		private bool m_isSmoker;
		private CodeItem m_maritalStatusCode;
		private CodeItem m_sexTypeCode;
		private string m_surname;
		private CodeItem m_titleCode;
		private CodeItem m_childRelationCode;
		private ExistingInsuranceCollection m_existingInsurance;

		/// <summary>
		/// These are the display-name caches. Null means the name has not been built yet, and no
		/// setter clears them.
		/// </summary>
		private string m_displayName;
		private string m_quoteDisplayName;
	}

}
