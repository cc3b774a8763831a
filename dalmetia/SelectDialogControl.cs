/*
 * Builds a two-column grid of option buttons from a JSON object and reports which ones are
 * checked. The caller sets JsonData, then calls LoadOnePage. It takes the control's Text from
 * "title" and the scroll control's Text from "subtitle", adds one BrivonorOptionBtn per "options"
 * entry, and ends with a filler label. The buttons sit both in tableLayoutPanel and in
 * optionButtons. The click handler uses that list to clear other buttons, the paint handler frames
 * checked ones, and ResultList reads their texts back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using ixnotia;
using ixnotia.extension;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace dalmetia
{
    /// <summary>
    /// 选择对话框
    /// </summary>
    public class SelectDialogControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 私有字段 

        /// <summary>
        /// Fills the whole control and hosts tableLayoutPanel; AddFirstPage writes the subtitle
        /// into its Text.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollControl;
        private JObject jsonData;
        private Action<string> actLogHandler;
        /// <summary>
        /// Holds every button made by AddOptions, in creation order. ResultList and the click
        /// handler read it, and it is set to null on dispose.
        /// </summary>
        private List<BrivonorOptionBtn> optionButtons;
        private int selectedIndex;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;

        #endregion 私有字段 

        #region 公开属性 

        /// <summary>
        /// Gets or sets the Scroll control
        /// </summary>
        public DevExpress.XtraEditors.XtraScrollableControl ScrollControl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.scrollControl; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.scrollControl = value; }
        }

        /// <summary>
        /// Gets or sets the Json data
        /// </summary>
        public JObject JsonData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.jsonData; }

            // Set this before LoadOnePage, because AddOptions reads its "options" array without a
            // null check.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.jsonData = value; }
        }

        /// <summary>
        /// Gets or sets the Act log
        /// </summary>
        public Action<string> actLog
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.actLogHandler; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.actLogHandler = value; }
        }

        /// <summary>
        /// Gets the Result list
        /// </summary>
        public List<string> ResultList
        {
            // Returns the texts of checked buttons in the order they were added, or null once
            // ReleaseResources has run.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.optionButtons?.Where(btn => btn.Checked).Select(btn => btn.BtnText).ToList(); }
        }

        #endregion 公开属性 

        #region 构造函数 

        /// <summary>
        /// 初始化此类的新实例
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectDialogControl()
        {
            this.InitializeComponent();
            // Created empty after the designer code. AddOptions only appends, so repeated loads
            // add to both this list and the table.
            this.optionButtons = new List<BrivonorOptionBtn>();
        }

        #endregion 构造函数 

        #region 公开方法 

        /// <summary>
        /// 加载一页数据
        /// </summary>
        /// <param name="startspec">The startspec</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadOnePage(int startspec = 10)
        {
            // The options go in before the filler label, so the label takes the cell after the
            // last option.
            this.AddFirstPage();

            this.AddAllGroup(this.jsonData);

            this._AddSeptor();
        }

        /// <summary>
        /// 添加第一页
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddFirstPage()
        {
            // With no data, or a title that fails the IsNullOrEmpty check, the method stops before
            // any Text is set, so a subtitle is never shown without a title.
            string txt = this.jsonData?["title"]?.ToString();
            if (this.jsonData == null || txt.IsNullOrEmpty()) return;
            this.Text = txt;
            this.scrollControl.Text = this.jsonData["subtitle"]?.ToString();
        }

        /// <summary>
        /// 添加所有组
        /// </summary>
        /// <param name="data">The data</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddAllGroup(JObject data)
        {
            this.AddOptions(data);
        }

        /// <summary>
        /// 加入分隔符
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void _AddSeptor()
        {
            var lbl = new Label
            {
                BackColor = Color.LightYellow,
                TabStop = false,
                RightToLeft = RightToLeft.Yes,
                Dock = DockStyle.Fill
            };
            // Added without a cell, the label takes the next free one, for example (1,2) after
            // five options, and docks to fill it.
            this.tableLayoutPanel.Controls.Add(lbl);
        }

        #endregion 公开方法 

        #region 私有方法 

        /// <summary>
        /// 添加选项按钮
        /// </summary>
        /// <param name="data">The data</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddOptions(JObject data)
        {
            // The data must hold an "options" JSON array; a missing key or another token type
            // fails here or at Count.
            JArray jsonopts = (JArray)data["options"];
            for (int i = 0; i < jsonopts.Count; ++i)
            {
                // A missing title gives a button with null text.
                string html = jsonopts[i]["title"]?.ToString();
                var btnOption = new BrivonorOptionBtn { BtnText = html };
                btnOption.Paint += this.BtnOption_CustomDraw;
                btnOption.BtnClick += this.BtnOption_Click;
                btnOption.MouseDown += this.BtnOption_MouseDown;
                btnOption.MouseUp += this.BtnOption_MouseUp;
                btnOption.MouseDoubleClick += this.BtnOption_MouseDoubleClick;
                // Buttons fill rows left to right, with column i % 2 and row i / 2. Five options
                // land at (0,0), (1,0), (0,1), (1,1) and (0,2).
                this.tableLayoutPanel.Controls.Add(btnOption, i % 2, i / 2);
                this.optionButtons.Add(btnOption);
            }
        }

        /// <inheritdoc cref="Dispose(Boolean)"/>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // components is disposed before ReleaseResources drops the reference; base.Dispose
                // then handles the child controls.
                this.components?.Dispose();
                this.ReleaseResources();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 选项按钮自绘
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The args</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnOption_CustomDraw(object sender, System.EventArgs args)
        {
            // A selected option is framed, so the choice shows.
            BrivonorOptionBtn btn = sender as BrivonorOptionBtn;
            // The handler is attached to Paint through an EventArgs signature, so a cast recovers
            // the PaintEventArgs; unchecked buttons get no frame.
            PaintEventArgs e = args as PaintEventArgs;
            if (btn == null || e == null || !btn.Checked) return;
            using (Pen pen = new Pen(Color.Orange, 4))
            {
                // The 4-pixel pen is centred on the path. On a 100x40 button, the rectangle from
                // (2,2) to (98,38) paints a band over pixels 0 to 4 along each edge.
                e.Graphics.DrawRectangle(pen, 2, 2, btn.Width - 4, btn.Height - 4);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReleaseResources()
        {
            this.optionButtons?.Clear();
            // RemoveAll empties the JObject itself. The JsonData setter stored the caller's
            // object, so the caller's object is emptied as well.
            this.jsonData?.RemoveAll();
            this.optionButtons = null;
            this.scrollControl = null;
            this.actLogHandler = null;
            this.jsonData = null;
            this.components = null;
            this.tableLayoutPanel = null;
        }

        /// <summary>
        /// 选项按钮鼠标按下
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnOption_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// 选项按钮鼠标抬起
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnOption_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// 选项按钮双击
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnOption_MouseDoubleClick(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 选项按钮单击，取消其它按钮的选中状态
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The e</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnOption_Click(object sender, System.EventArgs e)
        {
            // Clears Checked on every option button except the sender. The clicked button's own
            // state is not changed here.
            void UncheckUnlessSender(object button, object arg)
            {
                BrivonorOptionBtn btn = button as BrivonorOptionBtn;
                if (btn != null && object.Equals(sender, btn) == false)
                {
                    btn.Checked = false;
                }
            }
            // After this loop only the sender can still be checked, which keeps at most one option
            // selected.
            this.optionButtons.ForEach(btn => UncheckUnlessSender(btn, null));
        }

        #endregion 私有方法 

        #region 设计器

        /// <summary>
        /// Docks scrollControl over the whole 580x300 control and puts the auto-sizing two-column
        /// table at its top-left, so the table grows with each added option inside the scroll area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.scrollControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // scrollControl
            // 
            this.scrollControl.Controls.Add(this.tableLayoutPanel);
            this.scrollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollControl.Location = new System.Drawing.Point(0, 0);
            this.scrollControl.Name = "scrollControl";
            this.scrollControl.Size = new System.Drawing.Size(580, 300);
            this.scrollControl.TabIndex = 0;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // SelectDialogControl
            // 
            this.Controls.Add(this.scrollControl);
            this.Name = "SelectDialogControl";
            this.Size = new System.Drawing.Size(580, 300);
            this.scrollControl.ResumeLayout(false);
            this.scrollControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion 设计器
    }
}
