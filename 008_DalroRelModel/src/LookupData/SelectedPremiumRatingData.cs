/*
 * Holds four string values for premium rating: education level, occupational accident class,
 * occupation and occupational disability class. Each is null until set.
 */
namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for SelectedPremiumRatingData.
	/// </summary>
	public class SelectedPremiumRatingData
	{
		private string m_educationLevel;
		public string EducationLevel
		{
			get {return m_educationLevel;}
			set {m_educationLevel = value;}
		}

		private string m_occupAccidentClass;
		public string OccupAccidentClass
		{
			get {return m_occupAccidentClass;}
			set {m_occupAccidentClass = value;}
		}

		private string m_occupation;
		/// <summary>
		/// The occupation value is exposed as Occup, not Occupation, so code that reads it must use
		/// that name.
		/// </summary>
		public string Occup
		{
			get {return m_occupation;}
			set {m_occupation = value;}
		}

		private string m_occupDisabilityClass;
		public string OccupDisabilityClass
		{
			get {return m_occupDisabilityClass;}
			set {m_occupDisabilityClass = value;}
		}
	}
}
