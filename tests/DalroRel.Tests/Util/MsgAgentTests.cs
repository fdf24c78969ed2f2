/*
 * Checks that the static MsgAgent instance resolves message ids to code, text and severity,
 * formats arguments into the text, falls back to UNDEFINED_ERROR for an unknown id, and joins a
 * trimmed code pair.
 */
using DalroRel.Util.Message;
using Xunit;

namespace DalroRel.Tests.Util
{
    public class MsgAgentTests
    {
        [Fact]
        public void RaisedIdGetsItsTextAndSeverityFromErrorConfig()
        {
            MsgInfo error = MsgAgent.Instance.GetErrorMsg("/UserData/UserIdNotEntered");
            Assert.Equal("/UserData/UserIdNotEntered", error.Code);
            Assert.Equal("Please enter a user id.", error.Message);
            Assert.Equal(Severity.Error, error.ErrorLevel);

            Assert.Equal(Severity.Warn, MsgAgent.Instance.GetErrorMsg("/System/NewVersionAvailable", 12).ErrorLevel);

            // the cached template is formatted afresh for each caller
            Assert.Equal("3 matching record(s) found.", MsgAgent.Instance.GetErrorMsg("/Search/SearchReturnCount", 3).Message);
            // A second call with 7 must not return the text formatted with 3.
            MsgInfo info = MsgAgent.Instance.GetErrorMsg("/Search/SearchReturnCount", 7);
            Assert.Equal("7 matching record(s) found.", info.Message);
            Assert.Equal(Severity.Info, info.ErrorLevel);
        }

        [Fact]
        public void UnknownIdAndUnknownHeadOfficeCodeTakeTheirFallbacks()
        {
            MsgInfo msg = MsgAgent.Instance.GetErrorMsg("/NoSuch/Message");
            // The unknown id gets the fallback code but is quoted in brackets in the message.
            Assert.Equal("UNDEFINED_ERROR", msg.Code);
            Assert.Equal(Severity.Error, msg.ErrorLevel);
            Assert.Contains("[/NoSuch/Message]", msg.Message);

            // Both parts are trimmed and joined with " - ".
            Assert.Equal("LNB123 - 045", MsgAgent.Instance.GetMFMessage(" LNB123 ", "045 "));
        }
    }
}
