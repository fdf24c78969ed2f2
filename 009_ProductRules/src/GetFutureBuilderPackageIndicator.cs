
/*
 * Asks the LND layer for a future builder package indicator, using only package code, package
 * group code and quote date. Execute follows the same sequence as the other lookups: validate,
 * Populate, LND_GET_FUTBLDPKGIND, then Execute999. It copies the one-character answer from
 * cma.results[0].cOtpCde.
 */
namespace Product.Rules
{
	public class GetFutureBuilderPackageIndicator: LNDWrapper
	{

		/// <summary>
		/// Left as it was when any step fails; a fresh instance holds '\0'.
		/// </summary>
		public char Output_FutureBuilderPackageIndicator;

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

	        cma.query.liQryFncCde = (int) LND_FUNCTION.LND_GET_FUTBLDPKGIND;

	        if (Execute999(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        Output_FutureBuilderPackageIndicator = cma.results[0].cOtpCde;

	        return;
		}

        /// <summary>
        /// All three inputs are required. A zero QuoteDate or a null or empty code sets error 1000
        /// naming that field and returns false before Populate runs.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
	        //Check THESE properties before LND call
	        if (Q_QuoteDate == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFutureBuilderPackageIndicator", "QuoteDate", 0, "");
		        return false;
	        }
	        if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFutureBuilderPackageIndicator", "PackageGroupCode", 0, "");
		        return false;
	        }
	        if (Q_PackageCode == null || Q_PackageCode.Length == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetFutureBuilderPackageIndicator", "PackageCode", 0, "");
		        return false;
	        }

	        return true;
        }
		
	}
}
