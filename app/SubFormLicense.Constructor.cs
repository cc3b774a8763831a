/*
 * Builds the license form and starts its first checks. After the designer layout is created, a
 * double-click on the status item shows the newest stored log row, and the login button runs the
 * login check. The form then shows the license code and starts the background connection check.
 */
using garbevik;
using garbevik.Data;
using garbevik.Data.SQLite;
using garbevik.Helpers;
using garbevik.Models;
using DataCollect.CCL;
using DataCollect.Conf;
using DataCollect.Data;
using DataCollect.Enums;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using app.Expressions;
using DataCollect.Constant;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        private UserCCL _userCcl = new UserCCL();

        public SubFormLicense()
        {
            InitializeComponent();
            layoutItemStatus.Control.DoubleClick += new EventHandler(this.ShowLatestLog);
            btnLogin.Click += new EventHandler(this.BtnLogin_Click);

            ShowLicenseCode();
            CheckServerConnection();
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BtnLogin_Click(object sender, EventArgs e)
        {
            // The handler is async void because event handlers cannot return a Task. Only the
            // failure path is handled here; a successful check already calls Application.Exit
            // inside TryLoginAsync.
            if (!await TryLoginAsync())
                lblStatus.Text = $"授权码：{settings.EndVip} 校验失败...，回车重试...";
        }
    }
}
