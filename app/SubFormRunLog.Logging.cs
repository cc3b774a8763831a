/*
 * Shows and manages the run log in a rich edit control. The constructor fills it from the shared
 * static _RunLogger table. AddLog appends single entries from any thread by marshalling to the UI
 * thread, and the popup menu pauses, clears or saves the log. Saving first writes the shown text
 * to _LogFilePath, then reads that file back into the control before writing the user's chosen
 * file.
 */
using DataCollect.Data;
using DataCollect.Helper;
using DevExpress.XtraBars;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using app.Expressions;

namespace app
{
    public partial class SubFormRunLog : DevExpress.XtraEditors.XtraForm
    {
        public SubFormRunLog()
        {
            InitializeComponent();
            // Load is called directly with null arguments, which it never reads, so the table is
            // shown as soon as the form is built.
            this.SubFormRunLog_Load(null, null);
        }

        private void SubFormRunLog_Load(object sender, EventArgs e)
        {
            // _max counts the rows shown. _j alternates the header style: odd rows get a plain
            // header and even rows a grey one.
            int _max = 1, _j = 1;
            richLog.IsSelectionProtected = true;
            richLog.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
            foreach (var item in SubFormRunLog._RunLogger.Rows.Cast<DataRow>())
            {
                // At most 5000 rows are shown. On reaching row 5001, the last table row is removed
                // and the loop stops at once, so a table of 5003 rows keeps 5002. Stopping right
                // after the removal keeps the enumeration from running over the changed
                // collection.
                if (_max > 5000) {
                    SubFormRunLog._RunLogger.Rows.RemoveAt(SubFormRunLog._RunLogger.Rows.Count - 1);
                    break;
                }
                _max++;
                if (_j % 2 == 0)
                    richLog.AppendHtmlText($"<h3 style=\"background:#868686;\">{item["RunTime"]}-{item["GrpName"]}</h3>\r\n");
                else
                    richLog.AppendHtmlText($"<h3 >{item["RunTime"]}-{item["GrpName"]}</h3>\r\n");
                _j++;
                richLog.AppendText(item["LogStack"] + "\r\n");
                richLog.AppendText("\n");
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitData()
        {
            // Replaces the whole document with the contents of the saved log file.
            richLog.LoadDocument(SubFormRunLog._LogFilePath);
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void StopAll()
        {
            // Each call flips protection, so two calls return to the starting state.
            richLog.IsSelectionProtected = !richLog.IsSelectionProtected;
            richLog.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Draft;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// 添加日志
        /// </summary>
        /// <param name="value"></param>
        /// <param name="col"></param>
        public void AddLog(string value, Color col = default(Color))
        {
            try
            {
                // Invoke runs the append on the UI thread whatever thread calls it. If it throws,
                // for example once the form's handle is gone, the entry is dropped silently.
                this.Invoke(new Action(() =>
                {
                    // The header is HTML-encoded, so text such as <b> shows literally instead of
                    // as markup.
                    if (value.Contains("【常规】"))
                        richLog.AppendHtmlText($"<h3 style=\"background:#868686;\">{System.Net.WebUtility.HtmlEncode(value)}</h3>\r\n");
                    else
                        richLog.AppendHtmlText($"<h3 >{System.Net.WebUtility.HtmlEncode(value)}</h3>\r\n");

                    richLog.Appends(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + ": *" + value, col);

                    richLog.AppendText("\n");
                    richLog.ScrollToCaret();
                }));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 菜单项点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The + "" makes a null item name fall to default instead of throwing.
            switch (e.Item.Name + "")
            {
                case "stpMenu"://暂停
                    StopAll();
                    break;
                case "csrMenu"://清空日志
                    // This clears only the control; _RunLogger and the log file keep their
                    // contents.
                    richLog.Text = "";
                    break;
                case "srtMenu"://保存日志
                    // The shown text is written to _LogFilePath before the dialog opens, even if
                    // the dialog is then cancelled.
                    SaveLogToFile();
                    SaveFileDialog saveDialog = new SaveFileDialog();
                    saveDialog.FileName = $@"全部日志.txt";
                    saveDialog.Filter = "文本文件(*.txt)|*.txt|富文本文件(*.rtf)|*.rtf|XML文件(*.xml)|*.xml";
                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Reads the stored log back (just written from the shown text) before
                        // saving it where the user chose.
                        richLog.Text = File.ReadAllText(SubFormRunLog._LogFilePath, System.Text.Encoding.UTF8);
                        // .rtf saves as RTF, .txt as plain text and .xml as Word XML; any other extension
                        // saves as OpenXml. The match ignores case.
                        richLog.SaveDocument(saveDialog.FileName, System.IO.Path.GetExtension(saveDialog.FileName).Equals(".rtf", StringComparison.OrdinalIgnoreCase) ? DevExpress.XtraRichEdit.DocumentFormat.Rtf : System.IO.Path.GetExtension(saveDialog.FileName).Equals(".txt", StringComparison.OrdinalIgnoreCase) ? DevExpress.XtraRichEdit.DocumentFormat.PlainText : System.IO.Path.GetExtension(saveDialog.FileName).Equals(".xml", StringComparison.OrdinalIgnoreCase) ? DevExpress.XtraRichEdit.DocumentFormat.WordML : DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        PubFunc.ShowHintWin("保存成功");
                    }
                    saveDialog.Dispose();
                    break;
                default:
                    break;
            }
        }

        private void RichLog_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 保存日志到文件
        /// </summary>
        private void SaveLogToFile()
        {
            // The control's plain text is written as UTF-8 and overwrites the file, so header
            // colours and other formatting are lost.
            File.WriteAllText(SubFormRunLog._LogFilePath, richLog.Text, System.Text.Encoding.UTF8);
            PubFunc.ShowHintWin("保存文件地址：" + SubFormRunLog._LogFilePath);
        }
    }
}
