/*
 * Fills four amounts from a single query: one-third cash and its annuity amount, and zero cash and
 * its annuity amount. The caller sets package and policy details, a maturity value, an entry date,
 * and a lives block of sex codes and dates of birth. InputsValid requires a date, group, package
 * and company code. Execute then runs Populate, query function code 35 and Execute999, and maps
 * results[0] through results[3], in that order, onto the four outputs.
 */
using Product.Rules.Extern;

namespace Product.Rules
{
    public class GetRetirementAnnuityAmounts : LNDWrapper
    {
        /// <summary>
        /// The four outputs are positional: they take results[0], [1], [2] and [3] in declaration
        /// order, so reordering the reads changes which figure each output holds.
        /// </summary>
        public double Output_OneThirdCashAmount;
        public double Output_OneThirdCashAnnuityAmount;
        public double Output_ZeroCashAmount;
        public double Output_ZeroCashAnnuityAmount;

        #region Request Parameters

        public string PackageCode
        {
            get
            {
                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        public char CompanyCode
        {
            get
            {
                return Q_CompanyCode;
            }
            set
            {
                Q_CompanyCode = value;
            }
        }

        /// <summary>
        /// Term and guaranteed period are both held as uints, and neither is checked here, so 0
        /// passes to Populate.
        /// </summary>
        public uint PackageTermMonth
        {
            get
            {
                return Q_PackageTermMonth;
            }
            set
            {
                Q_PackageTermMonth = value;
            }
        }

        public string OwnerCountryCode
        {
            get
            {
                return Q_OwnerCountryCode;
            }
            set
            {
                Q_OwnerCountryCode = value;
            }
        }

        public uint PackageGuaranteedAnnuityPeriodMonth
        {
            get
            {
                return Q_PackageGuaranteedAnnuityPeriodMonth;
            }
            set
            {
                Q_PackageGuaranteedAnnuityPeriodMonth = value;
            }
        }

        /// <summary>
        /// Stored unchanged in Q_MaturityValuePcdAmount and not validated, so 0 or a negative value
        /// goes through.
        /// </summary>
        public double MaturityValuePcdAmount
        {
            get
            {
                return Q_MaturityValuePcdAmount;
            }
            set
            {
                Q_MaturityValuePcdAmount = value;
            }
        }

        /// <summary>
        /// A uint like QuoteDate, but unlike QuoteDate a 0 here is not rejected.
        /// </summary>
        public uint PolicyPremiumEntryDate
        {
            get
            {
                return Q_PolicyPremiumEntryDate;
            }
            set
            {
                Q_PolicyPremiumEntryDate = value;
            }
        }

        public uint Lives_Count
        {
            get
            {
                return this.iLivesCount;
            }
            set
            {
                this.iLivesCount = value;
            }
        }

        /// <summary>
        /// Lives_SexCode and Lives_DateOfBirthDate keep the caller's array references; Lives_Count
        /// is stored separately and is not compared with their lengths here.
        /// </summary>
        public char[] Lives_SexCode
        {
            get
            {
                return this.LIVES_SexCode;
            }
            set
            {
                this.LIVES_SexCode = value;
            }
        }

        public uint[] Lives_DateOfBirthDate
        {
            get
            {
                return this.LIVES_DateOfBirthDate;
            }
            set
            {
                this.LIVES_DateOfBirthDate = value;
            }
        }
        #endregion

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error))
            {
                return;
            }

            if (this.Populate(ref _Error) != 0) return;

            cma.query.liQryFncCde = 35;

            if (this.Execute999(ref _Error) != 0) return;

            this.Output_OneThirdCashAmount = cma.results[0].dRltAmt;
            this.Output_OneThirdCashAnnuityAmount = cma.results[1].dRltAmt;
            this.Output_ZeroCashAmount = cma.results[2].dRltAmt;
            this.Output_ZeroCashAnnuityAmount = cma.results[3].dRltAmt;
        }

        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (this.Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetRetirementAnnuityAmounts", "QuoteDate");
                return false;
            }

            if (this.Q_PackageGroupCode == null || this.Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetRetirementAnnuityAmounts", "PackageGroupCode");
                return false;
            }

            if (this.Q_PackageCode == null || this.Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetRetirementAnnuityAmounts", "PackageCode");
                return false;
            }

            // CompanyCode is a char, so this check fails only while it is still '\0', and any set
            // character passes.
            if (this.Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetRetirementAnnuityAmounts", "CompanyCode");
                return false;
            }

            return true;
        }
    }
}
