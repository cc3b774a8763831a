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
        private IContainer components;
        private FlyoutPanel flyoutPanel;
        private FlyoutPanelControl flyoutPanelControl;
        private LabelControl tipLabel;

        public override string Text
        {
            get
            {
                // Any failure, such as reading before the flyout control exists, yields an empty
                // string instead of throwing.
                try
                {
                   return   flyoutPanelControl.Text;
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
                    tipLabel.Text = flyoutPanelControl.Text = value;

                    // Whitespace-only text hides the label.
                    tipLabel.Visible = !string.IsNullOrEmpty(value.Trim());
                }
                catch
                {
                }
            }
        }

        public FlyoutPanel FlyoutPanelObj { get { return flyoutPanel; } }
        public Control OwnerControl { get; set; }

        public BrivonorPoptipBtn()
        {
            InitializeComponent();
           

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void CenterLabel()
        {
               // Centers the label: a 200x40 panel with an 80x20 label gives (60, 10); odd
               // differences round toward zero.
               tipLabel.Location = new Point((flyoutPanelControl.Width - tipLabel.Width) / 2, (flyoutPanelControl.Height - tipLabel.Height) / 2);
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
        public static bool SetPopTipText(this Control control, string text, BeakPanelBeakLocation beakLocation)
        {
            BrivonorPoptipBtn tip;
            if (!s_PopTips.TryGetValue(control, out tip))
            {
                tip = new BrivonorPoptipBtn();
                tip.OwnerControl = control;
                tip.FlyoutPanelObj.OwnerControl = control;
                control.MouseEnter += (s, e) => { if (tip.Text.Trim().Length > 0) tip.FlyoutPanelObj.ShowBeakForm(); };
                control.MouseLeave += (s, e) => tip.FlyoutPanelObj.HideBeakForm();
                control.Disposed += (s, e) => tip.Dispose();
                s_PopTips.Add(control, tip);
            }
            tip.FlyoutPanelObj.OptionsBeakPanel.BeakLocation = beakLocation;
            tip.Text = text;
            return true;
        }
        /// <summary>
        /// 获得此窗体的PopTip提示内容 原始的提示方法有缺陷 因为 要提示的内容会变化 不能事前加入而不变化
        /// 使用方式一般为 1 Control类型控件 过早实例化popform
        /// 2判断控件中是否存在有提示文本内容  如果有的话提示
        /// </summary>
        public static bool SetPopTipText(this Control control, string text, bool showTip = true)
        {
            // showTip false leaves the tip without text, so nothing pops up.
            return control.SetPopTipText(showTip ? text : string.Empty, BeakPanelBeakLocation.Default);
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
