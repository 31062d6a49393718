/*
 * Numeric error codes held in static int fields: 10, 100, 200 and 300, named for conversion,
 * version and key-lookup failures.
 */
namespace ALSAZO.Eksp.Common.Code
{
    public class ErrorCodes
    {
        public ErrorCodes()
        { }

        public static int CannotConvertValue = 10;
        public static int NoApplicationVersion = 100;
        public static int NoValuesForKey = 200;
        public static int MoreThanOneValueForKey = 300;
    }
}
