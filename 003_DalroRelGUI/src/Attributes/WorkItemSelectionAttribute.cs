namespace DalroRel.GUI.Attributes
{
    using Help;

    /// <summary>
    /// A method may carry several of these attributes, one for each work item it selects.
    /// </summary>
    [
    System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple=true),
    ]
    /// <summary>
    /// Work Item menu attribute.
    /// </summary>
    public class WorkItemSelectionAttribute : System.Attribute
    {
        #region Member Variables
        private string m_workItemId;
        private string m_text;
        private string m_hint;
        private int m_defaultImage;
        #endregion

        #region Constructors
        /// <summary>
        /// Simple constructor, with just the work item id.
        /// </summary>
        /// <param name="workItemId">The id of the work item.</param>
        public WorkItemSelectionAttribute(string workItemId)
        {
            m_workItemId = workItemId;
        }

        /// <summary>
        /// Complete constructor for work item reflection attribute.
        /// </summary>
        /// <param name="workItemId">The id of the work item.</param>
        /// <param name="text">The text to appear in the menu item.</param>
        /// <param name="hintOrCode">The hint to appear in the status bar, or the help code to get it from.</param>
        /// <param name="defaultImage">The index value for the default image for this menu item.</param>
        public WorkItemSelectionAttribute(string workItemId, string text, string hintOrCode , int defaultImage)
        {
            m_workItemId = workItemId;
            m_text = text;
            m_hint = hintOrCode;
            m_defaultImage = defaultImage;
        }
        #endregion
        #region Properties

        /// <summary>
        /// The id of the work item this menu item belongs to..
        /// </summary>
        public string WorkItemId
        {
            get { return m_workItemId; }
            set { m_workItemId = value; }
        }

        /// <summary>
        /// The text to appear in the menu item.
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set { m_text = value; }
        }


        /// <summary>
        /// The hint to appear in the status bar for this menu item.
        /// </summary>
        public string Hint
        {
            // Like ActionItemAttribute.Hint: a numeric hint is turned into help text on first read
            // and kept.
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
        /// The default index value for this menu item's image.
        /// </summary>
        public int DefaultImage
        {
            get { return m_defaultImage; }
            set { m_defaultImage = value; }
        }
        #endregion
    }
}
