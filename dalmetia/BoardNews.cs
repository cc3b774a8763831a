using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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

        /// <summary>
        /// Every SwitchInterval: the first notice shows if none does yet, otherwise the current one
        /// slides up and the next one in.
        /// </summary>
        private void StopPrototype(System.Object sender, System.EventArgs e)
        {
            _Issuer.Interval = Math.Max(1, switchInterval);
            if (currentIndex < 0)
                ShowBoard(0);
            else if (boardMsgLst != null && boardMsgLst.Count > 1 && !m_Test.Enabled)
                m_Test.Start();
        }

        /// <summary>
        /// On load the first notice shows and switching starts.
        /// </summary>
        private void InsertPrototype(System.Object sender, System.EventArgs e)
        {
            ShowBoard(0);
            _Issuer.Interval = Math.Max(1, switchInterval);
            _Issuer.Start();
        }

        [Description("按钮点击事件"), Category("自定义")]
        public event EventHandler BtnClick;
        private void SearchPrototype(System.Object sender, System.EventArgs e) { BtnClick?.Invoke(this, e); }
        private void ListPrototype(System.Object sender, System.EventArgs e) { BtnClick?.Invoke(this, e); }

        /// <summary>
        /// One step of the slide: the notice moves up out of view, the next one comes in from below
        /// and stops in place.
        /// </summary>
        private void SelectPrototype(System.Object sender, System.EventArgs e)
        {
            int top = _Algo.Top - 5;
            if (top <= -itemHeight)
            {
                ShowBoard(currentIndex + 1);
                top = itemHeight;
            }
            else if (_Algo.Top > 0 && top <= 0)
            {
                top = 0;
                m_Test.Stop();
            }
            _Algo.Top = top;
        }

        /// <summary>
        /// Shows the notice at the index (wrapping round) from BoardMsgLst's "title", and keeps its
        /// "id" for CurrentBoardId. Nothing shows while the list is empty.
        /// </summary>
        private void ShowBoard(int index)
        {
            if (boardMsgLst == null || boardMsgLst.Count == 0)
            {
                currentIndex = -1;
                _Algo.Text = m_Token.Text = string.Empty;
                return;
            }
            currentIndex = index % boardMsgLst.Count;
            JToken item = boardMsgLst[currentIndex];
            _Algo.Text = item["title"]?.ToString() ?? string.Empty;
            m_Token.Text = item["id"]?.ToString() ?? string.Empty;
        }


        #endregion
        #region 函数
        public BoardNews() { FillPrototype(); }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && serializer != null)
                serializer.Dispose();
            base.Dispose(disposing);
        }
       
        private void FillPrototype()
        {
            this.serializer = new System.ComponentModel.Container();
            this._Rule = new DevExpress.XtraEditors.SimpleButton();
            this._Algo = new DevExpress.XtraEditors.LabelControl();
            this.m_Token = new DevExpress.XtraEditors.LabelControl();
            this._Issuer = new System.Windows.Forms.Timer(this.serializer);
            this.m_Test = new System.Windows.Forms.Timer(this.serializer);
            this.SuspendLayout();
            // 
            // _Rule
            // 
            this._Rule.Dock = System.Windows.Forms.DockStyle.Left;
            this._Rule.Name = "_Rule";
            this._Rule.Size = new System.Drawing.Size(50, itemHeight);
            this._Rule.TabIndex = 0;
            this._Rule.Text = "公告";
            this._Rule.Click += new System.EventHandler(this.SearchPrototype);
            // 
            // _Algo
            // 
            this._Algo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this._Algo.AutoSize = false;
            this._Algo.Cursor = System.Windows.Forms.Cursors.Hand;
            this._Algo.Location = new System.Drawing.Point(56, 0);
            this._Algo.Name = "_Algo";
            this._Algo.Size = new System.Drawing.Size(244, itemHeight);
            this._Algo.TabIndex = 1;
            this._Algo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Algo.Click += new System.EventHandler(this.ListPrototype);
            // 
            // m_Token
            // 
            this.m_Token.Name = "m_Token";
            this.m_Token.Visible = false;
            // 
            // _Issuer
            // 
            this._Issuer.Interval = 1000;
            this._Issuer.Tick += new System.EventHandler(this.StopPrototype);
            // 
            // m_Test
            // 
            this.m_Test.Interval = 20;
            this.m_Test.Tick += new System.EventHandler(this.SelectPrototype);
            // 
            // BoardNews
            // 
            this.Controls.Add(this._Algo);
            this.Controls.Add(this._Rule);
            this.Controls.Add(this.m_Token);
            this.Name = "BoardNews";
            this.Size = new System.Drawing.Size(300, itemHeight);
            this.Load += new System.EventHandler(this.InsertPrototype);
            this.ResumeLayout(false);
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
