/*
 * Holds a general ledger summary for one time period and implements the calculation-sum and
 * complex-data interfaces. A correction can carry an optional correction number.
 */
using ALSAZO.Eksp.Synchro.DataContracts.Interfaces;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    public class GeneralLedgerSummaryData : ICalculationSumData, IComplexData
    {
        public GeneralLedgerSummaryData()
        {
            // DeleteAttachments starts true, and only an explicit false turns it off.
            DeleteAttachments = true;
        }

        public string ExtIdent { get; set; }

        public string TimePeriodExtIdent { get; set; }
        public bool IsCorrection { get; set; }
        public int? CorrectionNumber { get; set; }
        public string YearMonth { get; set; }
        public bool DeleteAttachments { get; set; }
    }
}
