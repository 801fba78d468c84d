/*
 * Two attributes that only carry metadata: DataColumnAttribute holds a column name and a type for
 * a field or property, and EnumDescriptionAttribute holds a text for a field.
 */
using System;

namespace Framework.Utilities.DataColumn
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DataColumnAttribute : Attribute
    {
        public string ColumnName { get; set; }
        public Type DataType { get; set; }
    }
}

namespace Framework.Utilities.EnumeratingDescription
{
    /// <summary>
    /// The description is fixed by the constructor and has no setter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDescriptionAttribute : Attribute
    {
        private readonly string _description;

        public EnumDescriptionAttribute(string description)
        {
            _description = description;
        }

        public string Description
        {
            get { return _description; }
        }
    }
}
