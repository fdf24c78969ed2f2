/*
 * Runs one query through the inherited LNDWrapper machinery and reports as a Y/N indicator whether
 * it returned a zero status. The properties read and write inherited fields directly, so a caller
 * sets them, calls Execute, then reads Output_CheckPassedIndicator. Execute validates, calls
 * Populate, sets the query function code on the shared cma query and calls Execute999, and any
 * failing step stops it there.
 */
namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: Check_1U_PackageAllowed
	//-------------------------------------------------------
	
	public class Check_1U_PackageAllowed : LNDWrapper
	{
        public Check_1U_PackageAllowed()
            : base()
        {
        }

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
        public char NonInsuredOptionCode
        {
            get { return Q_NonInsuredOptionCode; }
            set { Q_NonInsuredOptionCode = value; }
        }

        public uint[] IntermediaryNumber
        {
            get { return Q_IntermediaryNumber; }
            set { Q_IntermediaryNumber = value; }
        }

        public uint ModeOfMarketingCode
        {
            get { return Q_ModeOfMarketingCode; }
            set { Q_ModeOfMarketingCode = value; }
        }

        /// <summary>
        /// This value lives in the inherited Q_TempLong field, not in a field of its own name, so
        /// any other use of Q_TempLong on this instance shares it.
        /// </summary>
        public uint ControllingIntermediaryNumber
        {
            get { return Q_TempLong; }
            set { Q_TempLong = value; }
        }

        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        /// <summary>
        /// Keeps its previous value (the char default on a new instance) when validation or
        /// Populate fails. It becomes 'N' only once Execute reaches the query, and 'Y' only when
        /// Execute999 returns zero.
        /// </summary>
        public char Output_CheckPassedIndicator;

        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {
            
            if (!InputsValid(ref _Error))
               return;

            if (Populate(ref _Error) != 0)
                return;

            cma.query.liQryFncCde = 192u;
            // Set before the query runs, so a failing Execute999 leaves 'N' behind rather than a
            // 'Y' from an earlier run.
            Output_CheckPassedIndicator = 'N';
            if (Execute999(ref _Error) != 0)
               return;

            Output_CheckPassedIndicator = 'Y';

        }
		
		 /// <summary>
		 /// Only QuoteDate is checked: a zero records error 1000 and returns false, and every other
		 /// input passes through unchecked.
		 /// </summary>
		 public bool InputsValid(ref ErrorStructure _Error)
        {			
			if(Q_QuoteDate == 0)
			{
                _Error.SetError(1000, "Invalid field value", "Check_1U_PackageAllowed", "QuoteDate", 0, "");
                return false;
            }			
			
			return true;
        }
    }
}
