/*
 * Works out a deferred AIM indicator for a package from rule function 113. Besides the package
 * inputs, it uses the stop-order approval indicator, the mode-of-payment code and the AIM type
 * code. Execute validates all six inputs, populates and runs the query, and on success copies the
 * indicator into the output; otherwise it returns with _Error set.
 */
namespace Product.Rules
{
    public class GetDeferredAIMIndicator : Product.Rules.LNDWrapper
    {

        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        public char StopOrderAgencyApprovedIndicator
        {
            get { return Q_StopOrderAgencyApprovedIndicator; }
            set { Q_StopOrderAgencyApprovedIndicator = value; }
        }
        public char ModeOfPaymentCode
        {
            get { return Q_ModeOfPaymentCode; }
            set { Q_ModeOfPaymentCode = value; }
        }
        public char AimTypeCode
        {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }







        public char Output_DeferredAIMIndicator;


        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 113; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            // The indicator is read back from the query record, not from the result rows as most
            // of these rules do.
            Output_DeferredAIMIndicator = cma.query.cDfrAimInd;


        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which is reported as error 1000 with
        /// the field name. For example, a valid date and package but no AIM type code reports
        /// AimTypeCode.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "PackageCode");
                return false;
            }
            // An unset char property holds '\0', which equals 0, so these three checks reject any
            // indicator or code the caller never assigned. Any other character, even a space,
            // passes.
            if (Q_StopOrderAgencyApprovedIndicator == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "StopOrderAgencyApprovedIndicator");
                return false;
            }
            if (Q_ModeOfPaymentCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "ModeOfPaymentCode");
                return false;
            }
            if (Q_AimTypeCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetDeferredAIMIndicator", "AimTypeCode");
                return false;
            }

            return true;
        }

        public GetDeferredAIMIndicator()
        {
        }

    }
}
