/*
 * Partial static class offering GetFocusedModelEx, a generic TreeList extension that forwards
 * directly to GetFocusedModel<T>, next to helpers with empty bodies or a constant true.
 */
using DevExpress.XtraTreeList;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static partial class TreeListExtensions_Models
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T GetFocusedModelEx<T>(this TreeList treeList)
        {
            // Adds no checks or conversion of its own, so whatever GetFocusedModel<T> returns or
            // throws reaches the caller unchanged.
            return treeList.GetFocusedModel<T>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CompareImporter() { return true; }
    }
}
