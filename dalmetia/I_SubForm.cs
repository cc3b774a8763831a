using System.Collections.Generic;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 业务和布局配置相关的接口
    /// </summary>
    public interface IGridConfBase
    {
        /// <summary>
        /// Holds the grid's column layout as a JSON array, and can be replaced as a whole through
        /// the setter.
        /// </summary>
        JArray JArrGridConf { get; set; }

        /// <summary>
        /// Returns the restored layout as a new JArray. Whether it also replaces JArrGridConf is
        /// left to each implementing screen, so callers should not rely on either behaviour.
        /// </summary>
        JArray ResumeConf();

        /// <summary>
        /// 获取已保存的明细列配置。
        /// </summary>
        void LoadCustomConf();

        /// <summary>
        /// 保存用户定义的明细列展示配置信息。
        /// </summary>
        /// <returns></returns>
        Task<bool> SaveCustomConfAsync();

        /// <summary>
        /// 用户定义列表上列的宽度，队友双击处理。
        /// </summary>
        /// <returns></returns>
        bool UpdateColumnWidthByUser(string fieldName, int width);

        /// <summary>
        /// 提取当前显示列的数据库存储字段
        /// </summary>
        /// <returns></returns>
        List<string> GetShownFieldList();

    }

    /// <summary>
    /// 不是每一级操作都是继承自IStepSubFormProc,IStepSubFormProc接口实现的流程在外层，所以仅仅是需要
    /// 前处理和后处理的内层对象实现ISubFormProc接口
    /// 必须实现查询后可以操作明细列表的对象
    /// </summary>
    public interface IStepSubFormProc
    {
        /// <summary>
        /// 生成新数据前的数据产生和检查
        /// </summary>
        /// <returns></returns>
        Task<bool> DoPreProcAsync();

        /// <summary>
        /// 数据保存后的结果处理
        /// </summary>
        /// <returns></returns>
        Task<bool> DoPostProcAsync();
    }

    /// <summary>
    /// 一些基础操作的接口，在框架内其它地方引用，使用具体的子界面操作在由子界面实现
    /// </summary>
    public interface ISubFormProc
    {
        /// <summary>
        /// 快捷键响应
        /// </summary>
        /// <param name="param"></param>
        void DoShortKeyProc(KeyEventArgs param);

        /// <summary>
        /// 活动窗口切换前的资料
        /// </summary>
        void DoStopAll();

        /// <summary>
        /// 活动窗口刷新操作
        /// </summary>
        void DoActiveRefresh();
    }
}
