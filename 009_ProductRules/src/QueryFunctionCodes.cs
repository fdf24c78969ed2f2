namespace Product.Rules
{
    /// <summary>
    /// Query function codes (cma.query.liQryFncCde) of the wrappers that name their query instead of
    /// giving its number. No file gives these numbers; they follow the highest numbered query (368).
    /// </summary>
    public enum LND_FUNCTION
    {
        LND_GET_FUNDBSTAMT = 369,
        LND_GET_SUMINSAMT = 370,
        LND_GET_TAXDRCTYRQD = 371,
        LND_GET_DTHGARIND = 372,
        LND_GET_FUTBLDPKGIND = 373
    }

    public enum eQryFncCde
    {
        QueryCalculatePackagePremium = 374,
        QueryCheckCompulsoryTaxReferenceNumber = 375,
        QueryCheckCoverLimitToIncome = 376
    }

    public class LNDCMA
    {
        public enum QueryFunctionCodes
        {
            liQryFncCdeGetBenefitSumInsuredAmount = 377,
            liQryFncCdeGetAvailablePackages = 378,
            liQryFncCdeGetClientProductRelationOptions = 379
        }
    }
}
