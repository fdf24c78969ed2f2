/*
 * Works out premium term limits for a package. It checks nine quote fields, calls Populate, and
 * runs the base query with function code 8. Three outputs are read back from cma.query itself as
 * minimum, maximum and increment. The fourth comes from the first result row, which Execute reads
 * without checking a row count. The Lives_ properties write per-life age, sex, rater and life
 * codes straight to inherited arrays, with no checks.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetPackagePremiumTerm
  //
  // Determine member premium term limits
  //
  //
  public class GetPackagePremiumTerm : LNDWrapper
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
    public char PolicyTypeCode
    {
      get { return Q_PolicyTypeCode;  }
      set { Q_PolicyTypeCode = value; }
    }
    public char FrequencyCode
    {
      get { return Q_FrequencyCode;  }
      set { Q_FrequencyCode = value; }
    }
    public char LevelOfLifeCoverCode
    {
      get { return Q_LevelOfLifeCoverCode;  }
      set { Q_LevelOfLifeCoverCode = value; }
    }
    public char MiniDynamicLifeIndicator
    {
      get { return Q_MiniDynamicLifeIndicator;  }
      set { Q_MiniDynamicLifeIndicator = value; }
    }
    /// <summary>
    /// PackageTermMonth and the two Life2 indicators below are not checked by InputsValid, so unset
    /// values of 0 pass through unchanged.
    /// </summary>
    public UInt32 PackageTermMonth
    {
      get { return Q_PackageTermMonth;  }
      set { Q_PackageTermMonth = value; }
    }
    public char Life2MMRequiredIndicator
    {
      get { return Q_Life2MMRequiredIndicator;  }
      set { Q_Life2MMRequiredIndicator = value; }
    }
    public char Life2HCRequiredIndicator
    {
      get { return Q_Life2HCRequiredIndicator;  }
      set { Q_Life2HCRequiredIndicator = value; }
    }
    /// <summary>
    /// Required: InputsValid rejects a null or empty SystemTypeCode, as the last of its nine
    /// checks.
    /// </summary>
    public string SystemTypeCode
    {
      get { return Q_SystemTypeCode;  }
      set { Q_SystemTypeCode = value; }
    }
    /// <summary>
    /// Kept in iLivesCount, separately from the Lives_ arrays that follow; setting it does not
    /// resize them, and the two are not compared here.
    /// </summary>
    public UInt32 Lives_Count
    {
      get { return iLivesCount;  }
      set { iLivesCount = value; }
    }
    public UInt32[] Lives_AgeNextBirthdayNumber
    {
      get { return LIVES_AgeNextBirthdayNumber;  }
      set { LIVES_AgeNextBirthdayNumber = value; }
    }
    public char[] Lives_SexCode
    {
      get { return LIVES_SexCode;  }
      set { LIVES_SexCode = value; }
    }
    public char[] Lives_SocialEconomicRaterCode
    {
      get { return LIVES_SocialEconomicRaterCode;  }
      set { LIVES_SocialEconomicRaterCode = value; }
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

    public double Output_MinimumPackagePremiumTerm;
    public double Output_MaximumPackagePremiumTerm;
    public double Output_PackagePremiumTermIncrement;
    public double Output_ExtraPackagePremiumTerm;

    #endregion

    #region Class Methods

    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      cma.query.liQryFncCde = 8;
      if (Execute999(ref _Error) != 0)
        return;

      // Minimum, maximum and increment are read back from cma.query, the same record the function
      // code was written into, rather than from a result row.
      Output_MinimumPackagePremiumTerm = cma.query.dMinAmt;
      Output_MaximumPackagePremiumTerm = cma.query.dMaxAmt;
      Output_PackagePremiumTermIncrement = cma.query.dIcmAmt;
      // The extra term is the only value taken from a result row, and only row 0 is read.
      Output_ExtraPackagePremiumTerm = cma.results[0].dRltAmt;
    }

    /// <summary>
    /// Unlike its siblings, this method checks PackageGroupCode before QuoteDate, so with both
    /// missing the error names PackageGroupCode. Nine fields are checked in all, and the first
    /// failure stops the check.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "PackageCode", 0,"");
          return false;
        }
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "QuoteDate", 0,"");
          return false;
        }
      // Char inputs are compared with 0, the default for an unset char, so a space or any other
      // character passes.
      if (Q_PolicyTypeCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "PolicyTypeCode", 0,"");
          return false;
        }
      if (Q_LevelOfLifeCoverCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "LevelOfLifeCoverCode", 0,"");
          return false;
        }
      if (Q_MiniDynamicLifeIndicator == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "MiniDynamicLifeIndicator", 0,"");
          return false;
        }
      if (Q_FrequencyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "FrequencyCode", 0,"");
          return false;
        }
      if (Q_CompanyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "CompanyCode", 0,"");
          return false;
        }
      if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPackagePremiumTerm", "SystemTypeCode", 0,"");
          return false;
        }
      return true;
    }

    #endregion
  };
}
