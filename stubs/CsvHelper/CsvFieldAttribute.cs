// Stand-in for CsvHelper 1.x (CsvHelper.Configuration.CsvFieldAttribute), which no package
// registry serves: only the members that the data contracts use.
using System;

namespace CsvHelper.Configuration
{
    /// <summary>
    /// Names the CSV column of a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class CsvFieldAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
