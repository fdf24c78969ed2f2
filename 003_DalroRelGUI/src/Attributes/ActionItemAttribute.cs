namespace DalroRel.GUI.Attributes
{
    using Help;

    /// <summary>
    /// A method may carry several of these attributes, one for each action it handles.
    /// </summary>
    [
    System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple=true),
    ]
    /// <summary>
    /// Action item attribute.
    /// </summary>
    public class ActionItemAttribute : System.Attribute
    {
        #region Member Variables
        private string m_actionId;
        private string m_text;
        private string m_hint;
        private int m_defaultImage;
        #endregion
		
        #region Constructors
        /// <summary>
        /// Simple constructor, with just the action id
        /// </summary>
        /// <param name="actionId">The action id of this action item.</param>
        public ActionItemAttribute(string actionId)
        {
            m_actionId = actionId;
        }

        /// <summary>
        /// Complete constructor, with all Action Item REflection attributes.
        /// </summary>
        /// <param name="actionId">The action id of this action item.</param>
        /// <param name="text">The text to appear in the menu items.</param>
        /// <param name="defaultImage">The index value for the default image of this item.</param>
        public ActionItemAttribute(string actionId, string text, int defaultImage) : this(actionId, text, null, defaultImage)
        {}


        /// <summary>
        /// Complete constructor, with all Action Item REflection attributes.
        /// </summary>
        /// <param name="actionId">The action id of this action item.</param>
        /// <param name="text">The text to appear in the menu items.</param>
        /// <param name="hintOrCode">The help code to get the hint from.</param>
        /// <param name="defaultImage">The index value for the default image of this item.</param>
        public ActionItemAttribute(string actionId, string text, string hintOrCode, int defaultImage)
        {
            this.m_actionId = actionId;
            this.m_text = text;
            this.m_hint = hintOrCode;
            this.m_defaultImage = defaultImage;
        }
		#endregion

        #region Properties
        /// <summary>
        /// The action id.
        /// </summary>
        public string ActionId
        {
            get { return m_actionId; }
            set { m_actionId = value; }
        }

        /// <summary>
        /// The text to appear with the menu item.
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        /// <summary>
        /// The hint to appear in the status bar for the menu item.
        /// </summary>
        public string Hint
        {
            // A numeric hint is resolved from the help database on first read and then replaced by
            // the text, so later reads return the cached text; an unknown number becomes empty.
            get
            {
                int number;
                if (int.TryParse(m_hint, out number))
                    m_hint = HelpFactory.Instance.GetDescription(number);
                return m_hint;
            }
            set { m_hint = value; }
        }

        /// <summary>
        /// The default image for the menu item.
        /// </summary>
        public int DefaultImage
        {
            get { return m_defaultImage; }
            set { m_defaultImage = value; }
        }
        #endregion
    }
}
