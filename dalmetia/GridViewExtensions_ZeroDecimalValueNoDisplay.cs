/*
 * Hides zero decimal values in the listed GridView columns by clearing the display text while the
 * cell is drawn, leaving the cell value unchanged.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static class GridViewExtensions_ZeroDecimalValueNoDisplay
    {
        public static void BindEvent_ZeroDecimalValueNoDisplay(this GridView view, List<string> fieldNames)
        {
            view.CustomDrawCell += (o, e) =>
            {
                if (e.Column == null) return;
                if (!fieldNames.Contains(e.Column.FieldName)) return;
                if (e.CellValue == null || e.CellValue.ToString() == "")
                    return;
                // Only boxed decimals qualify, so a zero stored as int or double still shows. A
                // value of 0.00 counts as zero.
                if (!e.CellValue.GetType().FullName.Equals("System.Decimal"))
                    return;
                decimal result = 0;
                if (decimal.TryParse(e.CellValue.ToString(), out result) && result == 0)
                    e.DisplayText = "";
            };
        }
    }
}
