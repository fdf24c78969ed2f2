/*
 * Pairs a life, held as text, with a medical amount. The amount is stored once as a decimal and
 * exposed both as a decimal property hidden from COM and as a double MedicalAmount_Dbl.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("2280C692-556F-4105-9967-AB1C30319A22")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NonMedicalRisk
    {
        #region constructor

        public NonMedicalRisk()
        { }
        #endregion

        #region Member variables
        /// <summary>
        /// m_life stays null until set; its getter supplies no default.
        /// </summary>
        private string m_life;
        private decimal m_medicalAmount;
        #endregion

        #region "Properties"

        public string Life
        {
            get { return m_life; }
            set { m_life = value; }
        }

        [ComVisible(false)]
        public decimal MedicalAmount
        {
            get { return m_medicalAmount; }
            set { m_medicalAmount = value; }
        }
        public double MedicalAmount_Dbl
        {
            get { return Convert.ToDouble(m_medicalAmount); }
            // Convert.ToDecimal throws OverflowException for NaN, infinity or out-of-range
            // doubles.
            set { m_medicalAmount = Convert.ToDecimal(value); }
        }
        #endregion
    }//end of class NonMedicalRisk

}//end of namespace DalroRel.Reports.Model
