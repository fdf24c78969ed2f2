/*
 * Contract for a work item that edits an intermediary, with lookup lists for companies and broker
 * types, regions per company code, and an error list.
 */
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util;

namespace DalroRel.GUI.Process.CaptureIntermediaryDetails
{
	public interface IIntermediaryDetailWorkItem
	{
		Intermediary CurrentIntermediary
		{
			get; set;
		}

		IList<KeyValuePair> GetCompanies();

		IList<KeyValuePair> GetBrokerTypes();

		IList<Region> GetRegions( char currCompanyCode );

		DalroRelResultList ErrorList
		{
			get;
		}
	}
}
