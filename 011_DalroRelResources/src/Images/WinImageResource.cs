using System;
using System.Drawing;
using System.Reflection;
using System.IO;

namespace DalroRel.Resources.Images
{
	/// <summary>
	/// Contains all our Images
	/// </summary>
	public class WinImageResource
	{
		/// <summary>
		/// The _asm.
		/// </summary>
		private static Assembly s_asm
			= typeof(WinImageResource).Assembly;

		/// <summary>
		/// The _namespace.
		/// </summary>
		private static String s_namespace
			= typeof(WinImageResource).Namespace;

		/// <summary>
		/// Gets the error.
		/// </summary>
		public static Image Error
		{
			get 
			{				
				// The error image is delete2.gif; Error.gif is used by BlinkingError.
				return GetImageFromAssembly("delete2.gif");
			}
		}

		/// <summary>
		/// Gets the find.
		/// </summary>
		public static Image Find
		{
			get
			{				
				return GetImageFromAssembly("find.gif");
			}
		}

		/// <summary>
		/// Gets the back.
		/// </summary>
		public static Image Back
		{
			get
			{				
				return GetImageFromAssembly("back.gif");
			}
		}

		/// <summary>
		/// Gets the next.
		/// </summary>
		public static Image Next
		{
			get
			{
				return GetImageFromAssembly("next.gif");
			}
		}

		/// <summary>
		/// Gets the check2.
		/// </summary>
		public static Image Check2
		{
			get
			{
				return GetImageFromAssembly("check2.gif");
			}
		}

		/// <summary>
		/// Gets the components.
		/// </summary>
		public static Image Components
		{
			get
			{
				// components.gif, export1.gif, megaphone.gif, news.gif and opportunity.gif are
				// only available here, not in WinImageList.
				return GetImageFromAssembly("components.gif");
			}
		}

		/// <summary>
		/// Gets the contract.
		/// </summary>
		public static Image Contract
		{
			get
			{
				return GetImageFromAssembly("contract.gif");
			}
		}

		/// <summary>
		/// Gets the document edit.
		/// </summary>
		public static Image DocumentEdit
		{
			get
			{
				return GetImageFromAssembly("document_edit.gif");
			}
		}

		/// <summary>
		/// Gets the export1.
		/// </summary>
		public static Image Export1
		{
			get
			{
				return GetImageFromAssembly("export1.gif");
			}
		}

		/// <summary>
		/// Gets the import1.
		/// </summary>
		public static Image Import1
		{
			get
			{
				return GetImageFromAssembly("import1.gif");
			}
		}

		/// <summary>
		/// Gets the megaphone.
		/// </summary>
		public static Image Megaphone
		{
			get
			{
				return GetImageFromAssembly("megaphone.gif");
			}
		}

		/// <summary>
		/// Gets the news.
		/// </summary>
		public static Image News
		{
			get
			{
				return GetImageFromAssembly("news.gif");
			}
		}

		/// <summary>
		/// Gets the opportunity.
		/// </summary>
		public static Image Opportunity
		{
			get
			{
				return GetImageFromAssembly("opportunity.gif");
			}
		}

		/// <summary>
		/// Gets the outbox out.
		/// </summary>
		public static Image OutboxOut
		{
			get
			{
				return GetImageFromAssembly("outbox_out.gif");
			}
		}

		/// <summary>
		/// Gets the printer.
		/// </summary>
		public static Image Printer
		{
			get
			{
				return GetImageFromAssembly("printer.gif");
			}
		}

		/// <summary>
		/// Gets the recycle.
		/// </summary>
		public static Image Recycle
		{
			get
			{
				return GetImageFromAssembly("recycle.gif");
			}
		}

		/// <summary>
		/// Gets the save.
		/// </summary>
		public static Image Save
		{
			get
			{
				return GetImageFromAssembly("save.gif");
			}
		}

		/// <summary>
		/// Gets the user1.
		/// </summary>
		public static Image User1
		{
			get
			{
				return GetImageFromAssembly("user1.gif");
			}
		}

		/// <summary>
		/// Gets the user1 into.
		/// </summary>
		public static Image User1Into
		{
			get
			{
				return GetImageFromAssembly("user1_into.gif");
			}
		}

		/// <summary>
		/// Gets the help range.
		/// </summary>
		public static Image HelpRange
		{
			get
			{
				return GetImageFromAssembly("HelpRange.jpg");
			}
		}


		/// <summary>
		/// Gets the met logo.
		/// </summary>
		public static Image MetLogo
		{
			get
			{
				return GetImageFromAssembly("metLogo.jpg");
			}
		}


		/// <summary>
		/// Gets the calculator.
		/// </summary>
		public static Image Calculator
		{
			get
			{
				return GetImageFromAssembly("cal.gif");
			}
		}

		/// <summary>
		/// Gets the blinking error.
		/// </summary>
		public static Image BlinkingError
		{
			get
			{
				// Resource names are case-sensitive, so "Error.gif" and "Warn.gif" keep their
				// capital letters.
				return GetImageFromAssembly("Error.gif");
			}
		}

		/// <summary>
		/// Gets the blinking info.
		/// </summary>
		public static Image BlinkingInfo
		{
			get
			{
				return GetImageFromAssembly("info.gif");
			}
		}

		/// <summary>
		/// Gets the blinking warning.
		/// </summary>
		public static Image BlinkingWarning
		{
			get
			{
				return GetImageFromAssembly("Warn.gif");
			}
		}

		/// <summary>
		/// Gets the image from assembly.
		/// </summary>
		/// <param name="imgName">Name of the img.</param>
		private static Image GetImageFromAssembly(string imgName)
		{	
			// Each property call decodes a new Image from the assembly and gives it to the caller
			// to dispose, unlike WinImageList, whose images are shared.
			imgName = s_namespace + "." + imgName; 
			Stream imgStream = s_asm.GetManifestResourceStream(imgName);
			// If a name is not embedded, the stream is null and FromStream throws an exception
			// here.
			return Image.FromStream(imgStream);
		}


	}
}
