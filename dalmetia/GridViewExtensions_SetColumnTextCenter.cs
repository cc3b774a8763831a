/*
 * Centers footer cell text in a GridView for chosen columns by hooking the footer custom-draw
 * event. The column list is fixed when the method is called.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public static class GridViewExtensions_SetColumnTextCenter
    {
        public static void SetColumnTextCenter(this GridView view, string columns)
        {
            List<string> fieldNames = new List<string>();
            System.Func<GridColumn, string> getFieldName = new System.Func<GridColumn, string>((o) =>
            {
                return o.FieldName;
            });
            // A null or empty columns value means every column the view has at this moment;
            // columns added later are not centered.
            if (string.IsNullOrEmpty(columns))
            {
                fieldNames.AddRange(view.Columns.Select(getFieldName));

            }
            else
            {
                // Names are split on commas and matched exactly, so a space after a comma becomes
                // part of the next name.
                fieldNames.AddRange(columns.Split(','));
            }

            view.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler((o, e) =>
            {
                if (fieldNames.Contains(e.Column.FieldName))
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                }
            });
        }
    }
}
