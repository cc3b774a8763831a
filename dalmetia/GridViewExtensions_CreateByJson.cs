/*
 * Builds a grid view's columns from a JSON array of column settings, and saves column layout
 * changes back through a config object. CreateByJson either runs a caller template instead, or
 * clears the view's columns and adds one column per config entry. Each column is shaped by a
 * callback and then by ApplyConfig, all inside a single BeginUpdate/EndUpdate batch so the view
 * redraws once.
 */
using Newtonsoft.Json.Linq;
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace dalmetia
{
    public static partial class GridViewExtensions_CreateByJson
    {
        public static bool CreateByJson(this GridView view, JArray json, Action template = null, Action<GridColumn, int> createColumn = null)
        {
            // A template replaces the JSON path entirely: the view's columns are left untouched
            // and true is still returned.
            if (null != template)
            {
                template();
                return true;
            }
            // ResetColumns is passed as resetColumns, so existing columns are cleared before the
            // columns from json are added.
            view.CreateColumns(json, () => ResetColumns(view), createColumn);
            // True is returned whatever CreateColumns reports.
            return true;
        }
        private static bool CreateColumns(this object target, object config, Action resetColumns = null, Action<GridColumn, int> createColumn = null)
        {
            // Any target that is not a GridView yields false, with no change made.
            GridView view = target as GridView;
            if (null == view)
                return false;
            view.BeginUpdate();
            if (resetColumns != null)
            {
                resetColumns();
            } else {
            view.Columns.Clear();
            }
            // The callback gets each new column with its zero-based position in the config list,
            // and it runs before ApplyConfig.
            createColumn = createColumn ?? DefaultCreateItemForColumn;
            // The config may already be a ConfigList; otherwise it is read as a JArray.
            ConfigList configs = config as ConfigList;
            if (null == configs)
                configs = ConfigList.Create(config as JArray);
            updateColumnIndex(configs); // 用json顺序更新index
            for (int i = 0; i < configs.Count; ++i)
            {
                // A failing entry is skipped silently. A column already added for it stays in the
                // view, and later entries are still processed.
                try
                {
                    var colConf = configs[i];
                    GridColumn col = view.Columns.Add();
                    col.FieldName = colConf.Name;
                    createColumn(col, i);
                    col.ApplyConfig(colConf, false, view);
                }
                catch (Exception)
                {
                }
            }
            view.EndUpdate();
            return true;
        }
        private static void ResetColumns(object target)
        {
            GridView view = target as GridView;
            if (null != view)
                view.Columns.Clear();
        }
        public static void BindEvent_ColumnConfChanged(this GridView view, IGridConfBase conf)
        {
            // Each call adds new handlers, so binding the same view twice saves twice per change.
            view.ColumnWidthChanged += (sender, e) => conf.SaveToJson(view);
            view.ColumnPositionChanged += (sender, e) => conf.SaveToJson(view);
        }
    }
}
