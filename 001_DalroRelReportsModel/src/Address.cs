/*
 * Holds one postal or physical address as a plain data object that report code fills and reads.
 * The two code fields are CodeItem objects created on first read, while every other field is a
 * string that stays null until set. Nothing is validated or combined here: callers decide which of
 * the line, street, box and suburb fields apply to a given address.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// The fixed GUID and AutoDual interface let COM clients bind to this class. The dual interface
    /// follows member order, so adding, removing or reordering public members changes what
    /// early-bound COM clients see.
    /// </summary>
    [Guid("B5043117-8DD7-414e-BC0B-057E69A7906E")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class Address
    {
        private CodeItem m_addressTypeCode;
        private CodeItem m_countryCode;
        private string m_postalCode;
        private string m_line1;
        private string m_line2;
        private string m_suburb;
        private string m_town;
        private string m_careOfName;
        private string m_unitNumber;
        private string m_buildingName;
        private string m_boxNumber;
        private string m_streetNumber;
        private string m_streetName;
        private string m_suburbArea;
        //ICR2243835
        private string m_newSuburb;
        private string m_newTown;

        public Address()
        {
        }

        /// <summary>
        /// Reading this property creates an empty CodeItem when none is set, so callers can read
        /// its members without a null check. Assigning null just makes the next read create a fresh
        /// one; CountryCode works the same way.
        /// </summary>
        public CodeItem AddressTypeCode
        {
            get
            {
                if (m_addressTypeCode == null) { m_addressTypeCode = new CodeItem(); }
                return m_addressTypeCode;
            }
            set { m_addressTypeCode = value; }
        }
        
        public CodeItem CountryCode
        {
            get
            {
                if (m_countryCode == null) { m_countryCode = new CodeItem(); }
                return m_countryCode;
            }
            set { m_countryCode = value; }
        }

        public string PostalCode
        {
            get { return m_postalCode; }
            set { m_postalCode = value; }
        }

        public string Line1
        {
            get { return m_line1; }
            set { m_line1 = value; }
        }

        public string Line2
        {
            get { return m_line2; }
            set { m_line2 = value; }
        }

        public string Suburb
        {
            get { return m_suburb; }
            set { m_suburb = value; }
        }
        
        public string Town
        {
            get { return m_town; }
            set { m_town = value; }
        }

        public string CareOfName
        {
            get { return m_careOfName; }
            set { m_careOfName = value; }
        }

        public string UnitNumber
        {
            get { return m_unitNumber; }
            set { m_unitNumber = value; }
        }

        public string BuildingName
        {
            get { return m_buildingName; }
            set { m_buildingName = value; }
        }

        public string BoxNumber
        {
            get { return m_boxNumber; }
            set { m_boxNumber = value; }
        }

        public string StreetNumber
        {
            get { return m_streetNumber; }
            set { m_streetNumber = value; }
        }

        public string StreetName
        {
            get { return m_streetName; }
            set { m_streetName = value; }
        }

        public string SuburbArea
        {
            get { return m_suburbArea; }
            set { m_suburbArea = value; }
        }

        /// <summary>
        /// newSuburb and newTown are kept apart from Suburb and Town. Nothing here copies one pair
        /// into the other.
        /// </summary>
        public string newSuburb
        {
            get { return m_newSuburb; }
            set { m_newSuburb = value; }
        }

        public string newTown
        {
            get { return m_newTown; }
            set { m_newTown = value; }
        }
    }
}
