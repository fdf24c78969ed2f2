/*
 * Plain holder for a return code, an error code and an error message.
 */
namespace DalroRel.Model.Errors
{
    public class RestResult
    {
        public int returnCode { get; set; }

        public string errorMessage { get; set; }

        public int errorCode { get; set; }
    }
}
