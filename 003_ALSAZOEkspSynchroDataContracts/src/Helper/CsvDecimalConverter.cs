/*
 * Converts nullable decimal CSV fields for CsvHelper. An empty cell reads as null and a null value
 * writes as an empty cell. Other values are parsed and formatted with decimal's current-culture
 * defaults, not the culture argument.
 */
using System;
using System.Globalization;
using CsvHelper.TypeConversion;

namespace ALSAZO.Eksp.Synchro.DataContracts.Helper
{
    public class CsvDecimalConverter : DefaultTypeConverter
    {
        public override bool CanConvertFrom(Type type)
        {
            return typeof (string) == type;
        }

        public override string ConvertToString(CultureInfo culture, object value)
        {
            if (value != null)
                return ((decimal) value).ToString();
            return string.Empty;
        }

        public override object ConvertFromString(CultureInfo culture, string text)
        {
            // Empty text gives null, the same as ConvertToString's output for null, so empty cells
            // round-trip.
            if (text.Equals(string.Empty))
                return null;
            var result = new decimal();
            try
            {
                // Unparseable input such as "abc" throws, and is reported below.
                result = decimal.Parse(text);
            }
            catch (Exception e)
            {
                // Any parse failure is rethrown as a plain Exception, with the original message
                // appended directly after the fixed text.
                throw new Exception("Niepoprawna kowersja"+e.Message);
            }
            return result;
        }
    }
}
