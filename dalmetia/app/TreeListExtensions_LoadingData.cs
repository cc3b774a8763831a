using DevExpress.XtraTreeList;
using System;
using System.Threading.Tasks;
using bstcs;

namespace app
{
    public static class TreeListExtensions_LoadingData
    {
        /// <summary>
        /// A null loader ends the loop at once. Otherwise loader runs every 100 ms until
        /// IsDataLoaded, which loader has to make true eventually, or this never ends.
        /// </summary>
        public static async Task DoLoadingDataAsync(this TreeList treeList, Func<Task> loader)
        {
            while (true)
            {
                // 对于异步的使用，get，count是阻塞的
                if (loader == null)
                {
                    break;
                }
                if (treeList.IsDataLoaded)
                {
                    break;
                }
                await Task.Delay(100);
                // 当数量恰好为每次加载的数量时
                await loader();
            }
            // Waits 10 ms per visible node, also on the null-loader path: 30 nodes give 300 ms.
            await Task.Delay(treeList.VisibleNodesCount * 10);
        }

        public static async Task DoLoadingDataAsync_Paging(this TreeList treeList, int callerLow, Func<Task> proc)
        {
        }
    }
}
