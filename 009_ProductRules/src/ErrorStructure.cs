/*
 * Holds one error record made of a code, an SQL code, a field subscript and trimmed text for
 * description, module, field and detail. Rule classes fill it through a SetError overload when a
 * check or call fails, and callers read it back through read-only properties. The ERRORSTRUCT
 * overload turns that struct's char-array fields into strings before trimming.
 */
using Product.Rules.Util;

namespace Product.Rules
{
    public class ErrorStructure
    {

        private int m_code;
        private long m_sqlCode;
        private int m_subt;
        /// <summary>
        /// Text fields start empty rather than null, so before the first SetError call the getters
        /// return an empty string, not null.
        /// </summary>
        private string m_description = "";
        private string m_module = "";
        private string m_field = "";
        private string m_detail = "";

        public ErrorStructure()
        {
        }


        /// <summary>
        /// This overload leaves m_subt untouched, so a subscript stored by an earlier SetError2 or
        /// struct call survives.
        /// </summary>
        public void SetError(long _code, string _description, string _module, string _field, long _sqlCode, string _detail)
        {

            m_code = (int)_code;
            m_description = Utils.TrimS(_description);
            m_module = Utils.TrimS(_module);
            m_field = Utils.TrimS(_field);
            m_sqlCode = _sqlCode;
            m_detail = Utils.TrimS(_detail);
        }

        public void SetError(int _code, string _description, string _module, string _field)
        {
            SetError(_code, _description, _module, _field, 0, "");
        }

        /// <summary>
        /// Works like the long-code SetError but takes an int code and also stores the field
        /// subscript.
        /// </summary>
        public void SetError2(int _code, string _description, string _module, string _field, long _sqlCode, string _detail, int _subt)
        {

            m_code = _code;
            m_description = Utils.TrimS(_description);
            m_module = Utils.TrimS(_module);
            m_field = Utils.TrimS(_field);
            m_sqlCode = _sqlCode;
            m_detail = Utils.TrimS(_detail);
            m_subt = _subt;
        }

        public void SetError(ref ERRORSTRUCT error)
        {
            m_code = (int)(error.liReturnCode);
            m_description = Utils.TrimS(new string(error.szErrorDesc));
            m_module = Utils.TrimS(new string(error.szErrorModule));
            m_field = Utils.TrimS(new string(error.szErrorField));
            m_sqlCode = (int)(error.liErrorSQLcode);
            m_detail = Utils.TrimS(new string(error.szErrorDetails));
            m_subt = (int)(error.liErrorFieldSubscript);
        }



        public int Code
        {
            get { return m_code; }
        }
        public string Description
        {
            get { return m_description; }
        }
        public string Module
        {
            get { return m_module; }
        }
        public string Field
        {
            get { return m_field; }
        }
        public long SQLCode
        {
            get { return m_sqlCode; }
        }
        public string Detail
        {
            get { return m_detail; }
        }
        public int SubScript
        {
            get { return m_subt; }
        }
    }
}
