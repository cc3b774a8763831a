/*
 * A modal folder-path dialog. GetPathName is the entry point: it builds a dialog, fills the path
 * box, caption and tip label, shows or hides the folder-picker button, shows the form modally, and
 * returns the edited path only when the result is OK. SelectFolder is the one folder picker; both
 * the select button and a double-click on the path box call it, and it writes the chosen folder
 * back into the path box. The reset button replaces the path with an "export" folder under the
 * current working directory. InitWindow runs after InitializeComponent, so the position and icon
 * it sets override earlier values.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 目录管理窗口
    /// </summary>
    public partial class DirSettingDialog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit pathNameTextEdit;
        private DevExpress.XtraEditors.LabelControl tipLabelControl;
        private DevExpress.XtraEditors.SimpleButton selectBtn;
        private DevExpress.XtraEditors.SimpleButton resetBtn;
        private DevExpress.XtraEditors.SimpleButton okBtn;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private static DirSettingDialog GetWrapper;

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            // Title, TipText and PathName read and write the live controls, so each value is
            // whatever the control holds at that moment.
            get => this.Text; set => this.Text = value;
        }
        /// <summary>
        /// 提示
        /// </summary>
        public string TipText
        {
            get => tipLabelControl.Text; set => tipLabelControl.Text = value;
        }
        /// <summary>
        /// 目录名称
        /// </summary>
        public string PathName
        {
            get => pathNameTextEdit.Text; set => pathNameTextEdit.Text = value;
        }
        /// <summary>
        /// 窗口类
        /// </summary>
        public DirSettingDialog()
        {
            InitializeComponent();
            // Must follow InitializeComponent so the start position and icon set here are not
            // overwritten.
            InitWindow();
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        protected void InitWindow()
        {
            // CenterParent places the form over its owner when it is opened with ShowDialog, as
            // GetPathName does.
            this.StartPosition = FormStartPosition.CenterParent;
            // The icon path is resolved against the process's current working directory, not the
            // executable's folder, so changing the working directory changes where the icon is
            // looked for. If the file is absent, the form keeps its default icon.
            if (System.IO.File.Exists(System.Environment.CurrentDirectory + "/common/images/favicon.ico"))
            {
                this.Icon = new Icon(System.Environment.CurrentDirectory + "/common/images/favicon.ico");
            }
        }
        /// <summary>
        /// 显示打开目录选择按钮
        /// </summary>
        public bool OpenDirBtnVisible
        {
            // Write-only: callers can hide the picker button but cannot read its state back
            // through this property.
            set => selectBtn.Visible = value;
        }

        /// <summary>
        /// 获取路径名称
        /// </summary>
        /// <param name="init">初始化文本</param>
        /// <param name="title">标题</param> 
        /// <param name="tip">描述</param>
        /// <param name="openDirBtnVisible">是否显示目录选择按钮</param>
        /// <returns></returns>
        public static string GetPathName(string init, string title, string tip, bool openDirBtnVisible = true)
        {
            using (dalmetia.DirSettingDialog dialog = new DirSettingDialog())
            {
                // These lines write the controls directly, which has the same effect as the
                // PathName, Title and TipText setters.
                dialog.pathNameTextEdit.Text = init;
                dialog.Text = title;
                dialog.tipLabelControl.Text = tip;
                dialog.OpenDirBtnVisible = openDirBtnVisible;
                // Any result other than OK gives null. That includes CancelBtn_Click, because
                // Close on a modal form with no result set yields Cancel. Callers can therefore
                // tell a cancelled dialog (null) from an empty accepted path (""). The using block
                // disposes the form only after its text has been read.
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.pathNameTextEdit.Text : null;
            }
        }

        /// <summary>
        /// 重新显示
        /// </summary>
        private void ResetBtn_Click(object sender, System.EventArgs e)
        {
            // The path is built with a backslash separator; for example, a working directory of
            // C:\app gives C:\app\export.
            pathNameTextEdit.Text = System.Environment.CurrentDirectory + "\\export";
        }

        /// <summary>
        /// 结束
        /// </summary>
        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 插入
        /// </summary>
        private void PathNameTextEdit_DoubleClick(object sender, System.EventArgs e)
        {
            // Shares the folder picker with SelectBtn_Click.
            SelectFolder();
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void SelectBtn_Click(object sender, System.EventArgs e)
        {
            SelectFolder();
        }

        /// <summary>
        /// 列表
        /// </summary>
        private void PathNameTextEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not when the call comes
            // from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 选择
        /// </summary>
        private void SelectFolder()
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                // The picker is pre-positioned only when the box holds an existing directory;
                // otherwise it opens at its own default location.
                if (System.IO.Directory.Exists(pathNameTextEdit.Text))
                {
                    // For example, a box holding C:\data becomes C:\data\, and GetDirectoryName
                    // returns C:\data as the starting folder.
                    folderBrowserDialog.SelectedPath = System.IO.Path.GetDirectoryName(pathNameTextEdit.Text + "\\");//设置打开时的目录
                }
                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // An empty selection leaves the current text untouched, and so does any result
                    // other than OK.
                    if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
                    {
                        return;
                    }
                    pathNameTextEdit.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        internal static bool CalcWrapper()
        {
            return true;
        }

        internal static DirSettingDialog FindWrapper()
        {
            return null;
        }

        internal static void ReadWrapper()
        {
        }

        internal static void MoveWrapper()
        {
        }

        internal static void DefineWrapper(object first, object second)
        {
        }

        internal static void InsertWrapper(object first, object second)
        {
        }

        internal static void AssetWrapper(object first, object second)
        {
        }

        internal static void AddWrapper(object value, bool flag)
        {
        }

        /// <summary>
        /// Returns true for every result passed in.
        /// </summary>
        internal static bool VisitWrapper(System.Windows.Forms.DialogResult result)
        {
            return true;
        }

        internal static object PopWrapper(object value)
        {
            return null;
        }

        internal static object CalculateWrapper(int mini)
        {
            return null;
        }

        internal static object RestartWrapper(object value)
        {
            return null;
        }

        internal static void InstantiateWrapper()
        {
        }

        internal static void CloneWrapper()
        {
        }
    }
}
