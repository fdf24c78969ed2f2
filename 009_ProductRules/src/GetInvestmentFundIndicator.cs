/*
 * Returns one indicator character for a package and benefit. It checks four quote fields, calls
 * Populate to fill the inherited query record, and runs the base query with function code 88.
 * Execute keeps only the first character of the first result row, in
 * Output_InvestmentFundIndicator.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetInvestmentFundIndicator
  //
  // Determine if investment amount required
  //
  //
  public class GetInvestmentFundIndicator : LNDWrapper
  {
    /// <summary>
    /// Properties going in
    /// </summary>
    /// 
    #region Inputs

    public string PackageCode
    {
      get { return Q_PackageCode;  }
      set { Q_PackageCode = value; }
    }
    public string PackageGroupCode
    {
      get { return Q_PackageGroupCode;  }
      set { Q_PackageGroupCode = value; }
    }
    public UInt32 QuoteDate
    {
      get { return Q_QuoteDate;  }
      set { Q_QuoteDate = value; }
    }
    public string CurrentBenefitCode
    {
      get { return Q_CurrentBenefitCode;  }
      set { Q_CurrentBenefitCode = value; }
    }
    /// <summary>
    /// Written straight to the base field, but InputsValid does not check it, so 0 is accepted.
    /// </summary>
    public UInt32 DynamicLifeVersionNumber
    {
      get { return Q_DynamicLifeVersionNumber;  }
      set { Q_DynamicLifeVersionNumber = value; }
    }
    #endregion
    /// <summary>
    /// Properies coming out
    /// </summary>
    /// 
    #region Outputs

    public char Output_InvestmentFundIndicator;

    #endregion

    #region Class Methods

    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      // Set only after Populate succeeds; this code and the single value read back are what differ
      // from the sibling rule classes.
      cma.query.liQryFncCde = 88;
      if (Execute999(ref _Error) != 0)
        return;

      // Takes character 0 of the first result row and nothing else; any further rows or characters
      // are ignored, and no row count is checked first.
      Output_InvestmentFundIndicator = cma.results[0].szOtpRlt[0];
    }

    /// <summary>
    /// The first failing field wins, checked in this order: QuoteDate must be non-zero, then
    /// PackageGroupCode, PackageCode and CurrentBenefitCode must each be non-null and non-empty.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetInvestmentFundIndicator", "QuoteDate", 0,"");
          return false;
        }
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetInvestmentFundIndicator", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetInvestmentFundIndicator", "PackageCode", 0,"");
          return false;
        }
      if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetInvestmentFundIndicator", "CurrentBenefitCode", 0,"");
          return false;
        }
      return true;
    }
    #endregion
  };
}
