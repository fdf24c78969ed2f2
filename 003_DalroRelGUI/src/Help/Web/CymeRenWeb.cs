namespace DalroRel.GUI.Help.Web
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Security.Permissions;
    using System.Web.UI;
    using System.Web.UI.Design.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;


    /// <summary>
    /// Lets the designer attach a tooltip entry to each WebControl on the page.
    /// </summary>
    [
    ProvideProperty("CymeRen",typeof(WebControl)),
    ParseChildren(true, "CymeRens")
    ]
    /// <summary>
    /// Web server for the DalroRel Web project.
    /// </summary>
    public class CymeRenWeb : Label, IExtenderProvider
    {
        #region Member Variables
        ToolTipProviderCollection m_CymeRens;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public CymeRenWeb() : base()
        {
            // The tooltips are filled on Load, once the page's control tree has been built.
            this.Load += new EventHandler(CymeRenWeb_Load);
            m_CymeRens = new ToolTipProviderCollection(this);
        }

        void CymeRenWeb_Load(object sender, EventArgs e)
        {
            // Nothing is done unless at least one tooltip entry has been declared.
            if (!DesignMode && m_CymeRens.Count > 0)
            {
                Control rowHolder = this.Page;
                if (this.Page.Master != null)
                {
                    // Runs once per content placeholder found, and each pass walks the whole page
                    // from its root.
                    foreach (Control placeholder in FindPlaceHolders(this.Page.Master))
                    {
                        DoToolTips(rowHolder);
                    }
                }
                else
                {
                    DoToolTips(rowHolder);
                }
            }

        }

        /// <summary>
        /// Only looks at placeholders that are direct children of an HtmlForm at the top level of
        /// the master page.
        /// </summary>
        private System.Collections.Generic.IList<Control> FindPlaceHolders(MasterPage master)
        {
            System.Collections.Generic.IList<Control> placeHolders = new System.Collections.Generic.List<Control>();
            foreach (Control ctrl in master.Controls)
            {
                if (ctrl is System.Web.UI.HtmlControls.HtmlForm)
                {
                    foreach (Control child in ctrl.Controls)
                    {
                        if (child is System.Web.UI.WebControls.ContentPlaceHolder)
                        {
                            placeHolders.Add(child);
                        }
                    }
                }
            }
            return placeHolders;
        }


        private void DoToolTips(Control control)
        {
            // Children are handled before the control itself; literal controls are skipped because
            // they carry no tooltip.
            if (control.Controls != null && control.Controls.Count > 0)
            {
                for (int i = 0; i < control.Controls.Count; i++)
                {
                    if (!(control.Controls[i] is LiteralControl))
                        DoToolTips(control.Controls[i]);
                }
            }
            if (control is WebControl)
            {
                WebControl ctrl = (WebControl)control;
                int nmbr;
                // Only numeric tooltips are replaced, so text already present is kept as written.
                if (ctrl.ToolTip.Length > 0 && int.TryParse(ctrl.ToolTip, out nmbr))
                {
                    ctrl.ToolTip = HelpFactory.Instance.GetDescription(ctrl.ToolTip);
                }
            }
              
        }
        #endregion

        #region Properties

        /// <summary>
        /// Provided property declaration.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content ),
        PersistenceMode(PersistenceMode.InnerProperty),
        Browsable(false)
        ]
        public ToolTipProviderCollection CymeRens
        {
            get { return m_CymeRens; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Notifies the designer of updates to control properties.
        /// </summary>
        internal void NotifyDesigner()
        {
            // Outside design mode there is no designer to notify.
            if (this.DesignMode)
            {
                LabelDesigner designer = (this.Site.Container as IDesignerHost).GetDesigner(this) as LabelDesigner;
                PropertyDescriptor prop = TypeDescriptor.GetProperties(this)["CymeRens"];

                ComponentChangedEventArgs changedArgs = new ComponentChangedEventArgs(this, prop, CymeRens, CymeRens);
                designer.OnComponentChanged(this, changedArgs);
            }
        }

        /// <summary>
        /// Determines whether or not a ToolTipProvider for the specified target already exists in the CymeRens collection.
        /// </summary>
        /// <param name="WebControl">The specified target web control.</param>
        /// <returns></returns>
        private ToolTipProvider FindCymeRen(WebControl WebControl)
        {
            // Returns the existing entry for the control's ID, or creates and registers a new one
            // and tells the designer.
            foreach (ToolTipProvider prop in m_CymeRens)
            {
                if (prop.Target == WebControl.ID)
                {
                    return prop;
                }
            }

            ToolTipProvider CymeRen = new ToolTipProvider();
            CymeRen.Target = WebControl.ID;
            CymeRen.HostingControl = this;
            m_CymeRens.Add(CymeRen);
            NotifyDesigner();

            return CymeRen;
        }
        #endregion

        #region AttributeMethods
        /// <summary>
        /// Attribute method declaration.
        /// </summary>
        /// <param name="WebControl">The target web control.</param>
        /// <returns>The target WebControl's ToolTipProvider.</returns>
        public ToolTipProvider GetCymeRen(WebControl WebControl)
        {
            return FindCymeRen(WebControl);
        }
        #endregion

        #region IExtenderProvider
        /// <summary>
        /// The extender provider for the target property.
        /// </summary>
        /// <param name="extendee">The target object to be extended.</param>
        /// <returns>False unless the target is a WebControl.</returns>
        public bool CanExtend(object extendee)
        {
            // Only WebControls get the CymeRen property.
            return (extendee is WebControl);
        }
        #endregion

    }

    [
    TypeConverter(typeof(ExpandableObjectConverter))
    ]
    /// <summary>
    /// Property retrieval for the ToolTip control.
    /// </summary>
    public class ToolTipProvider
    {
        #region Member Variables
        string m_Target = string.Empty;
        CymeRenWeb m_Control;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ToolTipProvider()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Hosting control for the tooltip provider.
        /// </summary>
        internal CymeRenWeb HostingControl
        {
            get { return m_Control; }
            set { m_Control = value; }
        }

        /// <summary>
        /// Property accessor declaration.
        /// </summary>
        [Browsable(false)]
        public string Target
        {
            get { return m_Target; }
            set
            {
                m_Target = value;
                }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Notifies the designer about changes to control properties.
        /// </summary>
        private void NotifyDesigner()
        {
            if (m_Control != null)
            {
                m_Control.NotifyDesigner();
            }
        }

        /// <summary>
        /// Overridden to return the Target property instead of the default 'Type'.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The format string has no placeholder, so Target is never part of the text.
            return string.Format("Fill in the tooltip property.", this.Target);
        }
        #endregion
    }

    /// <summary>
    /// Array list of ToolTipProviders
    /// </summary>
    public class ToolTipProviderCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// The hosting control is kept but Add and AddAt do not set it on the providers.
        /// </summary>
        CymeRenWeb m_Control;
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="control">The Hosting control for these tooltip providers.</param>
        public ToolTipProviderCollection(CymeRenWeb control)
        {
            m_Control = control;
        }

        /// <summary>
        /// Indexed property declaration.
        /// </summary>
        public ToolTipProvider this[int index]
        {
            get { return (ToolTipProvider)(InnerList[index]); }
            set { InnerList[index] = value; }

        }

        /// <summary>
        /// Adds a tooltip provider to the list.
        /// </summary>
        /// <param name="provider">The tooltip provider.</param>
        public void Add(ToolTipProvider provider)
        {
            InnerList.Add(provider);
        }

        /// <summary>
        /// Insert a tooltip provider at a specified position.
        /// </summary>
        /// <param name="index">The location of the tooltip.</param>
        /// <param name="provider">The tooltip provider.</param>
        public void AddAt(int index, ToolTipProvider provider)
        {
            InnerList.Insert(index, provider);
        }
    }

}
