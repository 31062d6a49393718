/*
 * Runs one client session against the service through ExtSyncClient and prints each call's return
 * code, error message and JSON answer. Each transaction's guid is read from the TransInfo JSON of
 * its Begin call and passed to that transaction's package and End calls. No return code is
 * checked, so a failed call does not stop the run.
 */
using System;
using ALSAZO.Eksp.Common.Code;
using ALSAZO.Eksp.DataSync;
using ALSAZO.Eksp.Synchro.DataContracts.Common;

namespace ALSAZO.Eksp.Example
{
    /// <summary>
    /// Does the bookkeeping connector's part once against the synchronisation service at the given
    /// address: greeting, upload and download of two contractors, one company object.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The first command-line argument replaces the default address on the local machine.
            string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/EkspSynchroService";
            const string user = "connector", password = "secret", company = "FIRMA-1";
            // One sync type value serves both the send and the get transaction, so the get names
            // the same type the send used.
            int contractor = (int)SimpleDataSyncType.Contractor;
            string transInfo, data, links, errorMessage;

            Console.WriteLine("HelloWorld: " + ExtSyncClient.HelloWorld("connector", address, user, password, false));

            // Declares one package and two records, matching the single SendData call and the two
            // records it carries.
            int ret = ExtSyncClient.BeginTransactionSend(contractor, 1, 2, company, out transInfo, address, user, password, out errorMessage, false);
            Console.WriteLine("BeginTransactionSend: {0} {1} {2}", ret, errorMessage, transInfo);
            // A TransactionGuid without a value turns into an empty string here, and the calls
            // that follow are passed that string.
            string guid = JsonData.Create<TransInfo>(transInfo).TransactionGuid.ToString();
            ret = ExtSyncClient.SendData(guid, 1, "[{\"ExtIdent\":\"K1\",\"Name\":\"Alfa\"},{\"ExtIdent\":\"K2\",\"Name\":\"Beta\"}]", address, user, password, out errorMessage, false);
            Console.WriteLine("SendData: {0} {1}", ret, errorMessage);
            ret = ExtSyncClient.EndTrasnactionSend(contractor, guid, "2024-01", out links, address, user, password, out errorMessage, false);
            Console.WriteLine("EndTrasnactionSend: {0} {1} {2}", ret, errorMessage, links);

            ret = ExtSyncClient.BeginTransactionGet(contractor, company, out transInfo, address, user, password, out errorMessage, false);
            Console.WriteLine("BeginTransactionGet: {0} {1} {2}", ret, errorMessage, transInfo);
            guid = JsonData.Create<TransInfo>(transInfo).TransactionGuid.ToString();
            // Asks for package 1 only, the package number the send used.
            ret = ExtSyncClient.GetData(guid, 1, out data, address, user, password, out errorMessage, false);
            Console.WriteLine("GetData: {0} {1} {2}", ret, errorMessage, data);
            ret = ExtSyncClient.EndTransactionGet(contractor, guid, "2024-01", address, user, password, out errorMessage, false);
            Console.WriteLine("EndTransactionGet: {0} {1}", ret, errorMessage);

            string rowVersion;
            // The JSON's ExtIdent equals the company identifier, which GetObject below passes both
            // as the company and as the object identifier.
            ret = ExtSyncClient.SendObject((int)ComplexDataSyncType.Company, company, "{\"ExtIdent\":\"FIRMA-1\",\"Name\":\"Firma\"}", out rowVersion, address, user, password, out errorMessage, false);
            Console.WriteLine("SendObject: {0} {1} {2}", ret, errorMessage, rowVersion);
            ret = ExtSyncClient.GetObject((int)ComplexDataSyncType.Company, company, company, out data, address, user, password, out errorMessage, false);
            Console.WriteLine("GetObject: {0} {1} {2}", ret, errorMessage, data);
        }
    }
}
