/*
 * Field attribute, derived from BaseSyncObjectAttribute, that carries only the name of a sync data
 * manager, set in the constructor and read-only afterwards.
 */
using System;

namespace ALSAZO.Eksp.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SyncSpecializedObjectAttribute : BaseSyncObjectAttribute
    {
        private string _syncDataManagerName;
        public SyncSpecializedObjectAttribute(string syncDataManagerName)
        {
            _syncDataManagerName = syncDataManagerName;
        }

        public string SyncDataManagerName
        {
            get { return _syncDataManagerName; }
        }
    }
}
