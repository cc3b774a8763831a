using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataCollect.Models;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// The review page's counters: rows shown, completed, to collect and failed.
    /// </summary>
    public class PddComment_Default_GridConf
    {
        public int GridDatasNumberer { get; set; }
        public int CompletedNumberer { get; set; }
        public int TotalNumberer { get; set; }
        public int ExceptionNumberer { get; set; }
    }

    /// <summary>
    /// How a run walks the review pages.
    /// </summary>
    public enum ECollectModeType
    {
        All,
        PageNum,
        PageCurr,
        PageCurrent
    }

    /// <summary>
    /// Codes of the review page's prediction steps.
    /// </summary>
    public static class SpiderPredictTaskTable
    {
        public const int PostAdapter = 1;
    }

    /// <summary>
    /// A choice of a grid setting: its key, caption and the values it offers.
    /// </summary>
    public class VariantSourceSettingModel
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public string[] Values { get; set; }
    }

    /// <summary>
    /// The grid settings the pages share: the chosen sort and the setting items.
    /// </summary>
    public class ListGlobal
    {
        public static ListGlobal SPEC_GRID_GLOBAL { get; } = new ListGlobal();

        public string SortTypeInfo { get; set; } = "";

        /// <summary>
        /// Makes the setting item of this key; its first value is the chosen sort.
        /// </summary>
        public T CreateTMAItem<T>(string key, string caption, string[] values) where T : VariantSourceSettingModel, new()
        {
            var item = new T { Key = key, Caption = caption, Values = values };
            SortTypeInfo = values.Length > 0 ? values[0] : "";
            return item;
        }
    }

    /// <summary>
    /// Where collected output is kept.
    /// </summary>
    public static class ConstVars
    {
        public static string DefaultHiveDir => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "output");
    }

    public static class DirectoryHelper
    {
        /// <summary>
        /// Opens the folder (made when missing) in the file browser, with the file selected when one is named.
        /// </summary>
        public static void OpenDirctory(string dir, string fileName)
        {
            Directory.CreateDirectory(dir);
            Process.Start(string.IsNullOrEmpty(fileName) ? dir : Path.Combine(dir, fileName));
        }
    }

    /// <summary>
    /// The browser's cache settings; without a cache folder the browser keeps its default context.
    /// </summary>
    public static class BrowserProcessHandler
    {
        public static string WrapperDescriptor { get; set; }

        public static string RequestDescriptor()
        {
            return WrapperDescriptor;
        }
    }

    public static class PageExtensions
    {
        public static string GetString(this DevExpress.XtraEditors.TextEdit edit, string def)
        {
            return edit.EditValue == null ? def : edit.EditValue + "";
        }

        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        public static T ThrowIfNull<T>(this T value, string message) where T : class
        {
            return value ?? throw new ArgumentNullException(message);
        }

        public static T To<T>(this JToken token)
        {
            return token == null ? default(T) : token.ToObject<T>();
        }

        /// <summary>
        /// Lets a task run on unawaited; its failure is logged, or rethrown on the thread pool when asked.
        /// </summary>
        public static void ForgotObserver(this Task task, bool rethrow)
        {
            task.ContinueWith(t =>
            {
                LogHelper.AddRedLog(t.Exception.InnerException.Message);
                if (rethrow)
                    throw t.Exception;
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }

    /// <summary>
    /// Shows the collected reviews of a project in the order the user sets, moving the chosen row up or down.
    /// </summary>
    public class ProjectModifySortOrderForm : DevExpress.XtraEditors.XtraForm
    {
        public ProjectModifySortOrderForm(string projectId, List<PddCommentModel> rows)
        {
            Text = $"调整排序 {projectId}";
            Size = new System.Drawing.Size(600, 400);
            var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(PddCommentModel.CclInfo) };
            list.Items.AddRange(rows.ToArray());
            var bar = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 90, FlowDirection = FlowDirection.TopDown };
            var up = new Button { Text = "上移" };
            var down = new Button { Text = "下移" };
            up.Click += (s, e) => Move(list, rows, -1);
            down.Click += (s, e) => Move(list, rows, 1);
            bar.Controls.AddRange(new Control[] { up, down });
            Controls.Add(list);
            Controls.Add(bar);
        }

        private static void Move(ListBox list, List<PddCommentModel> rows, int step)
        {
            int from = list.SelectedIndex, to = from + step;
            if (from < 0 || to < 0 || to >= rows.Count)
                return;
            var row = rows[from];
            rows.RemoveAt(from);
            rows.Insert(to, row);
            list.Items.RemoveAt(from);
            list.Items.Insert(to, row);
            list.SelectedIndex = to;
        }
    }
}
