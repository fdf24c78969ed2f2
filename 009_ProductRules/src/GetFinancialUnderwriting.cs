/*
 * Collects quote and per-life inputs for a financial underwriting lookup and checks four required
 * quote fields. It then calls Populate and runs the base query with function code 214. Each input
 * property reads and writes an inherited LNDWrapper field directly, so setting a property changes
 * that base field at once. Execute must run after the inputs are set. It copies each result row's
 * document type codes into two parallel output arrays sized from the result count.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetFinancialUnderwriting
  //
  // Determine financial underwriting documentation requirements
  //
  //
  public class GetFinancialUnderwriting : LNDWrapper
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
    public char CompanyCode
    {
      get { return Q_CompanyCode;  }
      set { Q_CompanyCode = value; }
    }
    public char MiniDynamicLifeIndicator
    {
      get { return Q_MiniDynamicLifeIndicator;  }
      set { Q_MiniDynamicLifeIndicator = value; }
    }
    public double PackageSumInsuredAmount
    {
      get { return Q_PackageSumInsuredAmount;  }
      set { Q_PackageSumInsuredAmount = value; }
    }
    /// <summary>
    /// Stored in the inherited iLivesCount, separately from the Lives_ arrays, so setting the count
    /// does not resize those arrays and the two are not compared here.
    /// </summary>
    public UInt32 Lives_Count
    {
      get { return iLivesCount;  }
      set { iLivesCount = value; }
    }
    public char[] Lives_SocialEconomicRaterCode
    {
      get { return LIVES_SocialEconomicRaterCode;  }
      set { LIVES_SocialEconomicRaterCode = value; }
    }
    public double[] Lives_CurrentMedicalAmount
    {
      get { return LIVES_CurrentMedicalAmount;  }
      set { LIVES_CurrentMedicalAmount = value; }
    }
    public double[] Lives_PendingMedicalAmount
    {
      get { return LIVES_PendingMedicalAmount;  }
      set { LIVES_PendingMedicalAmount = value; }
    }
    public double[] Lives_ExistingMedicalAmount
    {
      get { return LIVES_ExistingMedicalAmount;  }
      set { LIVES_ExistingMedicalAmount = value; }
    }
    public string[] Lives_LifeCode
    {
      get { return LIVES_LifeCode;  }
      set { LIVES_LifeCode = value; }
    }
    #endregion
    /// <summary>
    /// Properies coming out
    /// </summary>
    /// 
    #region Outputs

    public int Output_ResultCount;
    /// <summary>
    /// Reassigned on every pass of the Execute loop, so afterwards it holds the last row's count;
    /// with no rows it keeps whatever value it had before.
    /// </summary>
    public int Output_Life_DocumentCount;
    public string[] Output_Lives_DocumentTypeCode;
    /// <summary>
    /// An entry is filled only for rows whose document count is 2; entries for all other rows stay
    /// null.
    /// </summary>
    public string[] Output_Lives_DocumentTypeCode2;

    #endregion

    #region Class Methods

    /// <summary>
    /// Returns early at the first failing step, leaving all outputs as they were before the call;
    /// _Error is passed by ref to each step so the failing one can record the problem.
    /// </summary>
    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      // The function code is set only after Populate succeeds and just before Execute999. This
      // number, and the cma fields read afterwards, are what set this lookup apart from the
      // sibling rule classes.
      cma.query.liQryFncCde = 214;
      if (Execute999(ref _Error) != 0)
        return;

      Output_ResultCount = (int)cma.liRltOccCnr;
      Output_Lives_DocumentTypeCode = new string[Output_ResultCount];
      Output_Lives_DocumentTypeCode2 = new string[Output_ResultCount];
      
      for (int i = 0; i < Output_ResultCount; i++)
      {
        // The cast truncates toward zero: a dRltAmt2 of 2.0 or 2.7 gives 2 and fills the second
        // code for that row, while 1.0 gives 1 and leaves it null.
        Output_Life_DocumentCount = (int) cma.results[i].dRltAmt2;
        Output_Lives_DocumentTypeCode[i] = new string(cma.results[i].szOtpRlt);
        if (Output_Life_DocumentCount == 2)
        {
          Output_Lives_DocumentTypeCode2[i] = new string(cma.results[i].szOtp002Rlt);
        }
      }
    }

    /// <summary>
    /// Checks fields in a fixed order and reports only the first failure. With QuoteDate 0 and
    /// PackageCode empty, the error names QuoteDate. A char of 0 is the default for an unset char.
    /// The other inputs, including the Lives_ arrays, are not checked here.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetFinancialUnderwriting", "QuoteDate", 0,"");
          return false;
        }
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetFinancialUnderwriting", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetFinancialUnderwriting", "PackageCode", 0,"");
          return false;
        }
      if (Q_CompanyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetFinancialUnderwriting", "CompanyCode", 0,"");
          return false;
        }
      return true;
    }

    #endregion
  };
}
