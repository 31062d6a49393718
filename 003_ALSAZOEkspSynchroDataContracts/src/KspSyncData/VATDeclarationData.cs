/*
 * Holds one VAT declaration's amounts for a time period. It has the same identification,
 * correction, YearMonth and attachment fields as the ledger summary.
 */
using ALSAZO.Eksp.Synchro.DataContracts.Interfaces;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    public class VATDeclarationData : ICalculationSumData, IComplexData
    {
        public VATDeclarationData()
        {
            // As in the ledger summary, DeleteAttachments defaults to true.
            DeleteAttachments = true;
        }
        public string ExtIdent { get; set; }

        public string TimePeriodExtIdent { get; set; }
        public bool IsCorrection { get; set; }
        public int? CorrectionNumber { get; set; }
        
        /// <summary>
        /// The amounts are nullable, so a missing value stays distinct from zero.
        /// </summary>
        public decimal? Payment { get; set; }
        public decimal? Transfer { get; set; }
        public decimal? Refund { get; set; }
        public decimal? VatDueTotal { get; set; }
        public decimal? VatInputTotal { get; set; }

        public string YearMonth { get; set; }
        public bool DeleteAttachments { get; set; }
    }
}
