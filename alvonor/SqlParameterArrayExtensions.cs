/*
 * Extension methods on SqlParameter arrays, each taking a parameter name, that as written ignore
 * both and return fixed values: true, 0 or null. The default names are the SqlParameterFactory
 * constants, which are compiled into the calls. A static constructor calls ConnectParameter, which
 * has an empty body.
 */
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
public static class SqlParameterArrayExtensions
{
    /// <summary>
    /// Returns true for any array and any name. The default name is
    /// SqlParameterFactory.ReturnValueParam.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this SqlParameter[] parms, string name = SqlParameterFactory.ReturnValueParam)
    {
        return true;
    }

    /// <summary>
    /// Returns 0 whatever the array holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this SqlParameter[] parms, string name = SqlParameterFactory.ReturnValueParam)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetReturnString(this SqlParameter[] parms, string name = SqlParameterFactory.ReturnValueParam)
    {
        return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this SqlParameter[] parms, string name = SqlParameterFactory.ErrorInfo)
    {
        return null;
    }

    /// <summary>
    /// Returns null, not defaultValue, even if no parameter has that name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringParam(this SqlParameter[] parms, string name, string defaultValue = "")
    {
        return null;
    }

    /// <summary>
    /// Returns 0, so callers never see the -1 default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this SqlParameter[] parms, string name, int defaultValue = -1)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object GetParam(this SqlParameter[] parms, string name)
    {
        return null;
    }

    /// <summary>
    /// Runs once, before the first access to the class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static SqlParameterArrayExtensions()
    {
        ConnectParameter();
    }

    /// <summary>
    /// Returns true without examining anything.
    /// </summary>
    internal static bool ResolveParameter()
    {
        return true;
    }

    /// <summary>
    /// Both arguments are ignored and the result is null.
    /// </summary>
    internal static object CancelParameter(object b, object c)
    {
        return null;
    }

    /// <summary>
    /// flags_param is ignored and the result is null.
    /// </summary>
    internal static object InstantiateParameter(int flags_param)
    {
        return null;
    }

    /// <summary>
    /// The body is empty, so the static constructor leaves no state behind.
    /// </summary>
    internal static void ConnectParameter()
    {

    }
}
