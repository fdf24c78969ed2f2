/*
 * Sends a company code and six text lines to a native check through LNDDATARunner and reports the
 * outcome as a number. Execute copies each line into a 40-character buffer with C_Chars.Convert,
 * then runs the check. It returns 0 on success, 1 when the native return code is nonzero and 2
 * when the call throws. In both failure cases it copies the details into _Error.
 */
using System;
using Product.Rules;
using Product.Values.Extern;

namespace Product.Values
{
    public class Check_CRC
    {
        protected CRCUser_Input input = new CRCUser_Input();
        public Check_CRC.INPUT Input = new Check_CRC.INPUT();

        public int Execute(ref ErrorStructure _Error)
        {
            int num = 0;
            ERRORSTRUCT structure;
            structure = new ERRORSTRUCT();
            C_Chars chars = new C_Chars();
            input.cCmpCde = Input.CompanyCode;
            // Each call allocates fresh zero-filled buffers, so no text from an earlier call can
            // remain in them.
            input.szLine1 = new char[40];
            input.szLine2 = new char[40];
            input.szLine3 = new char[40];
            input.szLine4 = new char[40];
            input.szLine5 = new char[40];
            input.szLine6 = new char[40];
            chars.Convert(ref input.szLine1, Input.Line1, 40, 0);
            chars.Convert(ref input.szLine2, Input.Line2, 40, 0);
            chars.Convert(ref input.szLine3, Input.Line3, 40, 0);
            chars.Convert(ref input.szLine4, Input.Line4, 40, 0);
            chars.Convert(ref input.szLine5, Input.Line5, 40, 0);
            chars.Convert(ref input.szLine6, Input.Line6, 40, 0);
            LNDDATARunner pEXE = new LNDDATARunner();
            try
            {
                pEXE.ExecuteCheckCRC(ref input, ref structure);
                if (structure.liReturnCode != 0U)
                {
                    _Error.SetError(ref structure);
                    num = 1;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(2, ex.Message, ex.Source, ex.StackTrace, 0L, structure.ToString());
                num = 2;
            }
            finally
            {
                pEXE = (LNDDATARunner)null;
            }
            return num;
        }

        public struct INPUT
        {
            public char CompanyCode;
            public string Line1;
            public string Line2;
            public string Line3;
            public string Line4;
            public string Line5;
            public string Line6;
        }
    }
}
