/*
 * Shades listed GridView columns light gray through the row cell style event.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public static class GridViewSetting_ReadColumnGray
    {
        public static void BindEvent_ReadColumnGray(this GridView view, List<string> fieldNames, bool excludestate = false)
        {
            view.RowCellStyle += (o, e) =>
            {
                if (e.Column != null && fieldNames.Contains(e.Column.FieldName))
                {
                    // In the default mode every listed column is grayed.
                    if (!excludestate)
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    else
                    {
                        // With excludestate set, at most one column is grayed. If the list's last
                        // name is 序号 or 修改状态, the second-to-last listed column is grayed;
                        // otherwise nothing is. For example, [A, B, 序号] grays only B.
                        if (fieldNames != null && fieldNames.Count > 1 &&
                            (fieldNames[fieldNames.Count - 1] == "序号" || fieldNames[fieldNames.Count - 1] == "修改状态")
                            && e.Column.FieldName == fieldNames[fieldNames.Count - 2])
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
            };
        }
    }
}
