using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.Defs;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.GUI.Process.Reports.Rpt;
using DalroRel.GUI.Process.Reports.RptViewer;
using DalroRel.Interfaces.Report;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Resources;
using System.Drawing.Printing;
using DalroRel.Business.Service;
using DalroRel.Util;

namespace DalroRel.GUI.Process.Printing
{
	/// <summary>
	/// Values fixed explicitly so stored or compared numbers stay stable.
	/// </summary>
	public enum PrintingDocumentType
	{
		Reports = 0,
		Letters = 1
	}
}
