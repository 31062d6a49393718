/*
 * Checks FormHelper's conversions of form text. A decimal is written with a comma separator and
 * may have surrounding spaces. Text that doesn't parse raises InvalidCastException, except for an
 * int that overflows.
 */
using System;
using ALSAZO.Eksp.Common.Code;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class FormHelperTests
    {
        [Fact]
        public void ConvertsFormValues()
        {
            Assert.Equal(-12.50m, FormHelper.ConvertToDecimal(" -12,50 "));
            Assert.Equal(42, FormHelper.ConvertToInt("42"));
            Assert.True(FormHelper.ConvertToBool("Prawda"));
            Assert.False(FormHelper.ConvertToBool("FALSZ"));
        }

        [Theory]
        [InlineData("1e3")]
        [InlineData("1,000.5")]
        [InlineData(".5")]
        public void RejectsDecimalsOutsideThePattern(string value)
        {
            // Each rejected form (an exponent, a thousands separator, a missing leading digit)
            // must fail with a message naming the decimal type.
            var error = Assert.Throws<InvalidCastException>(() => FormHelper.ConvertToDecimal(value));
            Assert.Contains("na typ decimal", error.Message);
        }

        [Fact]
        public void RejectsIntsAndBoolsThatDoNotParse()
        {
            // Unlike decimals, ints are refused when they have a leading space. 3000000000 is
            // above Int32.MaxValue, so it gives OverflowException instead.
            Assert.Throws<InvalidCastException>(() => FormHelper.ConvertToInt(" 5"));
            Assert.Throws<OverflowException>(() => FormHelper.ConvertToInt("3000000000"));
            Assert.Throws<InvalidCastException>(() => FormHelper.ConvertToBool("fałsz"));
        }
    }
}
