/*
 * Gives each complex synchronized object kind a numeric key and, through SyncSpecializedObject,
 * the full name of a class as a plain string. The compiler does not check these strings, so
 * renaming or moving a named class means changing the matching string by hand. Members step by 100
 * from 100 to 700. RevAndExpMonthlySummary, GeneralLedgerSummary, VATDeclaration and
 * TaxDeclaration carry the same numbers as their namesakes in AttachmentDataSyncType.
 */
using ALSAZO.Eksp.Common.Attributes;

namespace ALSAZO.Eksp.Common.Code
{
    public enum ComplexDataSyncType
    {
        #region General informations
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.CompanyDataManager"
        )]
        Company = 100,
        #region Finance
        #region Finance data
        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.RevAndExpMonthlySummaryDataManager"
        )]
        RevAndExpMonthlySummary = 200,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.GeneralLedgerSummaryDataManager"
        )]
        GeneralLedgerSummary = 300,


        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.GeneralFinancialResultDataManager"
        )]
        GeneralFinancialResult = 400,

        [SyncSpecializedObject(@"ALSAZO.Eksp.Synchro.Service.Code.VATDeclarationDataManager"
        )]
        VATDeclaration = 500,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.EntepreneurDataManager"
        )]
        Entepreneur = 600,

        [SyncSpecializedObject(
            @"ALSAZO.Eksp.Synchro.Service.Code.TaxDeclarationDataManager"
        )]
        TaxDeclaration = 700,
        #endregion
        #endregion
        #endregion General informations
    }
}
