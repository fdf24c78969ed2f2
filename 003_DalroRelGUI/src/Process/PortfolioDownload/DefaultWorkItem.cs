
/*
 * Internal enum where Person is zero and Institution is one.
 */
namespace DalroRel.GUI.Process.PortfolioDownload
{
	internal enum DefaultWorkItem
	{
		Person = 0,
		Institution
	}
}
