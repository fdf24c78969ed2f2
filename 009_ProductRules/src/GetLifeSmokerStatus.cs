/*
 * Returns one smoker status character per result row for a package. It checks the date and the two
 * package codes, calls Populate, and runs the base query with function code 112. Only three inputs
 * are exposed, and Execute sizes its output array from the result count.
 */
using System;


namespace Product.Rules
{
  //
  // Class GetLifeSmokerStatus
  //
  // Determine if Smoker Status can change without returning to Questions Screen
  //
  //
  public class GetLifeSmokerStatus : LNDWrapper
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
    #endregion
    /// <summary>
    /// Properies coming out
    /// </summary>
    /// 
    #region Outputs

    public UInt32 Output_ResultCount;
    public char[] Output_LifeSmokerStatus;
  
    #endregion

    #region Class Methods

    public void Execute(ref ErrorStructure _Error )
    {
      if (!InputsValid(ref _Error))
        return;

      if (Populate(ref _Error) != 0)
        return;

      cma.query.liQryFncCde = 112;
      if (Execute999(ref _Error) != 0)
        return;

      // liRltOccCnr sets the array size; when it is 0 the output is an empty array rather than
      // null, and the loop does not run.
      Output_ResultCount = cma.liRltOccCnr;
      Output_LifeSmokerStatus = new char[(int) Output_ResultCount];
      for (int i = 0; i < Output_ResultCount; i++)
      {
        // Only the first character of each row's szOtpRlt is kept; the rest of the row is ignored.
        Output_LifeSmokerStatus[i] = cma.results[i].szOtpRlt[0];
      }
    }

    /// <summary>
    /// Returns false at the first zero date or null or empty code, in the order checked. _Error
    /// names that field and error code 1000.
    /// </summary>
    public bool InputsValid( ref ErrorStructure _Error )
    {
      if (Q_QuoteDate == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetLifeSmokerStatus", "QuoteDate", 0,"");
          return false;
        }
      if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetLifeSmokerStatus", "PackageGroupCode", 0,"");
          return false;
        }
      if (Q_PackageCode == null || Q_PackageCode.Length == 0)
        {
          _Error.SetError(1000, "Invalid field value", "GetLifeSmokerStatus", "PackageCode", 0,"");
          return false;
        }
      return true;
    }
    #endregion
  };
}
