using System;
using System.Collections.Generic;
using System.Web.UI;

namespace DalroRel.Resources.Images
{
	/// <summary>
	/// A list of all the available images.
	/// </summary>
	public class WebImageList
	{
		#region - Instance Variables -

		/// <summary>
		/// The _img list.
		/// </summary>
		private IList<String> m_imgList = new List<String>();

		#endregion - Instance Variables -


		#region - Constructors -

		/// <summary>
		/// Initializes a new instance of the WebImageList class.
		/// </summary>
		/// <param name="srcPage">The src page.</param>
		public WebImageList(Page srcPage)
		{
			// The index of each image is its position in this list, and callers read images by
			// number, so insert new images only at the end. This order matches WinImageList, so
			// one index picks the same picture on both.
			m_imgList.Add(this.GetUrlFromAssembly(srcPage,"check2.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "delete2.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "contract.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "recycle.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "outbox_out.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "back.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "lightbulb_on.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "user1.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "user1_into.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "user_headset.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "users3.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "add.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "document_delete.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "save.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "refresh.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "document_edit.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "edit.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "import1.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "printer.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "find.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "down.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "up.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "next.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "HelpRange.jpg"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "metLogo.jpg"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "cal.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "Warn.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "info.gif"));
			m_imgList.Add(this.GetUrlFromAssembly(srcPage, "Error.gif"));
		}

		#endregion - Constructors -

		#region - Properties -

		/// <summary>
		/// Gets the count.
		/// </summary>
		public int Count
		{
			// Always the number of images added by the constructor.
			get { return m_imgList.Count; }
		}

		/// <summary>
		/// Gets the <see cref="System.String"/> with the specified idx.
		/// </summary>
		/// <param name="idx">The index.</param>
		public string this[int idx]
		{
			// Throws ArgumentOutOfRangeException when idx is negative or not less than Count.
			get { return m_imgList[idx]; }
		}

		#endregion - Properties -


		/// <summary>
		/// Gets the URL from assembly.
		/// </summary>
		/// <param name="srcPage">The source page.</param>
		/// <param name="imgName">Name of the img.</param>
		private String GetUrlFromAssembly(Page srcPage, string imgName)
		{			
			// Web resource names are namespace plus file name, for example
			// "DalroRel.Resources.Images.save.gif"; each file must also be registered as a web
			// resource for the URL to resolve.
			imgName = GetType().Namespace + "." + imgName;
			// Uses this.GetType() as the resource key type, so a subclass in another assembly
			// would look in that assembly instead.
			return srcPage.ClientScript.GetWebResourceUrl(this.GetType(), imgName);	
		}
	}
}
