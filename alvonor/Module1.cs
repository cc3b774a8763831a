/*
 * ListParameter does nothing except call alvonor.Workers.Connection.ValidateExpression.
 */
using System.Runtime.CompilerServices;

internal class Module1
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ListParameter()
    {
        alvonor.Workers.Connection.ValidateExpression();
    }
}
