namespace ALSAZO.Eksp.Common.Code
{
    /// <summary>
    /// Each attribute's first argument is the ObjectSubTypeType of the attachment (400 is
    /// RevAndExpMonthlySummaryCalc). The enum values themselves are separate keys, so the two
    /// numbers differ for some members.
    /// </summary>
    public enum AttachmentDataSyncType
    {
        #region General informations
        #region Causals
        [Attributes.SyncAttachmentObject(400, false)]
        RevAndExpMonthlySummary = 200,

        [Attributes.SyncAttachmentObject(300, false)]
        GeneralLedgerSummary = 300,

        [Attributes.SyncAttachmentObject(500, false)]
        VATDeclaration = 500,

        [Attributes.SyncAttachmentObject(700, false)]
        TaxDeclaration = 700,

        /// <summary>
        /// InvoiceDocDed and Case share the same attribute arguments; the true flag distinguishes
        /// them from the summary types.
        /// </summary>
        [Attributes.SyncAttachmentObject(600, true)]
        InvoiceDocDed = 1300,
     
        [Attributes.SyncAttachmentObject(600, true)]
	    Case = 1400,


        [Attributes.SyncAttachmentObject(800, false)]
        RevAndExpMonthlySummaryOther = 1500,

        [Attributes.SyncAttachmentObject(1000, false)]
        GeneralLedgerSummaryOther = 1600,

        [Attributes.SyncAttachmentObject(900, false)]
        VATDeclarationOther = 1700,

        [Attributes.SyncAttachmentObject(1100, false)]
        TaxDeclarationOther = 1800

        #endregion
        #endregion General informations
    }
}
