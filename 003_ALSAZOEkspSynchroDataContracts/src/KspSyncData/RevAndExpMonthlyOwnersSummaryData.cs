/*
 * Holds one CSV record of revenue, expense, income and loss amounts for one owner. Each attributed
 * property is bound to the column named in its CsvField attribute. The amounts are nullable
 * decimals, so an absent value stays distinct from zero.
 */
using CsvHelper.Configuration;
using ALSAZO.Eksp.Synchro.DataContracts.Interfaces;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    public class RevAndExpMonthlyOwnersSummaryData : ISimpleData
    {
        [CsvField(Name = "ExtIdent")]
        public string ExtIdent { get; set; }

        [CsvField(Name = "RevAndExpMonthlySummaryExtIdent")]
        public string RevAndExpMonthlySummaryExtIdent { get; set; }

        [CsvField(Name = "Owner")]
        public string Owner { get; set; }

        /// <summary>
        /// Share is a string, unlike the decimal amounts, so its text is carried as given without
        /// numeric parsing.
        /// </summary>
        [CsvField(Name = "Share")]
        public string Share { get; set; }

        [CsvField(Name = "Revenues")]
        public decimal? Revenues { get; set; }

        [CsvField(Name = "Expenses")] 
        public decimal? Expenses { get; set; }

        [CsvField(Name = "Income")]
        public decimal? Income { get; set; }

        [CsvField(Name = "Loss")]
        public decimal? Loss { get; set; }

        /// <summary>
        /// Income, expenses and revenues are each split into separate ByShare, ByArrangement and
        /// ByTotal columns, and nothing here computes one from the others.
        /// </summary>
        [CsvField(Name = "IncomeByShare")]
        public decimal? IncomeByShare { get; set; }

        [CsvField(Name = "IncomeByArrangement")]
        public decimal? IncomeByArrangement { get; set; }

        [CsvField(Name = "IncomeByTotal")]
        public decimal? IncomeByTotal { get; set; }

        [CsvField(Name = "ExpensesByShare")]
        public decimal? ExpensesByShare { get; set; }

        [CsvField(Name = "ExpensesByArrangement")]
        public decimal? ExpensesByArrangement { get; set; }

        [CsvField(Name = "ExpensesByTotal")]
        public decimal? ExpensesByTotal { get; set; }

        [CsvField(Name = "RevenuesByShare")]
        public decimal? RevenuesByShare { get; set; }

        [CsvField(Name = "RevenuesByArrangement")]
        public decimal? RevenuesByArrangement { get; set; }

        [CsvField(Name = "RevenuesByTotal")]
        public decimal? RevenuesByTotal { get; set; }
        /// <summary>
        /// These four properties have no CsvField attribute, so no column name is set for them
        /// here.
        /// </summary>
        public string EntrepreneurExtIdent { get; set; }
        public string TimePeriodExtIdent { get; set; }
        public string YearMonth { get; set; }
        public int? CorrectionNumber { get; set; }
    }
}
