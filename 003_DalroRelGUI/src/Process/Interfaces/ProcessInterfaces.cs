/*
 * Contracts for processes and their controller. The controller keeps an active process and moves
 * between processes by Push (optionally with a ProcessPoppedHandler and state), by GoTo or by Pop.
 * A process exposes its action and work item state lists, its active work item and its errors.
 */
using System.Collections.Generic;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Interfaces.Process;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process.Interfaces
{
	public delegate void ProcessPoppedHandler(IProcess prevProcess, params object[] state);

	public interface IItemInfoProvider
	{
		string Id { get; }
		string Text { get; }
		string Hint { get; }
		int DefaultImage { get; }
		string ScreenId { get; }
	}

	public interface IProcessWorkItem : IWorkItem
	{
		DalroRelResultList ErrorList { get; }

		bool ActionPerformed(string taskId);
		DalroRelResultList UpdateDataFromScreen();

		// ProcView
		ItemStateInfoList<IItemDef> ActionStateList { get; }

		void InitWorkItem(ProcessCtx ctx);

		void ProcessWorkItem(ProcessCtx ctx);
	}

	public interface IItemGroup
	{
		string Text { get; set; }
		string Key { get; }

		IList<IItemInfoProvider> Items
		{
			get; set;
		}

		bool ContainsId(string id);
	}

	public interface IProcess
	{
		ProcessDef ProcDef
		{
			get;
		}

		ItemStateInfoList<IItemDef> ActionStateList
		{
			get;
		}

		ItemStateInfoList<IItemDef> WorkItemStateList
		{
			get;
		}

		/// <summary>
		/// AppMenu replaces a process that reports true here instead of stacking it under the new
		/// one.
		/// </summary>
		bool RemoveIfReplaced
		{
			get;
		}
		IProcessController Controller
		{
			get; set;
		}
		ProcessPoppedHandler PopHandler
		{
			get; set;
		}


		IList<ResultListDetails> GetProcessErrors();

		IList<ResultListDetails> GetProcessErrors( out bool hasError );

		/// <summary>
		/// DalroRelApp passes true for task pane actions and false for navigation button actions.
		/// </summary>
		bool ActionPerformed(string actionId, bool canMoveToNextOnError);

		void CheckForPatchUpdate();

		void Enter();

		void ClearErrorList();

		IProcessWorkItem ActiveItem
		{
			get;
		}
	}

	public interface IProcessController
	{
		IList<string> GetProcessTrace();
		IProcess ActiveProcess
		{
			get;
		}
		void GoTo(IProcess newProcess);


		void Push( IProcess newProcess );

		void Push( IProcess newProcess, ProcessPoppedHandler popHandler, params object[] popParams );

		void Pop();

		DalroRelApp App
		{
			get;
		}
	}


	public interface IQuoteAware
	{
		QuoteKey CurrentQuoteKey
		{
			get; set;
		}
	}

}
