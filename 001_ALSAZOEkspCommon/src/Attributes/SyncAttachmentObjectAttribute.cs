/*
 * Field attribute that carries a numeric object subtype id and a simple-document flag. Both are
 * fixed in the constructor and exposed read-only, at most one per field, and it is inherited by
 * derived classes.
 */
using System;

namespace ALSAZO.Eksp.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class SyncAttachmentObjectAttribute : Attribute
    {
        private int _objectSubTypeTypeId;
        private bool _isSimpleDocument;

        public SyncAttachmentObjectAttribute(int objectSubTypeTypeId, bool isSimpleDocument)
        {
            _isSimpleDocument = isSimpleDocument;
            _objectSubTypeTypeId = objectSubTypeTypeId;
        }

        public int ObjectSubTypeType
        {
            get { return _objectSubTypeTypeId; }
        }

        public bool IsSimpleDocument
        {
            get { return _isSimpleDocument; }
        }
    }
}
