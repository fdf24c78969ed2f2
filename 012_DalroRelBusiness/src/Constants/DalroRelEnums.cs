namespace DalroRel.Business.Constants
{
    /// <summary>
    /// Codes held in the recurring claim's annuity fields.
    /// </summary>
    public static class DalroRelEnums
    {
        public static class AnnuityTypeCode
        {
            // '1' is the code a new recurring claim starts with; '2' is its spouse or children variant.
            public const char PayAnnuityForLifeOfSingleCoveredMemberOnly = '1';
            public const char PayAnnuityForLifeOfSingleCoveredMemberAndSpouseOrChildren = '2';
        }

        public static class AnnuityIncomeLevelCode
        {
            // The income level whose increase in payment percentage is given (code "6" in the reports).
            public const char SpecifyMonthlyIncreaseInPaymentPercentage = '6';
        }
    }
}
