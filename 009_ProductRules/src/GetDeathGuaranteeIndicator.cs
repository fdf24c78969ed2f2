
/*
 * Asks the LND layer for a death guarantee indicator for one package and quote date. Callers set
 * the input properties, which write straight into the inherited Q_ fields, then call Execute.
 * Execute validates, runs Populate, tags the query with the LND_GET_DTHGARIND function code and
 * runs Execute999. On success the one-character answer is copied from the first result entry. On
 * any failure Execute returns early and the output keeps whatever it held before.
 */
namespace Product.Rules
{
	public class GetDeathGuaranteeIndicator: LNDWrapper
	{

		/// <summary>
		/// Written only after a fully successful Execute, so a failed call leaves the value from an
		/// earlier run, or '\0' on a new instance.
		/// </summary>
		public char Output_DeathGuaranteeIndicator;

		//Input Properties
		public string PackageCode
		{
			get	{	return Q_PackageCode;				}
		    set	{	Q_PackageCode = value;				}
		}

		public string PackageGroupCode
		{
			get	{	return Q_PackageGroupCode;			}
		    set	{	Q_PackageGroupCode = value;			}
		}

		public uint QuoteDate
		{
			get	{	return Q_QuoteDate;					}
		    set	{	Q_QuoteDate = value;				}
		}

        /// <summary>
        /// CompanyCode, LevelOfLifeCoverCode and SystemTypeCode are stored in their Q_ fields but
        /// are not checked by InputsValid.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char LevelOfLifeCoverCode
        {
            get { return Q_LevelOfLifeCoverCode; }
            set { Q_LevelOfLifeCoverCode = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

		public void Execute(ref ErrorStructure _Error) 
		{
	        if (!InputsValid(ref _Error))
	        {
		        return;
	        }

	        //Popluate LND structures from Properties
	        if (Populate(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        cma.query.liQryFncCde = (int) LND_FUNCTION.LND_GET_DTHGARIND;

	        if (Execute999(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        Output_DeathGuaranteeIndicator = cma.results[0].cOtpCde;

	        return;
		}

        public bool InputsValid(ref ErrorStructure _Error)
        {
	        //Check THESE properties before LND call
	        if (Q_QuoteDate == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetDeathGuaranteeIndicator", "QuoteDate", 0, "");
		        return false;
	        }
	        if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetDeathGuaranteeIndicator", "PackageGroupCode", 0, "");
		        return false;
	        }
	        if (Q_PackageCode == null || Q_PackageCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetDeathGuaranteeIndicator", "PackageCode", 0, "");
		        return false;
	        }

	        return true;
        }
		
	}
}
