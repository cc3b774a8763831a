/*
 * LoginAuthReqAsync is the check shared by the login button and the background connection thread.
 * It runs a pool task that always completes with false, so neither caller reaches its success
 * branch.
 */
using DataCollect.CCL;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using garbevik;
using DataCollect.Models;
using garbevik.Data;
using garbevik.Data.SQLite;
using System.Data.SqlClient;
using garbevik.Models;
using DevExpress.XtraEditors;
using garbevik.Helpers.Http;
using garbevik.BScript;
using DataCollect.Conf;
using DataCollect.Helper;
using app.Expressions;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 检查是否有登录注册接口
        /// </summary>
        /// <returns></returns>
        public async Task<bool> LoginAuthReqAsync()
        {
            return await Task.Factory.StartNew(() => { return false; });
        }
    }
}
