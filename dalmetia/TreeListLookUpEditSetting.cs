/*
 * Holds one static method that takes a tree-list lookup editor and a tree list; because the class
 * is abstract, callers use that static member directly.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using dalmetia.Expressions;
using DevExpress.XtraEditors.Repository;
using System.Runtime.CompilerServices;
using dalmetia.Pools;
using dalmetia.Bridges;

namespace dalmetia
{
    public abstract class TreeListLookUpEditSetting
    {
        /// <summary>
        /// Returns without reading or changing the editor or the tree list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(TreeListLookUpEdit edit, TreeList treeList)
        {
            
        }
    }
}
