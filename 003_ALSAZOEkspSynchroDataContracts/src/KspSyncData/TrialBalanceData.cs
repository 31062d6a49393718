using ALSAZO.Eksp.Synchro.DataContracts.Interfaces;
using CsvHelper.Configuration;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    // Dane slownikowe - zespolenie bilansowe

    public class TrialBalanceData : ISimpleData
    {
        // Id zewnetrzny - klucz

        [CsvField(Name = "ExtIdent")]
        public string ExtIdent { get; set; }
 
        // Id zewnetrzny konta bilansowego

        [CsvField(Name = "LedgerAccountExtIdent")]
        public string LedgerAccountExtIdent { get; set; }


        // Id zewnetrzny syntetycznego konta bilansowego

        [CsvField(Name = "GeneralLedgerSummaryExtIdent")]
        public string GeneralLedgerSummaryExtIdent { get; set; }


        // Stan bilansu otwarcia - WN

        [CsvField(Name = "OpeningBalanceDt")]
        public decimal? OpeningBalanceDt { get; set; }


        // Stan bilansu otwarcia - MA

        [CsvField(Name = "OpeningBalanceCt")]
        public decimal? OpeningBalanceCt { get; set; }


        // Obroty bieżące - WN

        [CsvField(Name = "TurnoverDt")]
        public decimal? TurnoverDt { get; set; }


        // Obroty bieżące - MA

        [CsvField(Name = "TurnoverCt")]
        public decimal? TurnoverCt { get; set; }


        // Obroty od początku roku - WN

        [CsvField(Name = "TurnoverYtdDt")]
        public decimal? TurnoverYtdDt { get; set; }


        // Obroty od początku roku - MA

        [CsvField(Name = "TurnoverYtdCt")]
        public decimal? TurnoverYtdCt { get; set; }


        // Stany od początku roku - WN

        [CsvField(Name = "BalanceYtdDt")]
        public decimal? BalanceYtdDt { get; set; }


        // Stany od początku roku - MA

        [CsvField(Name = "BalanceYtdCt")]
        public decimal? BalanceYtdCt { get; set; }


        // Stan końcowy - WN

        [CsvField(Name = "BalanceDt")]
        public decimal? BalanceDt { get; set; }


        // Stan końcowy - MA

        [CsvField(Name = "BalanceCt")]
        public decimal? BalanceCt { get; set; }

    }
}
