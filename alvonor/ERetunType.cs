namespace alvonor
{
    /// <summary>
    /// How the insert builders name their parameters.
    /// </summary>
    public enum ERetunType
    {
        /// <summary>Parameter names keep the property's case ("@UserName").</summary>
        ReturnNormal = 0,

        /// <summary>Parameter names are lower-cased ("@username").</summary>
        ReturnLowerCase = 1
    }
}
