namespace alvonor
{
    /// <summary>
    /// Canned query kinds. Each member carries its WHERE condition in an EnumExtraData attribute,
    /// read by WhereClauseEx.GetWhereClause.
    /// </summary>
    public enum EDataQueryType
    {
    }
}
