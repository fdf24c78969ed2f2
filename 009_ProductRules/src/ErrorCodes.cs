namespace Product.Rules
{
    /// <summary>
    /// Return codes of Populate and Execute999 and the error codes the wrappers set: 0 is success,
    /// 1000 is "Invalid field value" from InputsValid.
    /// </summary>
    public enum DIError
    {
        Ok = 0,
        InvalidArgs = 1000
    }

    public enum ReturnCode
    {
        Success = 0,
        InputFieldError = 1000
    }

    public enum LND_ERRORS
    {
        LND_NO_ERROR = 0
    }

    public enum GlobalErrorCode
    {
        InvalidFieldValue = 1000
    }

    /// <summary>
    /// UNKNOWN is the code the wrappers give a caught exception (2, as in LND999Runner);
    /// NO_RECORDS_FOUND is the engine's failure code 03 that query 351 answers when no rows match.
    /// </summary>
    public class Exceptions
    {
        public const int UNKNOWN = 2;
        public const int NO_RECORDS_FOUND = 3;
    }
}
