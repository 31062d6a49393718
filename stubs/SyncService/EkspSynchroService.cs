// Stand-in for the synchronisation service, which can't be had here: it keeps everything in
// memory and computes every answer from what it was sent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ALSAZO.Eksp.Common.Code;
using ALSAZO.Eksp.Synchro.Contracts;
using ALSAZO.Eksp.Synchro.DataContracts.Common;
using ALSAZO.Eksp.Synchro.DataContracts.KspSyncData;

namespace ALSAZO.Eksp.Synchro.Service
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class EkspSynchroService : IEkspSynchroService
    {
        private class Transaction
        {
            public int DataSyncTypeValue;
            public string CompanyExtIdent;
            public int PackageCount;
            public SortedDictionary<int, string> Packages = new SortedDictionary<int, string>();
        }

        private class StoredObject
        {
            public string Json;
            public bool IsModified;
        }

        private class StoredFile
        {
            public string CompanyExtIdent;
            public int CaseId;
            public string DocumentExtIdent;
            public string InvoiceExtIdent;
            public string FileName;
            public byte[] Data;
        }

        private readonly Dictionary<Guid, Transaction> sendTransactions = new Dictionary<Guid, Transaction>();
        private readonly Dictionary<Guid, Transaction> getTransactions = new Dictionary<Guid, Transaction>();
        private readonly Dictionary<Tuple<string, int>, SortedDictionary<int, string>> dataSets = new Dictionary<Tuple<string, int>, SortedDictionary<int, string>>();
        private readonly Dictionary<Tuple<string, int, string>, int> recordIds = new Dictionary<Tuple<string, int, string>, int>();
        private readonly Dictionary<Tuple<int, string, string>, StoredObject> objects = new Dictionary<Tuple<int, string, string>, StoredObject>();
        private readonly Dictionary<int, List<LinkData>> links = new Dictionary<int, List<LinkData>>();
        private readonly HashSet<Tuple<int, int, string>> synchronised = new HashSet<Tuple<int, int, string>>();
        private readonly Dictionary<Tuple<string, int>, List<DelData>> deleted = new Dictionary<Tuple<string, int>, List<DelData>>();
        private readonly Dictionary<int, StoredFile> files = new Dictionary<int, StoredFile>();
        private int lastId;

        /// <summary>
        /// Hosts the service over BasicHttpBinding at the address and opens it.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

            var host = new ServiceHost(new EkspSynchroService());
            host.AddServiceEndpoint(typeof(IEkspSynchroService), binding, address);
            host.Open();
            return host;
        }

        private static int Fail(string message, out string errorMessage)
        {
            errorMessage = message;
            return 1;
        }

        private static bool TryRead<T>(string json, out T value)
        {
            try
            {
                value = JsonData.Create<T>(json);
                return value != null;
            }
            catch (Exception)
            {
                value = default(T);
                return false;
            }
        }

        private static string ExtIdentOf(Dictionary<string, object> record)
        {
            object extIdent;
            return record != null && record.TryGetValue("ExtIdent", out extIdent) && extIdent != null ? extIdent.ToString() : null;
        }

        public string HelloWorld(string value)
        {
            return "Hello " + value;
        }

        public string CompanyInsert(string value)
        {
            Dictionary<string, object> company;
            string extIdent = TryRead(value, out company) ? ExtIdentOf(company) : null;
            if (extIdent == null)
                return string.Empty;

            objects[Tuple.Create((int)ComplexDataSyncType.Company, extIdent, extIdent)] = new StoredObject { Json = value, IsModified = true };
            return extIdent;
        }

        /// <summary>
        /// recordCount is never read here; only packageCount is kept, and EndTrasnactionSend checks
        /// it.
        /// </summary>
        public int BeginTransactionSend(int dataSyncTypeValue, int packageCount, int recordCount, string companyExtIdent, out string JSONTransInfo, out string errorMessage)
        {
            var guid = Guid.NewGuid();
            sendTransactions[guid] = new Transaction { DataSyncTypeValue = dataSyncTypeValue, CompanyExtIdent = companyExtIdent, PackageCount = packageCount };
            JSONTransInfo = JsonData.ToString(new TransInfo { TransactionGuid = guid });
            errorMessage = string.Empty;
            return 0;
        }

        public int SendData(string transactionGuid, int packageNr, string data, out string errorMessage)
        {
            Transaction transaction;
            if (!TryFind(sendTransactions, transactionGuid, out transaction))
                return Fail("Unknown transaction " + transactionGuid, out errorMessage);

            transaction.Packages[packageNr] = data;
            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// dataSyncTypeValue and timePerdiodExtIdent are not read; records are filed under the type
        /// and company given to BeginTransactionSend.
        /// </summary>
        public int EndTrasnactionSend(int dataSyncTypeValue, string transactionGuid, string timePerdiodExtIdent, out string jsonLinkSyncData, out string errorMessage)
        {
            jsonLinkSyncData = string.Empty;
            Transaction transaction;
            if (!TryFind(sendTransactions, transactionGuid, out transaction))
                return Fail("Unknown transaction " + transactionGuid, out errorMessage);
            if (transaction.PackageCount > 0 && transaction.Packages.Count != transaction.PackageCount)
                return Fail(string.Format("Expected {0} packages, received {1}", transaction.PackageCount, transaction.Packages.Count), out errorMessage);

            var linkData = new List<LinkData>();
            foreach (var package in transaction.Packages)
            {
                List<Dictionary<string, object>> records;
                if (!TryRead(package.Value, out records) || records.Any(r => ExtIdentOf(r) == null))
                    return Fail("Package " + package.Key + " is not a list of records with ExtIdent", out errorMessage);

                foreach (var record in records)
                {
                    var key = Tuple.Create(transaction.CompanyExtIdent, transaction.DataSyncTypeValue, ExtIdentOf(record));
                    int id;
                    if (!recordIds.TryGetValue(key, out id))
                        recordIds[key] = id = ++lastId;
                    linkData.Add(new LinkData { ExtIdent = key.Item3, Id = id });
                }
            }

            dataSets[Tuple.Create(transaction.CompanyExtIdent, transaction.DataSyncTypeValue)] = transaction.Packages;
            sendTransactions.Remove(new Guid(transactionGuid));
            jsonLinkSyncData = JsonData.ToString(linkData);
            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// setHeaderFirstOnly is ignored; the transaction gets every stored package for the company
        /// and type.
        /// </summary>
        public int BeginTransactionGet(int dataSyncTypeValue, string companyExtIdent, out string JSONTransInfo, out string errorMessage, bool setHeaderFirstOnly)
        {
            SortedDictionary<int, string> packages;
            dataSets.TryGetValue(Tuple.Create(companyExtIdent, dataSyncTypeValue), out packages);

            var guid = Guid.NewGuid();
            getTransactions[guid] = new Transaction
            {
                DataSyncTypeValue = dataSyncTypeValue,
                CompanyExtIdent = companyExtIdent,
                Packages = packages ?? new SortedDictionary<int, string>()
            };
            JSONTransInfo = JsonData.ToString(new TransInfo { TransactionGuid = guid });
            errorMessage = string.Empty;
            return 0;
        }

        public int GetData(string transactionGuid, int packageNr, out string data, out string errorMessage)
        {
            data = string.Empty;
            Transaction transaction;
            if (!TryFind(getTransactions, transactionGuid, out transaction))
                return Fail("Unknown transaction " + transactionGuid, out errorMessage);
            if (!transaction.Packages.TryGetValue(packageNr, out data))
                return Fail("No package " + packageNr, out errorMessage);

            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// dataSyncTypeValue and timePerdiodExtIdent are ignored; ending only drops the
        /// transaction.
        /// </summary>
        public int EndTransactionGet(int dataSyncTypeValue, string transactionGuid, string timePerdiodExtIdent, out string errorMessage)
        {
            Transaction transaction;
            if (!TryFind(getTransactions, transactionGuid, out transaction))
                return Fail("Unknown transaction " + transactionGuid, out errorMessage);

            getTransactions.Remove(new Guid(transactionGuid));
            errorMessage = string.Empty;
            return 0;
        }

        private static bool TryFind(Dictionary<Guid, Transaction> transactions, string transactionGuid, out Transaction transaction)
        {
            Guid guid;
            transaction = null;
            return Guid.TryParse(transactionGuid, out guid) && transactions.TryGetValue(guid, out transaction);
        }

        public int SendObject(int dataSyncTypeValue, string companyExtIdent, string jsonData, out string rowVersion, out string errorMessage)
        {
            rowVersion = string.Empty;
            Dictionary<string, object> data;
            string extIdent = TryRead(jsonData, out data) ? ExtIdentOf(data) : null;
            if (extIdent == null)
                return Fail("The object has no ExtIdent", out errorMessage);

            objects[Tuple.Create(dataSyncTypeValue, companyExtIdent, extIdent)] = new StoredObject { Json = jsonData, IsModified = true };
            rowVersion = (++lastId).ToString();
            errorMessage = string.Empty;
            return 0;
        }

        public int GetObject(int dataSyncTypeValue, string companyExtIdent, string extIdent, out string jsonData, out string errorMessage)
        {
            jsonData = string.Empty;
            StoredObject stored;
            if (!objects.TryGetValue(Tuple.Create(dataSyncTypeValue, companyExtIdent, extIdent), out stored))
                return Fail("Unknown object " + extIdent, out errorMessage);

            stored.IsModified = false;
            jsonData = stored.Json;
            errorMessage = string.Empty;
            return 0;
        }

        public int IsModified(int dataSyncTypeValue, string companyExtIdent, string extIdent, out int isModifiedValue, out string errorMessage)
        {
            isModifiedValue = -1;
            StoredObject stored;
            if (!objects.TryGetValue(Tuple.Create(dataSyncTypeValue, companyExtIdent, extIdent), out stored))
                return Fail("Unknown object " + extIdent, out errorMessage);

            isModifiedValue = stored.IsModified ? 1 : 0;
            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// The contract gives no company here, and this stub lists matching objects of every
        /// company, so an identifier held by two companies appears twice.
        /// </summary>
        public int GetModifiedList(int dataSyncTypeValue, out string extIdentJsonList, out string errorMessage)
        {
            extIdentJsonList = JsonData.ToString(objects.Where(o => o.Key.Item1 == dataSyncTypeValue && o.Value.IsModified).Select(o => o.Key.Item3).ToList());
            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// linkTypeValue only picks the list; the links stored here are never checked, and no other
        /// operation reads them.
        /// </summary>
        public int LinkObjects(int linkTypeValue, string jsonLinkData, out string errorMessage)
        {
            List<LinkData> linkData;
            if (!TryRead(jsonLinkData, out linkData))
                return Fail("Bad link data", out errorMessage);

            if (!links.ContainsKey(linkTypeValue))
                links[linkTypeValue] = new List<LinkData>();
            links[linkTypeValue].AddRange(linkData);
            errorMessage = string.Empty;
            return 0;
        }

        public int LinkSyncStatus(int linkTypeValue, string jsonLinkSyncData, int simpleDataSyncTypeValue, out string errorMessage)
        {
            List<LinkData> linkData;
            if (!TryRead(jsonLinkSyncData, out linkData))
                return Fail("Bad link data", out errorMessage);

            foreach (var link in linkData)
            {
                if (!recordIds.Any(r => r.Key.Item2 == simpleDataSyncTypeValue && r.Key.Item3 == link.ExtIdent && r.Value == link.Id))
                    return Fail("Unknown record " + link.ExtIdent, out errorMessage);
            }

            foreach (var link in linkData)
                synchronised.Add(Tuple.Create(linkTypeValue, simpleDataSyncTypeValue, link.ExtIdent));
            errorMessage = string.Empty;
            return 0;
        }

        public int DeleteData(string companyExtIdent, string jsonDelData, int simpleDataSyncTypeValue, out string errorMessage)
        {
            List<DelData> delData;
            if (!TryRead(jsonDelData, out delData))
                return Fail("Bad delete data", out errorMessage);

            var unknown = delData.FirstOrDefault(d => !recordIds.ContainsKey(Tuple.Create(companyExtIdent, simpleDataSyncTypeValue, d.ExtIdent)));
            if (unknown != null)
                return Fail("Unknown record " + unknown.ExtIdent, out errorMessage);

            var dataSetKey = Tuple.Create(companyExtIdent, simpleDataSyncTypeValue);
            var extIdents = new HashSet<string>(delData.Select(d => d.ExtIdent));
            foreach (var package in dataSets[dataSetKey].ToList())
            {
                var records = JsonData.Create<List<Dictionary<string, object>>>(package.Value);
                dataSets[dataSetKey][package.Key] = JsonData.ToString(records.Where(r => !extIdents.Contains(ExtIdentOf(r))).ToList());
            }
            foreach (var extIdent in extIdents)
                recordIds.Remove(Tuple.Create(companyExtIdent, simpleDataSyncTypeValue, extIdent));

            if (!deleted.ContainsKey(dataSetKey))
                deleted[dataSetKey] = new List<DelData>();
            deleted[dataSetKey].AddRange(delData);
            errorMessage = string.Empty;
            return 0;
        }

        public int GetDeleted(string companyExtIdent, int simpleDataSyncTypeValue, out string jsonDelData, out string errorMessage)
        {
            List<DelData> delData;
            deleted.TryGetValue(Tuple.Create(companyExtIdent, simpleDataSyncTypeValue), out delData);
            jsonDelData = JsonData.ToString(delData ?? new List<DelData>());
            errorMessage = string.Empty;
            return 0;
        }

        public int SaveDocumentFile(string companyExtIdent, string documentExtIdent, int caseId, byte[] data, string fileName, out string errorMessage)
        {
            files[++lastId] = new StoredFile { CompanyExtIdent = companyExtIdent, CaseId = caseId, DocumentExtIdent = documentExtIdent, FileName = fileName, Data = data };
            errorMessage = string.Empty;
            return 0;
        }

        public int GetCompanyCaseList(string companyExtIdent, out string jsonData, out string errorMessage)
        {
            var cases = files.Where(f => f.Value.CompanyExtIdent == companyExtIdent && f.Value.InvoiceExtIdent == null)
                .GroupBy(f => f.Value.CaseId)
                .Select(c => new { Id = c.Key, Files = c.Select(f => new { Id = f.Key, f.Value.FileName, f.Value.DocumentExtIdent }).ToList() })
                .ToList();
            jsonData = JsonData.ToString(cases);
            errorMessage = string.Empty;
            return 0;
        }

        /// <summary>
        /// dataSyncTypeValue, timePeriodExtIdent, yearMonth, correctionNumber and extIdent are
        /// dropped; only the company, invoice, file name and bytes are stored under a new id.
        /// </summary>
        public int SaveFileContent(string companyExtIdent, int dataSyncTypeValue, string invoiceExtIdent, byte[] data, string fileName, string timePeriodExtIdent, string yearMonth, string correctionNumber, string extIdent, out string errorMessage)
        {
            files[++lastId] = new StoredFile { CompanyExtIdent = companyExtIdent, InvoiceExtIdent = invoiceExtIdent, FileName = fileName, Data = data };
            errorMessage = string.Empty;
            return 0;
        }

        public int GetFileContent(int id, out byte[] fileContent, out string fileName, out string errorMessage)
        {
            StoredFile file;
            if (!files.TryGetValue(id, out file))
            {
                fileContent = null;
                fileName = string.Empty;
                return Fail("Unknown file " + id, out errorMessage);
            }

            fileContent = file.Data;
            fileName = file.FileName;
            errorMessage = string.Empty;
            return 0;
        }

        public int DeleteInvoiceFiles(string companyExtIdent, string invoiceExtIdent, out string errorMessage)
        {
            var ids = files.Where(f => f.Value.CompanyExtIdent == companyExtIdent && f.Value.InvoiceExtIdent == invoiceExtIdent).Select(f => f.Key).ToList();
            if (ids.Count == 0)
                return Fail("No files of invoice " + invoiceExtIdent, out errorMessage);

            ids.ForEach(id => files.Remove(id));
            errorMessage = string.Empty;
            return 0;
        }
    }
}
