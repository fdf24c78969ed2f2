/*
 * Copies a string's characters into a char array from a start position on, leaving other slots
 * unchanged; a null string changes nothing, and the shorter overload starts at zero.
 */
using System;

namespace Product.Rules
{
    public class C_Chars
    {
        public void Convert(ref char[] Cchar, string myString, int SLength, int Index)
        {
            if (myString == null)
                return;

            int j = Index;

            int k = j;
            int i = 0;
            while (k < myString.Length + j)
            {
                Cchar[k] = myString[i];
                k++; i++;
            }
        }

        public void Convert(ref char[] Cchar, string myString, int SLength)
        {
            Convert(ref Cchar, myString, SLength, 0);
        }
    }

}
