/*
 * Finds a premium basis version number for a package. It checks four quote fields, calls Populate,
 * and runs the base query with function code 86. The single result is read from cma.query.dMinAmt
 * rather than from a result row, so Execute does not depend on any row count.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetPremiumBasisVersionNumber
  //
  // Determine premium basis number for drop-down list
  //
  //
  public class GetPremiumBasisVersionNumber : LNDWrapper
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
    /// <summary>
    /// LevelOfLifeCoverCode, FrequencyCode, PackageTermMonth and PolicyTypeCode are passed on but
    /// not checked by InputsValid, so unset values of 0 are accepted.
    /// </summary>
    public char LevelOfLifeCoverCode
    {
      get { return Q_LevelOfLifeCoverCode;  }
      set { Q_LevelOfLifeCoverCode = value; }
    }
    public char FrequencyCode
    {
      get { return Q_FrequencyCode;  }
      set { Q_FrequencyCode = value; }
    }
    public UInt32 PackageTermMonth
    {
      get { return Q_PackageTermMonth;  }
      set { Q_PackageTermMonth = value; }
    }
    public char PolicyTypeCode
    {
      get { return Q_PolicyTypeCode;  }
      set { Q_PolicyTypeCode = value; }
    }
    #endregion
    /// <summary>
    /// Properies coming out
    /// </summary>
    /// 
    #region Outputs

    public double Output_PremiumBasisVersionNumber;
 
    #endregion

    #region Class Methods

    /// <summary>
    /// Validates, then calls Populate, then Execute999, stopping at the first failure; if any step
    /// fails the output keeps its earlier value.
    /// </summary>
    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      // Set only after Populate has succeeded, like the sibling classes, each of which uses its
      // own code.
      cma.query.liQryFncCde = 86;
      if (Execute999(ref _Error) != 0)
        return;

      // The version is held as a double because it is copied straight from dMinAmt with no
      // conversion.
      Output_PremiumBasisVersionNumber = cma.query.dMinAmt;
    }

    /// <summary>
    /// Checks QuoteDate, PackageGroupCode, PackageCode and CompanyCode in that order and stops at
    /// the first one that is zero, null or empty, reporting error 1000 for it.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPremiumBasisVersionNumber", "QuoteDate", 0,"");
          return false;
        }
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPremiumBasisVersionNumber", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPremiumBasisVersionNumber", "PackageCode", 0,"");
          return false;
        }
      if (Q_CompanyCode == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetPremiumBasisVersionNumber", "CompanyCode", 0,"");
          return false;
        }
      return true;
    }
    #endregion
  };
}
