using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// This Fact Find Option returns the maximum cover and premium increase percentages of the benefits of the Package.
    /// </summary>
    public class GetCoverIncreasePercentage : LNDWrapper
    {
        /// <summary>
        /// The maximum cover increase percentage that could apply to all benefits. This ascertainment is subject to all AIM restrictions defined for the Benefit, Benefit-Life, Life or Program. The rule will return the maximum of that percentage.
        /// </summary>
        public double Output_CoverIncreasePercentage;

        /// <summary>
        /// The maximum premium increase percentage that could apply to all benefits. Excluded benefits are not considered.
        /// </summary>
        public double Output_PremiumIncreasePercentage;

        /// <summary>
        /// This Fact Find Option returns the maximum cover and premium increase percentages of the benefits of the Package.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 215;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_CoverIncreasePercentage = cma.query.dMaxAmt;
            // The fields are mapped across: the maximum field holds the cover increase percentage
            // and the minimum field holds the premium increase percentage. Swapping them would
            // silently exchange the two outputs.
            Output_PremiumIncreasePercentage = cma.query.dMinAmt;
        }

        /// <summary>
        /// Used to validate the inputs of the query
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // Only the date, package group, package and company are required; every AIM, lives and
            // benefit input is optional as far as this check goes.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverIncreasePercentage", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverIncreasePercentage", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverIncreasePercentage", "PackageCode");
                return false;
            }
            // The company code is checked last, so a request missing the package is reported on
            // the package first.
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCoverIncreasePercentage", "CompanyCode");
                return false;
            }
            return true;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Policy Sequence Number.
        /// </summary>
        public string PolicySequenceNumber
        {
            // This value goes to a POLICY field rather than a Q_ field, so it is held separately
            // from the query inputs.
            get { return POLICY_SequenceNumber; }
            set { POLICY_SequenceNumber = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Package Group Code.
        /// </summary>
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Quote Date.
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Company.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Policy Type Code.  Possible values for this field include flexible or flat .
        /// </summary>
        public char PolicyTypeCode
        {
            // The frequency code below is used only when this code marks the policy as flat.
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the frequency of the Installment Premium Increase. Used when Policy Type is FLAT.
        /// </summary>
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating whether this policy is a mini dynamic life policy.
        /// </summary>
        public char MiniDynamicLifeIndicator
        {
            get { return Q_MiniDynamicLifeIndicator; }
            set { Q_MiniDynamicLifeIndicator = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the initial basic benefit.
        /// </summary>
        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the overriding benefit code, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package then he must specify the benefit code. 
        /// </summary>
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Policy Effective Date.
        /// </summary>
        public uint PolicyEffectiveDate
        {
            get { return Q_PolicyEffectiveDate; }
            set { Q_PolicyEffectiveDate = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the tax status that applies to the policy owner.  Possible values are 1-Resident or 2-Non Resident.
        /// </summary>
        public char OwnerTaxStatusIndicator
        {
            get { return Q_OwnerTaxStatusIndicator; }
            set { Q_OwnerTaxStatusIndicator = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the type of the Aim Increase Percentage.  Possible values for this field include 
        /// F – Fixed, U - Userdefined.
        /// </summary>
        public char AimIncreaseTypeCode
        {
            get { return Q_AimIncreaseTypeCode; }
            set { Q_AimIncreaseTypeCode = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the maximum Aim Increase Percentage.  
        /// </summary>
        public double  AimIncreasePercentage
        {
            // This is read together with AimIncreaseTypeCode; the percentage is supplied by the
            // user when the type is U.
            get { return Q_AimIncreasePercentage; }
            set { Q_AimIncreasePercentage = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the Duration in Force, in number of months, for a given policy.
        /// </summary>
        public double DurationInForce
        {
            // The value is stored in the general Q_TempDouble field, so any other member that
            // writes that field will overwrite the duration in force.
            get { return Q_TempDouble; }
            set { Q_TempDouble = value; }
        }

        /// <summary>
        /// Input Variable - A value indicating the Aim Type.  Possible values for this field include 
        /// B – Benefit, L – Life, P – Program, K – Benefit Life.
        /// </summary>
        public char AimTypeCode
        {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the number of lives occurrences. Cannot exceed a total of 6 occurrences. 
        /// </summary>
        public uint Lives_Count
        {
            // The count should match the lengths of the lives arrays and be at most 6; this is not
            // enforced here.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of numeric values that specify all ages of the lives included in the policy.  
        /// If EXISTSING is specified then the actual ages must be used.  If USERDEFINED or COMBINATION age methods then the default ages must be passed. The maximum number of occurrences of this field is 6.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        /// <summary>
        /// Input Variable - A list of values which identify the 'Life Link Code' of each life life included in the policy. Online Benefits, OB, is used exclusively in this example. Inhale will select only the Online Benefit records whose 'Life Link Code' match those specified in this list - This restricts lives selected to only include those lives being used to group the benefits of the product.
        /// The maximum number of occurrences of this field is 6.
        /// </summary>
        public String[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the number of benefit state date occurrences. Cannot exceed a total of 20 occurrences. 
        /// </summary>
        public uint BenefitCount
        {
            // The count should match the length of every Benefit_ array below and be at most 20.
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of values that identify the benefit codes associated with the Client's product offering.  
        /// The maximum number of occurrences of this field is 20.
        /// </summary>
        public String[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the overriding benefit code at age 1, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package at age 1 then he must specify the benefit code at age 1. 
        /// </summary>
        public String[] Benefit_BenefitTaken001Code
        {
            // Unlike the single CurrentBenefitTaken001Code elsewhere, this is one value per
            // benefit, aligned with Benefit_BenefitCode by index.
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Aim Cover Increase Percentage.
        /// </summary>
        public double[] Benefit_AimCoverIncreasePercentage
        {
            // The element at each index applies to the benefit at the same index in
            // Benefit_BenefitCode.
            get { return BENEFIT_AimCoverIncreasePercentage; }
            set { BENEFIT_AimCoverIncreasePercentage = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Age Next Birthday.
        /// </summary>
        public UInt32[] Benefit_AgeNextBirthdayNumber
        {
            get { return BENEFIT_AgeNextBirthdayNumber; }
            set { BENEFIT_AgeNextBirthdayNumber = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Aim Indicator.
        /// </summary>
        public char[] Benefit_AimIndicator
        {
            get { return BENEFIT_AimIndicator; }
            set { BENEFIT_AimIndicator = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the current life code.
        /// </summary>
        public string CurrentLifeCode
        {
            // This is a single value for the whole request, unlike the per-benefit arrays around
            // it.
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 1 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode1
        {
            // The three life link arrays are aligned by index with the benefits; a benefit linked
            // to fewer than three lives leaves the later arrays' entries empty.
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 2 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        /// <summary>
        /// Input Variable - A value that indentifies the Life Link Code 3 occurrence.
        /// </summary>
        public String[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }        
        #endregion
    }
}
