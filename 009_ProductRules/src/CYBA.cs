using System;
using System.Xml;                        // Needed by LNDWrapper component
using System.Runtime.InteropServices;    // Needed by LNDWrapper component


namespace Product.Rules
{
    /*************************************************************
    /// <summary>
    /// Describes the structure of the Get SocioEconomic Rater
    /// LND RPC.
    /// </summary>
    **************************************************************/
    public class GetSocioEconomicRater : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetSocioEconomicRater()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Branch Code
        /// </summary>
        public uint BranchCode {
            get { return Q_BranchCode; }
            set { Q_BranchCode = value; }
        }

        /// <summary>
        /// Controlling Region Code
        /// </summary>
        public uint ControllingRegionCode {
            get { return Q_ControllingRegionCode; }
            set { Q_ControllingRegionCode = value; }
        }

        /// <summary>
        /// Section Number
        /// </summary>
        public uint SectionNumber
        {
            get { return char.IsDigit( Q_TempChar[1] ) ? (uint)( Q_TempChar[1] - '0' ) : 0; }
            // Only the first character of the number's decimal text is stored; for example, 42 is
            // stored as '4'.
            set { String Temp = Convert.ToString( value ); Q_TempChar[1] = Temp[0]; }
        }

        /// <summary>
        /// Life 2 Relation to Life 1 Code
        /// </summary>
        public string Life2RelationLife1Code {
            get { return Q_Life2RelationLife1Code; }
            set { Q_Life2RelationLife1Code = value; }
        }

        /// <summary>
        /// Platform Code
        /// </summary>
        public string PlatformCode {
            get { return Q_PlatformCode; }
            set { Q_PlatformCode = value; }
        }

        /// <summary>
        /// LIVES Business Object: Occurrence count
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        /// <summary>
        /// Lives Monthly Income Amount
        /// </summary>
        public uint[] Lives_MonthlyIncomeAmount
        {
            get { return LIVES_MonthlyIncomeAmount; }
            set { LIVES_MonthlyIncomeAmount = value; }
        }

        /// <summary>
        /// Lives Occupation Disability Class Code
        /// </summary>
        public char[] Lives_OccupationDisabilityClassCode
        {
            get { return LIVES_OccupationDisabilityClassCode; }
            set { LIVES_OccupationDisabilityClassCode = value; }
        }

        /// <summary>
        /// Lives Postal Code
        /// </summary>
        public string[] Lives_PostalCode
        {
            get { return LIVES_PostalCode; }
            set { LIVES_PostalCode = value; }
        }

        /// <summary>
        /// Lives Smoker Indicator
        /// </summary>
        public char[] Lives_SmokerIndicator
        {
            get { return LIVES_SmokerIndicator; }
            set { LIVES_SmokerIndicator = value; }
        }

        /// <summary>
        /// Lives Education Level Code
        /// </summary>
        public char[] Lives_EducationLevelCode
        {
            get { return LIVES_EducationLevelCode; }
            set { LIVES_EducationLevelCode = value; }
        }

        /// <summary>
        /// Lives Life Code
        /// </summary>
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        /// <summary>
        /// Lives NQF Qual Code
        /// </summary>
        public string[] Lives_NQFQualifyCode
        {
            get { return LIVES_NQFQualifyCode; }
            set { LIVES_NQFQualifyCode = value; }
        }
        #endregion

        #region Output Fields

        /// <summary>
        /// Life 1 Socio Economic Code
        /// </summary>
        public char Output_Life1SocioEconomicRater;

