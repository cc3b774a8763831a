/*
 * Extends TreeList with ClearSession, which ignores the list and both arguments and returns 0 for
 * any input, even a null list, since nothing dereferences it.
 */
using DevExpress.XtraTreeList;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class TreeListExtensions_ClearSession
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ClearSession(this TreeList treeList, int flags_cont, bool outputtag)
        {
            return 0;
        }

        /// <summary>
        /// Like ClearSession, these helpers ignore their inputs: ExcludeImporter returns 0,
        /// OrderImporter returns true, and the void ones do nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ExcludeImporter(object a) { return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteImporter(int min_instance) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool OrderImporter() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdateImporter() { }
    }
}
