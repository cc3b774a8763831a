/*
 * Extension methods on a DevExpress TreeList whose bodies are empty, so BestShow, BestFitEx and
 * BestFitScale leave the list as it was. The internal helpers return fixed values (true or null)
 * whatever they are given. They share no state, so no call order is needed.
 */
using ixnotia.DataTypes;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class TreeListExtensions_BestFit
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestShow(this DevExpress.XtraTreeList.TreeList treeList)
        {
        }

        /// <summary>
        /// Callers that omit the optional arguments get 400 and 30. These defaults are compiled
        /// into each call site, so changing them here only reaches callers once those callers are
        /// rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitEx(this DevExpress.XtraTreeList.TreeList treeList, int removeSELECTIONAt = 400, int version_helper = 30)
        {
        }

        /// <summary>
        /// conf is never read, so passing null is accepted and changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void BestFitScale(this DevExpress.XtraTreeList.TreeList treeList, IGridConfBase conf)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AssetImporter() { return true; }
        /// <summary>
        /// Returns null for any mini, negative or zero included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VisitImporter(int mini) { return null; }
        /// <summary>
        /// Returns true for any a, b and c, nulls included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PopImporter(object a, object b, object c) { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CalculateImporter(object a, object b) { return true; }
        /// <summary>
        /// Does nothing, so calling it repeatedly has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RestartImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InstantiateImporter() { }
    }
}
