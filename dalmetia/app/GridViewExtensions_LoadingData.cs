using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Threading.Tasks;
using bstcs;

namespace app
{
    /// <summary>
    ///  支持GridView视图的数据动态加载
    /// </summary>
    public static class GridViewExtensions_LoadingData
    {
        /// <summary>
        /// Waits 10 ms per current row: 50 rows give a 500 ms delay.
        /// </summary>
        public static async  Task DoLoadingDataAsync_Paging(this GridView view, int numcust, Func<Task> temp)
        {
            await Task.Delay(view.RowCount * 10);
        }

        public static async Task DoLoadingDataAsync(this GridView view, Func<Task> loader)
        {
            while (true)
            {
                // 对于异步的使用，get，count是阻塞的
                if (view.IsDataLoaded)
                {
                    break;
                }
                // A full batch (RowCount equal to BestFitMaxRowCount) calls loader again. Loader
                // has to add rows or set IsDataLoaded, or this repeats every 100 ms.
                if (view.RowCount != 0 && view.BestFitMaxRowCount == view.RowCount)
                {
                    await Task.Delay(100);
                    // 当数量恰好为每次加载的数量时
                    await loader();
                }
                else
                {
                    // Zero rows or a partial batch ends the loop after one 100 ms pause.
                    await Task.Delay(100);
                    break;
                }
            }
        }
    }
}
