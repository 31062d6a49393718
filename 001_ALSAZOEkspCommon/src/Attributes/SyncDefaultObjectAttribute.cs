/*
 * Field attribute, derived from BaseSyncObjectAttribute, that carries three names: an entity type,
 * a sync data name and a sync data manager name. The values are set once in the constructor and
 * only read afterwards, and at most one may be placed on a field.
 */
using System;

namespace ALSAZO.Eksp.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SyncDefaultObjectAttribute : BaseSyncObjectAttribute 
    {
        private string _entityTypeName;        
        private string _syncDataName;
        private string _syncDataManagerName;

        /// <summary>
        /// Arguments are stored as given, with no check for null or empty text.
        /// </summary>
        public SyncDefaultObjectAttribute(string entityType, string syncDataName, string syncDataManagerName)
        {
            _entityTypeName = entityType;            
            _syncDataName = syncDataName;
            _syncDataManagerName = syncDataManagerName;
        }

        public string EntityTypeName
        {
            get { return _entityTypeName; }
        }

        public string SyncDataName
        {
            get { return _syncDataName; }
        }

        public string SyncDataManagerName
        {
            get { return _syncDataManagerName; }
        }   
    }
}
