/*
 * Keeps a TreeList together with two callbacks, one taking a node and a flag and one taking a list
 * of ints and a flag, plus a public set of int ids. The constructor stores the list and both
 * callbacks and then calls BindEvent_AutoSelectRelNodes. That method and the four private handlers
 * have empty bodies, so constructing an instance leaves the list as it was. A static field of the
 * class's own type sits beside static helpers that return fixed values.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TreeListAutoRelSelector
    {
        TreeList m_TreeList;
        private Action<TreeListNode, bool> m_NodeAction;
        private Action<List<int>, bool> m_IdsAction;
        /// <summary>
        /// Starts empty and nothing in this class writes to it; because it is public, callers can
        /// fill or read it directly.
        /// </summary>
        public HashSet<int> _IdSet = new HashSet<int>();
        /// <summary>
        /// Static, so one value is shared by every instance; nothing in this class assigns it, so
        /// it stays null.
        /// </summary>
        internal static TreeListAutoRelSelector CollectImporter;

        /// <summary>
        /// The fields are set before BindEvent_AutoSelectRelNodes runs, so that call can rely on
        /// the list and both callbacks already being there. nodeAction is stored in m_NodeAction and
        /// idsAction in m_IdsAction.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeListAutoRelSelector(TreeList treeList, Action<TreeListNode, bool> nodeAction, Action<List<int>, bool> idsAction)
        {
            m_TreeList = treeList;
            m_IdsAction = idsAction;
            m_NodeAction = nodeAction;
            this.BindEvent_AutoSelectRelNodes();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BindEvent_AutoSelectRelNodes()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ManageRole(TreeListNode res, bool isvisitor)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForgotRole(TreeListNode instance, bool skipvis)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InvokeRole(TreeListNode param, bool addselection)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeRole(object sender, NodeEventArgs e)
        {
        }


        /// <summary>
        /// These static helpers ignore any argument and return constants: GetImporter gives true,
        /// CalcImporter null and FindImporter zero, and the void ones do nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetImporter() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TreeListAutoRelSelector CalcImporter() { return null; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int FindImporter(object a) { return 0; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveImporter() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineImporter() { }
    }
}
