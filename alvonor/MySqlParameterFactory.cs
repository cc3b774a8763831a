/*
 * Holds the MySQL output parameter names used as defaults by MyMySqlParameterArrayExtensions. Its
 * static constructor calls three empty methods in order, and the other helpers return fixed
 * values.
 */
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
/// <summary>
/// MySqlParameterFactory 参数工厂
/// </summary>
public class MySqlParameterFactory
{
    /// <summary>
    /// These are const, so callers get the values compiled in, and reading them does not run the
    /// static constructor.
    /// </summary>
    public const string ReturnValueParam = "@nReturn";
    public const string ErrorInfo = "@sError";

    static MySqlParameterFactory InitParameter;

    [MethodImpl(MethodImplOptions.NoInlining)]
    static MySqlParameterFactory()
    {
        ValidateParameter();
        ExcludeParameter();
        UpdateParameter();
    }

    internal static void ExcludeParameter()
    {

    }

    internal static bool FillParameter()
    {
        return true;
    }

    internal static MySqlParameterFactory PatchParameter()
    {
        return null;
    }

    internal static void ValidateParameter()
    {
    }

    internal static void UpdateParameter()
    {

    }
}
