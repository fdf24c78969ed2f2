/*
 * Typed list of ToolTipProvider entries backing CymeRens, holding the owning control and inserting
 * entries at the end or at a given index.
 */
using System.Collections;
using System.Web.UI;

namespace DalroRel.CymeRen
{
	public class ToolTipProviderCollection : CollectionBase
	{
		private CymeRenWeb m_Control;

		public ToolTipProviderCollection(CymeRenWeb control)
		{
			m_Control = control;
		}

		public ToolTipProvider this[int index]
		{
			get	{return ((ToolTipProvider) InnerList[index]);}
			set	{InnerList[index] = value;}
		}

		public void Add(ToolTipProvider provider)
		{
			InnerList.Add(provider);
		}

		public void AddAt(int index, ToolTipProvider provider)
		{
			InnerList.Insert(index, provider);
		}
	}
}
