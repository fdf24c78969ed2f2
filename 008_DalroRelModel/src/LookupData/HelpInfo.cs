/*
 * Pairs an optional help number with its description text; Number is nullable, so a missing number
 * reads as null rather than 0.
 */
namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for HelpInfo.
	/// </summary>
	public class HelpInfo
	{
		private int? m_number;
		public int? Number
		{
			get{return m_number;}
			set{m_number=value;}
		}

		private string m_description;
		public string Description
		{
			get{return m_description;}
			set{m_description=value;}
		}
	}
}
