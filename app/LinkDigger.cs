/*
 * A WinForms form that hosts a Chromium browser through bstcef.EngineControl. The constructor
 * builds the designer controls and then subscribes the Load, Resize and Shown handlers. SetupCef
 * wraps m_Browser in an EngineControl, wires its events and starts it at a URL. Since SetupCef
 * uses m_Browser as it stands at call time, the browser must exist before SetupCef is called.
 */
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace app
{
    public partial class LinkDigger : Form
    {
        private ChromiumWebBrowser m_Browser;
        /// <summary>
        /// Null until SetupCef runs, and replaced by a new EngineControl on each call.
        /// </summary>
        public bstcef.EngineControl _engine_control;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl1;

        public LinkDigger()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent, so the designer-built controls
            // already exist when any of them runs.
            this.Load += LinkDigger_Load;
            this.Resize += LinkDigger_Resize;

            this.Shown += LinkDigger_Shown;
        }

        public void SetupCef(string url = "")
        {
            _engine_control = new bstcef.EngineControl(m_Browser);

            // WireEvents runs before _Start, so any handlers it attaches are in place before the
            // first URL is loaded.
            _engine_control.WireEvents();

            url = string.IsNullOrEmpty(url) ? "https://www.baidu.com" : url;
            _engine_control._Start(url);
        }

        private void LinkDigger_Load(object sender, System.EventArgs e)
        {
          
        }

        private bool CheckBrowser()
        {
            return true;
        }

        private void LinkDigger_Resize(object sender, EventArgs e)
        {
 
        }

        private void LinkDigger_Shown(object sender, EventArgs e)
        {
    
        }

        protected override void Dispose(bool isDisposing)
        {

            base.Dispose(isDisposing);
        }

        private void CollectLinks()
        {
    
        }
    }
}
