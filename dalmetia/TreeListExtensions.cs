/*
 * Declares extension methods on a DevExpress TreeList for focusing or finding a node by tag, key
 * id or predicate, along with nested state classes. The state classes hold a tree, an int and a
 * delegate over node collections or single nodes. As written, every public lookup returns null and
 * every focusing method returns true without reading its arguments, so callers get no node and
 * cannot tell a hit from a miss. Each class that has a static constructor calls helpers in a fixed
 * order on first use, some of them on dalmetia.Pools.TaskMerchant or
 * dalmetia.Bridges.InterceptorObjectBridge.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;

namespace dalmetia
{
    public static class TreeListExtensions
    {
        /// <summary>
        /// Runs once, before the first access to any member of the class; it calls RateObject, then
        /// the two local helpers (both with empty bodies), then ViewSystem, in that order.
        /// </summary>
        static TreeListExtensions()
        {
            dalmetia.Pools.TaskMerchant.RateObject();
            TreeListExtensions.DeleteDatabase();
            TreeListExtensions.CollectDatabase();
            dalmetia.Bridges.InterceptorObjectBridge.ViewSystem();
        }

        /// <summary>
        /// Returns true for any tree and tag, including a null tree, because neither argument is
        /// read; the focused node stays as it was.
        /// </summary>
        public static bool SetFocusedByTag(this TreeList treeList, int tag)
        {
            return true;
        }

        /// <summary>
        /// Returns null for every tag, so a caller that treats null as "not found" takes this
        /// branch on every call.
        /// </summary>
        public static TreeListNode GetNodeByTag(this TreeList treeList, int tag)
        {
            return null;
        }

        /// <summary>
        /// Same shape as SetFocusedByTag: true for any key id, with no change to focus.
        /// </summary>
        public static bool SetFocusedByKeyId(this TreeList treeList, int keyId)
        {
            return true;
        }

        /// <summary>
        /// Returns null for every key id, whatever nodes the tree holds.
        /// </summary>
        public static TreeListNode GetNodeByKeyId(this TreeList treeList, int keyId)
        {
            return null;
        }

        /// <summary>
        /// The predicate is never invoked, so side effects inside it do not run, and a null
        /// predicate causes no exception.
        /// </summary>
        public static TreeListNode GetNodeByFunc(this TreeList treeList, Func<TreeListNode, bool> pred)
        {
            return null;
        }

        /// <summary>
        /// Returns true with no side effects.
        /// </summary>
        internal static bool InvokeDatabase()
        {
            return true;
        }

        internal static void DeleteDatabase()
        {
        }

        internal static void CollectDatabase()
        {
        }

        /// <summary>
        /// Groups a tree, an int and a predicate over node collections; ConcatMerchant does not
        /// consult these fields.
        /// </summary>
        private sealed class FocusByTagState
        {
            public int clientEvent;
            public TreeList identifierEvent;
            public Func<TreeListNodes, bool> _TokenizerEvent;
            private static TreeListExtensions.FocusByTagState CallRegistry;

            /// <summary>
            /// Calls the TaskMerchant methods around MapRegistry in this order: RateObject,
            /// MapRegistry, CancelObject, then NewRegistry last.
            /// </summary>
            static FocusByTagState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.FocusByTagState.MapRegistry();
                dalmetia.Pools.TaskMerchant.CancelObject();
                TreeListExtensions.FocusByTagState.NewRegistry();
            }

            /// <summary>
            /// Returns true for any collection, including null, because nodes is not read.
            /// </summary>
            internal bool ConcatMerchant(TreeListNodes nodes)
            {
                return true;
            }

            internal static void IncludeRegistry()
            {
            }

            internal static void SortRegistry()
            {
            }

            internal static bool SelectRegistry()
            {
                return true;
            }

            /// <summary>
            /// Returns null, not the CallRegistry instance or a new one.
            /// </summary>
            internal static TreeListExtensions.FocusByTagState LogoutRegistry()
            {
                return null;
            }

            internal static void MapRegistry()
            {
            }

            internal static void NewRegistry()
            {
            }
        }

        /// <summary>
        /// Like FocusByTagState, but its delegate maps a node collection to a single node instead
        /// of to a bool.
        /// </summary>
        private sealed class FindByIdState
        {
            public int baseEvent;
            public TreeList _ComparatorEvent;
            public Func<TreeListNodes, TreeListNode> parameterEvent;
            private static TreeListExtensions.FindByIdState LoginRegistry;

            /// <summary>
            /// Order is RateObject, CustomizeRegistry, RunRegistry, ResolveRegistry; the three
            /// local calls have empty bodies.
            /// </summary>
            static FindByIdState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.FindByIdState.CustomizeRegistry();
                TreeListExtensions.FindByIdState.RunRegistry();
                TreeListExtensions.FindByIdState.ResolveRegistry();
            }

            /// <summary>
            /// Returns null for any collection, so the parameterEvent delegate is never consulted
            /// here.
            /// </summary>
            internal TreeListNode CalcMerchant(TreeListNodes nodes)
            {
                return null;
            }

            internal static void RunRegistry()
            {
            }

            internal static bool ForgotRegistry()
            {
                return true;
            }

            internal static TreeListExtensions.FindByIdState ChangeRegistry()
            {
                return null;
            }

            internal static void CustomizeRegistry()
            {
            }

            internal static void ResolveRegistry()
            {
            }
        }

        /// <summary>
        /// Holds only a tree and an int, with no delegate; TagMatchState refers to an instance
        /// through visitorEvent.
        /// </summary>
        private sealed class FindByTagState
        {
            public TreeList m_IteratorEvent;
            public int _ExporterEvent;
            private static TreeListExtensions.FindByTagState InterruptRegistry;

            /// <summary>
            /// Ends with the same ViewSystem call that the outer static constructor makes last.
            /// </summary>
            static FindByTagState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.FindByTagState.PushListener();
                TreeListExtensions.FindByTagState.RevertRegistry();
                dalmetia.Bridges.InterceptorObjectBridge.ViewSystem();
            }

            internal static void RevertRegistry()
            {
            }

            internal static bool DisableRegistry()
            {
                return true;
            }

            internal static TreeListExtensions.FindByTagState ResetRegistry()
            {
                return null;
            }

            internal static void PushListener()
            {
            }
        }

        /// <summary>
        /// Pairs a collection predicate with a FindByTagState instance that carries the tree and
        /// int.
        /// </summary>
        private sealed class TagMatchState
        {
            public Func<TreeListNodes, bool> errorEvent;
            public TreeListExtensions.FindByTagState visitorEvent;
            private static TreeListExtensions.TagMatchState InvokeListener;

            static TagMatchState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.TagMatchState.CalcListener();
                TreeListExtensions.TagMatchState.CollectListener();
                TreeListExtensions.TagMatchState.FindListener();
            }

            /// <summary>
            /// Returns true for any collection, without using errorEvent or visitorEvent.
            /// </summary>
            internal bool MoveMerchant(TreeListNodes nodes)
            {
                return true;
            }

            internal static void CollectListener()
            {
            }

            internal static void GetListener()
            {
            }

            internal static bool PublishListener()
            {
                return true;
            }

            internal static TreeListExtensions.TagMatchState DeleteListener()
            {
                return null;
            }

            internal static void CalcListener()
            {
            }

            internal static void FindListener()
            {
            }
        }

        /// <summary>
        /// Unlike the other nested classes, its static instance field ReadListener is internal
        /// rather than private.
        /// </summary>
        private sealed class CheckedTagState
        {
            public TreeList m_MappingEvent;
            public int statusEvent;
            internal static TreeListExtensions.CheckedTagState ReadListener;

            /// <summary>
            /// Runs RateObject, then AddListener and InsertListener (both empty), then ViewSystem.
            /// </summary>
            static CheckedTagState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.CheckedTagState.AddListener();
                TreeListExtensions.CheckedTagState.InsertListener();
                dalmetia.Bridges.InterceptorObjectBridge.ViewSystem();
            }

            internal static void InsertListener()
            {
            }

            internal static void AssetListener()
            {
            }

            internal static bool MoveListener()
            {
                return true;
            }

            internal static TreeListExtensions.CheckedTagState DefineListener()
            {
                return null;
            }

            internal static void AddListener()
            {
            }
        }

        /// <summary>
        /// Has no static constructor, so first use runs no TaskMerchant or bridge calls; it pairs a
        /// node-returning delegate with a CheckedTagState.
        /// </summary>
        private sealed class CheckedTagLookup
        {
            public Func<TreeListNodes, TreeListNode> _WriterEvent;
            public TreeListExtensions.CheckedTagState m_BroadcasterEvent;
            private static TreeListExtensions.CheckedTagLookup VisitListener;

            /// <summary>
            /// Returns null for any collection, without using _WriterEvent or m_BroadcasterEvent.
            /// </summary>
            internal TreeListNode ManageMerchant(TreeListNodes nodes)
            {
                return null;
            }

            internal static void RestartListener()
            {
            }

            internal static bool PopListener()
            {
                return true;
            }

            internal static TreeListExtensions.CheckedTagLookup CalculateListener()
            {
                return null;
            }

            internal static void InstantiateListener()
            {
            }

            internal static void CloneListener()
            {
            }

            internal static void TestListener()
            {
            }
        }

        /// <summary>
        /// Its predicate takes a single TreeListNode, where the other state classes take a
        /// TreeListNodes collection.
        /// </summary>
        private sealed class NodeCollectionState
        {
            public Func<TreeListNode, bool> _WrapperEvent;
            public TreeList m_CollectionEvent;
            private static TreeListExtensions.NodeCollectionState InitListener;

            /// <summary>
            /// Runs RateObject, then ReflectListener, ViewListener and ExcludeListener, each with
            /// an empty body.
            /// </summary>
            static NodeCollectionState()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                TreeListExtensions.NodeCollectionState.ReflectListener();
                TreeListExtensions.NodeCollectionState.ViewListener();
                TreeListExtensions.NodeCollectionState.ExcludeListener();
            }

            internal static void ViewListener()
            {
            }

            internal static void OrderListener()
            {
            }

            internal static bool RemoveListener()
            {
                return true;
            }

            internal static TreeListExtensions.NodeCollectionState CountListener()
            {
                return null;
            }

            internal static void ReflectListener()
            {
            }

            internal static void ExcludeListener()
            {
            }
        }

        /// <summary>
        /// Pairs a node-returning delegate with a NodeCollectionState, in the same way that
        /// CheckedTagLookup pairs one with CheckedTagState.
        /// </summary>
        private sealed class InfoLookup
        {
            public Func<TreeListNodes, TreeListNode> _InfoEvent;
            public TreeListExtensions.NodeCollectionState _StructEvent;
            private static TreeListExtensions.InfoLookup WriteListener;

            /// <summary>
            /// Makes three consecutive TaskMerchant calls (RateObject, VisitObject, CancelObject)
            /// before the empty CompareListener.
            /// </summary>
            static InfoLookup()
            {
                dalmetia.Pools.TaskMerchant.RateObject();
                dalmetia.Pools.TaskMerchant.VisitObject();
                dalmetia.Pools.TaskMerchant.CancelObject();
                TreeListExtensions.InfoLookup.CompareListener();
            }

            /// <summary>
            /// Returns null for any collection, so _InfoEvent is never invoked.
            /// </summary>
            internal TreeListNode ForgotMerchant(TreeListNodes nodes)
            {
                return null;
            }

            internal static void AwakeListener()
            {
            }

            internal static bool FlushListener()
            {
                return true;
            }

            internal static TreeListExtensions.InfoLookup UpdateListener()
            {
                return null;
            }

            internal static void CompareListener()
            {
            }
        }
    }
}
