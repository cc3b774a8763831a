/*
 * Declares the license form's designer controls and a set of static helpers. The type initializer
 * calls StartInitializer once per process, before the first instance or static member is used;
 * StartInitializer's body is empty, so this step sets no state. Each other helper ignores its
 * argument and returns a fixed value: true from InsertInitializer, null from those returning an
 * object or a form, and nothing from the void ones.
 */
using dalmetia.Panels;
using DevExpress.XtraBars;
using System.Windows.Forms;
using Cross.Data;
using garbevik;
using DataCollect.Helper;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using garbevik.Data;
using DataCollect.CCL;
using DataCollect.Conf;
using garbevik.Data.SQLite;
using app.Expressions;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpLogin;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblHint;
        /// <summary>
        /// This custom button type gets its Click handler attached in code by the constructor, not
        /// by the designer.
        /// </summary>
        private dalmetia.BstBtn btnLogin;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.TextEdit txtPass;
        /// <summary>
        /// Both the login handler and the background connection thread write this label. The thread
        /// always goes through Invoke so that the text changes on the UI thread.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblValidDays;
        private DevExpress.XtraEditors.GroupControl grpMain;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRoot;
        /// <summary>
        /// The control hosted by this item opens the newest log entry on double-click. It is also
        /// focused when the code is shown and redrawn after settings change.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVersion;
        private DevExpress.XtraEditors.LabelControl lblRemainDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemainDays;
        private static SubFormLicense _instance = null;

        /// <summary>
        /// Runs once before first use of the type, running StartInitializer.
        /// </summary>
        static SubFormLicense()
        {
            StartInitializer();
        }

        internal static void SetupInitializer()
        {
        }
        internal static void CustomizeInitializer()
        {
        }
        internal static bool InsertInitializer()
        {
            return true;
        }
        internal static SubFormLicense ViewInitializer()
        {
            return null;
        }
        internal static object MapInitializer(int index)
        {
            return null;
        }
        internal static object CancelInitializer()
        {
            return null;
        }
        internal static object DestroyInitializer(object b)
        {
            return null;
        }
        internal static object AddInitializer(object b)
        {
            return null;
        }
        internal static void StartInitializer()
        {
        }
    }
}
