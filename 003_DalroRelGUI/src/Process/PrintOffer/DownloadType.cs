
/*
 * Offer is 1 and Quote is 2, so zero matches neither member.
 */
namespace DalroRel.GUI.Process.PrintOffer
{
	public enum DownloadType
	{
		Offer = 1,
		Quote = 2
	}
}
