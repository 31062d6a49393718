/*
 * Drives ExtSyncClient against the synchronisation service that SyncServiceFixture hosts, using
 * the fixture's address and credentials with useHttps false. Calls return 0 on success, and the
 * failures shown return 1 with the text in errorMessage; structured outputs are JSON parsed with
 * JsonData. Uploads go either through begin, numbered package sends and end, keyed by the
 * transaction Guid, or through one combined call. The returned links then feed downloads, deletes,
 * object tracking and file storage. Tests that touch company data each use their own company
 * identifier, so records from other tests on the shared service don't mix in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using ALSAZO.Eksp.Common.Code;
using ALSAZO.Eksp.DataSync;
using ALSAZO.Eksp.Synchro.DataContracts.Common;
using ALSAZO.Eksp.Synchro.DataContracts.KspSyncData;
using Xunit;

namespace ALSAZO.Eksp.Tests.DataSync
{
    /// <summary>
    /// The collection shares one fixture, and so one running service, across its test classes, and
    /// xUnit runs those classes one after another.
    /// </summary>
    [Collection("SyncService")]
    public class ExtSyncClientTests
    {
        private const string User = SyncServiceFixture.User;
        private const string Password = SyncServiceFixture.Password;
        private const string TwoContractors = "[{\"ExtIdent\":\"K1\",\"Name\":\"Alfa\"},{\"ExtIdent\":\"K2\",\"Name\":\"Beta\"}]";
        /// <summary>
        /// The client takes data types as ints, so the enum values are cast once here.
        /// </summary>
        private static readonly int Contractor = (int)SimpleDataSyncType.Contractor;
        private static readonly int Company = (int)ComplexDataSyncType.Company;

        /// <summary>
        /// Minimal shapes for reading GetCompanyCaseList output, declaring just the fields the
        /// tests check.
        /// </summary>
        public class CaseFile { public int Id { get; set; } public string FileName { get; set; } public string DocumentExtIdent { get; set; } }
        public class CaseData { public int Id { get; set; } public List<CaseFile> Files { get; set; } }

        private readonly string address;
        /// <summary>
        /// Out target for every call's error text; xUnit makes a new instance for each test, so
        /// values don't carry over between tests.
        /// </summary>
        private string errorMessage;

        public ExtSyncClientTests(SyncServiceFixture fixture)
        {
            address = fixture.Address;
        }

        private List<LinkData> Upload(string company, string data)
        {
            string links;
            // Begins, sends one package and ends in a single call for period 2024-01, then parses
            // the returned links; a non-zero result fails the calling test here.
            Assert.Equal(0, ExtSyncClient.SendDataBeginEndTransaction(Contractor, company, "2024-01", 1, data, out links, address, User, Password, out errorMessage, false));
            return JsonData.Create<List<LinkData>>(links);
        }

        private static string TempFile(int size)
        {
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // Byte values wrap from 255 back to 0, so the content isn't uniform and a bad download
            // shows in the comparison.
            File.WriteAllBytes(fileName, Enumerable.Range(0, size).Select(i => (byte)i).ToArray());
            return fileName;
        }

        [Fact]
        public void HelloWorldAnswers()
        {
            // The reply must contain the text sent.
            Assert.Contains("connector", ExtSyncClient.HelloWorld("connector", address, User, Password, false));
            // useHttps, on by default, asks for transport security, which an http address can't give.
            Assert.Throws<ArgumentException>(() => ExtSyncClient.HelloWorld("connector", address, User, Password));
        }

        [Fact]
        public void CompanyInsertReturnsTheExtIdent()
        {
            Assert.Equal("FIRMA-INS", ExtSyncClient.CompanyInsert("{\"ExtIdent\":\"FIRMA-INS\",\"Name\":\"Firma\"}", address, User, Password, false));
        }

        [Fact]
        public void UploadInPackagesReturnsTheLinks()
        {
            string transInfo, links;
            // The 2 and 3 match what follows: two packages, numbered 1 and 2, carrying three
            // records.
            Assert.Equal(0, ExtSyncClient.BeginTransactionSend(Contractor, 2, 3, "FIRMA-UP", out transInfo, address, User, Password, out errorMessage, false));
            // Every later call names the transaction by this Guid as text.
            string guid = JsonData.Create<TransInfo>(transInfo).TransactionGuid.ToString();
            Assert.Equal(0, ExtSyncClient.SendData(guid, 1, TwoContractors, address, User, Password, out errorMessage, false));
            Assert.Equal(0, ExtSyncClient.SendData(guid, 2, "[{\"ExtIdent\":\"K3\"}]", address, User, Password, out errorMessage, false));

            Assert.Equal(0, ExtSyncClient.EndTrasnactionSend(Contractor, guid, "2024-01", out links, address, User, Password, out errorMessage, false));
            // Links come back in the order the records were sent across packages.
            Assert.Equal(new[] { "K1", "K2", "K3" }, JsonData.Create<List<LinkData>>(links).Select(l => l.ExtIdent));
            // Success leaves errorMessage as an empty string, not null.
            Assert.Equal(string.Empty, errorMessage);
        }

        [Fact]
        public void UploadInOneCallReturnsTheLinks()
        {
            var links = Upload("FIRMA-ONE", TwoContractors);

            Assert.Equal(new[] { "K1", "K2" }, links.Select(l => l.ExtIdent));
            Assert.NotEqual(links[0].Id, links[1].Id);
        }

        [Fact]
        public void DownloadGivesTheUploadedRecords()
        {
            Upload("FIRMA-DOWN", TwoContractors);
            string transInfo, data;

            Assert.Equal(0, ExtSyncClient.BeginTransactionGet(Contractor, "FIRMA-DOWN", out transInfo, address, User, Password, out errorMessage, false));
            string guid = JsonData.Create<TransInfo>(transInfo).TransactionGuid.ToString();
            Assert.Equal(0, ExtSyncClient.GetData(guid, 1, out data, address, User, Password, out errorMessage, false));
            // The package text comes back exactly as uploaded, property order included.
            Assert.Equal(TwoContractors, data);
            Assert.Equal(0, ExtSyncClient.EndTransactionGet(Contractor, guid, "2024-01", address, User, Password, out errorMessage, false));
        }

        [Fact]
        public void ObjectIsSentReadBackAndTracked()
        {
            string rowVersion, json, modifiedList;
            int isModified;
            const string company = "{\"ExtIdent\":\"FIRMA-OBJ\",\"Name\":\"Firma\"}";

            Assert.Equal(0, ExtSyncClient.SendObject(Company, "FIRMA-OBJ", company, out rowVersion, address, User, Password, out errorMessage, false));
            Assert.NotEmpty(rowVersion);
            Assert.Equal(0, ExtSyncClient.IsModified(Company, "FIRMA-OBJ", "FIRMA-OBJ", out isModified, address, User, Password, out errorMessage, false));
            // 1 means the object has changed since it was last read; after GetObject the flag
            // drops to 0, as the last check shows.
            Assert.Equal(1, isModified);
            Assert.Equal(0, ExtSyncClient.GetModifiedList(Company, out modifiedList, address, User, Password, out errorMessage, false));
            Assert.Contains("FIRMA-OBJ", JsonData.Create<List<string>>(modifiedList));

            Assert.Equal(0, ExtSyncClient.GetObject(Company, "FIRMA-OBJ", "FIRMA-OBJ", out json, address, User, Password, out errorMessage, false));
            Assert.Equal(company, json);
            ExtSyncClient.IsModified(Company, "FIRMA-OBJ", "FIRMA-OBJ", out isModified, address, User, Password, out errorMessage, false);
            Assert.Equal(0, isModified);
        }

        [Fact]
        public void LinksAreKeptAndTheirSyncStatusChecked()
        {
            var links = Upload("FIRMA-LINK", TwoContractors);
            string json = JsonData.ToString(links);

            // The upload's links go back as JSON, first to be stored and then to have their sync
            // status checked.
            Assert.Equal(0, ExtSyncClient.LinkObjects(1, json, address, User, Password, out errorMessage, false));
            Assert.Equal(0, ExtSyncClient.LinkSyncStatus(1, json, Contractor, address, User, Password, out errorMessage, false));
        }

        [Fact]
        public void DeletedRecordsAreRemovedAndListed()
        {
            Upload("FIRMA-DEL", TwoContractors);
            string delData, transInfo, data;

            Assert.Equal(0, ExtSyncClient.DeleteData("FIRMA-DEL", "[{\"ExtIdent\":\"K1\"}]", Contractor, address, User, Password, out errorMessage, false));
            Assert.Equal(0, ExtSyncClient.GetDeleted("FIRMA-DEL", Contractor, out delData, address, User, Password, out errorMessage, false));
            Assert.Equal("K1", JsonData.Create<List<DelData>>(delData).Single().ExtIdent);
            // These results go unchecked; the final equality shows that K1 no longer appears in
            // downloads.
            ExtSyncClient.BeginTransactionGet(Contractor, "FIRMA-DEL", out transInfo, address, User, Password, out errorMessage, false);
            ExtSyncClient.GetData(JsonData.Create<TransInfo>(transInfo).TransactionGuid.ToString(), 1, out data, address, User, Password, out errorMessage, false);
            Assert.Equal("[{\"ExtIdent\":\"K2\",\"Name\":\"Beta\"}]", data);
        }

        [Fact]
        public void DocumentFileIsListedInItsCase()
        {
            string fileName = TempFile(100), json;

            Assert.Equal(0, ExtSyncClient.SaveDocumentFile("FIRMA-DOC", "DOK-1", 12, fileName, address, User, Password, out errorMessage, false));
            Assert.Equal(0, ExtSyncClient.GetCompanyCaseList("FIRMA-DOC", out json, address, User, Password, out errorMessage, false));
            // Exactly one file must be listed under case 12, with the name and document identifier
            // it was saved with.
            var file = JsonData.Create<List<CaseData>>(json).Single(c => c.Id == 12).Files.Single();
            Assert.Equal(Path.GetFileName(fileName), file.FileName);
            Assert.Equal("DOK-1", file.DocumentExtIdent);
        }

        [Fact]
        public void FilesAreSavedDownloadedAndDeleted()
        {
            string fileName = TempFile(1000), json, saved;
            ExtSyncClient.SaveDocumentFile("FIRMA-FILE", "DOK-2", 3, fileName, address, User, Password, out errorMessage, false);
            ExtSyncClient.GetCompanyCaseList("FIRMA-FILE", out json, address, User, Password, out errorMessage, false);
            int id = JsonData.Create<List<CaseData>>(json).Single().Files.Single().Id;
            // The trailing separator matters: the saved path is expected to be this directory text
            // followed directly by the file name.
            string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(directory);

            Assert.Equal(0, ExtSyncClient.GetFileContent(id, directory, out saved, address, User, Password, out errorMessage, false));
            Assert.Equal(directory + Path.GetFileName(fileName), saved);
            Assert.Equal(File.ReadAllBytes(fileName), File.ReadAllBytes(saved));

            // Stores the same file as invoice content, then deletes the invoice's files by its
            // number; only the 0 results are checked.
            Assert.Equal(0, ExtSyncClient.SaveFileContent("FIRMA-FILE", 500, "FV-1", fileName, "2024-01", "202401", "0", "D-1", address, User, Password, out errorMessage, false));
            Assert.Equal(0, ExtSyncClient.DeleteInvoiceFiles("FIRMA-FILE", "FV-1", address, User, Password, out errorMessage, false));
        }

        [Fact]
        public void FilesOfFourMegabytesAreRefused()
        {
            // 4000 × 1000 gives 4,000,000 bytes, which both saving calls must refuse.
            string fileName = TempFile(4000 * 1000);

            // Refusal comes back as result 1 with the server's message, not as an exception.
            Assert.Equal(1, ExtSyncClient.SaveDocumentFile("FIRMA-BIG", "DOK-3", 1, fileName, address, User, Password, out errorMessage, false));
            Assert.Equal("Rozmiar pliku przekracza limit serwera", errorMessage);
            Assert.Equal(1, ExtSyncClient.SaveFileContent("FIRMA-BIG", 500, "FV-2", fileName, "2024-01", "202401", "0", "D-2", address, User, Password, out errorMessage, false));
            Assert.Equal("Rozmiar pliku przekracza limit serwera", errorMessage);
        }

        [Fact]
        public void GetFileContentOfUnknownFileFails()
        {
            string saved;

            // -1 is no file's Id; the service's message comes back in errorMessage and the output
            // path is left empty.
            Assert.Equal(1, ExtSyncClient.GetFileContent(-1, Path.GetTempPath(), out saved, address, User, Password, out errorMessage, false));
            Assert.Equal("Unknown file -1", errorMessage);
            Assert.Equal(string.Empty, saved);
        }

        [Fact]
        public void NothingListeningGivesTheExceptionMessages()
        {
            string dead = SyncServiceFixture.DeadAddress(), data;

            // Calls with out parameters turn a connection failure into 1 plus its message, while
            // HelloWorld lets EndpointNotFoundException escape.
            Assert.Equal(1, ExtSyncClient.GetData(Guid.NewGuid().ToString(), 1, out data, dead, User, Password, out errorMessage, false));
            Assert.NotEmpty(errorMessage);
            Assert.Equal(string.Empty, data);
            Assert.Throws<EndpointNotFoundException>(() => ExtSyncClient.HelloWorld("x", dead, User, Password, false));
        }
    }
}
