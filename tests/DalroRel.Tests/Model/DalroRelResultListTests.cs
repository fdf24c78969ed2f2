using System.Collections;
using DalroRel.Model.Errors;
using DalroRel.Util.Message;
using Xunit;

namespace DalroRel.Tests.Model
{
    public class DalroRelResultListTests
    {
        [Fact]
        public void ErrorLevelAndCountsFollowMixedSeverities()
        {
            DalroRelResultList list = new DalroRelResultList("WI1");
            list.Add(new DalroRelResult("I1", "info", Severity.Info));
            // A message looked up as "WARNING" comes in as Warn and must count as a warning.
            list.Add(new DalroRelResult(new MsgInfo("W1", "warn", MsgInfo.LVL_WARN)));

            Assert.Equal(Severity.Warning, list.ErrorLevel);
            Assert.True(list.HasWarning);
            Assert.False(list.HasError);
            Assert.Equal("Warning :: warn", DalroRelResult.Format(((IList)list)[1] as DalroRelResult));

            list.Add(new DalroRelResult("E1", "error", Severity.Error));
            list.Add(new DalroRelResult("I2", "info", Severity.Info));
            // a second result with a code already held is dropped
            list.Add(new DalroRelResult("E1", "again", Severity.Info));

            Assert.Equal(Severity.Error, list.ErrorLevel);
            Assert.True(list.HasError);
            Assert.Equal(4, list.Count);
            Assert.Equal("WI1", ((DalroRelResult)((IList)list)[0]).WorkItemId);
            // All takes every level; Warn alone leaves out info and error
            Assert.Equal(4, list.ToString().Split('\n').Length - 1);
            Assert.Contains("[W1]", list.ToString(Severity.Warn));
            Assert.DoesNotContain("[E1]", list.ToString(Severity.Warn));

            list.Clear();
            Assert.Equal(Severity.None, list.ErrorLevel);
            Assert.False(list.HasError);
            Assert.False(list.HasErrorCode("E1"));
        }

        /// <summary>As the Dynamic Life payment details screen drops the interest rate error: the list no longer has an error, and the code can be reported again.</summary>
        [Fact]
        public void RemovingAnErrorClearsHasErrorAndItsCode()
        {
            DalroRelResultList list = new DalroRelResultList("WI1");
            list.Add(new DalroRelResult("/Annuity/AnnuityInterestRateNotValid", "rate", Severity.Error));
            list.Add(new DalroRelResult("W1", "warn", Severity.Warning));

            list.RemoveAt(0);
            Assert.False(list.HasError);
            Assert.True(list.HasWarning);

            list.Add(new DalroRelResult("/Annuity/AnnuityInterestRateNotValid", "rate", Severity.Error));
            Assert.Equal(2, list.Count);
            Assert.True(list.HasError);
        }
    }
}
