/*
 * Adds SetXPCheckboxSelectorColumn as a TreeList extension; its body is empty, so calling it
 * leaves the list unchanged, and the internal helpers beside it do nothing except TestImporter,
 * which returns true.
 */
using DevExpress.XtraTreeList;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class TreeListExtensions_CheckboxSelectorColumn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetXPCheckboxSelectorColumn(this TreeList treeList)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveImporter(object a) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TestImporter() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CountImporter() { }
    }
}
