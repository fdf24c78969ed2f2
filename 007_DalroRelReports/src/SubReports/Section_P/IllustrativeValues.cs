/*
 * Holds one row of illustrative figures: a year label with a fund value and a cash value for each
 * of a low and a high case, all as plain read-write properties.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
   /// <summary>
   /// Class to hold the illustrative values
   /// </summary>
    class IllustrativeValues
    {
      #region Fields
      /// <summary>
      /// The year is stored as text, so it is never parsed or checked as a number.
      /// </summary>
      string m_year;
      decimal m_lowFundValue;
      decimal m_lowCashValue;
      decimal m_highFundValue;
      decimal m_highCashValue;

         #endregion

         #region Properties
      public string Year
      {
         get { return m_year; }
         set { m_year = value; }
      }

      /// <summary>
      /// The low and high values are set independently, and nothing requires a high value to be at
      /// least its low counterpart.
      /// </summary>
      public decimal LowFundValue
      {
         get { return m_lowFundValue; }
         set { m_lowFundValue = value; }
      }

      public decimal LowCashValue
      {
         get { return m_lowCashValue; }
         set { m_lowCashValue = value; }
      }

      public decimal HighFundValue
      {
         get { return m_highFundValue; }
         set { m_highFundValue = value; }
      }

      public decimal HighCashValue
      {
         get { return m_highCashValue; }
         set { m_highCashValue = value; }
      }
      #endregion
   }
}
