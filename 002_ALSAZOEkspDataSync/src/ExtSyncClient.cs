/*
 * Wraps each remote synchronisation operation in a static method that builds a fresh SOAP proxy
 * over BasicHttpBinding, calls one service operation with the given credentials and address, and
 * disposes the proxy again. No connection or state is kept between calls, so every method is
 * independent and pays its own channel setup. Most methods turn any exception into return code 1
 * with the exception text in errorMessage, while a successful call passes the service's own code
 * and out values through. Sending data is a three-step sequence of BeginTransactionSend, SendData
 * and EndTrasnactionSend tied together by the transaction guid, which SendDataBeginEndTransaction
 * runs as one call. File uploads read a local file into memory first, and the download writes the
 * received bytes to disk.
 */
using ALSAZO.Eksp.Common;
using ALSAZO.Eksp.Common.Code;
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;

namespace ALSAZO.Eksp.DataSync {
    /// <summary>
    /// All public methods share one calling pattern: the service arguments first, then
    /// remoteAddress, userName and password, then the out errorMessage and the optional useHttps
    /// flag, which defaults to true. The int result is the service's status code, where 0 is
    /// treated as success by SendDataBeginEndTransaction.
    /// </summary>
    public static class ExtSyncClient {
        #region private\protected members

        /// <summary>
        /// Builds a new binding on each call, so changing a limit here affects every operation at
        /// once. With useHttps set, Transport security is used and the address must be an https
        /// URL; with it cleared, security mode None sends plain HTTP.
        /// </summary>
        private static BasicHttpBinding getHttpBinging(bool useHttps) {
            BasicHttpBinding ret = new BasicHttpBinding(useHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);

            // Size limits are raised to Int32.MaxValue so large JSON payloads and file byte arrays
            // are not rejected by the binding's default quotas; in Buffered mode the whole message
            // is held in memory on both send and receive.
            ret.MaxBufferPoolSize = Int32.MaxValue;
            ret.MaxBufferSize = Int32.MaxValue;
            ret.MaxReceivedMessageSize = Int32.MaxValue;
            ret.TextEncoding = Encoding.UTF8;
            ret.TransferMode = TransferMode.Buffered;
            ret.UseDefaultWebProxy = true;

            ret.MessageEncoding = WSMessageEncoding.Text;
            // Reader quotas govern XML deserialisation of the SOAP body; the byte arrays of file
            // content and long JSON strings depend on MaxArrayLength and MaxStringContentLength
            // being raised here.
            ret.ReaderQuotas.MaxDepth = 2000000;
            ret.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            ret.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            ret.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
            ret.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;

            // Every timeout is ten minutes, so a slow upload or a long server-side operation may
            // keep the calling thread blocked for that long before failing.
            ret.OpenTimeout = new TimeSpan(0, 10, 0);
            ret.CloseTimeout = new TimeSpan(0, 10, 0);
            ret.SendTimeout = new TimeSpan(0, 10, 0);
            ret.ReceiveTimeout = new TimeSpan(0, 10, 0);
            return ret;

        }

        /// <summary>
        /// Packs the user name and password into a ClientCredentials object that is handed to the
        /// proxy for each call; nothing is cached between calls.
        /// </summary>
        private static ClientCredentials getloginCredentials(string userName, string password) {
            ClientCredentials ret = new ClientCredentials();
            ret.UserName.UserName = userName;
            ret.UserName.Password = password;
            return ret;
        }

        /// <summary>
        /// Accepts only a bare file name with no directory part, so a server-supplied name cannot
        /// place the download outside the target directory.
        /// </summary>
        private static bool isPlainFileName(string name) {
            // "." and ".." are refused explicitly because Path.GetFileName returns them unchanged
            // and they would otherwise pass the comparison below.
            if (name == "." || name == "..") return false;
            // Any name containing a separator differs from its own last segment; for example
            // "sub\a.pdf" yields "a.pdf", the comparison fails and the name is rejected.
            return Path.GetFileName(name) == name;
        }

        /// <summary>
        /// Writes the whole byte array to fileName in one call; the file is created, or truncated
        /// and overwritten if it already exists.
        /// </summary>
        private static void SaveFile(this byte[] fileBytes, string fileName) {
            // FileMode.Create replaces existing content, so a repeated download of the same name
            // leaves only the newest bytes.
            FileStream fstream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            fstream.Write(fileBytes, 0, fileBytes.Length);
            fstream.Close();
        }

        #endregion

        #region public members

