namespace DalroRel.GUI.Help.Win
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;


    /// <summary>
    /// Tooltip class for the DalroRel Windows project.
    /// </summary>
    public class CymeRenWin : System.Windows.Forms.ToolTip
    {
        /// <summary>
        /// Maps a control name to the caption last given to it, so controls with the same Name
        /// share one entry.
        /// </summary>
        private Hashtable m_controls;
        private string m_tipToFetch = null;
        private IContainer components;

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public CymeRenWin()
        {
            m_controls = new Hashtable();
        }

        /// <summary>
        /// Constructor that takes an IContainer.
        /// </summary>
        /// <param name="container">IContainer to hold the component for lifetime.</param>
        public CymeRenWin(IContainer container) : base(container)
        {
            m_controls = new Hashtable();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get/Set the Tooltip Id to use when displaying the tooltip.
        /// </summary>
        public string TipToFetch
        {
            get { return m_tipToFetch; }
            set { m_tipToFetch = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get the tooltip associated with an id.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <returns></returns>
        [Localizable(true)]
        public string GetToolTip(Control control)
        {
            if (m_controls.ContainsKey(control.Name))
            {
                return (string)m_controls[control.Name];
            }
            else
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Set the tooltip for a control.
        /// </summary>
        /// <param name="control">The control to set the tooltip to.</param>
        /// <param name="caption">The message caption and tooltip id string.</param>
        public void SetToolTip(Control control, string caption)
        {
            // Holds the caption of the most recent call, whichever control it was for.
            this.TipToFetch = caption;
            m_controls[control.Name] = caption;
            if (!DesignMode)
            {
                // An empty caption clears the tooltip without a help lookup.
                if (caption.Length == 0)
                {
                    base.SetToolTip(control, caption);
                }
                else
                {
                    // Numeric captions are looked up in the help database; any other caption shows
                    // as empty because that lookup returns no description.
                    base.SetToolTip(control, HelpFactory.Instance.GetDescription(caption));
                }
            }
        }

        /// <summary>
        /// Adds a tooltip with just a plain string caption.
        /// </summary>
        /// <param name="control">The control for this tooltip.</param>
        /// <param name="caption">The value to display.</param>
        public void SetRawToolTip(Control control, string caption)
        {
            // Shows the caption as is, without a help lookup and without recording it in
            // m_controls.
            base.SetToolTip(control, caption);
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

    }
}
