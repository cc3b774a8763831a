/*
 * A one-line notice ticker: a fixed button on the left and a title label that shows one entry of a
 * JSON array at a time. On load the first entry shows and switchTimer starts. Each switch tick
 * either retries the first entry when none shows, or starts slideTimer, whose 20 ms steps move the
 * label out of view, swap in the next entry through ShowBoard, and bring it back into place. Both
 * timers and ShowBoard share currentIndex, where -1 means nothing shows.
 */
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
    [DefaultEvent("BtnClick")]
    public class BoardNews : DevExpress.XtraEditors.XtraUserControl
    {
        #region 字段
        /// <summary>
        /// Height in pixels of the control, button and label, and also the slide distance. Field
        /// initializers run before the constructor body, so InitializeComponent already sees 25.
        /// </summary>
        private int itemHeight = 25;

        private int currentIndex = -1;
        
        private int switchInterval = 1000;

     
        private Newtonsoft.Json.Linq.JArray boardMsgLst;
        #endregion
        #region 事件
        [Description("消息列表"), Category("自定义")]
        public Newtonsoft.Json.Linq.JArray BoardMsgLst
        {
            get => boardMsgLst;
            set
            {
                // Nothing is redrawn here; the new list is read at the next ShowBoard, whose
                // modulo keeps an index left from a longer old list in range.
                boardMsgLst = value;
            }
        }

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

        public string CurrentBoardId => idLabel.Text;

        /// <summary>
        /// Every SwitchInterval: the first notice shows if none does yet, otherwise the current one
        /// slides up and the next one in.
        /// </summary>
        private void SwitchTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Reapplied each tick so a changed SwitchInterval takes effect from the next interval;
            // Math.Max keeps 0 or negative values away from Timer.Interval, which rejects values
            // below 1.
            switchTimer.Interval = Math.Max(1, switchInterval);
            // A list assigned after load is picked up here. Sliding needs at least two entries,
            // and a slide that is still running is not restarted.
            if (currentIndex < 0)
                ShowBoard(0);
            else if (boardMsgLst != null && boardMsgLst.Count > 1 && !slideTimer.Enabled)
                slideTimer.Start();
        }

        /// <summary>
        /// On load the first notice shows and switching starts.
        /// </summary>
        private void BoardNews_Load(System.Object sender, System.EventArgs e)
        {
            ShowBoard(0);
            switchTimer.Interval = Math.Max(1, switchInterval);
            switchTimer.Start();
        }

        [Description("按钮点击事件"), Category("自定义")]
        public event EventHandler BtnClick;
        private void NoticeButton_Click(System.Object sender, System.EventArgs e) { BtnClick?.Invoke(this, e); }
        private void TitleLabel_Click(System.Object sender, System.EventArgs e) { BtnClick?.Invoke(this, e); }

        /// <summary>
        /// One step of the slide: the notice moves up out of view, the next one comes in from below
        /// and stops in place.
        /// </summary>
        private void SlideTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Trace with itemHeight 25: ticks set Top to -5, -10, -15, -20; the next reaches -25,
            // swaps in the next entry and jumps to 25; then 20, 15, 10, 5 and finally 0, where the
            // timer stops, about ten ticks or 200 ms.
            int top = titleLabel.Top - 5;
            if (top <= -itemHeight)
            {
                ShowBoard(currentIndex + 1);
                top = itemHeight;
            }
            else if (titleLabel.Top > 0 && top <= 0)
            {
                // The Top > 0 check matters because the slide starts at Top 0, where -5 also
                // satisfies top <= 0; without it the first step would end the slide at once.
                top = 0;
                slideTimer.Stop();
            }
            titleLabel.Top = top;
        }

        /// <summary>
        /// Shows the notice at the index (wrapping round) from BoardMsgLst's "title", and keeps its
        /// "id" for CurrentBoardId. Nothing shows while the list is empty.
        /// </summary>
        private void ShowBoard(int index)
        {
            if (boardMsgLst == null || boardMsgLst.Count == 0)
            {
                // Resetting to -1 lets the next switch tick retry from entry 0 once a list
                // arrives.
                currentIndex = -1;
                titleLabel.Text = idLabel.Text = string.Empty;
                return;
            }
            // index is 0 or currentIndex + 1 here, so the modulo wraps to the start: with 3
            // entries, ShowBoard(3) shows entry 0.
            currentIndex = index % boardMsgLst.Count;
            JToken item = boardMsgLst[currentIndex];
            titleLabel.Text = item["title"]?.ToString() ?? string.Empty;
            idLabel.Text = item["id"]?.ToString() ?? string.Empty;
        }


        #endregion
        #region 函数
        public BoardNews() { InitializeComponent(); }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            // The timers were created with components as their container, so this disposes them
            // too.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.noticeButton = new DevExpress.XtraEditors.SimpleButton();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.idLabel = new DevExpress.XtraEditors.LabelControl();
            this.switchTimer = new System.Windows.Forms.Timer(this.components);
            this.slideTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // noticeButton
            // 
            this.noticeButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.noticeButton.Name = "noticeButton";
            this.noticeButton.Size = new System.Drawing.Size(50, itemHeight);
            this.noticeButton.TabIndex = 0;
            this.noticeButton.Text = "公告";
            this.noticeButton.Click += new System.EventHandler(this.NoticeButton_Click);
            // 
            // titleLabel
            // 
            this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.titleLabel.AutoSize = false;
            this.titleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.titleLabel.Location = new System.Drawing.Point(56, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(244, itemHeight);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleLabel.Click += new System.EventHandler(this.TitleLabel_Click);
            // 
            // idLabel
            // 
            this.idLabel.Name = "idLabel";
            this.idLabel.Visible = false;
            // 
            // switchTimer
            // 
            this.switchTimer.Interval = 1000;
            this.switchTimer.Tick += new System.EventHandler(this.SwitchTimer_Tick);
            // 
            // slideTimer
            // 
            this.slideTimer.Interval = 20;
            this.slideTimer.Tick += new System.EventHandler(this.SlideTimer_Tick);
            // 
            // BoardNews
            // 
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.noticeButton);
            this.Controls.Add(this.idLabel);
            this.Name = "BoardNews";
            this.Size = new System.Drawing.Size(300, itemHeight);
            this.Load += new System.EventHandler(this.BoardNews_Load);
            this.ResumeLayout(false);
        }
        private System.EventHandler m_Initializer;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton noticeButton;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.Timer switchTimer;
        private System.Windows.Forms.Timer slideTimer;
        private DevExpress.XtraEditors.LabelControl idLabel;


        /// <summary>
        /// These static members keep no state: each returns a fixed true or null, or does nothing,
        /// whatever it is given.
        /// </summary>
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
