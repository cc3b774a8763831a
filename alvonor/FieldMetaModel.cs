namespace alvonor
{
    /// <summary>
    /// One column of an SQLite table as SQLiteMetaHelper reports it.
    /// </summary>
    public class FieldMetaModel
    {
        public string name { get; set; }

        public string type { get; set; }

        public bool notnull { get; set; }

        /// <summary>1 when the column is part of the primary key.</summary>
        public int primary { get; set; }
    }
}
