/*
 * Assigns each simple synchronized object kind a numeric key, stepping by 100 from 100 to 1500,
 * and tags it with the names of the classes that handle it. Most members use SyncSpecializedObject
 * with one class name, while Category alone uses SyncDefaultObject with three. These names are
 * plain strings, so the compiler does not catch a class that has been renamed or moved.
 */
using ALSAZO.Eksp.Common.Attributes;

namespace ALSAZO.Eksp.Common.Code
{
    public enum SimpleDataSyncType
    {
        #region General informations
        #region CaseBase group
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.PaymentDataManager"
        )]
        Payment = 100,
        
        /// <summary>
        /// The first string is assembly-qualified (type, then assembly), while the other two are
        /// bare type names. The `2 suffix is the CLR name of a generic type with two type
        /// parameters, so that manager is named without its type arguments.
        /// </summary>
        [SyncDefaultObject(
 @"ALSAZO.Eksp.Database.Category_DIC, ALSAZO.Eksp.Database", 
 @"ALSAZO.Eksp.Synchro.DataContracts.KspSyncData.CategoryData", 
 @"ALSAZO.Eksp.Synchro.Service.Code.DictionaryDataManager`2"
        )]
        Category = 200,
        #endregion CaseBase group

        #region Accountant group
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.DocumentTypeDataManager"
        )]
        DocumentType = 300,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.AccountancySchemeDataManager"
        )]
        AccountingScheme = 400,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.LedgerAccountDataManager"
        )]
        LedgerAccount = 500,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.TimePeriodDataManager"
        )]
        TimePeriod = 600,
        #endregion
        #region Finances data
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.RevAndExpMonthlyOwnersSummaryDataManager"
        )]
        RevAndExpMonthlyOwnersSummary = 700,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.TrialBalanceDataManager"
        )]
        TrialBalance = 800,

        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.GeneralFinancialResultPositionDataManager"
)]
        GeneralFinancialResultPositions = 900,

        #endregion
        #region Invoice data
        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.PaymentBureauDataManager"
)]
        PaymentBureau = 1000,

        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.ContractorSimpleDataManager"
)]
        Contractor = 1100,

        /// <summary>
        /// InvoiceEpp is the only member whose class sits under the EdiPp namespace rather than
        /// Synchro.Service.Code.
        /// </summary>
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.EdiPp.InvoiceEdiPpDataManager"
        )]
        InvoiceEpp = 1200,

        /// <summary>
        /// Shares the number 1300 with AttachmentDataSyncType.InvoiceDocDed.
        /// </summary>
        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.InvoiceDocDedDataManager"
)]
        InvoiceDocDed = 1300,
 
        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.PaymentNotSettledDataManager"
)]
	    PaymentNotSettled=1400,
        #endregion
        #region User schedule data
        [SyncSpecializedObject(
    @"ALSAZO.Eksp.Synchro.Service.Code.WorkTimeEvidenceDayDataManager"
)]
        WorkTimeEvidenceDay=1500
 
      
        #endregion
        #endregion General informations
    }
}
