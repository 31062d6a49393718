/*
 * Identifies a record to delete, by an optional numeric Id or by ExtIdent.
 */
namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    public class DelData
    {
        public int? Id { get; set; }
        public string ExtIdent { get; set; }
    }
}
