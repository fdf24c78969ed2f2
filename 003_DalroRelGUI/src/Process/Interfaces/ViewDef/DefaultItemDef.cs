/*
 * Holds the four strings that describe one item: id, text, hint and image id. ActionDef and
 * WorkItemDef build on it. One constructor fills all four values; the empty one allows setting
 * them property by property.
 */
namespace DalroRel.GUI.Process.Interfaces.ViewDef
{
    /// <summary>
    /// Default item definition holding id, text, hint and image id.
    /// </summary>
    public class DefaultItemDef : IItemDef
    {
        // Property Members
        private string m_id;
        private string m_text;
        private string m_hint;
        private string m_imgId;

        /// <summary>
        /// Constructor for DefaultItemDef.
        /// </summary>
        public DefaultItemDef(
            string id, 
            string text,
            string hint,
            string imgId)
		{
		    m_id = id;
		    m_text = text;
            m_hint = hint;
		    m_imgId = imgId;
		}

        public DefaultItemDef()
        {
        }

        /// <summary>
        /// Container lookups compare this Id with ==, an ordinal, case-sensitive value comparison.
        /// When two definitions share an Id, the first one in a list wins.
        /// </summary>
        public string Id
        {
            set
            {
                // The inequality check only skips an assignment that would leave the value the
                // same. Every setter in this class follows the same pattern.
                if (m_id != value)
                {
                    m_id = value;
                }
            }
            get
            {
                return m_id;
            }
        }

        public string Text
        {
            set
            {
                if (m_text != value)
                {
                    m_text = value;
                }
            }
            get
            {
                return m_text;
            }
        }

        public string Hint
        {
            set
            {
                if (m_hint != value)
                {
                    m_hint = value;
                }
            }
            get
            {
                return m_hint;
            }
        }

        public string ImgId
        {
            set
            {
                if (m_imgId != value)
                {
                    m_imgId = value;
                }
            }
            get
            {
                return m_imgId;
            }
        }
    }
}
