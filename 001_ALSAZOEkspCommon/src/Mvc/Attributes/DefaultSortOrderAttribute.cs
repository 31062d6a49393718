using System;

namespace ALSAZO.Mvc.Common.Attributes
{
    /// <summary>
    /// Marks the sort order member that a list starts with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DefaultSortOrderAttribute : Attribute
    {
        private bool _value;

        public DefaultSortOrderAttribute(bool value)
        {
            _value = value;
        }

        public bool Value
        {
            get { return _value; }
        }
    }
}
