using System;

namespace DataCollect.Models
{
    /// <summary>
    /// The table a model class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>
    /// The property holding a model's primary key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>
    /// The table a property's column comes from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFromAttribute : Attribute
    {
        public ComeFromAttribute(string table) { Table = table; }
        public string Table { get; }
    }

    /// <summary>
    /// The column a property is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ComeFieldAttribute : Attribute
    {
        public ComeFieldAttribute(string field) { Field = field; }
        public string Field { get; }
    }

    /// <summary>
    /// Whether the column goes by another name than the property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class HasNewNameAttribute : Attribute
    {
        public HasNewNameAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }

    /// <summary>
    /// The most characters a column takes; 0 is no limit.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CharsCountLimitAttribute : Attribute
    {
        public CharsCountLimitAttribute(int count) { Count = count; }
        public int Count { get; }
    }

    /// <summary>
    /// A column's caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RemarkAttribute : Attribute
    {
        public RemarkAttribute(string text) { Text = text; }
        public string Text { get; }
    }
}
