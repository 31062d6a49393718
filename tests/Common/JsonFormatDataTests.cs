/*
 * Checks JsonFormatData's round trip of an object through JSON text, and the DecimalConverter used
 * with JavaScriptSerializer. The converter writes a decimal as an object holding its text in the
 * current culture and reads that text back. An object without that text reads as null, and comma
 * text is still read after the culture changes to invariant.
 */
using System.Globalization;
using System.Threading;
using System.Web.Script.Serialization;
using ALSAZO.Eksp.Common.Code;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class JsonFormatDataTests
    {
        public class Invoice
        {
            public string Number { get; set; }
            public decimal? Amount { get; set; }
        }

        [Fact]
        public void ToStringAndCreateRoundTrip()
        {
            var json = JsonFormatData.ToString(new Invoice { Number = "FV/1/2024", Amount = 12.5m });

            Assert.Equal("{\"Number\":\"FV/1/2024\",\"Amount\":12.5}", json);
            var invoice = JsonFormatData.Create<Invoice>(json);
            Assert.Equal("FV/1/2024", invoice.Number);
            Assert.Equal(12.5m, invoice.Amount);
        }

        [Fact]
        public void DecimalConverterWritesTextInCurrentCultureAndReadsItBack()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // pl-PL uses a comma as its decimal separator, so the written text differs from the
            // invariant form.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                var serializer = new JavaScriptSerializer();
                serializer.RegisterConverters(new[] { new DecimalConverter() });

                var json = serializer.Serialize(new Invoice { Number = "1", Amount = 12.5m });
                Assert.Equal("{\"Number\":\"1\",\"Amount\":{\"Decimal\":\"12,5\"}}", json);
                Assert.Equal(12.5m, serializer.Deserialize<Invoice>(json).Amount);
                Assert.Null(serializer.Deserialize<Invoice>("{\"Number\":\"1\",\"Amount\":{}}").Amount);
                // Under the invariant culture the comma is not the separator, so reading 12,5 back
                // shows that parsing doesn't depend on the culture that wrote the text.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(12.5m, serializer.Deserialize<Invoice>(json).Amount);
            }
            finally
            {
                // The culture belongs to the thread, which other tests may share, so it is
                // restored whatever the asserts do.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