        /// <summary>
        /// Round-trip check against the service: sends value and returns the service's string
        /// reply.
        /// </summary>
        public static string HelloWorld(string value, string remoteAddress, string userName, string password, bool useHttps = true) {
            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    string ret = string.Empty;
                    client.Execute(p => p.HelloWorld(value), out ret);
                    return ret;
                }
            } catch {
                // Unlike the int-returning methods, HelloWorld and CompanyInsert let the exception
                // reach the caller unchanged instead of turning it into a status code.
                throw;
            }
        }

        /// <summary>
        /// Passes value to the service's CompanyInsert operation and returns its string reply;
        /// exceptions propagate to the caller.
        /// </summary>
        public static string CompanyInsert(string value, string remoteAddress, string userName, string password, bool useHttps = true) {
            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    string ret = string.Empty;
                    client.Execute(p => p.CompanyInsert(value), out ret);
                    return ret;
                }
            } catch {
                throw;
            }
        }

        /// <summary>
        /// Opens a download transaction on the service for the given sync type and company and
        /// returns the transaction description as JSON in JSONTransInfo; on failure it returns 1,
        /// sets JSONTransInfo to an empty string and fills errorMessage.
        /// </summary>
        public static int BeginTransactionGet(
            int dataSyncTypeValue, 
            string companyExtIdent, 
            out string JSONTransInfo, 
            string remoteAddress, 
            string userName, 
            string password,
            out string errorMessage,
            bool useHttps = true, 
            bool setHeaderFirstOnly = false
        ) {
            // Locals stand in for the out parameters because C# does not allow out parameters to
            // be captured by a lambda; their values are copied out after the call.
            string locErrorMessage = string.Empty;
            string locJSONTransInfo = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // setHeaderFirstOnly is forwarded unchanged; its meaning is decided by the
                    // service.
                    client.Execute(p => p.BeginTransactionGet(dataSyncTypeValue, companyExtIdent, out locJSONTransInfo, out locErrorMessage, setHeaderFirstOnly), out ret);
                    errorMessage = locErrorMessage;
                    JSONTransInfo = locJSONTransInfo;
                    return ret;
                }
            } catch (Exception e) {
                // Any failure, whether in building the proxy, the network call or the service,
                // ends up here, so callers must check the return value rather than expect an
                // exception.
                errorMessage = e.GetAllMessages();
                JSONTransInfo = string.Empty;
                // 1 is the client-side failure code; a service can return its own non-zero codes
                // as well, so callers should treat any non-zero value as failure.
                return 1;
            }
        }

        /// <summary>
        /// Fetches one package of a transaction by transactionGuid and package number, returning
        /// its content as a string in data.
        /// </summary>
        public static int GetData(
            string transactionGuid,
            int packageNr,
            out string data,
            string remoteAddress, 
            string userName, 
            string password,
            out string errorMessage, 
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;
            string locData = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // packageNr selects which package of the transaction the service returns; the
                    // client does not track which packages have already been fetched.
                    client.Execute(p => p.GetData(transactionGuid, packageNr, out locData, out locErrorMessage), out ret);
                    data = locData;
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                data = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Closes a download transaction identified by transactionGuid, passing the time-period
        /// identifier to the service; only the status code and errorMessage come back.
        /// </summary>
        public static int EndTransactionGet(
            int dataSyncTypeValue,
            string transactionGuid,
            string timePerdiodExtIdent,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // The transaction guid here is the one obtained when the transaction was
                    // begun; a wrong guid is reported by the service through the return code and
                    // errorMessage.
                    client.Execute(p => p.EndTransactionGet(dataSyncTypeValue, transactionGuid, timePerdiodExtIdent, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Opens an upload transaction, announcing in advance how many packages and records will
        /// follow, and returns the transaction description as JSON in JSONTransInfo.
        /// </summary>
        public static int BeginTransactionSend(
            int dataSyncTypeValue, 
            int packageCount, 
            int recordCount, 
            string companyExtIdent, 
            out string JSONTransInfo, 
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            string locJSONTransInfo = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // SendDataBeginEndTransaction calls this same operation with packageCount and
                    // recordCount both set to 0 for a single-package upload.
                    client.Execute(p => p.BeginTransactionSend(dataSyncTypeValue, packageCount, recordCount, companyExtIdent, out locJSONTransInfo, out locErrorMessage), out ret);
                    JSONTransInfo = locJSONTransInfo;
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                JSONTransInfo = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Uploads one package of data as a string into the transaction identified by
        /// transactionGuid.
        /// </summary>
        public static int SendData(
            string transactionGuid,
            int packageNr,
            string data,
            string remoteAddress, 
            string userName, 
            string password,
            out string errorMessage, 
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // Each package travels in its own proxy and request, so a failure on one
                    // package does not undo packages that were already accepted.
                    client.Execute(p => p.SendData(transactionGuid, packageNr, data, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Completes an upload transaction and returns the service's link-sync data as JSON in
        /// jsonLinkSyncData, which can then be passed to LinkSyncStatus.
        /// </summary>
        public static int EndTrasnactionSend(
            int dataSyncTypeValue,
            string transactionGuid,
            string timePerdiodExtIdent,
            out string jsonLinkSyncData,
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;
            string locjsonLinkSyncData = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // The service operation name is spelled EndTrasnactionSend as well, so
                    // renaming this wrapper does not change the contract call.
                    client.Execute(p => p.EndTrasnactionSend(dataSyncTypeValue, transactionGuid, timePerdiodExtIdent, out locjsonLinkSyncData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    jsonLinkSyncData = locjsonLinkSyncData;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                jsonLinkSyncData = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Sends a single object as JSON outside any transaction and returns the row version
        /// reported by the service.
        /// </summary>
        public static int SendObject(
            int dataSyncTypeValue,
            string companyExtIdent,
            string jsonData,
            out string rowVersion,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;
            string locRowVersion = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // rowVersion is returned as a string exactly as the service produced it; the
                    // client does not interpret it.
                    client.Execute(p => p.SendObject(dataSyncTypeValue, companyExtIdent, jsonData, out locRowVersion, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    rowVersion = locRowVersion;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                rowVersion = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Reads one object, identified by company and object identifier, from the service as JSON
        /// in jsonData.
        /// </summary>
        public static int GetObject(
            int dataSyncTypeValue, 
            string companyExtIdent, 
            string extIdent,
            out string jsonData, 
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;
            string locJsonData = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.GetObject(dataSyncTypeValue, companyExtIdent, extIdent, out locJsonData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    jsonData = locJsonData;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                jsonData = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Asks the service whether one object has changed; the answer comes back as an int in
        /// isModifiedValue.
        /// </summary>
        public static int IsModified (
            int dataSyncTypeValue,
            string companyExtIdent,
            string extIdent,
            out int isModifiedValue,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            // -1 is the starting value and also the value reported on any client-side failure, so
            // a caller can tell it apart from a real answer from the service.
            int locisModifiedValue = -1;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.IsModified(dataSyncTypeValue, companyExtIdent, extIdent, out locisModifiedValue, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    isModifiedValue = locisModifiedValue;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                // Kept at -1 here so that a failed call never looks like a valid modification
                // flag.
                isModifiedValue = -1;
                return 1;
            }
        }

        /// <summary>
        /// Returns the list of modified object identifiers for a sync type as a JSON string; no
        /// company identifier is sent with this call.
        /// </summary>
        public static int GetModifiedList(
            int dataSyncTypeValue,
            out string extIdentJsonList,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            string locExtIdentJsonList = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.GetModifiedList(dataSyncTypeValue, out locExtIdentJsonList, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    extIdentJsonList = locExtIdentJsonList;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                extIdentJsonList = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Sends link data as JSON for the given link type; only the status code and errorMessage
        /// come back.
        /// </summary>
        public static int LinkObjects(
            int linkTypeValue,
            string jsonLinkData,
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.LinkObjects(linkTypeValue, jsonLinkData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Reports link-sync status to the service using the JSON produced by EndTrasnactionSend
        /// together with the sync type value.
        /// </summary>
        public static int LinkSyncStatus(
           int linkTypeValue,
           string jsonLinkSyncData,
           int simpleDataSyncTypeValue,
           string remoteAddress, 
           string userName, 
           string password, 
           out string errorMessage, 
           bool useHttps = true
       ) {
            string locErrorMessage = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.LinkSyncStatus(linkTypeValue, jsonLinkSyncData, simpleDataSyncTypeValue, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Retrieves the case list of a company from the service as JSON in jsonData.
        /// </summary>
        public static int GetCompanyCaseList(
            string companyExtIdent,
            out string jsonData,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            string locJsonData = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.GetCompanyCaseList(companyExtIdent, out locJsonData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    jsonData = locJsonData;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                jsonData = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Uploads a local file as a document attached to a company, document and case; the file is
        /// read fully into memory and sent under its bare name without the path.
        /// </summary>
        public static int SaveDocumentFile (
            string companyExtIdent,
            string documentExtIdent,
            int caseId,
            string fileName,
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
       ) {

            string locErrorMessage = string.Empty;

            try {
                FileInfo fInfo = new FileInfo(fileName);

                long nFileLen = fInfo.Length;
                // The division is done in long arithmetic before conversion, so the size is whole
                // decimal megabytes rounded down: 3,999,999 bytes gives 3 and is sent, 4,000,000
                // bytes gives 4 and is refused.
                double sizeOfFile = Convert.ToDouble(fInfo.Length / (1000 * 1000));
                // Files of 4,000,000 bytes or more never reach the service; this method returns 1
                // with a fixed size-limit message instead.
                if (sizeOfFile < 4) {
                    byte[] data = null;
                    FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    // The cast to int is safe within this branch because the size check limits the
                    // length to below 4,000,000 bytes.
                    data = br.ReadBytes((int)nFileLen);
                    br.Close();

                    int ret = 0;
                    using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                        // fInfo.Name is the file name only, so the service never sees the local
                        // directory.
                        client.Execute(p => p.SaveDocumentFile(companyExtIdent, documentExtIdent, caseId, data, fInfo.Name, out locErrorMessage), out ret);
                        errorMessage = locErrorMessage;
                    }
                    // The stream is closed only after the service call has returned; an exception
                    // before this point goes straight to the catch block.
                    fs.Close();
                    fs.Dispose();
                    return ret;
                } else {
                    // Size-limit refusal: no connection is opened, and the text comes from this
                    // method, not from the service.
                    errorMessage = "Rozmiar pliku przekracza limit serwera";
                    return 1;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }

        }

        /// <summary>
        /// Asks the service to delete the objects listed in jsonDelData for the given company and
        /// sync type.
        /// </summary>
        public static int DeleteData(
            string companyExtIdent,
            string jsonDelData,
            int simpleDataSyncTypeValue,
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.DeleteData(companyExtIdent, jsonDelData, simpleDataSyncTypeValue, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Fetches the list of deleted objects for a company and sync type as JSON in jsonDelData.
        /// </summary>
        public static int GetDeleted(
            string companyExtIdent,
            int simpleDataSyncTypeValue,
            out string jsonDelData,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            string locJsonDelData = string.Empty;

            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.GetDeleted(companyExtIdent, simpleDataSyncTypeValue, out locJsonDelData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    jsonDelData = locJsonDelData;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                jsonDelData = string.Empty;
                return 1;
            }
        }

        /// <summary>
        /// Downloads the file with the given id and writes it into directory; on success filename
        /// holds the full local path, on any failure it is empty and the return value is 1.
        /// </summary>
        public static int GetFileContent(int id, string directory, out string filename, string remoteAddress, string userName, string password, out string errorMessage, bool useHttps = true) {
            string locErrorMessage = string.Empty;
            string locfilename = string.Empty;
            byte[] f = null;
            try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    // The file bytes and the server-side file name arrive together in one reply.
                    client.Execute(p => p.GetFileContent(id, out f, out locfilename, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    // A positive service code is turned into an exception, so the catch block
                    // below reports it as 1 with the service's message; the service's own code
                    // value is not passed through.
                    if (ret > 0) throw new Exception(errorMessage);
                    // The server-supplied name must be a bare file name; anything with a path part
                    // or "."/".." is refused before any file is written.
                    if (!isPlainFileName(locfilename)) throw new Exception("Nieprawidłowa nazwa pliku: " + locfilename);
                    // Plain string concatenation, so directory must already end with a path
                    // separator: "C:\out\" plus "a.pdf" gives "C:\out\a.pdf", while "C:\out" would
                    // give "C:\outa.pdf".
                    filename = directory + locfilename;
                    // Any existing file with the same name in directory is overwritten.
                    SaveFile(f, filename);
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                filename = string.Empty;
                return 1;
            }

        }

        /// <summary>
        /// Asks the service to delete all files attached to one invoice of a company.
        /// </summary>
        public static int DeleteInvoiceFiles(
            string companyExtIdent, 
            string invoiceExtIdent, 
            string remoteAddress, 
            string userName, 
            string password, 
            out string errorMessage, 
            bool useHttps = true
        ) {
            string locErrorMessage = string.Empty;
            string jsonData = string.Empty;

           try {
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    int ret = 0;
                    client.Execute(p => p.DeleteInvoiceFiles(companyExtIdent, invoiceExtIdent, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    return ret;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }
        }

        /// <summary>
        /// Uploads a local file tied to an invoice, sync type, time period, year-month, correction
        /// number and object identifier; it follows the same read, size check and send steps as
        /// SaveDocumentFile.
        /// </summary>
        public static int SaveFileContent(
            string companyExtIdent,
            int dataSyncTypeValue,
            string invoiceExtIdent,
            string fileName,
            string timePeriodExtIdent,
            string yearMonth,
            string correctionNumber,
            string extIdent,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;

            try {
                FileInfo fInfo = new FileInfo(fileName);

                long nFileLen = fInfo.Length;
                // Same whole-megabyte rounding as SaveDocumentFile: only files under 4,000,000
                // bytes are sent.
                double sizeOfFile = Convert.ToDouble(fInfo.Length / (1000 * 1000));
                if (sizeOfFile < 4) {
                    byte[] data = null;
                    FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    data = br.ReadBytes((int)nFileLen);
                    br.Close();

                    int ret = 0;
                    using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                        // All descriptive arguments are forwarded unchanged; only the file content
                        // and its bare name come from the local file.
                        client.Execute(
                            p => p.SaveFileContent(companyExtIdent, dataSyncTypeValue, invoiceExtIdent, data, fInfo.Name, timePeriodExtIdent, yearMonth, correctionNumber, extIdent, out locErrorMessage)
                            , out ret
                        );
                        errorMessage = locErrorMessage;
                    }
                    fs.Close();
                    fs.Dispose();
                    return ret;
                } else {
                    errorMessage = "Rozmiar pliku przekracza limit serwera";
                    return 1;
                }
            } catch (Exception e) {
                errorMessage = e.GetAllMessages();
                return 1;
            }

        }

        /// <summary>
        /// Runs a whole single-package upload in one call: begin the transaction, send one package,
        /// end the transaction. Each step opens its own proxy, and the first non-zero code stops
        /// the sequence and is returned.
        /// </summary>
        public static int SendDataBeginEndTransaction(
            int dataSyncTypeValue,
            string companyExtIdent,
            string timePeriodExtIdent,
            int packageNr,
            string data,
            out string jsonLinkSyncData,
            string remoteAddress,
            string userName,
            string password,
            out string errorMessage,
            bool useHttps = true
        ) {

            string locErrorMessage = string.Empty;
            string locJSONTransInfo = string.Empty;
            string locjsonLinkSyncData = string.Empty;


            try {
                int ret = 0;
                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    // packageCount and recordCount are sent as 0 because only the one package
                    // given to this method will follow.
                    client.Execute(p => p.BeginTransactionSend(dataSyncTypeValue, 0, 0, companyExtIdent, out locJSONTransInfo, out locErrorMessage), out ret);
                }
                // If the begin step fails, nothing else is called and the service's code and
                // message are returned as they are.
                if (ret != 0) {
                    jsonLinkSyncData = string.Empty;
                    errorMessage = locErrorMessage;
                    return ret;
                }

                // The transaction guid is read from the JSON description returned by the begin
                // step; both later calls depend on it.
                Synchro.DataContracts.Common.TransInfo transInfo = Synchro.DataContracts.Common.JsonData.Create<Synchro.DataContracts.Common.TransInfo>(locJSONTransInfo);

                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    // If this step fails, the transaction has been begun but never ended; the
                    // method returns without calling EndTrasnactionSend.
                    client.Execute(p => p.SendData(transInfo.TransactionGuid.Value.ToString(), packageNr, data, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                }

                // A failed send stops here, and jsonLinkSyncData stays empty.
                if (ret != 0) {
                    jsonLinkSyncData = string.Empty;
                    errorMessage = locErrorMessage;
                    return ret;
                }

                using (var client = new ProxyService<Synchro.Contracts.IEkspSynchroService>(getHttpBinging(useHttps), new EndpointAddress(remoteAddress), getloginCredentials(userName, password))) {
                    // The end step uses the same guid and returns the link-sync data; its code
                    // becomes the result of the whole sequence.
                    client.Execute(p => p.EndTrasnactionSend(dataSyncTypeValue, transInfo.TransactionGuid.Value.ToString(), timePeriodExtIdent, out locjsonLinkSyncData, out locErrorMessage), out ret);
                    errorMessage = locErrorMessage;
                    jsonLinkSyncData = locjsonLinkSyncData;
                    return ret;
                }
            } catch (Exception e) {
                // Failures in any of the three steps, including JSON parsing of the transaction
                // description, are reported as 1 with the exception text.
                errorMessage = e.GetAllMessages();
                jsonLinkSyncData = string.Empty;
                return 1;
            }
        }

        #endregion
    }


}
