namespace alvonor
{
    /// <summary>
    /// Canned query kinds. Each member carries its WHERE condition in an EnumExtraData attribute,
    /// read by WhereClauseEx.GetWhereClause.
    /// </summary>
    public enum EDataQueryType
    {
        /// <summary>Every row.</summary>
        [EnumExtraData("1=1")]
        All = 0
    }
}
