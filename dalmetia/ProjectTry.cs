/*
 * Wraps caller-supplied delegates so that an exception becomes a false or default result plus an
 * error string, instead of propagating to the caller. The async overloads await the action and
 * catch any exception. They build a message from the exception and its first inner exception, swap
 * it for InvalidData.ShortDescription when it matches InvalidData.Description, and pass it to the
 * optional onError callback. The synchronous and _tryN overloads return true or default(T) without
 * invoking the action. The static constructor runs once before first use: TaskMerchant.RateObject
 * first, then CustomizeContext, ChangeContext and ResolveContext in that order.
 */
using System;
using System.Threading.Tasks;
namespace dalmetia
{
public class ProjectTry
{
    private static ProjectTry NewContext = null;
    /// <summary>
    /// Runs once per app domain, on first access to any member of the class.
    /// </summary>
    static ProjectTry()//构造函数
    {;
        dalmetia.Pools.TaskMerchant.RateObject();

        CustomizeContext();

        ChangeContext();

        ResolveContext();
    }

    internal static void ChangeContext()
    {;
        ;
    }

    internal static void RunContext()
    {;
    }

    internal static bool LoginContext()
    {;
        return true;
    }

    internal static ProjectTry ForgotContext()
    {;
        return null;
    }

    internal static void CustomizeContext()
    {;
    }


    internal static void ResolveContext()
    {;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool TrySafeCall(Action action, Action<string> onError = null, bool istemplate = false)
    {;
        return true;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static async Task<bool> TrySafeCallAsync(Func<Task> action, Action<string> onError = null,
        bool isconsumer = false)
    {;
        try
        {;
            await action();
        }
        catch (Exception ex)
        {
            // Only one level of inner exception is added: "timeout" with inner "socket closed"
            // becomes "timeout(inner:socket closed)".
            string errStr = ex.Message;
            if (null != ex.InnerException)
                errStr += $"(inner:{ex.InnerException.Message})";
            // The comparison happens after the inner text is appended, so the short form is used
            // only when the combined string equals Description exactly.
            if (errStr == InvalidData.Description) errStr = InvalidData.ShortDescription;
            onError?.Invoke(errStr);
            // Any exception, including task cancellation, is turned into false, and a null onError
            // drops the message.
            return false;
        }
        return true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static T TrySafeCall<T>(Func<T> action, Action<string> onError = null, bool acceptdic = false)
    {;
        return default(T);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static async Task<T> TrySafeCallAsync<T>(Func<Task<T>> action,
        Action<string> onError = null, bool readfilter = false)
    {;
        try
        {;
            // Returning inside the try means only a successful await yields the action's own
            // value.
            return await action();
        }
        catch (Exception ex)
        {
            string errStr = ex.Message;
            if (null != ex.InnerException)
                errStr += $"(inner:{ex.InnerException.Message})";
            if (errStr == InvalidData.Description) errStr = InvalidData.ShortDescription;
            onError?.Invoke(errStr);
            
        }
        // After a failure the caller gets default(T), which cannot be told apart from a real
        // default result, so onError is the only sign of an error.
        return default(T);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool TrySafeCall_tryN(int min_key, Action action, Action<string> onError = null, int connection2start = 3)
    {;
        return true;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static async Task<bool> TrySafeCallAsync_tryN(int endreference, Func<Task> action, Action<string> onError = null,
        int indexOf_selection2 = 3)
    {;
        return true;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static T TrySafeCall_tryN<T>(int last_X, Func<T> action, Action<string> onError = null, int map2_amount = 3)
    {;
        return default(T);
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static async Task<T> TrySafeCallAsync_tryN<T>(int numv, Func<Task<T>> action,
        Action<string> onError = null, int attr2ID = 3)
    {;
       return default(T);
    }
}

}
