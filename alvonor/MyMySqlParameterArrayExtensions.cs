/*
 * Extension methods on MySqlParameter lists and arrays, each taking a parameter name, that as
 * written ignore their arguments and return fixed values (true, null or 0) or do nothing. The
 * default names come from MySqlParameterFactory constants. A static constructor calls
 * RegisterParameter and then AssetParameter before any member is first used.
 */
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class MyMySqlParameterArrayExtensions
{
    /// <summary>
    /// The body is empty, so the only effect of a call is to run the static constructor the first
    /// time a member is used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this List<MySqlParameter> list, string ivk)
    {

    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this MySqlParameter[] parms, string token)
    {

    }

    /// <summary>
    /// Returns true for any array and any name. When no name is given it defaults to
    /// MySqlParameterFactory.ReturnValueParam.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this MySqlParameter[] parms, string name = MySqlParameterFactory.ReturnValueParam)
    {
        return true;
    }

    /// <summary>
    /// Returns null whatever the array holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this MySqlParameter[] parms, string name = MySqlParameterFactory.ErrorInfo)
    {
        return null;
    }

    /// <summary>
    /// Unlike the SQL Server version, name has no default here, so callers must pass one. The
    /// result is 0 in every case.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this MySqlParameter[] parms, string name)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetReturnString(this MySqlParameter[] parms, string name)
    {
        return null;
    }

    /// <summary>
    /// Returns null rather than defaultValue, so callers never receive the "" default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringParam(this MySqlParameter[] parms, string name, string defaultValue = "")
    {
        return null;
    }

    /// <summary>
    /// Returns 0, so the -1 default is never passed back to callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this MySqlParameter[] parms, string name, int defaultValue = -1)
    {
        return 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static object GetParam(this MySqlParameter[] parms, string name)
    {
        return null;
    }

    /// <summary>
    /// Runs once, before the first access to any member of this class. The two calls always run in
    /// this order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static MyMySqlParameterArrayExtensions()
    {
        RegisterParameter();
        AssetParameter();
    }

    /// <summary>
    /// flags_param is ignored and the result is null.
    /// </summary>
    internal static object SelectParameter(int flags_param)
    {
        return null;
    }

    internal static bool RemoveParameter()
    {
        return true;
    }

    /// <summary>
    /// Both arguments are ignored and the result is null.
    /// </summary>
    internal static object NewParameter(object b, object c)
    {
        return null;
    }

    /// <summary>
    /// The body is empty, so the first step of the static constructor changes no state.
    /// </summary>
    internal static void RegisterParameter()
    {

    }

    internal static void AssetParameter()
    {

    }
}
