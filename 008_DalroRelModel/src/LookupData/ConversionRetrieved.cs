/*
 * A plain data carrier with nine get/set properties made of strings, one decimal and
 * single-character codes. It does no validation or conversion, so readers get exactly what the
 * code that fills it wrote.
 */
#region References

using DalroRel.Util;



#endregion References

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for ConversionRetrieved.
	/// </summary>
	public class ConversionRetrieved
	{
		private string m_policyNb;
		private string m_packageCode;
		/// <summary>
		/// Defaults to 0 when never set, so a zero premium cannot be told apart from an unset one.
		/// </summary>
		private decimal m_capturedTotalPremium;
		/// <summary>
		/// The char fields default to '\0', not a space or a letter, so a comparison against a code
		/// letter fails until a value is set.
		/// </summary>
		private char m_frequencyCode;
		private char m_DPolicyIndicator;
		private char m_FlipConversionCode;
		/// <summary>
		/// TabellKode and TabellTipe are strings and start out null, as does every other string
		/// field here.
		/// </summary>
		private string m_TabellKode;
		private string m_TabellTipe;
		private string m_policyStatusCode;

        /// <summary>
        /// The constructor sets nothing; every field keeps its type default until a property is
        /// assigned.
        /// </summary>
        public ConversionRetrieved (){}

        public string PolicyNb
        {
           get{return m_policyNb;}
           set{m_policyNb = value;}
        }

        public string PackageCode
        {
            get{return m_packageCode;}
            set{m_packageCode = value;}
        }		

        public decimal CapturedTotalPremium
        {
            get{return m_capturedTotalPremium;}
            set{m_capturedTotalPremium = value;}
        }		

        public char FrequencyCode
        {
            get{return m_frequencyCode;}
            set{m_frequencyCode = value;}
        }		

        public char DPolicyIndicator
        {
            get{return m_DPolicyIndicator;}
            set{m_DPolicyIndicator = value;}
        }		

        public char FlipConversionCode
        {
            get{return m_FlipConversionCode;}
            set{m_FlipConversionCode = value;}
        }		

        public string TabellKode
        {
            get{return m_TabellKode;}
            set{m_TabellKode = value;}
        }			

        public string TabellTipe
        {
            get{return m_TabellTipe;}
            set{m_TabellTipe = value;}
        }			

        public string PolicyStatusCode
        {
            get{return m_policyStatusCode;}
            set{m_policyStatusCode = value;}
        }		
    }//ConversionRetrieved
}
