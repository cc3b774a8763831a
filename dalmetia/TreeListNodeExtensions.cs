/*
 * Declares extension methods on a DevExpress TreeListNode for per-node properties, user data and a
 * key id. None of them reads the node or its arguments: setters, ExistProperty and RemoveProperty
 * return true, getters return null, GetKeyId returns 0 and PrintUserData does nothing. The static
 * constructor calls RateObject, then three empty local helpers, in that order.
 */
using DevExpress.XtraTreeList.Nodes;

namespace dalmetia
{
    public static class TreeListNodeExtensions
    {
        static TreeListNodeExtensions()
        {
            dalmetia.Pools.TaskMerchant.RateObject();
            TreeListNodeExtensions.DefineDatabase();
            TreeListNodeExtensions.InsertDatabase();
            TreeListNodeExtensions.AssetDatabase();
        }

        public static bool SetOnlyProperty(this TreeListNode node, object value)
        {
            return true;
        }

        /// <summary>
        /// The optional col argument defaults to null and is ignored either way.
        /// </summary>
        public static object GetOnlyProperty(this TreeListNode node, object col = null)
        {
            return null;
        }

        public static bool SetProperty(this TreeListNode node, object name, object value)
        {
            return true;
        }

        public static object GetProperty(this TreeListNode node, object name, object comment = null)
        {
            return null;
        }

        /// <summary>
        /// Returns true for any name, so true here does not show that the property is present.
        /// </summary>
        public static bool ExistProperty(this TreeListNode node, object name)
        {
            return true;
        }

        public static bool RemoveProperty(this TreeListNode node, object name)
        {
            return true;
        }

        public static void PrintUserData(this TreeListNode node)
        {
        }

        /// <summary>
        /// Returns 0 for every node, so nodes cannot be told apart by this value.
        /// </summary>
        public static int GetKeyId(this TreeListNode node)
        {
            return 0;
        }

        internal static object ReadDatabase(int mini)
        {
            return null;
        }

        internal static bool MoveDatabase(object a, object b, object c)
        {
            return true;
        }

        internal static bool CalcDatabase()
        {
            return true;
        }

        internal static void DefineDatabase()
        {
        }

        internal static void InsertDatabase()
        {
        }

        internal static void AssetDatabase()
        {
        }
    }
}
