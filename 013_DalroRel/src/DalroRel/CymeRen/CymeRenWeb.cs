/*
 * Extends every WebControl with a CymeRen property and, at page load outside design mode, rewrites
 * numeric tooltips. Designers call GetCymeRen, which finds or creates a ToolTipProvider by control
 * ID and tells the designer the collection changed. At load, the page, or the master page's
 * content placeholder, is walked and numeric leaf tooltips are replaced.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Web.UI.WebControls;

namespace DalroRel.CymeRen
{
	/// <summary>
	/// Entry in CymeRens whose Target holds the ID of the extended control; the converter lets the
	/// designer show it as a nested object.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ToolTipProvider
	{
		private CymeRenWeb m_Control;
		private string m_Target = string.Empty;

		public ToolTipProvider()
		{
		}

		internal CymeRenWeb HostingControl
		{
			get { return m_Control; }
			set { m_Control = value; }
		}

		[
		Browsable(false)
		]
		public string Target
		{
			get	{ return m_Target;	}
			set	{ m_Target = value;	}
		}

		private void NotifyDesigner()
		{
			if (m_Control != null)
			{
				m_Control.NotifyDesigner();
			}
		}

		public override string ToString()
		{
			return string.Format("Fill in the tooltip property.", this.Target);
		}
	}

	/// <summary>
	/// ParseChildren maps the tag's inner markup onto CymeRens, and ProvideProperty adds CymeRen to
	/// WebControls.
	/// </summary>
	[
		ProvideProperty("CymeRen", typeof(WebControl)),
		ParseChildren(true, "CymeRens")
	]
	public class CymeRenWeb : System.Web.UI.WebControls.Label, IExtenderProvider
	{
		private ToolTipProviderCollection m_CymeRens;

		public CymeRenWeb()
		{
			this.Load += new System.EventHandler(CymeRenWeb_Load);
	
			m_CymeRens = new ToolTipProviderCollection(this);
		}

		private void CymeRenWeb_Load(object sender, System.EventArgs e)
		{
			// Runs only at runtime and only when the collection is non-empty; the entries
			// themselves are not read.
			if (this.DesignMode == false && this.CymeRens.Count > 0)
			{
				Control control = this.Page;

				// With a master page the content sits under a placeholder, so the walk starts
				// there; a null result skips it.
				if (this.Page.Master != null)
				{
					control = FindPlaceHolder(this.Page.Master);
				}

				if (control != null)
				{
					DoToolTips(control);
				}
			}

		}

		/// <summary>
		/// Searches only HtmlForm children of the master's top-level controls and returns the first
		/// ContentPlaceHolder, so other placeholders are not visited.
		/// </summary>
		private Control FindPlaceHolder(MasterPage master)
		{
			Control returnValue = null;
			
			foreach(Control control in master.Controls)
			{
				if (control is System.Web.UI.HtmlControls.HtmlForm)
				{
					foreach(Control subControl in (control as System.Web.UI.HtmlControls.HtmlForm).Controls)
					{
						if (subControl is System.Web.UI.WebControls.ContentPlaceHolder)
						{
							return subControl;
						}
					}
				}
			}

			return returnValue;
		}
		/// <summary>
		/// Depth-first walk: nodes with children are only descended into, so a WebControl with
		/// children keeps its own tooltip; LiteralControl children are skipped.
		/// </summary>
		private void DoToolTips(Control control)
		{
			if (control.Controls != null && control.Controls.Count > 0)
			{
				for (int i = 0; i < control.Controls.Count; i++)
				{
					if (control.Controls[i] is LiteralControl)
					{
						// nothing to do 
					}
					else
					{
						// recursive
						DoToolTips(control.Controls[i]);
					}
				}
			}
			else
			{

				// it is a leaf so tries to affect 
				if (control is WebControl)
				{
					WebControl webControl = (WebControl) control;
					int primaryKey;
					// Only tooltips that parse as an int change: "42" becomes a text embedding 42,
					// while "abc" or an empty tooltip stays.
					if (webControl.ToolTip.Length > 0 && int.TryParse(webControl.ToolTip, out primaryKey))
					{
						webControl.ToolTip = "normal definition from the DB [Helper.Get(" + webControl.ToolTip +")]";
					}
				}
			}
		}

		[
		Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public ToolTipProviderCollection CymeRens
		{
			get	{return m_CymeRens;}
		}

		/// <summary>
		/// Raises ComponentChanged through the Label designer so the host serializes the changed
		/// collection; needs a site container that is an IDesignerHost.
		/// </summary>
		internal void NotifyDesigner()
		{
      if (this.DesignMode)
			{	      
				IDesignerHost designer = this.Site.Container as IDesignerHost;
				LabelDesigner labelDesigner = designer.GetDesigner(this) as LabelDesigner;
	      PropertyDescriptor member = TypeDescriptor.GetProperties(this)["CymeRens"];
	      ComponentChangedEventArgs args = new ComponentChangedEventArgs(this, member, this.CymeRens, this.CymeRens);
	      labelDesigner.OnComponentChanged(this, args);	
			}	
		}

		/// <summary>
		/// Matches by ID, first entry winning on duplicates; with no match a new entry is added and
		/// the designer notified, so reading the property grows the collection.
		/// </summary>
		private ToolTipProvider FindCymeRen(WebControl WebControl)
		{
			foreach(ToolTipProvider ttp in m_CymeRens)
			{
				if (ttp.Target == WebControl.ID)
				{
					return ttp;
				}
			}

			ToolTipProvider toolTipProvider = new ToolTipProvider();
			toolTipProvider.Target = WebControl.ID;
			toolTipProvider.HostingControl = this;
			m_CymeRens.Add(toolTipProvider);
			NotifyDesigner();
			return toolTipProvider;
		}
		
#region Implementation of IExtenderProvider

		/// <summary>
		/// Getter for the provided CymeRen property; it always returns an entry and creates one on
		/// first use.
		/// </summary>
		public ToolTipProvider GetCymeRen(WebControl WebControl)
		{
			return FindCymeRen(WebControl);
		} 

		public bool CanExtend(object extendee)
		{
			return extendee is WebControl;
		}
#endregion
		
	}
}
