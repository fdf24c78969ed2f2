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
            Assert.False(DataCheck.IsInRange(1250m, 1000m, 5000m, 500m));
            Assert.False(DataCheck.IsInRange(6000m, 1000m, 5000m, 500m));
            Assert.True(DataCheck.IsInRange(0m, 1000m, 5000m, 500m, true));
            Assert.False(DataCheck.IsInRange(0m, 1000m, 5000m, 500m, false));
        }
    }
}
