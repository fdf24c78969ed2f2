using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 238, whether the premium and benefit makeup falls within
    /// the limits for the package, and passes back its Y/N code. No inputs are validated here.
    /// </summary>
    public class CheckOBPV_Limits : LNDWrapper
    {
        /// <summary>
        /// Left at '\0' when Populate or the mapper call fails.
        /// </summary>
        public char Output_OBPV_Allowed;
        //   ************************** Input Properties ************************** 
        //   Input Property: PackageCode
        //   The input property "PackageCode" captures the code of the package that is currently being worked on. 
        //   Input Property: PackageGroupCode
        //   The input property "PackageGroupCode" captures the group code of the package that is currently being worked on. 
        //   Input Property: QuoteDate
        //   The input property "QuoteDate" captures system date. 
        public string PackageCode
        {
            // Not checked for null or empty here, unlike the other package rules.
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
        //   Input Property: BasicPremiumAmount
        //   The input property "BasicPremiumAmount" captures the value of the Basic Premium of the package. 
        public double BasicPremiumAmount
        {
            // Passed on as is; a zero or negative amount is left for the mapper to judge.
            get { return Q_BasicPremiumAmount; }
            set { Q_BasicPremiumAmount = value; }
        }
        //   Input Property: Life2PayerStatusIndicator
        //   The input property "Life2PayerStatusIndicator" captures the payer status indicator of life2. 
        //   Input Property: CurrentLifeCode
        //   The input property "CurrentLifeCode" captures the life code of life on which the CurrentBenefitCode was attached. 
        public char Life2PayerStatusIndicator
        {
            get { return Q_Life2PayerStatusIndicator; }
            set { Q_Life2PayerStatusIndicator = value; }
        }

        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        //   Input Property: CompanyCode
        //   The input property "CompanyCode" captures the code of the company for which the calculation is being done. 
        //   Input Property: FrequencyCode
        //   The input property "FrequencyCode" captures the frequency code of the benefit. 
        //   Input Property: CurrentBenefitCode
        //   The input property “CurrentBenefitCode” captures the Benefit Code of the Benefit that is currently being added. 
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }
        //   Input Property: Lives_Count
        //   The input property "Lives_Count" captures the number of data in the life arrays of this rule. 
        public uint Lives_Count
        {
            // Sets how many entries of the Lives_ arrays are read; it must match their length.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        //   Input Property: Lives_LifeCode
        //   The input property “Lives_LifeCode” captures the Life Code of all lives. 
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        //   Input Property: Lives_OccupationCode
        //   The input property “Lives_OccupationCode” captures the Occupation Code of all lives. 
        public string[] Lives_OccupationCode
        {
            get { return LIVES_OccupationCode; }
            set { LIVES_OccupationCode = value; }
        }
        //   Input Property: Lives_OccupationLoadingTypeCode
        //   The input property “Lives_OccupationLoadingTypeCode” captures the Occupation Loading Type Code of all lives. 
        public char[] Lives_OccupationLoadingTypeCode
        {
            get { return LIVES_OccupationLoadingTypeCode; }
            set { LIVES_OccupationLoadingTypeCode = value; }
        }
        //   Input Property: BenefitCount
        //   The input property "BenefitCount" captures the number of data in the benefit arrays of this rule. 
        public uint BenefitCount
        {
            // Sets how many entries of the Benefit_ arrays are read; every Benefit_ array needs at
            // least this many entries.
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
        //   Input Property: Benefit_BenefitCode
        //   The input property “Benefit_BenefitCode” captures the Benefit Code of all benefits. 
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }
        //   Input Property: Benefit_LifeLinkCode1
        //   The input property “Benefit_LifeLinkCode1” captures the first life link code of all benefits. It refers to the life code on which the benefit is attached. 
        public string[] Benefit_LifeLinkCode1
        {
            // Each entry links a benefit to a life code from Lives_LifeCode by position, so both
            // arrays must use the same codes.
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }
        //   Input Property: Benefit_LifeLinkCode2
        //   The input property “Benefit_LifeLinkCode2” captures the second life link code of all benefits. 
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }
        //   Input Property: Benefit_LifeLinkCode3
        //   The input property “Benefit_LifeLinkCode3” captures the third life link code of all benefits. 
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }
        //   Input Property: Benefit_OfficePremiumAmount
        //   The input property “Benefit_OfficePremiumAmount” captures the office premium amount of all benefits. 
        public double[] Benefit_OfficePremiumAmount
        {
            // Indexed the same way as Benefit_BenefitCode; entry i belongs to benefit i.
            get { return BENEFIT_OfficePremiumAmount; }
            set { BENEFIT_OfficePremiumAmount = value; }
        }        

        //   ************************** Output Properties ************************** 
        //   Output Property: Output_OBPV_Allowed
        //   The output property "Output_OBPV_Allowed" returns the result from the data mapper.  “Y” or “N” returned from the data mapper will be populated to output property “Output_OBPV_Allowed”. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            //   3.	The query structure will be populated with the input values as below: 
            //   •	Q.PackageCode – Input PackageCode 
            //   •	Q.PackageGroupCode – Input PackageGroupCode 
            //   •	Q.QuoteDate – Input QuoteDate 
            //   •	Q.BasicPremiumAmount – Input BasicPremiumAmount 
            //   •	Q.Life2PayerStatusIndicator – Input Life2PayerStatusIndicator 
            //   •	Q.CurrentLifeCode – Input CurrentLifeCode 
            //   •	Q.CompanyCode – Input CompanyCode 
            //   •	Q.FrequencyCode – Input FrequencyCode 
            //   •	Q.CurrentBenefitCode – Input CurrentBenefitCode 
            //   •	LIVES_LifeCode – Input Lives_LifeCode 
            //   •	LIVES_OccupationCode – Input Lives_OccupationCode 
            //   •	LIVES_OccupationLoadingTypeCode – Input Lives_OccupationLoadingTypeCode 
            //   •	BENEFIT_BenefitCode – Input Benefit_BenefitCode 
            //   •	BENEFIT_LifeLinkCode1 – Input Benefit_LifeLinkCode1 
            //   •	BENEFIT_LifeLinkCode2 – Input Benefit_LifeLinkCode2 
            //   •	BENEFIT_LifeLinkCode3 – Input Benefit_LifeLinkCode3 
            //   •	BENEFIT_OfficePremiumAmount – Input Benefit_OfficePremiumAmount 
            if (Populate(ref _Error) != (int)DIError.Ok)
                return;
                //   4.	The query structure will be populated with the fixed value as below: 
                //   •	liQryFncCde – Fixed value 
                cma.query.liQryFncCde = (uint)238;
                //   5.	Submit the query structure to Data Mapper. 
                if (Execute999(ref _Error) != (int)DIError.Ok)
                    return;
                    //   6.	The result from data mapper will populate the output directly. 
                    Output_OBPV_Allowed = cma.results[0].cOtpCde;
        }
    }
}
