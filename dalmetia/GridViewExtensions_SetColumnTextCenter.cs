using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public static class GridViewExtensions_SetColumnTextCenter
    {
        /// <summary>
        /// Pass null or empty to centre every column already in the view; otherwise give names
        /// split on commas and not trimmed, so "A, B" matches " B" and not "B". Each call adds
        /// another handler.
        /// </summary>
        public static void SetColumnTextCenter(this GridView info, string pred)
        {
            List<string> m_VisitorModel = new List<string>();
            System.Func<GridColumn, string> statusModel = new System.Func<GridColumn, string>((o) =>
            {
                return o.FieldName;
            });
            if (string.IsNullOrEmpty(pred))
            {
                m_VisitorModel.AddRange(info.Columns.Select(statusModel));

            }
            else
            {
                m_VisitorModel.AddRange(pred.Split(','));
            }

            info.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler((o, e) =>
            {
                if (m_VisitorModel.Contains(e.Column.FieldName))
                {
                    // Applies only to footer cells; data cells keep their alignment.
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                }
            });
        }
    }
}
