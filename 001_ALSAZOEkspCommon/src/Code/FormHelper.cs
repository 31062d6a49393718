/*
 * Converts form text to decimal, int or bool. Each method checks the input against a pattern or a
 * fixed word list first, and throws InvalidCastException with a Polish message when it does not
 * match.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace ALSAZO.Eksp.Common.Code
{
    public static class FormHelper
    {
        public static decimal ConvertToDecimal(string value)
        {
            // The comma becomes a point, so "12,5" and " 12.5 " both give 12.5. "1,234.5" turns
            // into "1.234.5", fails the pattern and throws.
            value = value.Replace(',', '.').Trim();

            var regex = new Regex(@"^-?\d+(\.\d+)?$");
            if (regex.IsMatch(value))
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            else
                throw new InvalidCastException(string.Format("Nie udało się skonwertować wartości {0} na typ decimal", value));
        }

        public static int ConvertToInt(string value)
        {
            // Unlike ConvertToDecimal, the value is not trimmed or comma-replaced, so " 5" fails
            // the pattern and throws.
            var regex = new Regex(@"^-?\d{1,19}$");
            if (regex.IsMatch(value))
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            else
                throw new InvalidCastException(string.Format("Nie udało się skonwertować wartości {0} na typ int", value));
        }

        public static bool ConvertToBool(string value)
        {
            // The comparison ignores case, so "TRUE" and "Prawda" give true; any other word
            // throws, and a null value throws NullReferenceException from ToLower.
            switch (value.ToLower())
            {
                case "true":
                case "prawda":
                    return true;
                case "false":
                case "falsz":
                    return false;
                default:
                    throw new InvalidCastException(string.Format("Nie udało się skonwertować wartości {0} na typ bool", value));
            }
        }
    }
}
