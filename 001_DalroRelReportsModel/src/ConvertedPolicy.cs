/*
 * Holds the loan debt, premium debt and transfer amount of a converted policy, along with its
 * policy number and an alteration flag. Each amount lives in one decimal field, exposed as decimal
 * to .NET callers and, through the _Dbl properties, as double to COM, which cannot see the decimal
 * properties.
 */
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    /// <summary>
    /// Converted Policy Information
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("AA0F1116-28FB-47b1-854E-435EC1CE39B3")]
    public class ConvertedPolicy
    {
        private decimal m_loanDebt;
        private string m_policyNb;
        private decimal m_premiumDebt;
        private decimal m_transferAmount;
        private bool m_isCconversionAlteration;

        public ConvertedPolicy()
        {
        }

        #region Setters and Getters

        [ComVisible(false)]
        public decimal LoanDebt
        {
            get { return m_loanDebt; }
            set { m_loanDebt = value; }
        }

        /// <summary>
        /// Both views read and write the same field. Reading converts to double, which holds about
        /// 15 to 17 significant digits; writing casts back to decimal, which throws
        /// OverflowException for NaN, infinity or values beyond decimal's range.
        /// </summary>
        public double LoanDebt_Dbl
        {
            get { return (double)m_loanDebt; }
            set { m_loanDebt = (decimal)value; }
        }

        public string PolicyNb
        {
            get { return m_policyNb; }
            set { m_policyNb = value; }
        }

        [ComVisible(false)]
        public decimal PremiumDebt
        {
            get { return m_premiumDebt; }
            set { m_premiumDebt = value; }
        }

        public double PremiumDebt_Dbl
        {
            get { return (double)m_premiumDebt; }
            set { m_premiumDebt = (decimal)value; }
        }

        [ComVisible(false)]
        public decimal TransferAmount
        {
            get { return m_transferAmount; }
            set { m_transferAmount = value; }
        }

        public double TransferAmount_Dbl
        {
            get { return (double)m_transferAmount; }
            set { m_transferAmount = (decimal)value; }
        }

        public bool IsConversionAlteration
        {
            get { return m_isCconversionAlteration; }

            set { m_isCconversionAlteration = value; }
        }
        #endregion
    }
}
