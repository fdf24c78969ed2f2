using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 110, for the minimum and maximum ages of a package class.
    /// The child and lives inputs are passed through Populate but are not validated.
    /// </summary>
    public class GetPackageClassAgeRange : LNDWrapper
    {
        /// <summary>
        /// Read from the query's min/max amount fields after the call; both stay 0 if any step
        /// fails.
        /// </summary>
        public double Output_MinimumPackageClassAge;
        public double Output_MaximumPackageClassAge;
        //   ************************** Input Properties ************************** 
        //   Input Property: PackageClassCode
        //   The input property “PackageClassCode” captures the Package Class Code of the Package. 
        public string PackageClassCode
        {
            get { return Q_PackageClassCode; }
            set { Q_PackageClassCode = value; }
        }
        //   Input Property: QuoteDate
        //   The input property “QuoteDate” captures the system date. 
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        //   Input Property: CompanyCode
        //   The input property “CompanyCode” captures the code of the company for which the calculation is being done.  = 0, On the Workflow, it is hardcoded “0” 
        public char CompanyCode
        {
            // '0' passes validation; only an unset '\0' is rejected.
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        //   Input Property: ModeOfMarketingCode
        //   The input property “ModeOfMarketingCode” captures the Mode of Marketing Code of the policy. = 2  , On the Workflow, it is hardcoded “2” 
        public uint ModeOfMarketingCode
        {
            // Zero is rejected, so this must be set explicitly even though it is a fixed value in
            // the workflow.
            get { return Q_ModeOfMarketingCode; }
            set { Q_ModeOfMarketingCode = value; }
        }
        //   Input Property: CapitalSourceCode
        //   The input property “CapitalSourceCode” captures the Capital Source Code of the policy.  = 2 , On the Workflow, it is hardcoded “2” 
        public char CapitalSourceCode
        {
            // Not validated here, unlike in the annuity rule.
            get { return Q_CapitalSourceCode; }
            set { Q_CapitalSourceCode = value; }
        }
        //   Input Property: UROReviewOption
        //   The input property “UROReviewOption” captures whether a URO application is made and declared or not.  = X, On the Workflow, it is hardcoded “X” 
        public char UROReviewOption
        {
            get { return Q_UROReviewOption; }
            set { Q_UROReviewOption = value; }
        }
        //   Input Property: CurrentLifeCode
        //   The input property “CurrentLifeCode” captures the Life Code of the life on which the CurrentBenefitCode was attached.  = Life1 , On the Workflow, it is hardcoded “Life1” if Benefit type = Smooth or Life1 if benefit type requires it. 
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        //   Input Property: ChildDetailsCapturedIndicator
        //   The input property “ChildDetailsCapturedIndicator” captures whether the child/grandchild details have been captured or not. For Taxable illustrations, this input will always be “N”. 
        public char ChildDetailsCapturedIndicator
        {
            get { return Q_ChildDetailsCapturedIndicator; }
            set { Q_ChildDetailsCapturedIndicator = value; }
        }
        //   Input Property: ChildCount
        //   The input property “ChildCount” captures the number of children / grandchildren. 
        public uint ChildCount
        {
            // Sets how many entries of Child_StudentIndicator are read.
            get { return iChildCount; }
            set { iChildCount = value; }
        }
        //   Input Property: Child_StudentIndicator
        //   The input property “Child_StudentIndicator” captures whether the particular child / grandchild is a student or not. “N” means the particular child/grandchild is not a student. “Y” means the particular child/grandchild is a student.
        public char[] Child_StudentIndicator
        {
            get { return CHILD_StudentIndicator; }
            set { CHILD_StudentIndicator = value; }
        }
        //   Input Property: Lives_Count
        //   The input property “Lives_Count” captures the number of data in each life related array input. 
        public uint Lives_Count
        {
            // Sets how many entries of the Lives_ arrays are read.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        //   Input Property: Lives_SexCode
        //   The input property “Lives_SexCode” captures the Sex Code of all lives. 
        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }
        //   Input Property: Lives_LifeCode
        //   The input property “Lives_LifeCode” captures the Life Codes of all lives. 
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_MinimumPackageClassAge
        //   The output property “Output_MinimumPackageClassAge” returns the minimum age of the Package class. 
        //   Output Property: Output_MaximumPackageClassAge
        //   The output property “Output_MaximumPackageClassAge” returns the maximum age of the Package class. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            //   2.	The system performs specific validations on the captured inputs that would fail the processing of the rule (i.e. throw an error) as described in more detail below: 
            if (!InputsValid(ref _Error))
                return;
            //   3.	The query structure will be populated with the input values as below: 
            if (Populate(ref _Error) != (int)DIError.Ok)
                return;
            //   5.	The query structure will be populated with the fixed value as below: 
            cma.query.liQryFncCde = (uint)110;
            //   6.	Submit the query structure to Data Mapper. 
            if (Execute999(ref _Error) != (int)DIError.Ok)
                return;
            //   7.	The result from data mapper will populate the output directly. 
            Output_MinimumPackageClassAge = cma.query.dMinAmt;
            // The ages come back in the query block itself, not in the results rows, so Execute999
            // must write back into cma.query.
            Output_MaximumPackageClassAge = cma.query.dMaxAmt;
        }
        /// <summary>
        /// Checks date, company, marketing mode and class code, in that order.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackageClassAgeRange", "QuoteDate", 0, "");
                return false;
            }
            if (Q_CompanyCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackageClassAgeRange", "CompanyCode", 0, "");
                return false;
            }
            if (Q_ModeOfMarketingCode == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackageClassAgeRange", "ModeOfMarketingCode", 0, "");
                return false;
            }
            if (Q_PackageClassCode == null || Q_PackageClassCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackageClassAgeRange", "PackageClassCode", 0, "");
                return false;
            }
            //   2.	Assuming the system gets through all of the field validation, they are then populated into object variables 
            return true;
        }
    }
}
