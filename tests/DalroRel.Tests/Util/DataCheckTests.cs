/*
 * Checks DataCheck's range, date and list helpers against fixed inputs; the asserts share no
 * state.
 */
using DalroRel.Util;
using Xunit;

namespace DalroRel.Tests.Util
{
    public class DataCheckTests
    {
        [Fact]
        public void IsInRangeFollowsTheIncrementAndTheZeroRule()
        {
            Assert.True(DataCheck.IsInRange(1500m, 1000m, 5000m, 500m));
            // 1250 lies between the bounds but off the 500 increment, so it fails.
            Assert.False(DataCheck.IsInRange(1250m, 1000m, 5000m, 500m));
            Assert.False(DataCheck.IsInRange(6000m, 1000m, 5000m, 500m));
            // Zero below the minimum passes only when the last flag is true.
            Assert.True(DataCheck.IsInRange(0m, 1000m, 5000m, 500m, true));
            Assert.False(DataCheck.IsInRange(0m, 1000m, 5000m, 500m, false));
            Assert.True(DataCheck.IsInRange(0.3, 0.0, 1.0, 0.1));
            Assert.False(DataCheck.IsInRange(0.35, 0.0, 1.0, 0.1));
        }

        [Fact]
        public void DatesAndListsFollowTheirRules()
        {
            // Both six- and eight-digit forms are accepted, while 31 February and a seven-digit
            // string are not.
            Assert.True(DataCheck.IsDate("20200131"));
            Assert.True(DataCheck.IsDate("200131"));
            Assert.False(DataCheck.IsDate("20200231"));
            Assert.False(DataCheck.IsDate("2020013"));
            Assert.True(DataCheck.IsInList('B', 'A', 'B'));
            Assert.False(DataCheck.IsInList<string>(null, "A"));
            Assert.False(DataCheck.ListIsNotAllNulls('\0', '\0'));
            Assert.True(DataCheck.ListIsNotAllNulls("", "X"));
        }
    }
}
