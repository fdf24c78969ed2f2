namespace Product.Rules
{
    //   There are 3 specific scenarios that have been identified where this rule is required and a Tax Ruling has been obtained for each of the scenarios.
    //    
    //   i.	Life1 is the premium payer and Life2 is the beneficiary and the childrens’ lives.
    //   ii.	Life2 - who pays premiums – to child/grandchild for benefits on Life1
    //   iii.	Life1 - who pays premiums – to child/grandchild for benefits on Life2
    //    
    //   There are other scenarios that can be applicable for the above populations where the Life1 or the Life2 do not pay the premiums and/or the Life1 or the Life2 is/are not the beneficiary but these are not available, since the Tax Ruling excludes those and the business has also not opened that avenue for obvious reasons.
    //    
    //   Hence the process flow for now is shown below: (1.1 to 1.5)
    //    
    public class CheckHC_MMAvailableOnLife2 : LNDWrapper
    {
        /// <summary>
        /// Stays at the default char '\0' if validation, Populate or the mapper call fails; callers
        /// should check the error first.
        /// </summary>
        public char Output_HC_MMAvailableOnLife2;
        //   ************************** Input Properties ************************** 
        //   Input Property: QuoteDate
        //   The input property "QuoteDate" captures the system date. 
        public uint QuoteDate
        {
            // Zero is rejected by InputsValid, so a yyyymmdd date must be supplied.
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        //   Input Property: CurrentBenefitCode
        //   The input property “CurrentBenefitCode” captures the Benefit Code of the Benefit that is currently being added. 
        //   This Input property must be sent with the Benefit Code i.e. “LPR”. 
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }
        //   Input Property: Lives_Count
        //   The input property “Lives_Count” captures the number of array’s captured as input to this rule.  It is important that all arrays send the relevant information. 
        public uint Lives_Count
        {
            // Tells Populate how many entries of each lives array to read; it should not be larger
            // than the arrays.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        //   Input Property: Lives_AgeNextBirthdayNumber
        //   The input property “Lives_AgeNextBirthdayNumber” will always be associated with the life codes captured in the “Lives_LifeCode” input array property below.
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }
        //   Input Property: CurrentLifeCode
        //   The input property “CurrentLifeCode” captures the Life Code of the life on which the CurrentBenefitCode was attached. 
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        //   Input Property: Lives_LifeCode
        //   The input property “Lives_LifeCode” captures the Life Codes of all the lives. 
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_HC_MMAvailableOnLife2
        //   Returns Y if “LifeCode”= life2 or blank on the package summary. If the LifeCode = Life1 then the output will be N. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            // Only the quote date is checked; empty life or benefit codes go on to the mapper
            // unchecked.
            if (!InputsValid(ref _Error))
                return;
            //   3.	The query structure will be populated with the input values as below: 
            //   •	LIVES_AgeNextBirthdayNumber – Input Lives_AgeNextBirthdayNumber 
            //   •	LIVES_LifeCode – Input Lives_LifeCode 
            //   •	Q.QuoteDate – Input QuoteDate 
            //   •	Q.CurrentLifeCode - Input CurrentLifeCode 
            //   •	Q.CurrentBenefitCode - Input CurrentBenefitCode 
            if (Populate(ref _Error) != (int)DIError.Ok)
                return;
            //   4.	The query structure will be populated with the fixed value as below: 
            //   •	liQryFncCde – Fixed value 
            cma.query.liQryFncCde = (uint)190;
            //   5.	Submit the query structure to Data Mapper. 
            //   6.	The result from data mapper will populate the output directly. 
            //   •	“Y” will be returned if 
            //   i.	Conditions as per query structure is satisfied. 
            if ((Execute999(ref _Error) == (int)DIError.Ok))
                Output_HC_MMAvailableOnLife2 = cma.results[0].szOtpRlt[0];
        }
        /// <summary>
        /// Returns false with InvalidArgs naming the first bad field; later fields are not
        /// examined.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                // Only a zero date fails; the date is not checked for being a real calendar date.
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "CheckHC_MMAvailableOnLife2", "QuoteDate", 0, "");
                return false;
            }
            //   2.	Assuming the system gets through all of the field validation, they are then populated into object variables 
            return true;
        }
    }
}
