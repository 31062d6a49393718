using System;

namespace ALSAZO.Mvc.Common.Attributes
{
    /// <summary>
    /// Marks the enum member that is preselected.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DefaultEnumValueAttribute : Attribute
    {
    }
}
