/*
 * Declares the run log window's designer controls and its shared static state: a form instance,
 * the run log table and the log file path. Static field initializers set the table and path before
 * the type initializer calls FillInitializer. FillInitializer's body is empty, so nothing else is
 * set up at type load. The remaining static helpers ignore their arguments and return fixed
 * values.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DataCollect.Helper;
using DataCollect.CCL;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Memo;
using garbevik.Helpers;
using garbevik;
using DataCollect.Models;
using DataCollect.Conf;
using garbevik.Data.SQLite;
using dalmetia;
using System.Data.SQLite;
using app.Expressions;

namespace app
{
    public partial class SubFormRunLog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraRichEdit.RichEditControl richLog;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarStaticItem barStaticStatus;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        /// <summary>
        /// The license form reads this to add log entries. It stays null until some code assigns
        /// it.
        /// </summary>
        internal static SubFormRunLog Instance;

        /// <summary>
        /// The stored run log: one row per record (RunTime, GrpName, LogStack), and the file the log is
        /// saved to.
        /// </summary>
        internal static System.Data.DataTable _RunLogger = new System.Data.DataTable { Columns = { "RunTime", "GrpName", "LogStack" } };
        /// <summary>
        /// Resolves to runlog.txt in the application base folder, so the current working directory
        /// has no effect on the path.
        /// </summary>
        internal static string _LogFilePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "runlog.txt");

        /// <summary>
        /// Type initializer that runs FillInitializer, once per
        /// process.
        /// </summary>
        static SubFormRunLog()
        {
            FillInitializer();
        }

        internal static void ExcludeInitializer()
        {
        }
        internal static void IncludeInitializer()
        {
        }
        internal static bool ResolveInitializer()
        {
            return true;
        }
        internal static SubFormRunLog CalcInitializer()
        {
            return null;
        }
        internal static object VerifyInitializer(int index)
        {
            return null;
        }
        internal static object OrderInitializer(object b)
        {
            return null;
        }
        internal static void FillInitializer()
        {
        }
    }
}
