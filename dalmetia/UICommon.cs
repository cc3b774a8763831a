/*
 * Gathers DevExpress UI helpers for grid views, split containers, tool tips and dialog captions,
 * together with DisplayDialog, a small timed notice window. DisplayDialog carries the working
 * flow. A caller constructs it, optionally calls Setting and SetFontSize, then shows it. Load
 * starts the timer, and the first Tick or a click on the label closes the form. Setting should run
 * before the form is shown so that its interval, not the 2000 ms default from InitializeComponent,
 * governs the countdown from the start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using bstcs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class GridViewExtensions_DataSource
    {
        /// <summary>
        /// These constants are key strings shared through this class. The value of
        /// _empty_data_source reads "_empty_datasource", with no underscore before "datasource", so
        /// callers must use the constant rather than retype the text.
        /// </summary>
        public const string _real_data_source = "_real_data_source";
        public const string _empty_data_source = "_empty_datasource";
        public const string _refresh_time = "_refresh_time";

        public static void XC_SetRealDataSourceObj<T>(this GridView view, List<T> list)
        {
        }

        public static void XC_BestShowRecord<T>(this GridView view, T record, XtraForm form, Action<int> callback = null)
            where T : new()
        {
        }

        public static void XC_BestShowRecordList<T>(this GridView view, List<T> records, XtraForm form, int mode = 1,
            Action<int> callback = null)
            where T : new()
        {
        }

        public static void XC_BestRefreshDataSource<T>(this GridView view, XtraForm form)
        {
        }

        public static void XC_SwitchDataSource<T>(this GridView view)
            where T : new()
        {
        }

        public static List<T> XC_GetRealDataSource<T>(this GridView view)
        {
            return default(List<T>);
        }

        public static List<T> XC_GetEmptyDataSource<T>(this GridView view)
        {
            return default(List<T>);
        }

        static GridViewExtensions_DataSource()
        {
        }

        internal static bool RegisterWorker()
        {
            return true;
        }
    }

    public static class GridViewExtensions_GetRowHeight
    {
        public static int GetRowHeight(this GridView view, int offset = 0, int defaultHeight = 21)
        {
            return default(int);
        }

        static GridViewExtensions_GetRowHeight()
        {
        }

        internal static bool CheckWorker()
        {
            return true;
        }
    }

    public static class GridViewExtensions_GetViewPortRows
    {
        public static int GetViewPortRows(this GridView view)
        {
            return default(int);
        }

        static GridViewExtensions_GetViewPortRows()
        {
            SearchWorker();
            QueryWorker();
        }

        internal static int SetWorker(object value)
        {
            return default(int);
        }

        internal static bool ConnectWorker()
        {
            return true;
        }

        internal static void SearchWorker()
        {
        }

        internal static void QueryWorker()
        {
        }
    }

    public static class GridViewExtensions_MultiSelectMode
    {
        public static void SetMultiCellSelectMode(this GridView view)
        {
        }

        public static void SetMultiRowSelectMode(this GridView view)
        {
        }

        static GridViewExtensions_MultiSelectMode()
        {
            SelectWorker();
            LogoutWorker();
        }

        internal static bool VerifyWorker()
        {
            return true;
        }

        internal static void SelectWorker()
        {
        }

        internal static void LogoutWorker()
        {
        }
    }

    public class SplitContainerControlSetting
    {
        static SplitContainerControlSetting IncludeWorker;

        public static void Setting(DevExpress.XtraEditors.SplitContainerControl splitContainer)
        {
        }

        static SplitContainerControlSetting()
        {
            ForgotWorker();
            ChangeWorker();
        }

        internal static bool SortWorker()
        {
            return true;
        }

        internal static SplitContainerControlSetting MapWorker()
        {
            return default(SplitContainerControlSetting);
        }

        internal static void NewWorker()
        {
        }

        internal static void LoginWorker()
        {
        }

        internal static void ForgotWorker()
        {
        }

        internal static void ChangeWorker()
        {
        }
    }

    public class ToolTipContainerSetting
    {
        internal static ToolTipContainerSetting RunWorker;

        public static void Setting(ToolTipController controller)
        {
        }

        static ToolTipContainerSetting()
        {
            InterruptWorker();
            ResetWorker();
        }

        internal static void InterruptWorker()
        {
        }

        internal static void DisableWorker()
        {
        }

        internal static bool CustomizeWorker()
        {
            return true;
        }

        internal static ToolTipContainerSetting ResolveWorker()
        {
            return default(ToolTipContainerSetting);
        }

        internal static void ResetWorker()
        {
        }
    }

    public class DialogHelper
    {
        static DialogHelper RevertWorker;

        public static string GetCaptionTitle(EDialogRunMode mode, string title)
        {
            return default(string);
        }

        static DialogHelper()
        {
            CollectMessage();
            GetMessage();
            CalcMessage();
        }

        internal static object PublishMessage(int index)
        {
            return default(object);
        }

        internal static bool PushMessage()
        {
            return true;
        }

        internal static DialogHelper InvokeMessage()
        {
            return default(DialogHelper);
        }

        internal static void DeleteMessage()
        {
        }

        internal static void CollectMessage()
        {
        }

        internal static void GetMessage()
        {
        }

        internal static void CalcMessage()
        {
        }
    }

    public class DisplayDialog:XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer;
        private LabelControl labelControl;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private LayoutControlItem layoutControlItem;

        static DisplayDialog FindMessage;

        public DisplayDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the text and lifetime of the notice. It returns true on every path, so the result
        /// carries no failure signal.
        /// </summary>
        public bool Setting(string message, int seconds = 2)
        {
            labelControl.Text = message;
            // The interval is converted from seconds to milliseconds and kept at least 1, because
            // a WinForms timer rejects an interval of zero or less. For example, seconds = 0 gives
            // 1 ms and the dialog closes almost at once, and seconds = -3 gives -3000, which is
            // clamped to 1. Very large values such as 3,000,000 wrap in the unchecked multiply to
            // a negative number and are also clamped to 1 ms.
            timer.Interval = Math.Max(1, seconds * 1000);
            return true;
        }

        /// <summary>
        /// The timer starts on Load rather than in the constructor. The countdown therefore
        /// measures visible time, not the time between construction and Show.
        /// </summary>
        void DisplayDialog_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a second Tick from reaching Close while the form is already
            // closing.
            timer.Stop();
            Close();
        }

        /// <summary>
        /// Clicking the text dismisses the notice before the timer expires. The running timer is
        /// released later with components when the form is disposed.
        /// </summary>
        void LabelControl_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The font is rebuilt from the current family with only the size changed. The constructor
        /// overload used here gives regular style in points, so any bold or italic on the old font
        /// is not carried over.
        /// </summary>
        public void SetFontSize(float size)
        {
            labelControl.Font = new System.Drawing.Font(labelControl.Font.FontFamily, size);
        }

        /// <summary>
        /// Here components owns the timer, because it was created with components as its container.
        /// Disposing components therefore stops and releases the timer. This only happens on an
        /// explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form by hand. The label sits in the single item of one root layout group,
        /// with the item caption hidden so only the message shows. The layout control fills a 320
        /// by 60 client area. The window is a fixed tool window, centered on screen, kept above
        /// other windows and left out of the taskbar. The timer defaults to 2000 ms, and the Tick,
        /// Click and Load handlers are wired here, so the countdown needs no other setup.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer = new System.Windows.Forms.Timer(components);
            labelControl = new LabelControl();
            layoutControl = new LayoutControl();
            layoutControlGroup = new LayoutControlGroup();
            layoutControlItem = new LayoutControlItem();
            timer.Interval = 2000;
            timer.Tick += Timer_Tick;
            labelControl.Font = new System.Drawing.Font(labelControl.Font.FontFamily, 12F);
            labelControl.Click += LabelControl_Click;
            layoutControlItem.Control = labelControl;
            layoutControlItem.TextVisible = false;
            layoutControlGroup.Items.AddRange(new BaseLayoutItem[] { layoutControlItem });
            layoutControlGroup.TextVisible = false;
            layoutControl.Root = layoutControlGroup;
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Controls.Add(labelControl);
            Controls.Add(layoutControl);
            ClientSize = new System.Drawing.Size(320, 60);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            Text = "提示";
            Load += DisplayDialog_Load;
        }

        static DisplayDialog()
        {
            DefineMessage();
            AddMessage();
        }

        internal static void DefineMessage()
        {
        }

        internal static void InsertMessage()
        {
        }

        internal static bool ReadMessage()
        {
            return true;
        }

        internal static DisplayDialog MoveMessage()
        {
            return default(DisplayDialog);
        }

        internal static object AssetMessage(int index)
        {
            return default(object);
        }

        internal static void AddMessage()
        {
        }
    }
}
