using CefSharp;
using CefSharp.WinForms;
using System;
using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// The review page's browser context menu: one item that raises the page's clear callback.
    /// </summary>
    public class PddCommentMenuHandler : IContextMenuHandler
    {
        private readonly EventHandler _onClear;
        private readonly ChromiumWebBrowser _browser;

        public PddCommentMenuHandler(EventHandler onClear, ChromiumWebBrowser browser)
        {
            _onClear = onClear;
            _browser = browser;
        }

        public void OnBeforeContextMenu(ContextMenuStrip menu)
        {
            if (_onClear == null)
            {
                return;
            }
            menu.Items.Add("清空窗口数据", null, (sender, e) => _onClear(_browser, e));
        }
    }
}
