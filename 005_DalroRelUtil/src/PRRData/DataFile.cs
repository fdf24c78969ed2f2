/*
 * Keeps a text file of annuity interest code rows under the application's base directory. The
 * string overload reads the current rows, keeps every non-blank row that does not trim-match the
 * new code, puts the new code last, and rewrites the file. The array overload rewrites the file
 * with exactly the given rows. Both overloads delete the old file before creating the new one.
 */
using System;
using System.IO;
using System.Collections;

namespace DalroRel.Util.PRRData
{
    /// <summary>
    /// Summary description for PRRData.
    /// </summary>
    public class DataFile
    {
        private const string FILE_ANNUITY_INTEREST_CODES = @"PRRDATA\Tmxx062.dat";

        #region Public Methods

        public static void SaveAnnuityInterestCodes(string strAnnuityCodes)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE_ANNUITY_INTEREST_CODES);

            StreamWriter sw = null;

            try
            {
                // Rows must be read before the delete below, because the kept rows come from the
                // current file.
                string[] rowList = ReadAllRows(fileName, strAnnuityCodes);

                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                /*
                 * Note: Make sure that this is the last code... only after this
                 * program is successfully run we need to consider this as the
                 * last code
                */

                sw = File.CreateText(fileName);
                foreach (string rowLine in rowList)
                {
                    sw.WriteLine(rowLine);
                }
            }
            finally
            {
                // Flush and Close run even if a write throws, so the file handle is released; if
                // CreateText failed, sw is still null and nothing is closed.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Rows are written in the given order, with no trimming, blank removal or duplicate check.
        /// </summary>
        public static void SaveAnnuityInterestCodes(string[] rowList)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE_ANNUITY_INTEREST_CODES);

            StreamWriter sw = null;

            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }

                sw = File.CreateText(fileName);
                foreach (string rowLine in rowList)
                {
                    sw.WriteLine(rowLine);
                }
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        #endregion

        #region Private Methods

        private static string[] ReadAllRows(string fileName, string strAnnuityCodes)
        {
            ArrayList rowList = new ArrayList();

            StreamReader sr = null;
            try
            {
                if (File.Exists(fileName))
                {
                    sr = File.OpenText(fileName);
                    if (sr != null)
                    {
                        while (!sr.EndOfStream)
                        {
                            string rowLine = sr.ReadLine();
                            // For example, file rows "A", "" and "B" with code "A" become "B" then
                            // "A", so a repeated code moves to the end instead of being
                            // duplicated.
                            if (rowLine != null && rowLine.Trim().Length > 0
                                   && !rowLine.Trim().Equals(strAnnuityCodes))
                            {
                                rowList.Add(rowLine);
                            }
                        }
                    }
                }
                // The new code is added even when the file does not exist, so a first save
                // produces a one-row file.
                rowList.Add(strAnnuityCodes);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }

            return (string[])rowList.ToArray(typeof(string));
        }

        #endregion
    }
}
