using System;

namespace ALSAZO.Eksp.Synchro.DataContracts.Common
{
    /// <summary>
    /// Transaction data returned, as JSON, when a transaction begins.
    /// </summary>
    public class TransInfo
    {
        public Guid? TransactionGuid { get; set; }
    }
}
