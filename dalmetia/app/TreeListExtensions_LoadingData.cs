using DevExpress.XtraTreeList;
using System;
using System.Threading.Tasks;
using bstcs;

namespace app
{
    public static class TreeListExtensions_LoadingData
    {
        public static async Task DoLoadingDataAsync(this TreeList def, Func<Task> result)
        {
            while (true)
            {
                // 对于异步的使用，get，count是阻塞的
                if (result == null)
                {
                    break;
                }
                if (def.IsDataLoaded)
                {
                    break;
                }
                await Task.Delay(100);
                // 当数量恰好为每次加载的数量时
                await result();
            }
            await Task.Delay(def.VisibleNodesCount * 10);
        }

        public static async Task DoLoadingDataAsync_Paging(this TreeList asset, int callerLow, Func<Task> proc)
        {
        }
    }
}
