using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace dalmetia
{
    public static class GridViewExtensions_XIntValueNoDisplay
    {
        /// <summary>
        /// Blanks Int32 cells in the listed columns that equal x. For example, x = -1
        /// hides -1 and still shows 0.
        /// </summary>
        public static void BindEvent_XIntValueNoDisplay(this GridView view, int x, List<string> fieldNames)
        {
            // Fixed when the handler is bound; later calls add their own handlers.
            view.CustomDrawCell += (o, e) =>
            {
                if (e.Column == null) return;
                if (!fieldNames.Contains(e.Column.FieldName)) return;
                if (e.CellValue == null || e.CellValue.ToString() == "")
                    return;
                if (!e.CellValue.GetType().FullName.Equals("System.Int32"))
                    return;
                int result = 0;
                if (int.TryParse(e.CellValue.ToString(), out result) && result == x)
                    e.DisplayText = "";
            };
        }
    }
}
