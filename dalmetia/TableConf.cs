/*
 * Provides a static entry point that takes a JSON array, a DataTable and a GridView, and reports
 * the outcome as a bool.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TableConf 
    {
        /// <summary>
        /// Returns true without reading the array, table or view, so every input reports success,
        /// including null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Create(JArray config, DataTable table,
                                   GridView view)
        {
            return true;
        }
    }
}
