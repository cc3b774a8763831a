// Stand-in for bstcef's EngineControl (the maker's browser helper): drives a ChromiumWebBrowser stand-in for the program.
using System;
using System.Diagnostics;
using CefSharp;
using CefSharp.WinForms;

namespace bstcef
{
    public class EngineControl
    {
        private readonly ChromiumWebBrowser _browser;
        private readonly string _baseUserAgent;
        private bool _wired;

        public EngineControl(ChromiumWebBrowser browser)
        {
            _browser = browser ?? throw new ArgumentNullException(nameof(browser));
            _baseUserAgent = browser.UserAgent;
        }

        /// <summary>The user-agent extension the program turns on (its only value the program uses).</summary>
        public string UserAgentExtend_ADW_Enabled_Default => "ADW";

        /// <summary>Appends the given extension to the User-Agent the browser sends; null or empty removes it.</summary>
        public string SetUserAgentExtend
        {
            set
            {
                _browser.UserAgent = string.IsNullOrEmpty(value)
                    ? _baseUserAgent
                    : (string.IsNullOrEmpty(_baseUserAgent) ? value : _baseUserAgent + " " + value);
            }
        }

        /// <summary>Attaches the engine to the browser's events (once): each finished load is written to the trace.</summary>
        public void WireEvents()
        {
            if (_wired)
            {
                return;
            }
            _wired = true;
            _browser.LoadingStateChanged += OnLoadingStateChanged;
        }

        /// <summary>Loads <paramref name="url"/> in the browser.</summary>
        public void _Start(string url)
        {
            _browser.Load(url);
        }

        private void OnLoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
        {
            if (!e.IsLoading)
            {
                Trace.WriteLine("bstcef: loaded " + _browser.Address);
            }
        }
    }
}
