/*
 * Extends a policy download row with the person's surname, first name, ID number and date of
 * birth.
 */
using System;

namespace DalroRel.Model.View
{
    public class PersonDownloadView : PolicyDownloadView
    {
        private string m_surname;
        public string Surname
        {
            get { return m_surname; }
            set { m_surname = value; }
        }
        private string m_firstName;
        public string FirstName
        {
            get { return m_firstName; }
            set { m_firstName = value; }
        }
        private string m_IDNumber;
        public string IDNumber
        {
            get { return m_IDNumber; }
            set { m_IDNumber = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so an unset date of birth reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime m_dob;
        public DateTime DOB
        {
            get { return m_dob; }
            set { m_dob = value; }
        }
    }
}
