/*
 * Adds extension methods on the grid check-box editor item, plus a private helper that takes two
 * objects.
 */
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class RepositoryItemCheckEditExtensions
    {
        /// <summary>
        /// Returns without reading or changing the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetXPStyle(this RepositoryItemCheckEdit item)
        {
            
        }

        /// <summary>
        /// Returns without reading or changing the item, whatever selection mode it has.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SettingMultiSelect(this RepositoryItemCheckEdit item)
        {
           
        }

        /// <summary>
        /// Private, so it can only be called inside this class; it ignores both arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CountModel(object asset, object result)
        {
            
        }
    }
}
