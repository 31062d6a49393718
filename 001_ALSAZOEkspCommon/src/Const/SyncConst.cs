/*
 * Gathers the string constants used by the synchronization code: CSV boolean tokens, S3 connector
 * operation names, export-client method names and the pieces of a bracketed JSON date. Every
 * member is a const string nested in a static class, so there is no state, no instance and no
 * initialization order to respect. C# copies const values into every assembly compiled against
 * them, so after changing a value, each project that references it must be rebuilt to see the new
 * text.
 */
namespace ALSAZO.Eksp.Common.Const
{
    public static class SyncConst
    {
        /// <summary>
        /// Single-letter tokens for a true and a false flag in synchronization CSV data. Any other
        /// text equals neither constant, so code comparing against both still has to decide how to
        /// treat a value that matches neither.
        /// </summary>
        public static class SyncCsvBooleanConst
        {
            public const string StrTrue = "T";
            public const string StrFalse = "N";
        }

        /// <summary>
        /// Operation names for the S3 connector, grouped by data kind: company, contractors,
        /// monthly summaries and declarations with their print variants, entrepreneur, payment
        /// bureau and payments. Each constant is only a name and carries no behaviour of its own.
        /// </summary>
        public static class SyncConnectorMethodNameConst
        {
            public const string S3InitializeApi = "S3InitializeApi";
            public const string S3HelloWorld = "S3HelloWorld";
            public const string S3SendCompanyFile = "S3SendCompanyFile";
            public const string S3GetCompanyFile = "S3GetCompanyFile";
            public const string S3GetJsonDate = "S3GetJsonDate";
            public const string S3GetStringDate = "S3GetStringDate";

            public const string S3SendContractorsFile = "S3SendContractorsFile";
            public const string S3GetContractorsFile = "S3GetContractorsFile";
            public const string S3GetDeletedContractorsFile = "S3GetDeletedContractorsFile";
            public const string S3SendDeletedContractorsFile = "S3SendDeletedContractorsFile";
            public const string S3LinkContractorsFile = "S3LinkcontractorsFile";

            public const string S3SendRevAndExpMonthlySummaryFile = "S3SendRevAndExpMonthlySummaryFile";
            public const string S3SendVatDeclarationFile = "S3SendVatDeclarationFile";

            public const string S3SendRevAndExpMonthlySummaryPrintFile = "S3SendRevAndExpMonthlySummaryPrintFile";
            public const string S3SendRevAndExpMonthlySummaryOtherPrintFile = "S3SendRevAndExpMonthlySummaryOtherPrintFile";
            public const string S3SendVatDeclarationPrintFile = "S3SendRevAndExpMonthlySummaryPrintFile";
            public const string S3SendVatDeclarationOtherPrintFile = "S3SendRevAndExpMonthlySummaryOtherPrintFile";
            public const string S3SendTaxDeclarationFile = "S3SendTaxDeclarationFile";
            public const string S3SendTaxDeclarationPrintFile = "S3SendTaxDeclarationPrintFile";
            public const string S3SendTaxDeclarationOtherPrintFile = "S3SendTaxDeclarationOtherPrintFile";

            public const string S3SendEntrepreneurFile = "S3SendEntrepreneurFile";
            public const string S3GetEntrepreneurFile = "S3GetEntrepreneurFile";

   
            public const string S3GetPaymentBureauFile = "S3GetPaymentBureauFile";
            public const string S3SendPaymentBureauFile = "S3SendPaymentBureauFile";

            public const string S3SendRevAndExpMonthlyOwnersSummaryFile = "S3SendRevAndExpMonthlyOwnersSummaryFile";

            public const string S3GetPaymentFile = "S3GetPaymentFile";
            public const string S3SendPaymentFile = "S3SendPaymentFile";

            public const string S3GetNotSettlementPaymentFile = "S3GetNotSettlementPaymentFile";
            public const string S3SendNotSettlementPaymentFile = "S3SendNotSettlementPaymentFile";

        }

        /// <summary>
        /// Method names for the export client. Each value repeats its identifier letter for letter,
        /// including EndTrasnactionSend, so renaming a constant leaves its string unchanged unless
        /// the value is edited too.
        /// </summary>
        public static class SyncExtClientMethodNameConst
        {
            //SyncExportClient nazwy metod
            public const string HelloWorld = "HelloWorld";
            public const string CompanyInsert = "CompanyInsert";
            /// <summary>
            /// The Begin/End names form a Get set around GetData and a Send set around SendData.
            /// These constants only hold names, so nothing here enforces the order in which the
            /// calls are made.
            /// </summary>
            public const string BeginTransactionGet = "BeginTransactionGet";
            public const string GetData = "GetData";
            public const string EndTransactionGet = "EndTransactionGet";
            public const string BeginTransactionSend = "BeginTransactionSend";
            public const string SendData = "SendData";
            public const string EndTrasnactionSend = "EndTrasnactionSend";
            public const string SendObject = "SendObject";
            public const string GetObject = "GetObject";
            public const string IsModified = "IsModified";
            public const string GetModifiedList = "GetModifiedList";
            public const string LinkObjects = "LinkObjects";
            public const string LinkSyncStatus = "LinkSyncStatus";
            public const string GetCompanyCaseList = "GetCompanyCaseList";
            public const string SaveDocumentFile = "SaveDocumentFile";
            public const string DeleteData = "DeleteData";
            public const string GetDeleted = "GetDeleted";
            public const string GetFileContent = "GetFileContent";
            public const string DeleteInvoiceFiles = "DeleteInvoiceFiles";
            public const string SaveFileContent = "SaveFileContent";
            public const string SendDataBeginEndTransaction = "SendDataBeginEndTransaction";
        }

        /// <summary>
        /// Parts for writing a date wrapped in round brackets. DateFormat is a .NET custom format:
        /// a four-digit year, a two-digit month and a two-digit day joined by dashes, with no time
        /// part.
        /// </summary>
        public static class SyncJsonDateConst
        {
            public const string OpenedBracket = "(";
            public const string ClosedBracket = ")";
            /// <summary>
            /// Uppercase MM is the month; lowercase mm would mean minutes in a .NET format string.
            /// </summary>
            public const string DateFormat = "yyyy-MM-dd";
        }
    }
}
