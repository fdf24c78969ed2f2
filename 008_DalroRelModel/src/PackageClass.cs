using System;

namespace DalroRel.Model
{
    /// <summary>
    /// Holds one package class entry. Unlike the other model classes, it keeps plain values rather
    /// than DataItem wrappers.
    /// </summary>
    [Serializable]
    public class PackageClass : AbstractBO
    {
        #region Class Variables

        private String m_code;
        private String m_description;
        /// <summary>
        /// Defaults to false. Code and Description default to null because nothing here fills them
        /// in.
        /// </summary>
        private Boolean m_isDefault;

        #endregion

        #region Constructors
        #endregion

        #region Accessor Methods

        /// <summary>
        /// The package class code.
        /// </summary>
        public String Code
        {
            get { return m_code; }
            set { m_code = value; }
        }
        /// <summary>
        /// The package class description.
        /// </summary>
        public String Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        /// <summary>
        /// Is this the default package class for this product/rider.
        /// </summary>
        public Boolean IsDefault
        {
            get { return m_isDefault; }
            set { m_isDefault = value; }
        }

        #endregion

        #region Other Methods
        #endregion

    }
}
