
/*
 * Asks the LND layer for a tax directive indicator, returning both a one-character indicator and a
 * code string. Inputs cover the package, the owner, per-life dates of birth and per-annuity tax
 * details. Execute validates only QuoteDate, then runs Populate, sets LND_GET_TAXDRCTYRQD and
 * calls Execute999. Both outputs are read from cma.results[0] and are left unchanged if any step
 * fails.
 */
namespace Product.Rules
{
	public class GetTaxDirectiveRequired: LNDWrapper
	{

		public char Output_TaxDirectiverequiredIndicator;
		public string Output_TaxDirectiverequiredCode;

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

		public string OwnerCountryCode
		{
			get	{	return Q_OwnerCountryCode;			}
		    set	{	Q_OwnerCountryCode = value;			}
		}

		public char OwnerClientTypeCode
		{
			get	{	return Q_OwnerClientTypeCode;		}
		    set	{	Q_OwnerClientTypeCode = value;		}
		}

		public uint Lives_Count
		{
			get	{	return iLivesCount;					}
		    set	{	iLivesCount = value;				}
		}

		/// <summary>
		/// Named for the owner but stored in the per-life LIVES_DateOfBirthDate field. The array
		/// reference is kept, not copied.
		/// </summary>
		public uint[] Owner_DateOfBirthDate
		{
			get	{	return LIVES_DateOfBirthDate;					}
		    set	{	LIVES_DateOfBirthDate = value;					}
		}

		public uint AnnuityCount
		{
			get	{	return iAnnuityCount;			}
		    set	{	iAnnuityCount = value;			}
		}

		public double[] Annuity_BenefitInstalmentAmount
		{
			get	{	return ANNUITY_BenefitInstalmentAmount;		}
		    set	{	ANNUITY_BenefitInstalmentAmount = value;	}
		}

		public double[] Annuity_IncomeTaxPercentage
		{
			get	{	return ANNUITY_IncomeTaxPercentage;			}
		    set	{	ANNUITY_IncomeTaxPercentage = value;		}
		}

		public double[] Annuity_PurchasedTaxPercentage
		{
			get	{	return ANNUITY_PurchasedTaxPercentage;		}
		    set	{	ANNUITY_PurchasedTaxPercentage = value;		}
		}

		public char[] Annuity_TaxDirectiveIndicator
		{
			get	{	return ANNUITY_TaxDirectiveIndicator;		}
		    set	{	ANNUITY_TaxDirectiveIndicator = value;		}
		}

		public char[] Annuity_ClaimFrequencyCode
		{
			get	{	return ANNUITY_ClaimFrequencyCode;			}
		    set	{	ANNUITY_ClaimFrequencyCode = value;			}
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

	        cma.query.liQryFncCde = (int) LND_FUNCTION.LND_GET_TAXDRCTYRQD;

	        if (Execute999(ref _Error) != (int)LND_ERRORS.LND_NO_ERROR) 
	        {
		        return;
	        }

	        Output_TaxDirectiverequiredIndicator = cma.results[0].cOtpCde;
	        // A new string is built from results[0].szOtpRlt on every successful call, so later
	        // changes to cma.results do not alter the string the caller already holds.
	        Output_TaxDirectiverequiredCode  = new string(cma.results[0].szOtpRlt);

	        return;
		}

        /// <summary>
        /// Only QuoteDate is required. Package codes, owner details, AnnuityCount and the annuity
        /// arrays and their lengths all pass unchecked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
	        //Check THESE properties before LND call
	        if (Q_QuoteDate == 0)
	        {
		        _Error.SetError(1000, "Invalid field value", "GetTaxDirectiveRequired", "QuoteDate", 0, "");
		        return false;
	        }

	        return true;
        }

		
	}
}
