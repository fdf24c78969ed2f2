using System;
using System.Web.UI;

namespace DalroRel.Resources.Images
{
	/// <summary>
	/// All our web images bundled in this DLL
	/// </summary>
	public class WebImageResource
	{
		/// <summary>
		/// Gets the error image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetErrorImage(Page currPage)
		{			 
			// The error image is delete2.gif, not Error.gif; Error.gif is the blinking error
			// image.
			return GetUrlFromAssembly(currPage, "delete2.gif");	
		}

		/// <summary>
		/// Gets the find image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetFindImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "find.gif");	
		}

		/// <summary>
		/// Gets the back image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetBackImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "back.gif");
		}

		/// <summary>
		/// Gets the next image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetNextImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "next.gif");
		}

		/// <summary>
		/// Gets the check2 image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetCheck2Image(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "check2.gif");
		}

		/// <summary>
		/// Gets the components image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetComponentsImage(Page currPage)
		{
			// components.gif is not in WebImageList, so it can only be reached through this
			// method.
			return GetUrlFromAssembly(currPage, "components.gif");
		}

		/// <summary>
		/// Gets the contract image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetContractImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "contract.gif");
		}

		/// <summary>
		/// Gets the document edit image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetDocumentEditImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "document_edit.gif");
		}

		/// <summary>
		/// Gets the export1 image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetExport1Image(Page currPage)
		{
			// export1.gif is not in WebImageList either; only import1.gif is.
			return GetUrlFromAssembly(currPage, "export1.gif");
		}

		/// <summary>
		/// Gets the import1 image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetImport1Image(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "import1.gif");
		}

		/// <summary>
		/// Gets the megaphone image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetMegaphoneImage(Page currPage)
		{
			// megaphone.gif, news.gif and opportunity.gif are only reachable by name here, not by
			// index in WebImageList.
			return GetUrlFromAssembly(currPage, "megaphone.gif");
		}

		/// <summary>
		/// Gets the news image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetNewsImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "news.gif");
		}

		/// <summary>
		/// Gets the opportunity image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetOpportunityImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "opportunity.gif");
		}

		/// <summary>
		/// Gets the outbox out image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetOutboxOutImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "outbox_out.gif");
		}

		/// <summary>
		/// Gets the printer image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetPrinterImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "printer.gif");
		}

		/// <summary>
		/// Gets the recycle image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetRecycleImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "recycle.gif");
		}

		/// <summary>
		/// Gets the save image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetSaveImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "save.gif");
		}

		/// <summary>
		/// Gets the user1 image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetUser1Image(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "user1.gif");
		}

		/// <summary>
		/// Gets the user1 into image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetUser1IntoImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "user1_into.gif");
		}

		/// <summary>
		/// Gets the help range image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetHelpRangeImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "HelpRange.jpg");
		}


		/// <summary>
		/// Gets the met logo image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetMetLogoImage(Page currPage)
		{
			// metLogo.jpg and HelpRange.jpg are JPEG files while the others are GIF, so the
			// extension has to match the embedded file exactly.
			return GetUrlFromAssembly(currPage, "metLogo.jpg");
		}


		/// <summary>
		/// Gets the calculator image.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetCalculatorImage(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "cal.gif");
		}

		/// <summary>
		/// Gets the blinking error.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetBlinkingError(Page currPage)
		{
			// Resource names are case-sensitive, so "Error.gif" and "Warn.gif" keep their capital
			// letters.
			return GetUrlFromAssembly(currPage, "Error.gif");
		}

		/// <summary>
		/// Gets the blinking info.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetBlinkingInfo(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "info.gif");
		}

		/// <summary>
		/// Gets the blinking warning.
		/// </summary>
		/// <param name="currPage">The curr page.</param>
		public static String GetBlinkingWarning(Page currPage)
		{
			return GetUrlFromAssembly(currPage, "Warn.gif");
		}


		/// <summary>
		/// Gets the URL from assembly.
		/// </summary>
		/// <param name="srcPage">The source page.</param>
		/// <param name="imgName">Name of the img.</param>
		private static String GetUrlFromAssembly(Page srcPage, string imgName)
		{			
			// Uses typeof rather than GetType() because the method is static; the name becomes,
			// for example, "DalroRel.Resources.Images.find.gif".
			imgName = typeof(WebImageResource).Namespace + "." + imgName;
			// Returns a URL served by the web resource handler, built fresh on each call for the
			// given page; the page must not be null.
			return srcPage.ClientScript.GetWebResourceUrl(typeof(WebImageResource), imgName);	
		}



	}
}
