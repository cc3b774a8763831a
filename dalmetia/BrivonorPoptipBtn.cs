using bstcs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Newtonsoft.Json;

namespace dalmetia
{
    /// <summary>
    /// 有popupform一体化
    /// </summary>
    public partial class BrivonorPoptipBtn : XtraUserControl
    {
        private IContainer m_CreatorRole;
        private FlyoutPanel _ConsumerRole;
        private FlyoutPanelControl _ImporterRole;
        private LabelControl m_ProccesorRole;

        public override string Text
        {
            get
            {
                // Any failure, such as reading before the flyout control exists, yields an empty
                // string instead of throwing.
                try
                {
                   return   _ImporterRole.Text;
                }
                catch 
                {
                    return  string.Empty;
                }
                
            }
            set
            {
                try
                {
                    
                    // Both texts are assigned before Trim runs, so a null value still sets them;
                    // Trim then throws, is swallowed, and Visible keeps its previous state.
                    m_ProccesorRole.Text = _ImporterRole.Text = value;

                    // Whitespace-only text hides the label.
                    m_ProccesorRole.Visible = !string.IsNullOrEmpty(value.Trim());
                }
                catch
                {
                }
            }
        }

        public FlyoutPanel FlyoutPanelObj { get { return _ConsumerRole; } }
        public Control OwnerControl { get; set; }

        public BrivonorPoptipBtn()
        {
            InitializeComponent();
           

        }

        protected override void Dispose(bool skipvalue)
        {
            if (skipvalue && (m_CreatorRole != null))
            {
                m_CreatorRole.Dispose();
            }
            base.Dispose(skipvalue);
        }

        private void MoveRole()
        {
               // Centers the label: a 200x40 panel with an 80x20 label gives (60, 10); odd
               // differences round toward zero.
               m_ProccesorRole.Location = new Point((_ImporterRole.Width - m_ProccesorRole.Width) / 2, (_ImporterRole.Height - m_ProccesorRole.Height) / 2);
        }

     }

    public static class ControlExtension_PopTipEx
    {
        /// <summary>
        /// The pop tip made for each control, kept so that a later call only changes its text.
        /// </summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, BrivonorPoptipBtn> s_PopTips = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, BrivonorPoptipBtn>();

        /// <summary>
        /// The first call makes the control's pop tip, shown beside it while the mouse is over it
        /// and the tip has text; every call sets the text and where the beak points.
        /// </summary>
        public static bool SetPopTipText(this Control value, string attr, BeakPanelBeakLocation control)
        {
            BrivonorPoptipBtn tip;
            if (!s_PopTips.TryGetValue(value, out tip))
            {
                tip = new BrivonorPoptipBtn();
                tip.OwnerControl = value;
                tip.FlyoutPanelObj.OwnerControl = value;
                value.MouseEnter += (s, e) => { if (tip.Text.Trim().Length > 0) tip.FlyoutPanelObj.ShowBeakForm(); };
                value.MouseLeave += (s, e) => tip.FlyoutPanelObj.HideBeakForm();
                value.Disposed += (s, e) => tip.Dispose();
                s_PopTips.Add(value, tip);
            }
            tip.FlyoutPanelObj.OptionsBeakPanel.BeakLocation = control;
            tip.Text = attr;
            return true;
        }
        /// <summary>
        /// 获得此窗体的PopTip提示内容 原始的提示方法有缺陷 因为 要提示的内容会变化 不能事前加入而不变化
        /// 使用方式一般为 1 Control类型控件 过早实例化popform
        /// 2判断控件中是否存在有提示文本内容  如果有的话提示
        /// </summary>
        public static bool SetPopTipText(this Control config, string counter, bool outputstate = true)
        {
            // outputstate false leaves the tip without text, so nothing pops up.
            return config.SetPopTipText(outputstate ? counter : string.Empty, BeakPanelBeakLocation.Default);
        }
    }

    public class PrinterHelper
    {
        /// <summary>
        /// 获取打印列表服务
        /// </summary>
        public static List<string> GetPrintList()
        {

            return null;
        }
    }

    public class BindingFlagsHelp
    {
        public static System.Reflection.BindingFlags GetAllBindingFlags()
        {
            // Inherited static members are not returned, since FlattenHierarchy is not set.
            return System.Reflection.BindingFlags.NonPublic |
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
        }
    }
}
