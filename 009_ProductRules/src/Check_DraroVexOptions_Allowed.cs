/*
 * Runs four rule function 351 checks in a fixed order and turns each into a 'Y' or 'N' option
 * flag. Each check puts different package or benefit codes into the same inherited query fields.
 * Every check repeats Populate, set code, Execute999, and later checks reuse settings made by
 * earlier ones, so one block cannot be moved on its own. A NO_RECORDS_FOUND result means the
 * option is not allowed, and any other failure stops the run at once.
 */
using System;


namespace Product.Rules
{
    public class Check_DraroVexOptions_Allowed : Product.Rules.LNDWrapper
    {
        public char[] Lives_OccupationDisabilityClassCode
        {
            get { return LIVES_OccupationDisabilityClassCode; }
            set { LIVES_OccupationDisabilityClassCode = value; }
        }
        public string[] Lives_OccupationCode
        {
            get { return LIVES_OccupationCode; }
            set { LIVES_OccupationCode = value; }
        }
        public char[] Lives_OccupationLoadingTypeCode
        {
            get { return LIVES_OccupationLoadingTypeCode; }
            set { LIVES_OccupationLoadingTypeCode = value; }
        }




        /// <summary>
        /// All four outputs start as 'Y' and Execute only ever changes them to 'N'. Nothing resets
        /// them, so calling Execute twice on one instance keeps any earlier 'N'.
        /// </summary>
        public char Output_MLC_Allowed = 'Y';
        public char Output_FBL_Allowed = 'Y';
        public char Output_OB_Allowed = 'Y';
        public char Output_PV_Allowed = 'Y';

        public void Execute(ref ErrorStructure _Error)
        {



            DateTime timeNow = new DateTime();
            timeNow = DateTime.Now;


            // Packs today's local date as yyyymmdd: year times 10000 plus month times 100 plus
            // day, so month 3, day 5 adds 305.
            Q_QuoteDate = (uint)((timeNow.Year * 10000) + (timeNow.Month * 100) + timeNow.Day);


            Q_CompanyCode = '0';
            Q_FrequencyCode = '1';
            iLivesCount = 1;


            // MLC
            Q_PackageGroupCode = "GR2";
            Q_PackageCode = "MLC";



            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 351; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                if (_Error.Code == (uint)Exceptions.NO_RECORDS_FOUND)
                {
                    // Clearing the error makes 'no records' an answer rather than a failure, so
                    // the next check still runs.
                    _Error.SetError(0, "", "", "", 0, "");

                    Output_MLC_Allowed = 'N';
                }
                else
                {
                    // Any other failure leaves _Error set and skips the remaining checks, whose
                    // outputs keep their 'Y' default.
                    return;
                }
            }








            // FBL
            Q_PackageCode = "FBL";



            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 351; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                if (_Error.Code == (uint)Exceptions.NO_RECORDS_FOUND)
                {
                    _Error.SetError(0, "", "", "", 0, "");

                    Output_FBL_Allowed = 'N';
                }
                else
                {
                    return;
                }
            }
            // OB






            Q_PackageGroupCode = "G7E";
            Q_PackageCode = "LWP";
            // From here the package stays LWP under group G7E, and the PV check below only swaps
            // the benefit code.
            Q_CurrentBenefitCode = "OB";


            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 351; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                if (_Error.Code == (uint)Exceptions.NO_RECORDS_FOUND)
                {
                    _Error.SetError(0, "", "", "", 0, "");

                    Output_OB_Allowed = 'N';
                }
                else
                {
                    return;
                }
            }

            // PV
            Q_CurrentBenefitCode = "PV";




            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 351; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                if (_Error.Code == (uint)Exceptions.NO_RECORDS_FOUND)
                {
                    _Error.SetError(0, "", "", "", 0, "");

                    Output_PV_Allowed = 'N';
                }
                else
                {
                    return;
                }
            }
        }



    }





}
