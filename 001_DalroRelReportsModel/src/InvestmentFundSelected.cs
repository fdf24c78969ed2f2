/*
 * Pairs an investment fund code with its split percentage. The percentage has a decimal property
 * hidden from COM and a double twin on the same field.
 */
using System;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [GuidAttribute("4025C6A1-6566-4F5C-850F-639D9DDF6FFD")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class InvestmentFundSelected
    {
        #region  Constructor
        public InvestmentFundSelected()
        { }
        #endregion

        #region Member data
        private CodeItem m_investmentFundCode;
        private decimal m_investmentFundSplitPercentage;
        #endregion

        #region "Properties"

        public CodeItem InvestmentFundCode
        {
            get
            {
                // Lazily creates an empty CodeItem, so the getter never returns null, even after
                // the setter stored null. The new instance is kept and reused on later reads.
                if (m_investmentFundCode == null)
                    m_investmentFundCode = new CodeItem();

                return m_investmentFundCode;
            }
            set { m_investmentFundCode = value; }
        }

        [ComVisible(false)]
        public decimal InvestmentFundSplitPercentage
        {
            // No range is enforced on the percentage.
            get { return m_investmentFundSplitPercentage; }
            set { m_investmentFundSplitPercentage = value; }
        }
        public double InvestmentFundSplitPercentage_Dbl
        {
            get { return Convert.ToDouble(m_investmentFundSplitPercentage); }
            set { m_investmentFundSplitPercentage = Convert.ToDecimal(value); }
        }

        #endregion

    }//end of class InvestmentFundSelected

}//end of namespace DalroRel.Reports.Model
