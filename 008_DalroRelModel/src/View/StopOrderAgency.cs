/*
 * Pairs a code with its description as public fields, both set by the constructor.
 */
using System.Xml.Xsl;
using System.Xml.Serialization;

namespace DalroRel.Model.View
{
	public class StopOrderAgency
	{	
		public string code;
		public string description;

		public StopOrderAgency(string code, string description)
		{
			this.code = code;
			this.description = description;
		}
	}
	
}
