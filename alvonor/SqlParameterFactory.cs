using System.Runtime.CompilerServices;
using System.Data.SqlClient;
/// <summary>
/// SqlParameterFactory 参数工厂
/// </summary>
public class SqlParameterFactory
{
    /// <summary>
    /// SQL Server output names. SqlParameterArrayExtensions takes them as its defaults.
    /// </summary>
    public const string ReturnValueParam = "@returnValue";
    public const string ErrorInfo = "@ErrorInfo";

    internal static SqlParameterFactory DeleteParameter;

    /// <summary>
    /// Runs once, before the first use of the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static SqlParameterFactory()
    {
        DisableParameter();
        CalculateParameter();
    }

    internal static void PostParameter()
    {

    }

    internal static void InvokeParameter()
    {

    }

    internal static bool CollectParameter()
    {
        return true;
    }

    internal static SqlParameterFactory OrderParameter()
    {
        return null;
    }

    internal static void DisableParameter()
    {
    }

    internal static void CalculateParameter()
    {

    }
}
