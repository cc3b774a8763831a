/*
 * Object-keyed shortcuts over a grid view's generic property store. Values are stored and read
 * with a List<string> type argument and a null default, and existence and removal checks pass the
 * key's string form.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_Property
    {
        public static bool SetProperty(this GridView view, object key, object value)
        {
            return view.SetProperty<List<string>>(key, value, null);
        }

        public static object GetProperty(this GridView view, object key, object tag = null)
        {
            // The tag argument is not passed on.
            return view.GetProperty<List<string>>(key, null);
        }

        public static bool ExistProperty(this GridView view, object key)
        {
            return view.ExistProperty(key.ToString());
        }

        public static bool RemoveProperty(this GridView view, object key)
        {
            return view.RemoveProperty(key.ToString());
        }

        /// <summary>
        /// Writes each entry returned by PublishAnnotation to the console, one per line.
        /// </summary>
        public static void PrintUserData(this GridView view)
        {
            foreach (var i in view.PublishAnnotation())
            {
                Console.WriteLine(i);
            }
        }
    }
}
