/*
 * Thin wrappers over JavaScriptSerializer that turn JSON text into T and T into JSON text,
 * creating a new serializer with default settings on each call.
 */
using System.Web.Script.Serialization;

namespace ALSAZO.Eksp.Common.Code
{
    public class JsonFormatData
    {
        public static T Create<T>(string value)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize<T>(value);
        }

        public static string ToString<T>(T data)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Serialize(data);
        }
    }
}
