/*
 * View definition contracts: containers of work item and action definitions, and item definitions
 * with id, text, hint and image id.
 */
using System.Collections.Generic;

namespace DalroRel.GUI.Process.Interfaces.ViewDef
{
	public interface IWorkItemContainer
	{
		IList<WorkItemDef> WorkItemList
		{
			get;
		}
	}

	public interface IActionContainer
	{
		IList<ActionDef> ActionList
		{
			get;
		}
	}


	public interface IItemDef
	{
		string Id
		{
			get;
		}

		string Text
		{
			get;
		}

		string Hint
		{
			get;
		}


		string ImgId
		{
			get;
		}
	}
}
