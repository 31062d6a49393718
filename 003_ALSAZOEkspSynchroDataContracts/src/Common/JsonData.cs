/*
 * Converts objects to and from JSON strings with JavaScriptSerializer, and supplies a converter
 * that writes a decimal as a one-key dictionary holding its text and reads it back. The two
 * JsonData helpers build plain serializers that have no converters registered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Web.Script.Serialization;

namespace ALSAZO.Eksp.Synchro.DataContracts.Common
{
    // Obsluga serializacji i deserializacji dla JSON

    // http://mesta.codeplex.com/discussions/210667
    public class JsonData
    {
        /// <summary>
        /// Each call creates a new serializer, so no settings or converters carry over between
        /// calls.
        /// </summary>
        public static T Create<T>(string value)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Deserialize<T>(value);
        }

        public static string ToString<T>(T data)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();         
            return serializer.Serialize(data);
        }
    }

    // http://stackoverflow.com/questions/3142318/difference-in-string-decimal-on-javascriptserializer
    // For fix serialize and deserialize decimal bug in javascriptserializer
    public class DecimalConverter : JavaScriptConverter
    {
        /// <summary>
        /// Lists decimal and nullable decimal as the types this converter handles.
        /// </summary>
        public override IEnumerable<Type> SupportedTypes
        {
            get
            {
                var list = new List<Type>();
                list.Add(typeof(decimal));
                list.Add(typeof(decimal?));
                return list;
            }
        }

        /// <summary>
        /// A null value gives an empty dictionary.
        /// </summary>
        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            var result = new Dictionary<string, object>();
            if (obj == null)
                return result;

            // Workaround - problem z konwersja liczb zmiennoprzecinkowych
            string s = obj.ToString();
            // Any "." becomes the current culture's separator so Parse reads it; with a ","
            // culture, "1.5" becomes "1,5" and parses as 1.5.
            s = s.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            Decimal d = decimal.Parse(s);

            // The value is stored as current-culture text under the key "Decimal".
            result["Decimal"] = d.ToString();
            return result;
        }

        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            if (dictionary.ContainsKey("Decimal"))
            {
                // The stored separator, "," or ".", is read as the current culture's decimal
                // separator; NumberStyles.Any accepts a sign and a currency symbol.
                return decimal.Parse(dictionary["Decimal"].ToString().Replace(",", ".").Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator), System.Globalization.NumberStyles.Any);
            }
            // Without a "Decimal" key, the result is null.
            return null;
        }
    }
      
}
