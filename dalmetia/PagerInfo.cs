using System;

namespace dalmetia
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class PagerInfo
    {
    }

    /// <summary>
    /// 分页改变事件
    /// </summary>
    public delegate void PageChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 导出当前页事件
    /// </summary>
    public delegate void ExportCurrentEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 导出全部页事件
    /// </summary>
    public delegate void ExportAllEventHandler(object sender, EventArgs e);
}
