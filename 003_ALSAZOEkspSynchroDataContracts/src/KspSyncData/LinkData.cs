/*
 * Holds a pairing of a string ExtIdent with an integer Id, without CSV attributes.
 */
using CsvHelper.Configuration;
using ALSAZO.Eksp.Synchro.DataContracts.Interfaces;

namespace ALSAZO.Eksp.Synchro.DataContracts.KspSyncData
{
    public class LinkData
    {
        public string ExtIdent { get; set; }
        public int Id { get; set; }
    }
}
