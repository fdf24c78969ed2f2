/*
 * Pairs a year label with a premium for report output; Premium keeps the decimal for .NET callers,
 * while Premium_Dbl exposes the same field as a double through the AutoDual COM interface.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for TermPremiums.
	/// </summary>
	[GuidAttribute("CC0F2783-84B4-4db4-8D4D-19C1FF1FABE9")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class TermPremiums
	{
		private string			m_Year;
		private decimal			m_Premium;

        public string Year
        {
            get { return m_Year; }
            set { m_Year = value; }

        }

        [ComVisible(false)]
        public decimal Premium
        {
            get { return m_Premium; }
            set { m_Premium = value; }

        }
        public double Premium_Dbl
        {
            get { return (double)m_Premium; }
            // Casting a NaN or out-of-range double to decimal throws OverflowException, so a bad
            // value fails here instead of being stored.
            set { m_Premium = (decimal)value; }

        }
    
        public TermPremiums()
		{            
        }

    
    }
}
