using DalroRel.Interfaces.Screen;

namespace DalroRel.Interfaces.Process
{
	/// <summary>
	/// A step of a process as its screen sees it: the screen the step shows and its
	/// activation. IProcessWorkItem adds the process side.
	/// </summary>
	public interface IWorkItem
	{
		string Id { get; }

		string ScreenId { get; }

		IScreen Screen { get; set; }

		void Activate();

		void Deactivate();
	}
}
