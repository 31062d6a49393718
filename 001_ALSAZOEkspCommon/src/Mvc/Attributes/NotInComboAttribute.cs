using System;

namespace ALSAZO.Mvc.Common.Attributes
{
    /// <summary>
    /// Keeps the enum member out of the selectable list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class NotInComboAttribute : Attribute
    {
    }
}
