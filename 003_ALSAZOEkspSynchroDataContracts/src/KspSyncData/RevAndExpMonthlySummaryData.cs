/*
 * Carries one month's revenue, expense, income, stock and asset figures as a plain data contract,
 * with no logic beyond the defaults set in the constructor. Most amounts come paired with a Ytd
 * counterpart, and every amount is a nullable decimal, so an unset figure stays null instead of
 * reading as zero.
 */
namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using Interfaces;

	public class RevAndExpMonthlySummaryData : ICalculationSumData, IComplexData
	{
		/// <summary>
		/// Both delete flags start as true, so a new instance keeps them true unless a caller, or a
		/// deserializer that runs this constructor, sets them to false.
		/// </summary>
		public RevAndExpMonthlySummaryData()
		{
			DeleteAttachments = true;
			DeleteOwnersSummary = true;
		}

		public string ExtIdent { get; set; }

		public string TimePeriodExtIdent { get; set; }

		public decimal? Sales { get; set; }

		public decimal? SalesYtd { get; set; }

		public decimal? OtherRevenues { get; set; }

		public decimal? OtherRevenuesYtd { get; set; }

		public decimal? RevenuesTotal { get; set; }

		public decimal? RevenuesTotalYtd { get; set; }

		public decimal? Purchases { get; set; }

		public decimal? PurchasesYtd { get; set; }

		public decimal? PurchaseExpenses { get; set; }

		public decimal? PurchaseExpensesYtd { get; set; }

		public decimal? SalariesAndWages { get; set; }

		public decimal? SalariesAndWagesYtd { get; set; }

		public decimal? OtherExpeditures { get; set; }

		public decimal? OtherExpedituresYtd { get; set; }

		public decimal? ExpedituresTotal { get; set; }

		public decimal? ExpedituresTotalYtd { get; set; }

		public decimal? ExpensesTotal { get; set; }

		public decimal? ExpensesTotalYtd { get; set; }

		public decimal? IncomeTotal { get; set; }

		public decimal? IncomeTotalYtd { get; set; }

		public decimal? OpeningStock { get; set; }

		public decimal? ClosingStock { get; set; }

		/// <summary>
		/// Nothing here derives StockDifference from OpeningStock and ClosingStock; each holds
		/// whatever value is assigned.
		/// </summary>
		public decimal? StockDifference { get; set; }

		public decimal? IncomeExpenses { get; set; }

		public decimal? CompanyIncome { get; set; }

		public decimal? IncomeByShare { get; set; }

		public decimal? IncomeByArrangement { get; set; }

		public decimal? IncomeByTotal { get; set; }

		public decimal? ExpensesByShare { get; set; }

		public decimal? ExpensesByArrangement { get; set; }

		public decimal? ExpensesByTotal { get; set; }

		public decimal? RevenuesByShare { get; set; }

		public decimal? RevenuesByArrangement { get; set; }

		public decimal? RevenuesByTotal { get; set; }

		/// <summary>
		/// IsCorrection defaults to false, and the class does not tie it to CorrectionNumber.
		/// </summary>
		public bool IsCorrection { get; set; }

		public int? CorrectionNumber { get; set; }

		public string YearMonth { get; set; }

		public decimal? Assets { get; set; }

		public decimal? AssetsYtd { get; set; }

		public decimal? AssetsInConstruction { get; set; }

		public decimal? AssetsInConstructionYtd { get; set; }

		public bool DeleteOwnersSummary { get; set; }

		public bool DeleteAttachments { get; set; }
	}
}
