using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.IO;


namespace DalroRel.Resources.Images
{
	/// <summary>
	/// All available images
	/// </summary>
	public class WinImageList
	{
		/// <summary>
		/// The _instance.
		/// </summary>
		private static WinImageList s_instance = new WinImageList();

        /// <summary>
		/// The _img list.
		/// </summary>
		private IList<Image> m_imgList = new List<Image>();



		/// <summary>
		/// Initializes a new instance of the <see cref="WinImageList"/> class.
		/// </summary>
		private WinImageList()
		{
			// Every image is decoded once here when the static instance is first created, so a
			// missing resource breaks the whole class with a type initializer exception.
			Assembly asm 
				= this.GetType().Assembly;

			// The index of each image is its position in this list and matches WebImageList, so
			// add new images only at the end.
			m_imgList.Add(GetImageFromAssembly(asm, "check2.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "delete2.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "contract.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "recycle.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "outbox_out.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "back.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "lightbulb_on.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "user1.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "user1_into.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "user_headset.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "users3.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "add.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "document_delete.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "save.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "refresh.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "document_edit.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "edit.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "import1.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "printer.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "find.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "down.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "up.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "next.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "HelpRange.jpg"));
			m_imgList.Add(GetImageFromAssembly(asm, "metLogo.jpg"));
			m_imgList.Add(GetImageFromAssembly(asm, "cal.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "Warn.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "info.gif"));
			m_imgList.Add(GetImageFromAssembly(asm, "Error.gif"));
		}

		/// <summary>
		/// Instances this instance.
		/// </summary>
		public static WinImageList Instance
		{
			get
			{
				// Every caller shares these Image objects; disposing one breaks it for all later
				// users.
				return s_instance;
			}
		}

		/// <summary>
		/// Gets the count.
		/// </summary>
		public int Count
		{
			get 
			{
				return this.m_imgList.Count;
			}
		}

		/// <summary>
		/// Gets the <see cref="Image"/> with the specified idx.
		/// </summary>
		/// <param name="idx">The index.</param>
		public Image this[int idx]
		{
			get
			{
				// Throws ArgumentOutOfRangeException when idx is negative or not less than Count.
				return this.m_imgList[idx];
			}
		}


		/// <summary>
		/// Gets the image from assembly.
		/// </summary>
		/// <param name="asm">The asm.</param>
		/// <param name="imgName">Name of the img.</param>
		private Image GetImageFromAssembly(Assembly asm, string imgName)
		{
			// The manifest name is namespace plus file name, for example
			// "DalroRel.Resources.Images.back.gif".
			imgName =  GetType().Namespace + "." + imgName;
			Stream imgStream = asm.GetManifestResourceStream(imgName);
			// The stream is not closed because an Image created with FromStream needs its stream
			// for as long as the image is in use.
			return Image.FromStream(imgStream);
		}


	}
}
