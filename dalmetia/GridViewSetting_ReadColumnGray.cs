using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{
    public static class GridViewSetting_ReadColumnGray
    {
        /// <summary>
        /// When excludestate is false, every listed column is filled light grey.
        /// </summary>
        public static void BindEvent_ReadColumnGray(this GridView ident, List<string> vis, bool excludestate = false)
        {
            List<string> _InfoModel = vis;
            bool m_StructModel = excludestate;

            ident.RowCellStyle += (o, e) =>
            {
                if (e.Column != null && _InfoModel.Contains(e.Column.FieldName))
                {
                    if (!m_StructModel)
                        e.Appearance.BackColor = System.Drawing.Color.LightGray;
                    else
                    {
                        // In exclude mode, only the second-to-last name is greyed, and only when
                        // the last entry is one of the two marker names. For example,
                        // {"A","B","序号"} greys only B.
                        if (_InfoModel != null && _InfoModel.Count > 1 &&
                            (_InfoModel[_InfoModel.Count - 1] == "序号" || _InfoModel[_InfoModel.Count - 1] == "修改状态")
                            && e.Column.FieldName == _InfoModel[_InfoModel.Count - 2])
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightGray;
                        }
                    }
                }
            };
        }
    }
}
