/*
 * Switches a grid view between read and edit modes, and keeps per-view lists of column field names
 * in the view's property store. SetRunAs dispatches an EGridViewRunAs value to one of four RunAs
 * methods. Each one sets the view-wide Editable flag and stops when there is no data source. Then,
 * if its stored list is non-empty, it sets every column's AllowEdit to whether that column's field
 * name is in the list.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace dalmetia
{// 必须限定访问的UI类型
    public static class GridViewExtensions_RunAs
    {
        /// <summary>
        /// These are the property-store keys for the run mode, the readable column list and the
        /// editable column list.
        /// </summary>
        private static string runAsKey = "运行类型";
        private static string runAsFocusedRowKey = "运行类型_FocusedRowHandle";
        private static string readColumnsKey = "可读列";
        private static string editColumnsKey = "可写列";

        // 设置焦点
        public static void SetShowFocusRect(this GridView view, bool show = false)
        {
            view.OptionsSelection.EnableAppearanceFocusedCell = show;
        }
        public static bool GetShowFocusRect(this GridView view)
        {
            return view.OptionsSelection.EnableAppearanceFocusedCell;
        }

        public static void SetReadColumnListProperty(this GridView view, List<string> columns)
        {
            // This changes the caller's list before storing it, so a column whose field name is
            // FocusedRowHandle is never in the readable list.
            columns.Remove("FocusedRowHandle");
            view.SetProperty(readColumnsKey, columns);
        }

        public static void SetEditColumnListProperty(this GridView view, List<string> columns)
        {
            view.SetProperty(editColumnsKey, columns);
        }

        public static List<string> GetReadColumnListProperty(this GridView view)
        {
            // When nothing is stored, the list defaults to every column's field name and is
            // stored, so later calls return it. Example: columns A and B with no stored list give
            // and store [A, B].
            var readList = view.GetProperty<List<string>>(readColumnsKey, null);
            if (null == readList)
            {
                readList = new List<string>();
                foreach (GridColumn i in view.Columns)
                {
                    readList.Add(i.FieldName);
                }
                view.SetReadColumnListProperty(readList);
            }
            return readList;
        }

        public static void SetRunAsProperty(this GridView view, EGridViewRunAs runAs)
        {
            view.SetProperty(runAsKey, runAs);
        }

        public static EGridViewRunAs GetRunAsProperty(this GridView view)
        {
            return view.GetProperty<EGridViewRunAs>(runAsKey);
        }
        
        public static void SetRunAs(this GridView view, EGridViewRunAs runAs, bool checkDefault = true)
        { // true 检查默认设置
            // Values other than the four listed change nothing, and checkDefault is not read.
            switch (runAs)
            {
                case EGridViewRunAs.只读:
                    view.RunAsReader();
                    break;
                case EGridViewRunAs.可写:
                    view.RunAsEditor();
                    break;
                case EGridViewRunAs.只读PSI:
                    view.RunAsPsiReader();
                    break;
                case EGridViewRunAs.可写PSI:
                    view.RunAsPsiEditor();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 列表控件只读模式
        /// 改为取代"只读列"的属性操作,使用控制器的"场景"相关操作
        /// </summary>
        /// <param name="view"></param>
        public static void RunAsReader(this GridView view)
        {
            // 再取"只读列"列表
            view.OptionsBehavior.Editable = false;
            // Without a data source, only the view-wide flag changes and per-column settings stay
            // as they were.
            if (null == view.DataSource) return;
            view.KeepSelectedRows_Clear_NoUnionFS_NoNotification();
            view.ResumeLayout();

            // Unlike RunAsPsiReader, this uses the defaulting getter. A view with no stored list
            // gets one from all current columns, and each of those columns then gets AllowEdit
            // true.
            List<string> readList = view.GetReadColumnListProperty();
            if (null == readList || 0 == readList.Count)
                return;// 如果只读列属性不为空,按照属性来设定
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = readList.Contains(col.FieldName);
            }
        }
        /// <summary>
        /// 列表控件可编辑模式
        /// 与只读模式基本是互斥的,不过如果where等于null,就不使用where'参数筛选'
        /// </summary>
        /// <param name="view"></param>
        /// <param name="where"></param>
        public static void RunAsEditor(this GridView view, Func<bool> where = null)
        {
            view.OptionsBehavior.Editable = true;
            if (null == view.DataSource) return;
            view.KeepSelectedRows_Clear_NoUnionFS_NoNotification();
            view.ResumeLayout();

            List<string> editList = view.GetProperty<List<string>>(editColumnsKey, null);
            // filter
            if (null != where)
            {
                // A predicate returning false stops here, after the view is already editable, so
                // column settings keep their previous values.
                if (!where()) return;
            }
            if (null == editList || 0 == editList.Count)
                return;// 如果可写列属性不为空,按照属性来设定
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = editList.Contains(col.FieldName);
            }
        }

        public static void RunAsPsiReader(this GridView view)
        {
            view.OptionsBehavior.Editable = false;
            if (null == view.DataSource) return;
            view.KeepSelectedRows_Clear_NoUnionFS_NoNotification();
            view.ResumeLayout();

            // This reads the stored list directly, without a default, so when none is stored the
            // columns are left unchanged.
            List<string> readList = view.GetProperty<List<string>>(readColumnsKey, null);
            if (null == readList || 0 == readList.Count)
                return;// 如果只读列属性不为空,按照属性来设定
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = readList.Contains(col.FieldName);
            }
        }

        /// <summary>
        /// 与上一个重复,仅仅使用了可编辑列的列表
        /// </summary>
        /// <param name="view"></param>
        public static void RunAsPsiEditor(this GridView view)
        {
            view.OptionsBehavior.Editable = true;
            if (null == view.DataSource) return;
            view.KeepSelectedRows_Clear_NoUnionFS_NoNotification();
            view.ResumeLayout();

            List<string> editList = view.GetProperty<List<string>>(editColumnsKey, null);

            if (null == editList || 0 == editList.Count)
                return;// 如果可写列属性不为空,按照属性来设定
            foreach (GridColumn col in view.Columns)
            {
                col.OptionsColumn.AllowEdit = editList.Contains(col.FieldName);
            }
        }

        /// <summary>
        /// Names are split on commas and matched exactly against field names. "A,B" enables A and
        /// B, but "A, B" stores " B", which matches no field named B. The run mode property is not
        /// updated.
        /// </summary>
        public static void SetCanEdit(this GridView view, string columns)
        {
            view.SetEditColumnListProperty(columns.Split(',').ToList());

            view.SetRunAs(EGridViewRunAs.可写);
        }

        /// <summary>
        /// Only column flags change; the view-wide Editable flag and the stored lists are kept.
        /// </summary>
        public static void SetAllAllowEditFalse(this GridView view)
        {
            foreach (GridColumn i in view.Columns)
            {
                i.OptionsColumn.AllowEdit = false;
            }
        }
    }
}
