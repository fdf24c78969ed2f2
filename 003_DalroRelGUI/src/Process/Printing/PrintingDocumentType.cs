using DalroRel.GUI.App;
using DalroRel.GUI.Process.Interfaces;
using DalroRel.GUI.Process.Interfaces.ViewDef;
using DalroRel.Model;
using DalroRel.Model.Errors;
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
