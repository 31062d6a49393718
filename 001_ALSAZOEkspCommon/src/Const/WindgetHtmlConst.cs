/*
 * Holds the literal text null as a named constant for widget HTML.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static class WindgetHtmlConst
    {
        public const string NullValue = "null";
    }
}
