/*
 * Declares PreOrderScan as a TreeList extension taking a callback of a node and two ints; the body
 * is empty, so the callback is never invoked, and the helpers beside it do nothing except
 * ConcatImporter, which returns true.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class TreeListExtensions_PreOrderScan
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PreOrderScan(this TreeList treeList, Action<TreeListNode, int, int> action)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConcatImporter() { return true; }
    }
}
