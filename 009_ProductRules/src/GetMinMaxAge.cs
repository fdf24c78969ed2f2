/*
 * Finds the minimum and maximum ages for a package by running two rule lookups in turn, rather
 * than the single Execute999 call used elsewhere. It first turns the package group and package
 * codes into enums. It then calls ExecuteSPRJ07 for rule type 11 to get a section code and rule
 * link, and feeds those to ExecuteLND011 for the minimum age. It repeats this with rule type 12
 * and ExecuteLND012 for the maximum. Populate runs between the first lookup and the first rule
 * call, and each step stops on its first error.
 */
using System;


namespace Product.Rules
{
    using Product.Rules.Extern;

    public class GetMinMaxAge : Product.Rules.LNDWrapper
    {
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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        public string CurrentLife
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        public char ChildDetailsCapturedIndicator
        {
            get { return Q_ChildDetailsCapturedIndicator; }
            set { Q_ChildDetailsCapturedIndicator = value; }
        }
        public char CapitalSourceCode
        {
            get { return Q_CapitalSourceCode; }
            set { Q_CapitalSourceCode = value; }
        }
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }
        public uint ChildCount
        {
            get { return iChildCount; }
            set { iChildCount = value; }
        }

        public uint Output_MinAge;
        public uint Output_MaxAge;


        public void Execute(ref ErrorStructure _Error)
        {
            ERRORSTRUCT errorSTR = new ERRORSTRUCT();

            ErrorStructure localError = new ErrorStructure();

            LND999_PRGLOBAL_VRB v999VRB = new LND999_PRGLOBAL_VRB();


            SPRJ0607_OUT spr07Vrb = new SPRJ0607_OUT();

            LNDEnum lndEnum = new LNDEnum();

            C_Chars convert = new C_Chars();



            ePackageGroupCode linePackageGroup = ePackageGroupCode.pgcNULL;
            ePackageCode linePackageCode = ePackageCode.pcNULL;
            char[] TariffType = new char[9];

            // Both conversions share localError and both run before it is checked, so a bad group
            // code still lets the package conversion run; the check after them catches either
            // failure.
            lndEnum.EnumPackageGroup(Q_PackageGroupCode, ref linePackageGroup, ref localError);
            lndEnum.EnumPackage(Q_PackageCode, ref linePackageCode, ref localError);

            if (localError.Code > 0)
            {
                _Error = localError;
                return;
            }






            // The same nine-character tariff buffer is used for both ExecuteSPRJ07 calls.
            convert.Convert(ref TariffType, "DBF01002", 9);
            try
            {
                ExecuteSPRJ07(Q_QuoteDate, linePackageGroup, linePackageCode, 1, 11, TariffType, ref spr07Vrb, 1, ref errorSTR);
                if (errorSTR.liReturnCode != 0)
                {
                    _Error.SetError(ref errorSTR);
                    return;
                }
            }
            catch (Exception e)
            {
                // Exceptions from the external call are reported as UNKNOWN with their message,
                // source and stack trace, plus the text of errorSTR.
                _Error.SetError(Exceptions.UNKNOWN, e.Message, e.Source, e.StackTrace, 0, errorSTR.ToString());
                return;
            }


            // The later calls depend on the fields that Populate fills in.
            Populate(ref localError); // Need this for the remaining calls
            // Populate's return value is ignored, and failure is detected through localError.Code
            // instead, which is still 0 here because the enum step passed.
            if (localError.Code > 0)
            {
                _Error = localError;
                return;
            }




            // Need to know if Life lives Client, i.e. Policy Holder or Life
            if (Q_CurrentLifeCode == "V01")
            {
                // Only an exact, case-sensitive match sets 1; null, empty or lower-case codes fall
                // through to 2.
                cma.query.liLfeSbtNbr = 1; // CLIENT
            }
            else
            {
                cma.query.liLfeSbtNbr = 2; // NON-CLIENT
            }


            // The rule type copied here must match the 11 passed to ExecuteSPRJ07 above, along
            // with that call's section code and rule link.
            v999VRB.ePgmSctCde = spr07Vrb.ePgmSctCde;
            v999VRB.liRulTypCde = (uint)11;
            v999VRB.liPdtRulLnkCde = spr07Vrb.liPdtRulLnkCde;


            try
            {
                ExecuteLND011(ref v999VRB, ref errorSTR);
                if (errorSTR.liReturnCode != 0)
                {
                    _Error.SetError(ref errorSTR);
                    return;
                }
            }
            catch (Exception e)
            {
                _Error.SetError(Exceptions.UNKNOWN, e.Message, e.Source, e.StackTrace, 0, errorSTR.ToString());
                return;
            }


            // The minimum comes from the query record's minimum amount after ExecuteLND011, and
            // the cast to uint truncates, so 17.5 gives 17.
            Output_MinAge = (uint)cma.query.dMinAmt;



            try
            {
                // spr07Vrb is passed by reference again, now for rule type 12, and v999VRB is
                // refilled from it below before ExecuteLND012.
                ExecuteSPRJ07(Q_QuoteDate, linePackageGroup, linePackageCode, 1, 12, TariffType, ref spr07Vrb, 1, ref errorSTR);
                if (errorSTR.liReturnCode != 0)
                {
                    _Error.SetError(ref errorSTR);
                    return;
                }
            }
            catch (Exception e)
            {
                _Error.SetError(Exceptions.UNKNOWN, e.Message, e.Source, e.StackTrace, 0, errorSTR.ToString());
                return;
            }


            v999VRB.ePgmSctCde = spr07Vrb.ePgmSctCde;
            v999VRB.liRulTypCde = (uint)12;
            v999VRB.liPdtRulLnkCde = spr07Vrb.liPdtRulLnkCde;

            try
            {
                ExecuteLND012(ref v999VRB, ref errorSTR);
                if (errorSTR.liReturnCode != 0)
                {
                    _Error.SetError(ref errorSTR);
                    return;
                }
            }
            catch (Exception e)
            {
                _Error.SetError(Exceptions.UNKNOWN, e.Message, e.Source, e.StackTrace, 0, errorSTR.ToString());
                return;
            }



            // As with the minimum, the maximum amount is truncated to a whole number.
            Output_MaxAge = (uint)cma.query.dMaxAmt;


        }


        public GetMinMaxAge()
        {
        }
    }
}
