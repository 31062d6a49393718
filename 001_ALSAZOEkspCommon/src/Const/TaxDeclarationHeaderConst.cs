/*
 * Polish label strings for tax declaration headers: revenues, expenses, period and tax. The first
 * three match the financial result labels.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static class TaxDeclarationHeaderConst
    {
        public static string Revenues = "Przychody:";
        public static string Expenses = "Koszty:";
        public static string TimePeriod = "Okres:";
        public static string Tax = "Podatek";
    }
}
