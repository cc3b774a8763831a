/*
 * Blanks Int32 cells equal to zero in the listed GridView columns by hooking cell drawing, while
 * the stored value is kept.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static class GridViewExtensions_ZeroIntValueNoDisplay
    {
        public static void BindEvent_ZeroIntValueNoDisplay(this GridView view, List<string> fieldNames)
        {
            view.CustomDrawCell += (o, e) =>
            {
                if (e.Column == null) return;
                if (!fieldNames.Contains(e.Column.FieldName)) return;
                if (e.CellValue == null || e.CellValue.ToString() == "")
                    return;
                // The type check is exact, so long, short or decimal zeros are not blanked.
                if (!e.CellValue.GetType().FullName.Equals("System.Int32"))
                    return;
                int result = 0;
                if (int.TryParse(e.CellValue.ToString(), out result) && result == 0)
                    e.DisplayText = "";
            };
        }
    }
}