        /// <summary>
        /// Life 2 Socio Economic Code
        /// </summary>
        public char Output_Life2SocioEconomicRater;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the Get SocioEconomic Rater RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Check input fields
            if (!InputsValid(ref _Error))
                return;

            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 16;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_Life1SocioEconomicRater = cma.lives[0].cScoEcnRtrCde;
            // Both life slots are read whatever Lives_Count holds, so a single-life quote still
            // gets whatever the engine leaves in the second slot.
            Output_Life2SocioEconomicRater = cma.lives[1].cScoEcnRtrCde;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Checks run in a fixed order and stop at the first failure, so only one field is
            // reported per call.
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetSocioEconomicRater", "PackageGroupCode", (long)0, "");
                return (false);
            }

            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetSocioEconomicRater", "PackageCode", (long)0, "");
                return (false);
            }

            // Zero means the date was never set, because uint has no null value.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetSocioEconomicRater", "QuoteDate", (long)0, "");
                return (false);
            }

            // A char equal to zero means the code was never set.
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetSocioEconomicRater", "CompanyCode", (long)0, "");
                return (false);
            }

            return true;
        }

        #endregion
    } // End of Get SocioEconomic Rater class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetPackageUnits LND RPC.
    /// </summary>
    **************************************************************/
    public class GetPackageUnits : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetPackageUnits()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Minimum Package Units
        /// </summary>
        public double Output_MinimumPackageUnits;

        /// <summary>
        /// Maximum Package Units
        /// </summary>
        public double Output_MaximumPackageUnits;

        /// <summary>
        /// Package Units Increments
        /// </summary>
        public double Output_PackageUnitsIncrements;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetPackageUnits RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute( ref ErrorStructure _Error )
        {
            //Check input fields
            if( !InputsValid( ref _Error ) )
                return;

            //Populate LND structure
            if( Populate( ref _Error ) != 0 )
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 19;

            //Call LND structure
            if( Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_MinimumPackageUnits      = cma.query.dMinAmt;
            // The minimum, maximum and increment values all come back on the query block rather
            // than in the result rows.
            Output_MaximumPackageUnits      = cma.query.dMaxAmt;
            Output_PackageUnitsIncrements   = cma.query.dIcmAmt;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            //Quote Date can not be 0
            if( Q_QuoteDate == 0 )
            {
                // Error 1000 names this class and the failing field, so the caller can tell which
                // input was rejected.
                _Error.SetError( 1000, "Invalid field value", "GetPackageUnits", "QuoteDate", (long)0, "" );
                return (false);
            }

            //Company Code can not be 0
            if( Q_CompanyCode == 0 )
            {
                _Error.SetError( 1000, "Invalid field value", "GetPackageUnits", "CompanyCode", (long)0, "" );
                return (false);
            }

            //Package Group Code is mandatory
            if( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 )
            {
                _Error.SetError( 1000, "Invalid field value", "GetPackageUnits", "PackageGroupCode", (long)0, "" );
                return (false);
            }

            //Package Code is mandatory
            if( Q_PackageCode == null || Q_PackageCode.Length == 0 )
            {
                _Error.SetError( 1000, "Invalid field value", "GetPackageUnits", "PackageCode", (long)0, "" );
                return (false);
            }

            return( true );
        }

        #endregion
    } // End of GetPackageUnits class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetMedicalBenefitSkipOption LND RPC.
    /// </summary>
    **************************************************************/
    public class GetMedicalBenefitSkipOption : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetMedicalBenefitSkipOption()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Current Benefit Code
        /// </summary>
        public string CurrentBenefitCode {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Medical Benefit Skip Option
        /// </summary>
        public double Output_MedicalBenefitSkipOption;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetMedicalBenefitSkipOption RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Check input fields
            if (!InputsValid(ref _Error))
                return;

            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 68;

            //Call LND structure
            if( Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_MedicalBenefitSkipOption = cma.query.dMinAmt;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //Quote Date can not be 0
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalBenefitSkipOption", "QuoteDate", (long)0, "");
                return (false);
            }

            //Package Group Code is mandatory
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalBenefitSkipOption", "PackageGroupCode", (long)0, "");
                return (false);
            }

            //Package Code is mandatory
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetMedicalBenefitSkipOption", "PackageCode", (long)0, "");
                return (false);
            }

            //Current Benefit Code is mandatory
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                // Both null and zero-length benefit codes are rejected.
                _Error.SetError(1000, "Invalid field value", "GetMedicalBenefitSkipOption", "CurrentBenefitCode", (long)0, "");
                return (false);
            }

            return (true);
        }

        #endregion
    } // End of GetMedicalBenefitSkipOption class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetFamilyCareFuneral_CashAmount
    /// LND RPC.
    /// </summary>
    **************************************************************/
    public class GetFamilyCareFuneral_CashAmount : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetFamilyCareFuneral_CashAmount()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Package Premium Term Month
        /// </summary>
        public uint PackagePremiumTermMonth {
            get { return Q_PackagePremiumTermMonth; }
            set { Q_PackagePremiumTermMonth = value; }
        }

        /// <summary>
        /// Total Low Fund Amount
        /// </summary>
        public double TotalLowFundAmount {
            get { return Q_TotalLowFundAmount; }
            set { Q_TotalLowFundAmount = value; }
        }

        /// <summary>
        /// Total High Fund Amount
        /// </summary>
        public double TotalHighFundAmount {
            get { return Q_TotalHighFundAmount; }
            set { Q_TotalHighFundAmount = value; }
        }

        /// <summary>
        /// LIVES Business Object: Occurrence count
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        /// <summary>
        /// Lives Age Next Birthday Number
        /// </summary>
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Cash Amount Lower Projection
        /// </summary>
        public double Output_CashAmountLowerProjection;

        /// <summary>
        /// Cash Amount Higher Projection
        /// </summary>
        public double Output_CashAmountHigherProjection;

        /// <summary>
        /// Funeral Benefit Lower Projection
        /// </summary>
        public double Output_FuneralBenefitLowerProjection;

        /// <summary>
        /// Funeral Benefit Higher Projection
        /// </summary>
        public double Output_FuneralBenefitHigherProjection;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetFamilyCareFuneral_CashAmount RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Check input fields
            if (!InputsValid(ref _Error))
                return;

            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 157;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_CashAmountLowerProjection        = cma.results[0].dRltAmt;
            // The four projections are read from fixed result positions: positions 0 and 1 hold
            // the cash amounts, and positions 2 and 3 hold the funeral amounts.
            Output_CashAmountHigherProjection       = cma.results[1].dRltAmt;
            Output_FuneralBenefitLowerProjection    = cma.results[2].dRltAmt;
            Output_FuneralBenefitHigherProjection   = cma.results[3].dRltAmt;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //Quote Date can not be 0
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetFamilyCareFuneral_CashAmount", "QuoteDate", (long)0, "");
                return (false);
            }

            //Package Group Code is mandatory
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetFamilyCareFuneral_CashAmount", "PackageGroupCode", (long)0, "");
                return (false);
            }

            //Package Code is mandatory
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetFamilyCareFuneral_CashAmount", "PackageCode", (long)0, "");
                return (false);
            }

            //Company Code can not be 0
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetFamilyCareFuneral_CashAmount", "CompanyCode", (long)0, "");
                return (false);
            }

            return (true);
        }

        #endregion
    } // End of GetFamilyCareFuneral_CashAmount class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetAnnuityIncreaseAmounts LND RPC.
    /// </summary>
    **************************************************************/
    public class GetAnnuityIncreaseAmounts : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetAnnuityIncreaseAmounts()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Policy Type Code
        /// </summary>
        public char PolicyTypeCode {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }

        /// <summary>
        /// System Type Code
        /// </summary>
        public string SystemTypeCode {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

        /// <summary>
        /// Basic Benefit Code
        /// </summary>
        public string BasicBenefitCode {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Policy Effective Date.
        /// </summary>
        public uint PolicyEffectiveDate {
            get { return Q_PolicyEffectiveDate; }
            set { Q_PolicyEffectiveDate = value; }
        }

        /// <summary>
        /// Policy Premium Entry Date.
        /// </summary>
        public uint PolicyPremiumEntryDate {
            get { return Q_PolicyPremiumEntryDate; }
            set { Q_PolicyPremiumEntryDate = value; }
        }

        /// <summary>
        /// Package Increase Payment Percentage
        /// </summary>
        public double PackageIncreasePaymentPercentage {
            get { return Q_PackageIncreasePaymentPercentage; }
            set { Q_PackageIncreasePaymentPercentage = value; }
        }

        /// <summary>
        /// Package Benefit Instalment Amount
        /// </summary>
        public double PackageBenefitInstalmentAmount {
            get { return Q_PackageBenefitInstalmentAmount; }
            set { Q_PackageBenefitInstalmentAmount = value; }
        }

        /// <summary>
        /// LIVES Business Object: Occurrence count
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        /// <summary>
        /// Lives Age Next Birthday Number
        /// </summary>
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Occurrence count
        /// </summary>
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Benefit Code
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Benefit Premium Term Month
        /// </summary>
        public uint[] Benefit_PremiumTermMonth
        {
            get { return BENEFIT_PremiumTermMonth; }
            set { BENEFIT_PremiumTermMonth = value; }
        }

        /// <summary>
        /// Benefit Term Month
        /// </summary>
        public uint[] Benefit_TermMonth
        {
            get { return BENEFIT_TermMonth; }
            set { BENEFIT_TermMonth = value; }
        }

        /// <summary>
        /// Benefit Age Next Birthday Number.
        /// </summary>
        public uint[] Benefit_AgeNextBirthdayNumber
        {
            get { return BENEFIT_AgeNextBirthdayNumber; }
            set { BENEFIT_AgeNextBirthdayNumber = value; }
        }

        /// <summary>
        /// ANNUITY Business Object: Occurrence count
        /// </summary>
        public uint AnnuityCount
        {
            get { return iAnnuityCount; }
            set { iAnnuityCount = value; }
        }

        /// <summary>
        /// Annuity Benefit Instalment Amount
        /// </summary>
        public double[] Annuity_BenefitInstalmentAmount
        {
            get { return ANNUITY_BenefitInstalmentAmount; }
            set { ANNUITY_BenefitInstalmentAmount = value; }
        }

        /// <summary>
        /// Annuity Increase Payment Percentage
        /// </summary>
        public double[] Annuity_IncreasePaymentPercentage
        {
            get { return ANNUITY_IncreasePaymentPercentage; }
            set { ANNUITY_IncreasePaymentPercentage = value; }
        }

        /// <summary>
        /// Annuity Benefit Subscript Number
        /// </summary>
        public uint[] Annuity_BenefitSubscriptNumber
        {
            get { return ANNUITY_BenefitSubscriptNumber; }
            set { ANNUITY_BenefitSubscriptNumber = value; }
        }

        /// <summary>
        /// CurrentLifeCode
        /// </summary>
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// LIVES Business Object: Life Code
        /// </summary>
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Life Link 1 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Life Link 2 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Life Link 3 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }
        #endregion

        #region Output Fields

        /// <summary>
        /// Occurrence count for variable array
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// Annuity Increase Amounts
        /// </summary>
        public double[] Output_AnnuityIncreaseAmounts;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetAnnuityIncreaseAmounts RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Check input fields
            if (!InputsValid(ref _Error))
                return;

            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 242;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_ResultCount          = cma.liRltOccCnr;
            // The array length always equals the occurrence count the engine returns, so a count
            // of zero gives an empty array rather than null.
            Output_AnnuityIncreaseAmounts   = new double[Output_ResultCount];

            // Only the first Output_ResultCount entries of cma.results are copied; any later
            // entries are left unread.
            for (uint i=0; i<Output_ResultCount; i++)
            {
                Output_AnnuityIncreaseAmounts[i]          = cma.results[i].dRltAmt;
            }
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //Quote Date can not be 0
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityIncreaseAmounts", "QuoteDate", (long)0, "");
                return (false);
            }

            //Package Group Code is mandatory
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityIncreaseAmounts", "PackageGroupCode", (long)0, "");
                return (false);
            }

            //Package Code is mandatory
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAnnuityIncreaseAmounts", "PackageCode", (long)0, "");
                return (false);
            }

            return (true);
        }

        #endregion
    } // End of GetAnnuityIncreaseAmounts class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetAIMCoverIncreasePercentage LND RPC.
    /// </summary>
    **************************************************************/
    public class GetAIMCoverIncreasePercentage : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetAIMCoverIncreasePercentage()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Policy Type Code
        /// </summary>
        public char PolicyTypeCode {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }

        /// <summary>
        /// Current Benefit Code
        /// </summary>
        public string CurrentBenefitCode {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        /// <summary>
        /// Current Benefit Taken 001 Code
        /// </summary>
        public string CurrentBenefitTaken001Code {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        /// <summary>
        /// Aim Type Code
        /// </summary>
        public char AimTypeCode {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }

        /// <summary>
        /// Package Term Month
        /// </summary>
        public uint PackageTermMonth {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// AIM Cover Increase Percentage
        /// </summary>
        public double Output_AIMCoverIncreasePercentage;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetAIMCoverIncreasePercentage RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Check input fields
            if (!InputsValid(ref _Error))
                return;

            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 39;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_AIMCoverIncreasePercentage = cma.query.dMinAmt;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //Quote Date can not be 0
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAIMCoverIncreasePercentage", "QuoteDate", (long)0, "");
                return (false);
            }

            //Package Group Code is mandatory
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAIMCoverIncreasePercentage", "PackageGroupCode", (long)0, "");
                return (false);
            }

            //Package Code is mandatory
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAIMCoverIncreasePercentage", "PackageCode", (long)0, "");
                return (false);
            }

            //PolicyTypeCode can not be 0
            if (Q_PolicyTypeCode == 0)
            {
                // A char equal to zero means the policy type was never set.
                _Error.SetError(1000, "Invalid field value", "GetAIMCoverIncreasePercentage", "PolicyTypeCode", (long)0, "");
                return (false);
            }

            //CurrentBenefitCode is mandatory
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetAIMCoverIncreasePercentage", "CurrentBenefitCode", (long)0, "");
                return (false);
            }

            return (true);
        }

        #endregion
    } // End of GetAIMCoverIncreasePercentage class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetValidTranferTypes LND RPC.
    /// </summary>
    **************************************************************/
    public class GetValidTranferTypes : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetValidTranferTypes()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Sect14 Transfer Ind
        /// </summary>
        public char Sect14TransferInd {
            get { return Q_TransferTypeCode; }
            set { Q_TransferTypeCode = value; }
        }

        /// <summary>
        /// Retirement Benefit Indicator
        /// </summary>
        public char RetirementBenefitIndicator {
            get { return Q_RetirementBenefitIndicator; }
            set { Q_RetirementBenefitIndicator = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Occurrence count
        /// </summary>
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Benefit Code
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Premium Basis Version Number
        /// </summary>
        public uint[] Benefit_PremiumBasisVersionNumber
        {
            get { return BENEFIT_PremiumBasisVersionNumber; }
            set { BENEFIT_PremiumBasisVersionNumber = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Occurrence count for variable array
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// Transfer Types
        /// </summary>
        public char[] Output_TransferTypes;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetValidTranferTypes RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 361;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_ResultCount          = cma.liRltOccCnr;
            // The array is sized from the engine's occurrence count, so callers should read its
            // length rather than assume a fixed number of transfer types.
            Output_TransferTypes   = new char[Output_ResultCount];

            // Each result row contributes one code character, in the order the engine returned it.
            for (uint i=0; i<Output_ResultCount; i++)
            {
                Output_TransferTypes[i]          = cma.results[i].cOtpCde;
            }
        }
        #endregion
    } // End of GetValidTranferTypes class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetPayoutPatternBenefitsAvailable LND RPC.
    /// </summary>
    **************************************************************/
    public class GetPayoutPatternBenefitsAvailable : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetPayoutPatternBenefitsAvailable()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Basic Benefit Code
        /// </summary>
        public string BasicBenefitCode {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Joint Life Option
        /// </summary>
        public char JointLifeOption {
            get { return Q_JointLifeOption; }
            set { Q_JointLifeOption = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Occurrence count
        /// </summary>
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Benefit Basic Benefit Indicator
        /// </summary>
        public char[] Benefit_BasicBenefitIndicator
        {
            get { return BENEFIT_BasicBenefitIndicator; }
            set { BENEFIT_BasicBenefitIndicator = value; }
        }

        /// <summary>
        /// Benefit Code
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Benefit Benefit Taken 001 Code
        /// </summary>
        public string[] Benefit_BenefitTaken001Code
        {
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }

        /// <summary>
        /// Benefit Life Link 1 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        /// <summary>
        /// Benefit Life Link 2 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        /// <summary>
        /// Benefit Life Link 3 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }

        /// <summary>
        /// Benefit Sequence Number
        /// </summary>
        public uint[] Benefit_SequenceNumber
        {
            get { return BENEFIT_SequenceNumber; }
            set { BENEFIT_SequenceNumber = value; }
        }

        /// <summary>
        /// Benefit Sum Insured Amount
        /// </summary>
        public double[] Benefit_SumInsuredAmount
        {
            get { return BENEFIT_SumInsuredAmount; }
            set { BENEFIT_SumInsuredAmount = value; }
        }
        #endregion

        #region Output Fields

        /// <summary>
        /// Occurrence count for variable array
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// Benefit Code
        /// </summary>
        public string[] Output_BenefitCodes;

        /// <summary>
        /// Benefit Taken On Code
        /// </summary>
        public string[] Output_BenefitTakenOnCodes;

        /// <summary>
        /// Payout Pattern
        /// </summary>
        public string[] Output_PayoutPattern;

        /// <summary>
        /// Benefit Sequence
        /// </summary>
        public uint[] Output_BenefitSequence;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetPayoutPatternBenefitsAvailable RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 272;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_ResultCount          = cma.liRltOccCnr;
            // All four output arrays share one length, so index i across them describes the same
            // result row.
            Output_BenefitCodes = new string[Output_ResultCount];
            Output_BenefitTakenOnCodes = new string[Output_ResultCount];
            Output_PayoutPattern = new string[Output_ResultCount];
            Output_BenefitSequence = new uint[Output_ResultCount];

            for (uint i=0; i<Output_ResultCount; i++)
            {
                // Each string is built from the engine's character buffer, so it keeps that
                // buffer's full length, including any padding characters.
                Output_BenefitCodes[i]          = new string( cma.results[i].szOtpRlt );
                Output_BenefitTakenOnCodes[i]          = new string( cma.results[i].szOtp002Rlt );
                Output_PayoutPattern[i]          = new string( cma.results[i].szOtp003Rlt );
                // The sequence is returned in the amount field as a double, and the cast to uint
                // drops any fraction; for example, 3.0 becomes 3.
                Output_BenefitSequence[i]          = (uint)( cma.results[i].dRltAmt );
            }
        }
        #endregion
    } // End of GetPayoutPatternBenefitsAvailable class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetJointLifeOptionTaken LND RPC.
    /// </summary>
    **************************************************************/
    public class GetJointLifeOptionTaken : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetJointLifeOptionTaken()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Basic Benefit Code
        /// </summary>
        public string BasicBenefitCode {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Current Benefit Code
        /// </summary>
        public string CurrentBenefitCode {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        /// <summary>
        /// BENEFIT Business Object: Occurrence count
        /// </summary>
        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Benefit Code
        /// </summary>
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Benefit Life Link 1 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        /// <summary>
        /// Benefit Life Link 2 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        /// <summary>
        /// Benefit Life Link 3 Code
        /// </summary>
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }
        #endregion

        #region Output Fields

        /// <summary>
        /// Joint Life Option Taken
        /// </summary>
        public char Output_JointLifeOptionTaken;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetJointLifeOptionTaken RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 281;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_JointLifeOptionTaken          = cma.results[0].cOtpCde;
        }
        #endregion
    } // End of GetJointLifeOptionTaken class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetIncomeBoostValues LND RPC.
    /// </summary>
    **************************************************************/
    public class GetIncomeBoostValues : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetIncomeBoostValues()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Package Group Code
        /// </summary>
        public string PackageGroupCode {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Income Boost Code
        /// </summary>
        public char IncomeBoostCode {
            get { return Q_IncomeBoostCode; }
            set { Q_IncomeBoostCode = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Initial Preservation Reduced Period Month
        /// </summary>
        public uint Output_InitialPreservationReducedPeriodMonth;

        /// <summary>
        /// Subsequent Preservation Reduced Period Month
        /// </summary>
        public uint Output_SubsequentPreservationReducedPeriodMonth;

        /// <summary>
        /// Preservation Reduced Percentage
        /// </summary>
        public double Output_PreservationReducedPercetage;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetIncomeBoostValues RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute (ref ErrorStructure _Error)
        {
            //Populate LND structure
            if (Populate(ref _Error) != 0)
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 353;

            //Call LND structure
            if (Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_InitialPreservationReducedPeriodMonth          = (uint)( cma.results[0].dRltAmt );
            // Both period values arrive as doubles in the amount field, and the cast to uint
            // truncates them; for example, 12.0 becomes 12.
            Output_SubsequentPreservationReducedPeriodMonth          = (uint)( cma.results[1].dRltAmt );
            // The percentage is taken from the second amount of the first result row, not from a
            // separate row.
            Output_PreservationReducedPercetage          = cma.results[0].dRltAmt2;
        }
        #endregion
    } // End of GetIncomeBoostValues class

    /*************************************************************
    /// <summary>
    /// Describes the structure of the GetFundCode LND RPC.
    /// </summary>
    **************************************************************/
    public class GetFundCode : LNDWrapper
    {
        #region Internal Variables

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public GetFundCode()
        {
        }

        #endregion

        #region Input Fields

        /// <summary>
        /// Package Code
        /// </summary>
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Quote Date
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Company Code
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        #endregion

        #region Output Fields

        /// <summary>
        /// Fund Code
        /// </summary>
        public uint Output_FundCode;

        #endregion

        #region Execute

        /// <summary>
        /// Gets the GetFundCode RPC
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public void Execute( ref ErrorStructure _Error )
        {
            //Check input fields
            if( !InputsValid( ref _Error ) )
                return;

            //Populate LND structure
            if( Populate( ref _Error ) != 0 )
                return;

            //Set additional LND parameters
            cma.query.liQryFncCde = 325;

            //Call LND structure
            if( Execute999( ref _Error ) != 0 )
                return;

            // Populate values
            Output_FundCode      = cma.query.liFndCde;
        }
        #endregion

        #region Validation

        /// <summary>
        /// Checks that mandatory input fields are populated
        /// </summary>
        /// <param name="_Error">Error object passed by reference</param>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            //Quote Date can not be 0
            if( Q_QuoteDate == 0 )
            {
                // The error identifies this check as "GetFundCodeAllocation", so callers that
                // match on the reported name must use that string.
                _Error.SetError( 1000, "Invalid field value", "GetFundCodeAllocation", "QuoteDate", (long)0, "" );
                return (false);
            }

            //Package Code is mandatory
            if( Q_PackageCode == null || Q_PackageCode.Length == 0 )
            {
                // An empty package code is rejected in the same way as a null one.
                _Error.SetError( 1000, "Invalid field value", "GetFundCodeAllocation", "PackageCode", (long)0, "" );
                return (false);
            }

            return( true );
        }

        #endregion
    } // End of GetFundCode class
}
