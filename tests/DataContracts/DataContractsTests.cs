/*
 * Checks the serialisation helpers of the synchronisation data contracts. JsonData round trips
 * links and transaction info. DecimalConverter writes decimals as text inside an object and reads
 * either separator. CsvDecimalConverter turns field text into nullable decimals and back. Expected
 * strings come from decimal.ToString where the culture matters, so the tests hold under any
 * current culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;
using ALSAZO.Eksp.Synchro.DataContracts.Common;
using ALSAZO.Eksp.Synchro.DataContracts.Helper;
using ALSAZO.Eksp.Synchro.DataContracts.KspSyncData;
using Xunit;

namespace ALSAZO.Eksp.Tests.DataContracts
{
    public class DataContractsTests
    {
        [Fact]
        public void JsonDataRoundTripsContracts()
        {
            var json = JsonData.ToString(new List<LinkData> { new LinkData { ExtIdent = "K1", Id = 7 } });

            Assert.Equal("[{\"ExtIdent\":\"K1\",\"Id\":7}]", json);
            Assert.Equal(7, JsonData.Create<List<LinkData>>(json)[0].Id);
            var guid = Guid.NewGuid();
            Assert.Equal(guid, JsonData.Create<TransInfo>(JsonData.ToString(new TransInfo { TransactionGuid = guid })).TransactionGuid);
        }

        [Fact]
        public void DecimalConverterKeepsDecimalsAsText()
        {
            var serializer = new JavaScriptSerializer();
            serializer.RegisterConverters(new[] { new DecimalConverter() });
            var data = new VATDeclarationData { Payment = 1234.56m };

            var json = serializer.Serialize(data);
            Assert.Contains("\"Payment\":{\"Decimal\":\"" + 1234.56m.ToString() + "\"}", json);
            // A null decimal is written as JSON null, not as an object.
            Assert.Contains("\"Transfer\":null", json);
            var read = serializer.Deserialize<VATDeclarationData>(json);
            Assert.Equal(1234.56m, read.Payment);
            Assert.Null(read.Transfer);
            // Text written under a culture with the other decimal separator reads the same.
            var other = 1234.56m.ToString().Contains(",") ? "1234.56" : "1234,56";
            // Under a comma culture 1234.56m prints as 1234,56, so the text read here is 1234.56,
            // and the other way round.
            Assert.Equal(1234.56m, serializer.Deserialize<VATDeclarationData>("{\"Payment\":{\"Decimal\":\"" + other + "\"}}").Payment);
        }

        [Fact]
        public void CsvDecimalConverterReadsAndWritesFields()
        {
            var converter = new CsvDecimalConverter();
            var culture = CultureInfo.CurrentCulture;

            Assert.True(converter.CanConvertFrom(typeof(string)));
            Assert.False(converter.CanConvertFrom(typeof(int)));
            Assert.Equal(12.5m, converter.ConvertFromString(culture, 12.5m.ToString()));
            Assert.Equal(12.5m.ToString(), converter.ConvertToString(culture, 12.5m));
            // A null value writes an empty field, mirroring empty text reading back as null.
            Assert.Equal(string.Empty, converter.ConvertToString(culture, null));
        }

        [Fact]
        public void CsvDecimalConverterTurnsEmptyTextToNullAndRefusesBadText()
        {
            var converter = new CsvDecimalConverter();

            Assert.Null(converter.ConvertFromString(CultureInfo.InvariantCulture, string.Empty));
            // Bad text raises a plain Exception, and Assert.Throws matches the type exactly, so a
            // derived type such as FormatException would fail this test.
            Assert.StartsWith("Niepoprawna kowersja", Assert.Throws<Exception>(() => converter.ConvertFromString(CultureInfo.InvariantCulture, "abc")).Message);
        }
    }
}
