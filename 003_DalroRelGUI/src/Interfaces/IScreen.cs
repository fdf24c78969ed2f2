using DalroRel.Interfaces.Process;

namespace DalroRel.Interfaces.Screen
{
	/// <summary>
	/// A screen a work item shows. The work item loads its control settings and static data on
	/// activation, its dynamic data when the shown object changes, and unloads it on
	/// deactivation.
	/// </summary>
	public interface IScreen
	{
		IWorkItem WorkItem { set; }

		void LoadControlConfig();

		void LoadScreenStatic();

		void LoadScreenDynamic();

		void UnLoad();

		void SaveControlConfig();
	}
}
