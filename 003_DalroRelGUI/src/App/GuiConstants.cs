/*
 * Shared colours for controls in disabled, enabled and error states. Every foreground is black,
 * and the backgrounds come from system colours except the error one.
 */
using System.Drawing;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for GuiConstants.
	/// </summary>
	public class GuiConstants
	{
		public GuiConstants()
		{
		}

		public static Color DISABLE_CONTROL_FORECOLOR = Color.Black;
		public static Color DISABLE_CONTROL_BACKCOLOR = SystemColors.Control;

		public static Color ENABLE_CONTROL_FORECOLOR = Color.Black;
		public static Color ENABLE_CONTROL_BACKCOLOR = SystemColors.Window;

		public static Color ERROR_CONTROL_FORECOLOR = Color.Black;
		public static Color ERROR_CONTROL_BACKCOLOR = Color.HotPink;
	}
}
