/*
 * Tracks mouse-driven drag selection over a DevExpress grid view. Setting attaches mouse and
 * selection handlers to the view and its control, and returns the tracker that holds the shared
 * row-handle state. While IsMouseDown is true, selection changes and wheel events record the
 * focused row as the end handle. Mouse moves then select the span between the recorded handles and
 * the focused row. MouseUp clears the flag.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace dalmetia
{// 必须限定访问的UI类型
    public class GridViewBoxed
    {
        bool lastRowSelected = false;
        bool mouseReleased = false;
        /// <summary>
        /// These are the drag anchor and far end, as row handles. The start is re-anchored in
        /// MouseMove while the span is small, and the end follows the focused row on selection
        /// change or wheel.
        /// </summary>
        int startRowHandle = 0;
        int endRowHandle = 0;
        GridControl gridControl1;
        GridView gridView1;

        public bool IsMouseDown
        {
            get;
            set;
        }

        /// <summary>
        /// Each call builds a separate tracker and adds its own handlers. The view's GridControl is
        /// subscribed right away, so it must be set.
        /// </summary>
        public static GridViewBoxed Setting(GridView view)
        {
            GridViewBoxed boxed = new GridViewBoxed();
            boxed.gridControl1 = view.GridControl;
            boxed.gridView1 = view;
            boxed.gridControl1.MouseClick += boxed.gridControl1_MouseClick;
            boxed.gridControl1.MouseUp += boxed.gridControl1_MouseUp;
            boxed.gridControl1.MouseMove += boxed.gridControl1_MouseMove;
            boxed.gridControl1.MouseWheel += boxed.gridControl1_MouseWheel;
            boxed.gridView1.SelectionChanged += boxed.gridView1_SelectionChanged;
            return boxed;
        }

        /// <summary>
        /// This only clears the released flag; start and end are not read.
        /// </summary>
        private void ResetMouseReleased(int start, int end)
        {
            mouseReleased = false;
        }

        private void gridControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag here stops later MouseMove and MouseWheel events from changing the
            // selection.
            IsMouseDown = false;
            mouseReleased = true;
        }

        private void gridControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if(IsMouseDown)
            {
                // 处理拖拽
                int first = Math.Min(startRowHandle, this.gridView1.FocusedRowHandle);
                int last = Math.Max(endRowHandle, this.gridView1.FocusedRowHandle);
                // Example: start 2, end 2 and focused row 5 give first 2 and last 5. The gap of 3
                // exceeds 1, so rows 2 to 5 become the only selection. With focused row 3 the gap
                // is 1, and the else branch moves the anchor to row 3 instead.
                if (last - first > 1)
                { // 大于1时选择状态不一样.
                    this.gridView1.ClearSelection();
                    this.gridView1.SelectRange(first, last);

                    // Each row's selection state is written to the console. Afterwards
                    // lastRowSelected holds the last row's state, or stays unchanged when RowCount
                    // is 0.
                    for (int row = 0; row != this.gridView1.RowCount; ++row)
                    { 
                        lastRowSelected = this.gridView1.IsRowSelected(row);
                        Console.WriteLine(lastRowSelected);
                    }
                }
                else
                {
                    startRowHandle = this.gridView1.FocusedRowHandle;
                    lastRowSelected = this.gridView1.IsRowSelected(this.gridView1.FocusedRowHandle);
                }
            }
        }
        private void gridControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // The handler ignores its arguments, so passing null just refreshes endRowHandle
                // to the focused row while scrolling.
                gridView1_SelectionChanged(null, null);
            }
        }

        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            endRowHandle = this.gridView1.FocusedRowHandle;
        }
        private void gridControl1_MouseClick(object sender, EventArgs e)
        {
        }

    }
}
