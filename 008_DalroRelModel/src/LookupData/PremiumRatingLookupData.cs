/*
 * Holds four KeyValuePair lookup lists for premium rating: education levels, occupational accident
 * classes, occupations and occupational disability classes. Each property stores the list
 * reference it is given. The class creates none of them, so every list reads back null until
 * assigned.
 */
using System.Collections;
using System.Collections.Generic;
using DalroRel.Util;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for PremiumRatingLookupData.
	/// </summary>
	public class PremiumRatingLookupData
	{
		#region Other Fields
		/// <summary>
		/// These four lists line up one to one with the four string properties of
		/// SelectedPremiumRatingData.
		/// </summary>
		private IList<KeyValuePair> m_educationLevelList;
		private IList<KeyValuePair> m_occupAccidentClassList;
		private IList<KeyValuePair> m_occupationList;
		private IList<KeyValuePair> m_occupDisabilityClassList;
		#endregion

		#region Constructor/Destructor
		public PremiumRatingLookupData() {}

		~PremiumRatingLookupData() {}

		public virtual void Dispose() {}
		#endregion


		public IList<KeyValuePair> EducationLevelList 
		{
			get { return m_educationLevelList; }
			set { m_educationLevelList = value; }
		}

		public IList<KeyValuePair> OccupAccidentClassList 
		{
			get { return m_occupAccidentClassList; }
			set { m_occupAccidentClassList = value; }
		}

		public IList<KeyValuePair> OccupationList 
		{
			get { return m_occupationList; }
			set { m_occupationList = value; }
		}

		public IList<KeyValuePair> OccupDisabilityClassList 
		{
			get { return m_occupDisabilityClassList; }
			set { m_occupDisabilityClassList = value; }
		}
	}
}
