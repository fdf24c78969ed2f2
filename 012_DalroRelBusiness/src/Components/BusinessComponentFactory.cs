namespace DalroRel.Business.Components
{
    internal class BusinessComponentFactory
    {
        #region Constructors

        /// <summary>
        /// Internal, so other assemblies cannot create extra factories.
        /// </summary>
        internal BusinessComponentFactory()
        {
        }

        #endregion

        #region Business Component access

        /// <summary>
        /// Created once by the static field initializer, so every caller of Instance gets this same
        /// object.
        /// </summary>
        private static BusinessComponentFactory s_instance = new BusinessComponentFactory();
        public static BusinessComponentFactory Instance
        {
            get { return s_instance; }
        }

        #endregion
    }
}
