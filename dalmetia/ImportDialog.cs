using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public partial class ImportDialog : DevExpress.XtraEditors.XtraForm
    {
        #region 规则定义

        private SCrossPageData _RegistryServer;

        public SCrossPageData CrossPageData
        {
            get { return _RegistryServer; }
            set { _RegistryServer = value; }
        }

        #endregion

        #region 控件定义

        private IContainer parserServer;
        private LabelControl m_HelperServer;
        private SimpleButton _CreatorServer;
        private MemoEdit _ConsumerServer;
        private SimpleButton m_ImporterServer;
        private SimpleButton m_ProccesorServer;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportDialog()
        {
            //// 初始化控件
            InitializeComponent();
        }

        #endregion

        #region 方法定义

        /// <summary>
        /// Fills the dialog from CrossPageData when the handler fires, so CrossPageData must be set
        /// by then. The memo is editable when Content is null or empty and read-only otherwise.
        /// </summary>
        private void CustomizeServer(object ident, EventArgs second)
        {
            this.Text = _RegistryServer.Title;
            m_HelperServer.Text = _RegistryServer.SubTitle;
            _ConsumerServer.Text = _RegistryServer.Content;
            _ConsumerServer.Properties.ReadOnly = !string.IsNullOrEmpty(_RegistryServer.Content);
        }

        protected void InitWindow()
        {
        }


        /// <summary>
        /// Confirm path. The callback gets the memo text.
        /// </summary>
        private void DisableServer(object ident, EventArgs cont)
        {
            if (_RegistryServer != null)
            {
                if (_RegistryServer.RefreshPageAction != null)
                {
                    _RegistryServer.RefreshPageAction(_ConsumerServer.Text);
                }
                // Dropping the reference means a second confirm on this instance skips the
                // callback.
                _RegistryServer = null;
            }
            // DialogResult is set before Close so the caller of ShowDialog sees Yes.
            this.DialogResult = DialogResult.Yes;
            this.Close();
            Dispose();
        }

        private void QueryServer(object first, EventArgs caller)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            Dispose();
        }

        #endregion

        #region 方法定义

        private void NewServer(object info, EventArgs col)
        {
            // Only exactly empty text is rejected; text of spaces passes this check.
            bool second = _ConsumerServer.Text == "";
            if (second)
            {
                XtraMessageBox.Show(this, "主题名称不能为空！");
                ActiveControl = _ConsumerServer;
                _ConsumerServer.Focus();
            }
            else if (_ConsumerServer.Text.Length > 25)
            {
                // Reached for 26 or more characters; exactly 25 is accepted.
                XtraMessageBox.Show(this, "主题名称过长:" + _ConsumerServer.Text);
                ActiveControl = _ConsumerServer;
                _ConsumerServer.Focus();
            }
            else
            {
                IncludeServer("UnionModel");
            }
        }

        private void CalculateServer(object res, KeyPressEventArgs caller)
        {
            // Character 13 is Enter. BeginInvoke runs the check after this key event has returned.
            if (caller.KeyChar == 13)
            {
                this.BeginInvoke((EventHandler)NewServer);
            }
        }

        private void ConnectServer(object first, KeyPressEventArgs ord)
        {
            if (ord.KeyChar == 13)
            {
                // Enter here confirms, through the same deferred call as the Enter handler above.
                this.BeginInvoke((EventHandler)DisableServer);
            }
        }

        private void RateServer(object param, EventArgs map)
        {
            this.BeginInvoke((EventHandler)NewServer);
        }

        #endregion
        protected override void Dispose(bool isitem)
        {
            // The component container is released only on an explicit Dispose, not from a
            // finalizer.
            if (isitem && null != parserServer)
            {
                parserServer.Dispose();
            }
            base.Dispose(isitem);
        }
        #region 执行方法


        #region AdaptorClient3

        private void ChangeServer()
        {
        }

        #endregion

        #region AdaptorClient4

        private void FindServer()
        {
        }
        #endregion

        #region AdaptorClient5

        private void IncludeServer(string instance)
        {
            DisableServer(this, EventArgs.Empty);
        }
        #endregion

        #region AdaptorClient6


        private void DeleteServer()
        {
        }

        #endregion

        #endregion
    }

}
