/*
 * Exercises the generic DataItem wrapper: how assigning or parsing sets HasValue and HasError, how
 * a failed parse keeps the previous value, how a years.months term text becomes a month count, and
 * how the item casts to string and to its value type.
 */
using DalroRel.Model.Container;
using Xunit;

namespace DalroRel.Tests.Model
{
    public class DataItemTests
    {
        [Fact]
        public void ValueHasValueAndHasErrorRules()
        {
            DataItem<string> name = new DataItem<string>();
            Assert.False(name.HasValue);
            name.Val = "Smith";
            Assert.True(name.HasValue);
            // An empty string counts as no value and is stored as null.
            name.Val = "";
            Assert.False(name.HasValue);
            Assert.Null(name.Val);

            DataItem<decimal> amount = new DataItem<decimal>(10m);
            Assert.False(DataItemUtil.Set(amount, "abc"));
            Assert.True(amount.HasError);
            Assert.Equal(10m, amount.Val);
            Assert.True(DataItemUtil.Set(amount, "1,234.50"));
            Assert.False(amount.HasError);
            Assert.Equal(1234.50m, amount.Val);

            DataItem<int> term = new DataItem<int>();
            // "10.06" reads as 10 years and 6 months, so 10 × 12 + 6 = 126; "10.12" is refused and
            // the 126 stays.
            Assert.True(DataItemUtil.SetTerm(term, "10.06"));
            Assert.Equal(126, term.Val);
            Assert.False(DataItemUtil.SetTerm(term, "10.12"));
            Assert.Equal(126, term.Val);
        }

        [Fact]
        public void CastToStringTakesTheWrappedStringOrTheValueText()
        {
            Assert.Equal("ABC", (string)new DataItem<string>("ABC"));
            Assert.Null((string)new DataItem<string>());
            Assert.Equal("7", (string)new DataItem<int>(7));
            int seven = new DataItem<int>(7);
            Assert.Equal(7, seven);
        }
    }
}
