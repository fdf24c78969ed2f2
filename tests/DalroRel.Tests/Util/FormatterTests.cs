/*
 * Checks Formatter's conversions of flags, padded strings and numbers to and from text.
 */
using DalroRel.Util;
using Xunit;

namespace DalroRel.Tests.Util
{
    public class FormatterTests
    {
        [Fact]
        public void AsBoolTakesYesFlagsAndBooleanWords()
        {
            Assert.True(Formatter.AsBool("Y"));
            Assert.True(Formatter.AsBool("y"));
            Assert.True(Formatter.AsBool("True"));
            Assert.False(Formatter.AsBool("N"));
            // "yes" is not accepted although "Y" and "True" are; null gives false.
            Assert.False(Formatter.AsBool("yes"));
            Assert.False(Formatter.AsBool((string)null));
            Assert.Equal('Y', Formatter.AsChar(true));
            Assert.Equal('N', Formatter.AsChar(false));
        }

        [Fact]
        public void TrimAndAsStringShapeEngineValues()
        {
            // the engine pads its strings with nulls and spaces at the end only
            Assert.Equal(" ABC", Formatter.Trim(" ABC \0\0 "));
            Assert.Equal(new[] { "A", "" }, Formatter.AsTrimmedStringArray(new[] { "A\0", " \0" }));
            // Decimals take a space group separator and two places and are joined with a comma;
            // integers are joined with a comma as they stand.
            Assert.Equal("1 500.00,0.50", Formatter.AsString(1500m, 0.5m));
            Assert.Equal("1,2", Formatter.AsString(1, 2));
        }
    }
}
