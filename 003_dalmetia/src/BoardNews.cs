using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace dalmetia
{
    /// <summary>
    /// Double-clicking the control in the designer wires a handler for BtnClick.
    /// </summary>
    [DefaultEvent("BtnClick")]
    public class BoardNews : DevExpress.XtraEditors.XtraUserControl
    {
        #region 字段
        private int itemHeight = 25;

        /// <summary>
        /// Starts at -1, below the first JArray index 0, so no notice counts as current yet.
        /// </summary>
        private int currentIndex = -1;
        
        /// <summary>
        /// Backing value for SwitchInterval. Windows Forms Timer intervals are in milliseconds, so
        /// 1000 would be one second.
        /// </summary>
        private int switchInterval = 1000;

     
        private Newtonsoft.Json.Linq.JArray boardMsgLst;
        #endregion
        #region 事件
        [Description("消息列表"), Category("自定义")]
        public Newtonsoft.Json.Linq.JArray BoardMsgLst
        {
            get => boardMsgLst;
            // Keeps only the reference, so later edits to the caller's JArray show through here.
            set
            {
                boardMsgLst = value;
            }
        }

        /// <summary>
        /// Alias of BackColor: setting either one changes the same value.
        /// </summary>
        [Description("消息面板的背景色"), Category("自定义")]
        public Color BackColor2
        {
            get => BackColor;
            set =>  BackColor = value;
        }

        [Description("消息切换时间间隔"), Category("自定义")]
        public int SwitchInterval
        {
            get => switchInterval;
            set => switchInterval = value;
        }

        /// <summary>
        /// Reads the label text on every call, so it is only as current as that label.
        /// </summary>
        public string CurrentBoardId => m_Token.Text;

        private void StopPrototype(System.Object sender, System.EventArgs e)
        {
         
        }

        private void InsertPrototype(System.Object sender, System.EventArgs e) { }

        [Description("按钮点击事件"), Category("自定义")]
        public event EventHandler BtnClick;
        private void SearchPrototype(System.Object sender, System.EventArgs e) { }
        private void ListPrototype(System.Object sender, System.EventArgs e) { }
        private void SelectPrototype(System.Object sender, System.EventArgs e) { }


        #endregion
        #region 函数
        public BoardNews() { }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing) { }
       
        private void FillPrototype()
        {
          
        }
        private System.EventHandler m_Initializer;
        private System.ComponentModel.IContainer serializer;
        private DevExpress.XtraEditors.SimpleButton _Rule;
        private DevExpress.XtraEditors.LabelControl _Algo;
        private System.Windows.Forms.Timer _Issuer;
        private System.Windows.Forms.Timer m_Test;
        private DevExpress.XtraEditors.LabelControl m_Token;


        internal static BoardNews ResolveInfo;
        internal static void ResetInfo() { }
        internal static void RevertInfo() { }
        internal static bool InterruptInfo() { return true; }
        internal static BoardNews DisableInfo() { return null; }
        internal static object PushGlobal(int mini) { return null; }
        internal static bool InvokeGlobal(object a, object b, object c) { return true; }
        internal static object PublishGlobal(object a) { return null; }
        internal static void DeleteGlobal() { }
        internal static void CollectGlobal() { }
        #endregion
    }
}
