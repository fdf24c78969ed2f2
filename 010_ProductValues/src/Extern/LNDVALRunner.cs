/*
 * Locates a native library named LNDVAL.DLL and calls its exported calculation routines through
 * delegates. The constructor fixes the library path once in m_path, and that path is the only
 * state the methods share. Each Execute method loads the library, looks up one named export, turns
 * the address into a matching StdCall delegate, passes the caller's structs by reference along
 * with a fresh VALSTRUCT and the caller's ERRORSTRUCT, and frees the library again. No handle
 * survives between calls, so the methods can be called in any order. Load and lookup failures are
 * reported through ErrStruct with code 1 rather than by exceptions.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Product.Rules.Extern;
using Product.Rules;

namespace Product.Values.Extern
{
   /// <summary>
   ///  To access the LND dll and get all the required output in the required format.
   /// </summary>
   internal class LNDVALRunner
   {
       /// <summary>
       /// This is the path where the LND dll is present.
       /// </summary>
       private string m_path = string.Empty;

       /// <summary>
       /// Constructor
       /// </summary>
       public LNDVALRunner()
       {
           // The StringBuilder only carries the chosen directory into Path.Combine below; nothing
           // is appended to it.
           StringBuilder pathBuilder;

           // When the application domain has a relative search path, the DLL is looked for there;
           // otherwise the application base directory is used.
           if (AppDomain.CurrentDomain.RelativeSearchPath != null)
           {
               pathBuilder = new StringBuilder(AppDomain.CurrentDomain.RelativeSearchPath);
           }
           else
           {
               pathBuilder = new StringBuilder(AppDomain.CurrentDomain.BaseDirectory);
           }

           // The file name is appended to the chosen directory, so a base directory D gives
           // D\LNDVAL.DLL. Later calls pass this full path to the loader instead of a bare name.
           m_path = System.IO.Path.Combine(pathBuilder.ToString(), "LNDVAL.DLL");
       }

       /// <summary>
       /// Executes PR_MonthlyPremium of LND
       /// </summary>
       /// <param name="_PREMRATEINPUT_IN"></param>
       /// <param name="ErrStruct"></param>
       /// <returns></returns>
       internal double ExecutePR_MonthlyPremium(ref PREMRATEINPUT_IN _PREMRATEINPUT_IN,  ref ERRORSTRUCT ErrStruct)
       {
           // A new VALSTRUCT with all fields at their defaults is made for every call and passed
           // by reference to the native routine. Whatever the routine writes into it is dropped
           // when this method returns.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();

           // The caller also gets 0.0 when the library or the entry point cannot be found. In
           // those paths ErrStruct is set to code 1, "Could not load", so ErrStruct, not a zero
           // result, shows whether the native call ran.
           double returnValue = 0.0;

           // The library is loaded again on each call and freed before the method returns, so no
           // handle is cached in the object.
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           // A zero handle counts as a failed load, and the method returns before any export
           // lookup.
           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecutePR_MonthlyPremium");
               return returnValue;
           }

           // The export is found by this exact name; if the DLL's export is renamed, the lookup
           // returns zero.
           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "PR_MonthlyPremium");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - PR_MonthlyPremium from " + m_path, "LNDVALRunner.ExecutePR_MonthlyPremium");
               // The library is freed before the early return, so a failed lookup still releases
               // the handle it loaded.
               NativeMethods.FreeLibrary(_library);
               return returnValue;
           }

           // The address is wrapped in the PR_MonthlyPremium delegate declared below; its
           // parameter list and StdCall convention must match the native function, or the stack
           // and struct contents will be misread.
           PR_MonthlyPremium _fsDelegate = (PR_MonthlyPremium)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(PR_MonthlyPremium));
           // The premium comes back as the native return value, while the native side may also
           // write into the input struct, the VALSTRUCT and ErrStruct through their references.
           returnValue = _fsDelegate(ref _PREMRATEINPUT_IN, ref _VALSTRUCT, ref ErrStruct);
           // The result is already held in returnValue, so the library can be freed before
           // returning it.
           NativeMethods.FreeLibrary(_library);
           return returnValue;
       }

       /// <summary>
       /// Executes CM_CommissionCalc of LND
       /// </summary>
       /// <param name="input"></param>
       /// <param name="output"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteCM_CommissionCalc(ref COMMISSIONCALC_IN input, ref COMMISSIONCALC_OUT output, ref ERRORSTRUCT ErrStruct)
       {
           // Same load, lookup, call and free sequence as the premium method, but results come
           // back through the output struct instead of a return value.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           // On a failed load the method returns at once, and output keeps whatever the caller
           // passed in.
           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteCM_CommissionCalc");
               return ;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "CM_CommissionCalc");

           // If the entry point is missing, output is left exactly as the caller passed it and
           // ErrStruct is set to code 1.
           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - CM_CommissionCalc from " + m_path, "LNDVALRunner.ExecuteCM_CommissionCalc");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               // The delegate's four parameters are passed as input, output, VALSTRUCT and
               // ErrStruct, in that order, matching CM_CommissionCalc below.
               CM_CommissionCalc _fsDelegate = (CM_CommissionCalc)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(CM_CommissionCalc));
               _fsDelegate(ref input, ref output, ref _VALSTRUCT, ref ErrStruct);
               // The library is freed only after the native call returns, so the output struct is
               // filled before the code is unloaded.
               NativeMethods.FreeLibrary(_library);
           }
       }

       /// <summary>
       /// Executes CPP_AnnuityCalculations of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="Output"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteCPP_AnnuityCalculations(ref CPP_CalculationINP Input, ref CPP_CalculationOUT Output, ref ERRORSTRUCT ErrStruct)
       {
           // The annuity calculation follows the same pattern: a fresh VALSTRUCT, a load per call,
           // and ErrStruct code 1 on a load or lookup failure.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               // A failed load leaves Output as the caller passed it and skips the lookup and free
               // steps.
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteCPP_AnnuityCalculations");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "CPP_AnnuityCalculations");

           // A missing export leaves Output unchanged and sets ErrStruct to code 1.
           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - CPP_AnnuityCalculations from " + m_path, "LNDVALRunner.ExecuteCPP_AnnuityCalculations");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               // Input and Output are passed by reference, so the native routine can write results
               // into both.
               CPP_AnnuityCalculations _fsDelegate = (CPP_AnnuityCalculations)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(CPP_AnnuityCalculations));
               _fsDelegate(ref Input, ref Output, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }

       }

       /// <summary>
       /// Executes CPP_ValuesCalculations of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="Output"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteCPP_ValuesCalculations(ref CPP_ValuesINP Input, ref CPP_ValuesOUT Output, ref ERRORSTRUCT ErrStruct)
       {
           // The values calculation uses the same pattern with CPP_ValuesINP and CPP_ValuesOUT.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteCPP_ValuesCalculations");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "CPP_ValuesCalculations");

           // A missing export leaves Output unchanged and sets ErrStruct to code 1.
           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - CPP_ValuesCalculations from " + m_path, "LNDVALRunner.ExecuteCPP_ValuesCalculations");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               // The parameter order is input, output, VALSTRUCT, ErrStruct, as declared in the
               // CPP_ValuesCalculations delegate.
               CPP_ValuesCalculations _fsDelegate = (CPP_ValuesCalculations)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(CPP_ValuesCalculations));
               _fsDelegate(ref Input, ref Output, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }

       }

       /// <summary>
       /// Executes PR_GRIP_MonthlyPremium of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="ErrStruct"></param>
       /// <returns></returns>
       internal double ExecutePR_GRIP_MonthlyPremium(ref GRIP_PREMRATEINPUT_IN Input, ref ERRORSTRUCT ErrStruct)
       {
           // This mirrors ExecutePR_MonthlyPremium but uses GRIP_PREMRATEINPUT_IN and a different
           // export.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();

           // When loading or lookup fails, 0.0 is returned and ErrStruct holds code 1, so callers
           // must check ErrStruct to tell a failure from a real zero premium.
           double returnValue = 0.0;

           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecutePR_GRIP_MonthlyPremium");
               return returnValue;
           }

           // The export name differs from the other premium routine, and both are looked up in the
           // same DLL file.
           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "PR_GRIP_MonthlyPremium");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - PR_GRIP_MonthlyPremium from " + m_path, "LNDVALRunner.ExecutePR_GRIP_MonthlyPremium");
               NativeMethods.FreeLibrary(_library);
               return returnValue;
           }

           PR_GRIP_MonthlyPremium _fsDelegate = (PR_GRIP_MonthlyPremium)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(PR_GRIP_MonthlyPremium));
           // The native return value becomes the method result, and the input struct may also be
           // written through its reference.
           returnValue = _fsDelegate(ref Input, ref _VALSTRUCT, ref ErrStruct);
           NativeMethods.FreeLibrary(_library);
           return returnValue;

       }

       /// <summary>
       /// Executes BonusHistory of LND
       /// </summary>
       /// <param name="input"></param>
       /// <param name="Output"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteBonusHistory(ref BONHIST_INPUT input, ref BONHIST_OUTPUT Output, ref ERRORSTRUCT ErrStruct)
       {
           // Bonus history follows the same pattern; the output struct carries fixed 20-entry
           // arrays, declared in BONHIST_OUTPUT.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteBonusHistory");
               return ;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "BonusHistory");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - BonusHistory from " + m_path, "LNDVALRunner.ExecuteBonusHistory");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               // The delegate is made fresh on each call from the address just looked up, because
               // the address is only valid while the library stays loaded.
               BonusHistory _fsDelegate = (BonusHistory)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(BonusHistory));
               _fsDelegate(ref input, ref Output, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }

       }

       /// <summary>
       /// Executes IA_ImmediateAnnuityCalculation of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="Output"></param>
       /// <param name="eac_vals"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteIA_ImmediateAnnuityCalculation(ref IA_CalculationINP Input, ref IA_CalculationOUT Output, ref IA_EACVALUES eac_vals, ref ERRORSTRUCT ErrStruct)
       {
           // Immediate annuity calculation adds a third by-reference struct, IA_EACVALUES, which
           // the caller provides and the native routine may fill.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               // On a failed load, Output and eac_vals keep their incoming contents.
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteIA_ImmediateAnnuityCalculation");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "IA_ImmediateAnnuityCalculation");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - IA_ImmediateAnnuityCalculation from " + m_path, "LNDVALRunner.ExecuteIA_ImmediateAnnuityCalculation");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               IA_ImmediateAnnuityCalculation _fsDelegate = (IA_ImmediateAnnuityCalculation)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(IA_ImmediateAnnuityCalculation));
               // Five arguments are passed in the order input, output, eac_vals, VALSTRUCT,
               // ErrStruct, matching the IA_ImmediateAnnuityCalculation delegate.
               _fsDelegate(ref Input, ref Output, ref eac_vals, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }
       }


       /// <summary>
       /// Executes URO_IncomeFundProjection of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="myOutput"></param>
       /// <param name="eac_vals"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteURO_IncomeFundProjection(ref URO_INPUT Input, ref URO_INCOMEFUNDPROJECTION_OUT myOutput, ref LND717_EACVALUES eac_vals, ref ERRORSTRUCT ErrStruct)
       {
           // Income fund projection takes the same URO_INPUT as ExecuteURO_IncomeOptionAmounts,
           // plus an LND717_EACVALUES struct of the type ExecuteEMV_LND717Q also uses.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteURO_IncomeFundProjection");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "URO_IncomeFundProjection");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - URO_IncomeFundProjection from " + m_path, "LNDVALRunner.ExecuteURO_IncomeFundProjection");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               URO_IncomeFundProjection _fsDelegate = (URO_IncomeFundProjection)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(URO_IncomeFundProjection));
               // myOutput and eac_vals are both passed by reference, so the native routine can
               // update both of them.
               _fsDelegate(ref Input, ref myOutput, ref eac_vals, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }
       }

       /// <summary>
       /// Executes URO_IncomeOptionAmounts of LND
       /// </summary>
       /// <param name="Input"></param>
       /// <param name="myOutput2"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteURO_IncomeOptionAmounts(ref URO_INPUT Input, ref URO_INCOMEOPTIONAMOUNTS_OUT myOutput2, ref ERRORSTRUCT ErrStruct)
       {
           // Income option amounts uses the same URO_INPUT type but has no EAC struct, so the call
           // takes four arguments.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteURO_IncomeOptionAmounts");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "URO_IncomeOptionAmounts");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - URO_IncomeOptionAmounts from " + m_path, "LNDVALRunner.ExecuteURO_IncomeOptionAmounts");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               URO_IncomeOptionAmounts _fsDelegate = (URO_IncomeOptionAmounts)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(URO_IncomeOptionAmounts));
               // Only myOutput2, VALSTRUCT and ErrStruct, together with the input, are exposed to
               // the native routine here.
               _fsDelegate(ref Input, ref myOutput2, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }

       }

       /// <summary>
       /// Executes URA_CalculateURAFundValues of LND
       /// </summary>
       /// <param name="input"></param>
       /// <param name="Output"></param>
       /// <param name="iI"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteURA_CalculateURAFundValues(ref URA_INPUT input, ref URA_OUTPUT Output, ref int iI, ref ERRORSTRUCT ErrStruct)
       {
           // The fund values call has an extra by-reference integer, iI, which the delegate names
           // Length.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteURA_CalculateURAFundValues");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "URA_CalculateURAFundValues");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - URA_CalculateURAFundValues from " + m_path, "LNDVALRunner.ExecuteURA_CalculateURAFundValues");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               URA_CalculateURAFundValues _fsDelegate = (URA_CalculateURAFundValues)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(URA_CalculateURAFundValues));
               // iI goes in as the third argument and may be changed by the native routine, so the
               // caller sees its updated value after the call.
               _fsDelegate(ref input, ref Output, ref iI, ref _VALSTRUCT, ref ErrStruct);
               NativeMethods.FreeLibrary(_library);
           }

       }

       /// <summary>
       /// Executes EMV_LND717Q of LND
       /// </summary>
       /// <param name="inp"></param>
       /// <param name="Otp1"></param>
       /// <param name="Otp2"></param>
       /// <param name="eac_vals"></param>
       /// <param name="ErrStruct"></param>
       internal void ExecuteEMV_LND717Q(ref LND717INP inp, ref LND717OUT Otp1, ref LND717OUT Otp2, ref LND717_EACVALUES eac_vals, ref ERRORSTRUCT ErrStruct)
       {
           // The quote routine receives two separate LND717OUT structs and an LND717_EACVALUES
           // struct alongside the input.
           VALSTRUCT _VALSTRUCT = new VALSTRUCT();
           IntPtr _library = NativeMethods.LoadLibrary(m_path);

           if (_library == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load " + m_path, "LNDVALRunner.ExecuteEMV_LND717Q");
               return;
           }

           IntPtr _fsProcAddress = NativeMethods.GetProcAddress(_library, "EMV_LND717Q");

           if (_fsProcAddress == IntPtr.Zero)
           {
               ErrStruct.SetError(1, "Could not load Process - EMV_LND717Q from " + m_path, "LNDVALRunner.ExecuteEMV_LND717Q");
               NativeMethods.FreeLibrary(_library);
           }
           else
           {
               // The delegate is created the same way as in the other methods; only the call below
               // is wrapped in a try block.
               EMV_LND717Q _fsDelegate = (EMV_LND717Q)NativeMethods.GetDelegateForFunctionPointer(_fsProcAddress, typeof(EMV_LND717Q));
               String Msg = "";
               
               // An exception thrown during the call is caught here, so control still reaches
               // FreeLibrary below and the method returns normally; this catch does not write to
               // ErrStruct.
               try
               {
                   // Otp1 and Otp2 are filled in separate by-reference slots, in the order the
                   // EMV_LND717Q delegate declares.
                   _fsDelegate(ref inp, ref Otp1, ref Otp2, ref eac_vals, ref _VALSTRUCT, ref ErrStruct);
               }
               catch (Exception e)
               {
                   Msg = e.Message;
               }
               // The library is freed whether or not the call threw.
               NativeMethods.FreeLibrary(_library);
           }
       }


       #region Predictive Delegates
       /// <summary>
       /// These are delegates which will be used to access the entry points in LND.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate double PR_MonthlyPremium([MarshalAs(UnmanagedType.Struct)] ref PREMRATEINPUT_IN pInput, 
                                         [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                         [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// Every delegate in this region uses StdCall, and each struct parameter passed by reference
       /// reaches native code as a pointer to a marshalled copy that is copied back after the call.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void CM_CommissionCalc([MarshalAs(UnmanagedType.Struct)] ref COMMISSIONCALC_IN pInput,
                                       [MarshalAs(UnmanagedType.Struct)] ref COMMISSIONCALC_OUT pOutput,
                                       [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                       [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// The delegate name matches the export name looked up in its Execute method, but only the
       /// string passed to the lookup decides which export is bound.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void CPP_AnnuityCalculations([MarshalAs(UnmanagedType.Struct)] ref CPP_CalculationINP pInput,
                                             [MarshalAs(UnmanagedType.Struct)] ref CPP_CalculationOUT pOutput,
                                             [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                             [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// Parameter order here fixes the argument order in ExecuteCPP_ValuesCalculations; swapping
       /// two struct parameters would hand the native side the wrong layout.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void CPP_ValuesCalculations([MarshalAs(UnmanagedType.Struct)] ref CPP_ValuesINP pInput,
                                            [MarshalAs(UnmanagedType.Struct)] ref CPP_ValuesOUT pOutput,
                                            [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                            [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// Like PR_MonthlyPremium, this returns a double taken from the native function's return
       /// value.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate double PR_GRIP_MonthlyPremium([MarshalAs(UnmanagedType.Struct)] ref GRIP_PREMRATEINPUT_IN pInput,
                                              [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                              [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// This has the same four-parameter shape as the commission and annuity delegates, differing
       /// only in the struct types.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void BonusHistory([MarshalAs(UnmanagedType.Struct)] ref BONHIST_INPUT pInput,
                                  [MarshalAs(UnmanagedType.Struct)] ref BONHIST_OUTPUT pOutput,
                                  [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                  [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// This takes five parameters; the EAC struct sits between the output and VALSTRUCT.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void IA_ImmediateAnnuityCalculation([MarshalAs(UnmanagedType.Struct)] ref IA_CalculationINP pInput,
                                                    [MarshalAs(UnmanagedType.Struct)] ref IA_CalculationOUT pOutput,
                                                    [MarshalAs(UnmanagedType.Struct)] ref IA_EACVALUES pEAC,
                                                    [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                                    [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// This uses LND717_EACVALUES rather than IA_EACVALUES for its EAC parameter.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void URO_IncomeFundProjection([MarshalAs(UnmanagedType.Struct)] ref URO_INPUT pInput,
                                              [MarshalAs(UnmanagedType.Struct)] ref URO_INCOMEFUNDPROJECTION_OUT pOutput,
                                              [MarshalAs(UnmanagedType.Struct)] ref LND717_EACVALUES pEAC,
                                              [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                              [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// This takes the same input type as URO_IncomeFundProjection but a different output struct
       /// and no EAC parameter.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void URO_IncomeOptionAmounts([MarshalAs(UnmanagedType.Struct)] ref URO_INPUT pInput,
                                             [MarshalAs(UnmanagedType.Struct)] ref URO_INCOMEOPTIONAMOUNTS_OUT pOutput,
                                             [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                             [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// Length has no MarshalAs attribute; as a ref int it is passed as a pointer to a 32-bit
       /// integer.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void URA_CalculateURAFundValues([MarshalAs(UnmanagedType.Struct)] ref URA_INPUT pInput,
                                                [MarshalAs(UnmanagedType.Struct)] ref URA_OUTPUT pOutput, 
                                                ref int Length, 
                                                [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                                [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);

       /// <summary>
       /// Two parameters of the same LND717OUT type are passed in first and second position, and
       /// the native side tells them apart only by position.
       /// </summary>
       [UnmanagedFunctionPointer(CallingConvention.StdCall)]
       delegate void EMV_LND717Q([MarshalAs(UnmanagedType.Struct)] ref LND717INP pInput,
                                 [MarshalAs(UnmanagedType.Struct)] ref LND717OUT pIntFace_Fst,
                                 [MarshalAs(UnmanagedType.Struct)] ref LND717OUT pIntFace_Snd,
                                 [MarshalAs(UnmanagedType.Struct)] ref LND717_EACVALUES pEAC,
                                 [MarshalAs(UnmanagedType.Struct)] ref VALSTRUCT _ValStruct,
                                 [MarshalAs(UnmanagedType.Struct)] ref ERRORSTRUCT _ErrStruct);
       #endregion
   }
}
