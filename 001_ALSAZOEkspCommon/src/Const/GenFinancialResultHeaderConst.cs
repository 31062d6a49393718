/*
 * Polish label strings for the revenue, expense and period headers of a financial result.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static class GenFinancialResultHeaderConst
    {
        public static string Revenues = "Przychody:";
        public static string Expenses = "Koszty:";
        public static string TimePeriod = "Okres:";
    }
}
