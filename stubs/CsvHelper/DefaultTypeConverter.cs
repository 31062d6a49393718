// Stand-in for CsvHelper 1.x (CsvHelper.TypeConversion.DefaultTypeConverter), which no package
// registry serves: only the members that the data contracts use.
using System;
using System.Globalization;

namespace CsvHelper.TypeConversion
{
    /// <summary>
    /// Base of the converters between a CSV field's text and a property value.
    /// </summary>
    public class DefaultTypeConverter
    {
        public virtual bool CanConvertFrom(Type type)
        {
            return false;
        }

        public virtual string ConvertToString(CultureInfo culture, object value)
        {
            if (value == null)
                return string.Empty;

            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, culture) : value.ToString();
        }

        public virtual object ConvertFromString(CultureInfo culture, string text)
        {
            throw new NotSupportedException("The conversion cannot be performed.");
        }
    }
}
