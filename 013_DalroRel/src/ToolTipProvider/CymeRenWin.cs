/*
 * A Windows Forms ToolTip whose SetToolTip stores the raw caption per control name and, outside
 * design mode, shows a text built from it. GetToolTip returns the stored raw caption, so the
 * designer reads back what was set rather than the displayed text.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ToolTipProvider
{
	public class CymeRenWin : ToolTip
	{
		private Hashtable m_controls;
		private string m_tipToFetch = null;

		// ************************  mandatory for designer *********************
		private System.ComponentModel.IContainer components;

		public CymeRenWin() : base()
		{
			m_controls = new Hashtable();
		}

		public CymeRenWin(System.ComponentModel.IContainer container) : base(container)
		{
			m_controls = new Hashtable();
		}

		public string TipToFetch
		{
			get {return m_tipToFetch;}
			set {m_tipToFetch = value;}
		}
		[Localizable(true)]
		public string GetToolTip(Control control)
		{
			// Keyed by Name, so controls sharing a name share one caption; an unknown control
			// gives an empty string.
			if (m_controls.ContainsKey(control.Name))
			{
				return (string) m_controls[control.Name];
			}
			return string.Empty;
		}

		public void SetToolTip(Control control, string caption)
		{
			this.TipToFetch = caption;

			m_controls[control.Name] = caption;
			if (this.DesignMode == false)
			{
				// An empty caption is passed through unchanged, which removes the control's
				// tooltip.
				if (caption.Length > 0)
				{
					base.SetToolTip(control,  "some definition from the DB [Helper.Get(" + caption +")]");
				}
				else
				{
					base.SetToolTip(control, caption);
				}

				
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
