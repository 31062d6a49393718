using CsvHelper.Configuration;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    // Dane pomocnicze do dokumentu JPK2 - sumy kwot netto/brutto/vat wg stawki

    public class InvoiceDocDedVatSumData
    {
        // Stawka VAT

        public string VatRateSymbol { get; set; }


        // kwota netto

        public decimal? AmountNettoCurrTotal { get; set; }


        // kwota vatu

        public decimal? AmountVatCurrTotal { get; set; }


        // kwota brutto

        public decimal? AmountGrossCurrTotal { get; set; }
    }
}
