using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;

namespace ALSAZO.Eksp.Common.Code
{
    /// <summary>
    /// JavaScriptConverter for decimal and decimal?, storing the number as text under the key
    /// "Decimal".
    /// </summary>
    public class DecimalConverter : JavaScriptConverter
    {
        public override IEnumerable<Type> SupportedTypes
        {
            get { return new List<Type> { typeof(decimal), typeof(decimal?) }; }
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            var dictionary = new Dictionary<string, object>();

            // A null value is written as an empty object, which Deserialize turns back into null.
            if (obj == null) return dictionary;

            var value = obj.ToString();
            // The invariant dot is swapped for the current culture separator, so parsing and the
            // stored text both follow the current culture.
            value = value.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            var number = decimal.Parse(value);
            // Under a Polish culture 12.5 is stored as "12,5"; Deserialize reads either separator.
            dictionary["Decimal"] = number.ToString();
            return dictionary;
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            if (dictionary.ContainsKey("Decimal"))
            {
                // The stored separator, "," or ".", is read as the current culture's decimal
                // separator; NumberStyles.Any accepts signs and currency symbols.
                return decimal.Parse(dictionary["Decimal"].ToString().Replace(",", ".").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator),NumberStyles.Any);
            }

            return null;
        }
    }
}
