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
        #region Quote details

        /// <summary>
        /// The quote details component for the quote: FLIP proposals ('F'), the annuity classes
        /// (A, F, O), Future Choice (class L, as its maintenance process makes its quotes) or the
        /// plain one.
        /// </summary>
        internal QuoteDetailsBC GetQuoteDetailsBC(DalroRel.Model.Quote currQuote)
        {
            if (currQuote.ProposalTypeCode.Val == 'F')
            {
                return new FLIPQuoteDetailsBC();
            }
            if (currQuote.PackageClass == "A" || currQuote.PackageClass == "F" || currQuote.PackageClass == "O")
            {
                return new AnnuityQuoteDetailsBC();
            }
            if (currQuote.PackageClass == "L")
            {
                return new FutureChoiceQuoteDetailsBC();
            }
            return new QuoteDetailsBC();
        }
        #endregion

    }
}
