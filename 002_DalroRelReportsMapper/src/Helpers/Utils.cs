/*
 * Two static helpers for report mapping: one finds an insured life by its client's absolute key,
 * and one inserts a delimiter into a policy number string at fixed positions.
 */
using System;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.Mapper.Helpers
{
    public class Utils
    {
        public static InsuredLife FindLifeInLifeList(InsuredLifeList insuredLifeList, int absoluteKey)
        {
            InsuredLife result = null;

            // This is a linear scan where the first match wins, and the result is null when no
            // life matches.
            foreach(InsuredLife insuredLife in insuredLifeList)
            {
                if (insuredLife.Client.AbsoluteKey == absoluteKey)
                {
                    result = insuredLife;
                    break;
                }
            }

            return result;
        }

        public static string PolicyNbAsDelimitedString(string unDelimited, string delimiter, params int[] interval)
        {
            string result = unDelimited;
            int pos = 0;

            if (unDelimited.StartsWith("0000000"))
                return unDelimited;


            // A single interval repeats along the string. For "123456789", "-", 3 the steps are
            // pos 3, then 3+3+1=7, then 11, and the result is "123-456-789". Adding the delimiter
            // length skips over each delimiter already inserted.
            if (interval.Length == 1)
            {
                pos = interval[0];
                while (pos < result.Length)
                {
                    result = result.Insert(pos, delimiter);
                    pos += interval[0] + delimiter.Length;
                }
                return result;
            }

            if (interval.Length > 1)
            {
                for (int i = 0; i < interval.Length; i++)
                {
                    // With several intervals, each interval is an offset into the undelimited
                    // text, moved along by the i delimiters inserted before it. For "12345678",
                    // "-", 2, 5 the inserts land at 2 and then 6, giving "12-345-678".
                    pos = interval[i] + (delimiter.Length * i);
                    if (pos < result.Length)
                    {
                        result = result.Insert(pos, delimiter);
                    }
                }
            }

            return result;
        }
    }
}
