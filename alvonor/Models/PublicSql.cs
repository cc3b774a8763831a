namespace alvonor.Models
{
    /// <summary>
    /// Statement templates used by CreateSql (SQL Server). The placeholders are filled with
    /// string.Format; values always travel as @parameters.
    /// </summary>
    public static class PublicSql
    {
        /// <summary>{0} = row count of the page, {1} = table.</summary>
        public const string COMMON_PAGE_SELECT = "SELECT TOP ({0}) * FROM {1}";

        /// <summary>{0} = column list, {1} = table.</summary>
        public const string COMMON_SELECT = "SELECT {0} FROM {1}";

        /// <summary>{0} = table, {1} = column list, {2} = parameter list.</summary>
        public const string COMMON_INSERT = "INSERT INTO {0} ({1}) VALUES ({2})";

        /// <summary>{0} = table, {1} = SET list, {2} = key column (bound as @{2}).</summary>
        public const string COMMON_UPDATE = "UPDATE {0} SET {1} WHERE {2}=@{2}";

        /// <summary>{0} = table, {1} = condition ("col=@col").</summary>
        public const string COMMON_DELETE = "DELETE FROM {0} WHERE {1}";

        /// <summary>{0} = table, {1} = token condition; rows are marked, not removed.</summary>
        public const string COMMON_LOGIC_DELETE = "UPDATE {0} SET IsDeleted=1 WHERE {1}";

        /// <summary>{0} = counted expression, {1} = table.</summary>
        public const string COMMON_ROWS_SELECT = "SELECT COUNT({0}) FROM {1}";
    }
}
