/*
 * Defines the operations a client calls on the synchronisation service over WCF. Bulk data moves
 * in transactions: a Begin call returns a TransInfo as JSON, and the client passes its guid to
 * each numbered package call and to the matching End call. Single objects, links, deletions and
 * files go in one call each, with no transaction guid. Out parameters come back in the reply
 * message.
 */
using System.ServiceModel;

namespace ALSAZO.Eksp.Synchro.Contracts
{
    /// <summary>
    /// Contract of the synchronisation service. Every operation that returns int gives 0 on
    /// success and 1 on failure, with the reason in errorMessage; JSON goes as text.
    /// </summary>
    [ServiceContract]
    public interface IEkspSynchroService
    {
        /// <summary>
        /// Returns a string, so it is outside the 0-or-1 rule and has no errorMessage.
        /// </summary>
        [OperationContract]
        string HelloWorld(string value);

        /// <summary>
        /// Also returns a string and reports no error through an out parameter.
        /// </summary>
        [OperationContract]
        string CompanyInsert(string value);

        /// <summary>
        /// setHeaderFirstOnly follows the out parameters, so a caller passing arguments by position
        /// must put it last.
        /// </summary>
        [OperationContract]
        int BeginTransactionGet(int dataSyncTypeValue, string companyExtIdent, out string JSONTransInfo, out string errorMessage, bool setHeaderFirstOnly);

        /// <summary>
        /// packageNr picks one package within the transaction named by the guid string.
        /// </summary>
        [OperationContract]
        int GetData(string transactionGuid, int packageNr, out string data, out string errorMessage);

        [OperationContract]
        int EndTransactionGet(int dataSyncTypeValue, string transactionGuid, string timePerdiodExtIdent, out string errorMessage);

        /// <summary>
        /// Unlike the get side, the sender states the package and record counts when the
        /// transaction begins.
        /// </summary>
        [OperationContract]
        int BeginTransactionSend(int dataSyncTypeValue, int packageCount, int recordCount, string companyExtIdent, out string JSONTransInfo, out string errorMessage);

        [OperationContract]
        int SendData(string transactionGuid, int packageNr, string data, out string errorMessage);

        /// <summary>
        /// Unlike EndTransactionGet, this end call returns JSON, through jsonLinkSyncData, the same
        /// name that LinkSyncStatus takes as input.
        /// </summary>
        [OperationContract]
        int EndTrasnactionSend(int dataSyncTypeValue, string transactionGuid, string timePerdiodExtIdent, out string jsonLinkSyncData, out string errorMessage);

        [OperationContract]
        int SendObject(int dataSyncTypeValue, string companyExtIdent, string jsonData, out string rowVersion, out string errorMessage);

        [OperationContract]
        int GetObject(int dataSyncTypeValue, string companyExtIdent, string extIdent, out string jsonData, out string errorMessage);

        /// <summary>
        /// The result of the check comes through isModifiedValue, apart from the 0-or-1 return
        /// value.
        /// </summary>
        [OperationContract]
        int IsModified(int dataSyncTypeValue, string companyExtIdent, string extIdent, out int isModifiedValue, out string errorMessage);

        /// <summary>
        /// Takes no company identifier, unlike IsModified and GetObject.
        /// </summary>
        [OperationContract]
        int GetModifiedList(int dataSyncTypeValue, out string extIdentJsonList, out string errorMessage);

        [OperationContract]
        int LinkObjects(int linkTypeValue, string jsonLinkData, out string errorMessage);

        [OperationContract]
        int LinkSyncStatus(int linkTypeValue, string jsonLinkSyncData, int simpleDataSyncTypeValue, out string errorMessage);

        [OperationContract]
        int GetCompanyCaseList(string companyExtIdent, out string jsonData, out string errorMessage);

        /// <summary>
        /// File contents travel as byte arrays inside the message.
        /// </summary>
        [OperationContract]
        int SaveDocumentFile(string companyExtIdent, string documentExtIdent, int caseId, byte[] data, string fileName, out string errorMessage);

        [OperationContract]
        int DeleteData(string companyExtIdent, string jsonDelData, int simpleDataSyncTypeValue, out string errorMessage);

        [OperationContract]
        int GetDeleted(string companyExtIdent, int simpleDataSyncTypeValue, out string jsonDelData, out string errorMessage);

        [OperationContract]
        int GetFileContent(int id, out byte[] fileContent, out string fileName, out string errorMessage);

        [OperationContract]
        int DeleteInvoiceFiles(string companyExtIdent, string invoiceExtIdent, out string errorMessage);

        [OperationContract]
        int SaveFileContent(string companyExtIdent, int dataSyncTypeValue, string invoiceExtIdent, byte[] data, string fileName, string timePeriodExtIdent, string yearMonth, string correctionNumber, string extIdent, out string errorMessage);
    }
}
