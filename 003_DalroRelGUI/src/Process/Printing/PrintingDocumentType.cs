/*
 * Reports is 0, so it is the default value; Letters is 1.
 */
using System.Drawing.Printing;

namespace DalroRel.GUI.Process.Printing
{
	public enum PrintingDocumentType
	{
		Reports = 0,
		Letters = 1
	}
}
