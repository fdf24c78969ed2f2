/*
 * Address is a business object holding sixteen address parts as DataItem values, each created
 * lazily on first read. It inherits ObjectId identity and reflection-based DeepEquals from
 * AbstractBO. Clone builds a new Address and copies every Val across, giving the copy its own
 * items and its own ObjectId.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    using System;

    /// <summary>
    /// AbstractBO.IsEqual reads every public readable property by reflection, so DeepEquals on two
    /// addresses calls all sixteen getters on both sides and creates any item not yet made. These
    /// getters never return null, so the null branches in IsEqual never fire for them.
    /// </summary>
    [Serializable] public class Address : AbstractBO
    {
        /// <summary>
        /// AddressTypeCode is the only char-typed item; every other part is a string.
        /// </summary>
        private DataItem<char>   m_addressTypeCode;
        private DataItem<string> m_countryCode;
        private DataItem<string> m_line1;
        private DataItem<string> m_line2;
        private DataItem<string> m_postalCode;
        private DataItem<string> m_suburb;
        private DataItem<string> m_town;
        private DataItem<string> m_careOfName;
        private DataItem<string> m_unitNumber;
        private DataItem<string> m_suburbArea;
        private DataItem<string> m_newSuburb;
        private DataItem<string> m_buildingName;
        private DataItem<string> m_streetNumber;
        private DataItem<string> m_streetName;
        private DataItem<string> m_boxNumber;
        /// <summary>
        /// The field is named m_newtown while its property is NewTown; Clone copies it through the
        /// property.
        /// </summary>
        private DataItem<string> m_newtown;
        
        #region Ctor
        /// <summary>
        /// Nothing is set here. ObjectId comes from the AbstractBO field initializer, so each new
        /// Address, including a clone, gets a fresh Guid.
        /// </summary>
        public Address()
        {
        }
        #endregion

        #region Attribute Accessors
        public DataItem<char> AddressTypeCode
        {
            // A null field is replaced by a new empty DataItem before returning, so reads never
            // yield null.
            get
            {
                if (m_addressTypeCode == null)
                {
                    m_addressTypeCode = new DataItem<char>();
                }
                return m_addressTypeCode;
            }
            // A null assigned here lasts only until the next read, which puts an empty item back.
            set
            {
                m_addressTypeCode = value;
            }

        }

        public DataItem<string> CountryCode
        {
            get
            {
                if (m_countryCode == null)
                {
                    m_countryCode = new DataItem<string>();
                }
                return m_countryCode;
            }
            set
            {
                m_countryCode = value;
            }
        }

        /// <summary>
        /// Line1 and Line2 use the same lazy pattern and are independent of the structured street
        /// and unit parts.
        /// </summary>
        public DataItem<string> Line1
        {
            get
            {
                if (m_line1 == null)
                {
                    m_line1 = new DataItem<string>();
                }
                return m_line1;
            }
            set
            {
                m_line1 = value;
            }
        }

        public DataItem<string> Line2
        {
            get
            {
                if (m_line2 == null)
                {
                    m_line2 = new DataItem<string>();
                }
                return m_line2;
            }
            set
            {
                m_line2 = value;
            }
        }

        public DataItem<string> PostalCode
        {
            get
            {
                if (m_postalCode == null)
                {
                    m_postalCode = new DataItem<string>();
                }
                return m_postalCode;
            }
            set
            {
                m_postalCode = value;
            }
        }

        public DataItem<string> Suburb
        {
            get
            {
                if (m_suburb == null)
                {
                    m_suburb = new DataItem<string>();
                }
                return m_suburb;
            }
            set
            {
                m_suburb = value;
            }
        }

        public DataItem<string> Town
        {
            get
            {
                if (m_town == null)
                {
                    m_town = new DataItem<string>();
                }
                return m_town;
            }
            set
            {
                m_town = value;
            }
        }

        public DataItem<string> CareOfName
        {
            get
            {
                if (m_careOfName == null)
                {
                    m_careOfName = new DataItem<string>();
                }
                return m_careOfName;
            }
            set
            {
                m_careOfName = value;
            }
        }

        public DataItem<string> UnitNumber
        {
            get
            {
                if (m_unitNumber == null)
                {
                    m_unitNumber = new DataItem<string>();
                }
                return m_unitNumber;
            }
            set
            {
                m_unitNumber = value;
            }
        }

        public DataItem<string> SuburbArea
        {
            get
            {
                if (m_suburbArea == null)
                {
                    m_suburbArea = new DataItem<string>();
                }
                return m_suburbArea;
            }
            set
            {
                m_suburbArea = value;
            }
        }

        /// <summary>
        /// NewSuburb and NewTown are separate items from Suburb and Town, and nothing in this class
        /// keeps them in step.
        /// </summary>
        public DataItem<string> NewSuburb
        {
            get
            {
                if (m_newSuburb == null)
                {
                    m_newSuburb = new DataItem<string>();
                }
                return m_newSuburb;
            }
            set
            {
                m_newSuburb = value;
            }
        }

        public DataItem<string> BuildingName
        {
            get
            {
                if (m_buildingName == null)
                {
                    m_buildingName = new DataItem<string>();
                }
                return m_buildingName;
            }
            set
            {
                m_buildingName = value;
            }
        }

        public DataItem<string> StreetNumber
        {
            get
            {
                if (m_streetNumber == null)
                {
                    m_streetNumber = new DataItem<string>();
                }
                return m_streetNumber;
            }
            set
            {
                m_streetNumber = value;
            }
        }

        public DataItem<string> StreetName
        {
            get
            {
                if (m_streetName == null)
                {
                    m_streetName = new DataItem<string>();
                }
                return m_streetName;
            }
            set
            {
                m_streetName = value;
            }
        }

        public DataItem<string> BoxNumber
        {
            get
            {
                if (m_boxNumber == null)
                {
                    m_boxNumber = new DataItem<string>();
                }
                return m_boxNumber;
            }
            set
            {
                m_boxNumber = value;
            }
        }

        public DataItem<string> NewTown
        {
            get
            {
                if (m_newtown == null)
                {
                    m_newtown = new DataItem<string>();
                }
                return m_newtown;
            }
            set
            {
                m_newtown = value;
            }
        }
        #endregion

        /// <summary>
        /// Creates a copy of this address.
        /// </summary>
        /// <returns>A new instance of Address.</returns>
        public Address Clone()
        {
            // The clone starts with a new ObjectId, so clone == this is false under AbstractBO's
            // Equals even when all sixteen values match.
            Address lcClone = new Address();
            // Each line reads through this object's getter, so cloning also creates any item that
            // was still null on the original. On the clone, the getter makes a new item whose Val
            // is then set.
            lcClone.AddressTypeCode.Val = this.AddressTypeCode.Val;
            lcClone.CountryCode.Val = this.CountryCode.Val;
            lcClone.Line1.Val = this.Line1.Val;
            lcClone.Line2.Val = this.Line2.Val;
            lcClone.PostalCode.Val = this.PostalCode.Val;
            lcClone.Suburb.Val = this.Suburb.Val;
            lcClone.Town.Val = this.Town.Val;
            lcClone.CareOfName.Val = this.CareOfName.Val;
            lcClone.UnitNumber.Val = this.UnitNumber.Val;
            // The copy order differs from the field order, but each line is independent, so the
            // order does not affect the result.
            lcClone.BuildingName.Val = this.BuildingName.Val;
            lcClone.BoxNumber.Val = this.BoxNumber.Val;
            lcClone.StreetNumber.Val = this.StreetNumber.Val;
            lcClone.StreetName.Val = this.StreetName.Val;
            lcClone.SuburbArea.Val = this.SuburbArea.Val;
            lcClone.NewSuburb.Val = this.NewSuburb.Val;
            // Only Val is carried over; any other state held by the source's DataItem objects is
            // not copied to the clone.
            lcClone.NewTown.Val = this.NewTown.Val;
            // All sixteen properties are copied. A new part added to Address needs a matching line
            // here, or the clone will leave that part empty.
            return lcClone;
        }
    }
}
