/*
 * Bundles five DataPair lookup lists for capturing insured lives: relation to owner, the insured
 * lives themselves, relation to the first life, child status and parent relation.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for InsuredLifeLookupData.
	/// </summary>
	public class InsuredLifeLookupData
	{
		private IList<DataPair> m_relationToOwnerList;
		private IList<DataPair> m_insuredLivesList;
		private IList<DataPair> m_relationToFirstLifeList;
		private IList<DataPair> m_childStatusList;
		private IList<DataPair> m_parentRelationList;

		/// <summary>
		/// The constructor creates none of the lists, so a caller that reads a list before any
		/// setter runs gets null and must check for it.
		/// </summary>
		public InsuredLifeLookupData() {}

		public IList<DataPair> RelationToOwnerList 
		{
			get 	{ return m_relationToOwnerList; }
			set 	{ m_relationToOwnerList = value; }
		}

		public IList<DataPair> InsuredLivesList 
		{
			get 	{ return m_insuredLivesList; }
			set 	{ m_insuredLivesList = value; }
		}

		public IList<DataPair> RelationToFirstLifeList 
		{
			get 	{ return m_relationToFirstLifeList; }
			set 	{ m_relationToFirstLifeList = value; }
		}

		public IList<DataPair> ChildStatusList 
		{
			get 	{ return m_childStatusList; }
			set 	{ m_childStatusList = value; }
		}

		public IList<DataPair> ParentRelationList 
		{
			get 	{ return m_parentRelationList; }
			set 	{ m_parentRelationList = value; }
		}
	}
}
