/*
 * Polish label strings for the revenue, expense, income and tax headers of a tax declaration list.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static  class TaxDeclarationListHeaderConst
    {
        public static string Revenues = "Przychód:";
        public static string Expenses = "Koszt:";
        public static string Income = "Dochód";
        public static string Tax = "Podatek";

    }
}
