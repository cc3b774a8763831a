// Stand-in for CefSharp's WinForms ChromiumWebBrowser: not a browser; fetches the address it is given over HTTP, shows the text, raises its loading events and hands the response to the handlers. Runs no script.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly object _sync = new object();
        private readonly List<string> _history = new List<string>();
        private int _historyIndex = -1;
        private int _pendingLoads;
        private readonly TextBox _view;
        private readonly ContextMenuStrip _menu;

        public ChromiumWebBrowser()
        {
            _view = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill
            };
            _menu = new ContextMenuStrip();
            _menu.Opening += OnMenuOpening;
            _view.ContextMenuStrip = _menu;
            // Mono's text box shows its own menu (Undo, Cut, Copy...) while it has one.
            _view.ContextMenu = null;
            ContextMenuStrip = _menu;
            Controls.Add(_view);
        }

        /// <summary>Raised on a background thread when a load starts (IsLoading true) and when it ends (IsLoading false).</summary>
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        /// <summary>
        /// Kept but never read here, so the CachePath of its settings has no effect; in CefSharp
        /// the request context holds the browser's cache and cookies.
        /// </summary>
        public RequestContext RequestContext { get; set; }

        /// <summary>Asked whether a request's response is handed to <see cref="ResponseHandler"/>; when null every response is.</summary>
        public IRequestHandler RequestHandler { get; set; }

        /// <summary>Receives each captured response with its body (on the background thread).</summary>
        public IResponseHandler ResponseHandler { get; set; }

        /// <summary>Fills the right-click menu.</summary>
        public IContextMenuHandler MenuHandler { get; set; }

        /// <summary>User-Agent header sent with each request; none when null.</summary>
        public string UserAgent { get; set; }

        /// <summary>The address last given to <see cref="Load"/>.</summary>
        public string Address { get; private set; }

        public bool IsLoading { get; private set; }
        public bool CanGoBack { get; private set; }
        public bool CanGoForward { get; private set; }

        /// <summary>Starts fetching <paramref name="url"/> on a background thread and returns at once.</summary>
        public void Load(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException(nameof(url));
            }
            LoadingStateChangedEventArgs started;
            lock (_sync)
            {
                // A new load drops the forward entries, as a browser's history does.
                if (_historyIndex < _history.Count - 1)
                {
                    _history.RemoveRange(_historyIndex + 1, _history.Count - _historyIndex - 1);
                }
                _history.Add(url);
                _historyIndex = _history.Count - 1;
                _pendingLoads++;
                // Address is set only here, so after a redirect it still holds the URL given to
                // Load; CefSharp updates Address to the page actually shown.
                Address = url;
                started = UpdateState();
            }
            // Earlier loads are not stopped, so fetches can overlap and the last to finish fills
            // the view; in CefSharp a new navigation cancels the one in progress.
            var worker = new Thread(() => Fetch(url, started)) { IsBackground = true, Name = "ChromiumWebBrowser.Load" };
            worker.Start();
        }

        private LoadingStateChangedEventArgs UpdateState()
        {
            IsLoading = _pendingLoads > 0;
            CanGoBack = _historyIndex > 0;
            CanGoForward = _historyIndex < _history.Count - 1;
            return new LoadingStateChangedEventArgs(IsLoading);
        }

        private void Fetch(string url, LoadingStateChangedEventArgs started)
        {
            RaiseLoadingStateChanged(started);
            try
            {
                FetchAndHandOn(url);
            }
            catch (Exception ex)
            {
                ShowText(url + Environment.NewLine + Environment.NewLine + ex.Message);
                Trace.WriteLine("ChromiumWebBrowser: load of " + url + " failed: " + ex);
            }
            finally
            {
                LoadingStateChangedEventArgs ended;
                lock (_sync)
                {
                    _pendingLoads--;
                    ended = UpdateState();
                }
                RaiseLoadingStateChanged(ended);
            }
        }

        private void FetchAndHandOn(string url)
        {
            // No CookieContainer is set, so cookies are neither sent nor kept between loads,
            // unlike CefSharp, which stores them in its request context.
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            if (UserAgent != null)
            {
                request.UserAgent = UserAgent;
            }
            IRequest requestInfo = new WebRequestInfo();
            IRequestHandler requestHandler = RequestHandler;
            bool capture = requestHandler == null || requestHandler.ShouldCapture(url, true);

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse errorResponse)
            {
                // A non-2xx status is still a response with a body: it is shown and handed on like any other.
                response = errorResponse;
            }

            using (response)
            {
                string body = ReadBody(response);
                string mimeType = MimeTypeOf(response.ContentType);
                string finalUrl = response.ResponseUri != null ? response.ResponseUri.AbsoluteUri : url;
                IResponse responseInfo = new WebResponseInfo(response.StatusCode, response.StatusDescription);

                ShowText(finalUrl + Environment.NewLine + (int)response.StatusCode + " " + response.StatusDescription
                         + Environment.NewLine + Environment.NewLine + body);

                IResponseHandler responseHandler = ResponseHandler;
                if (capture && responseHandler != null)
                {
                    try
                    {
                        responseHandler.OnResponse(finalUrl, mimeType, requestInfo, responseInfo, body, url);
                    }
                    catch (Exception ex)
                    {
                        // A failing handler must not leave the browser stuck in its loading state.
                        Trace.WriteLine("ChromiumWebBrowser: response handler failed for " + finalUrl + ": " + ex);
                    }
                }
            }
        }

        private static string ReadBody(HttpWebResponse response)
        {
            byte[] bytes;
            using (Stream stream = response.GetResponseStream())
            using (var buffer = new MemoryStream())
            {
                if (stream != null)
                {
                    stream.CopyTo(buffer);
                }
                bytes = buffer.ToArray();
            }
            return EncodingOf(response.ContentType).GetString(bytes);
        }

        private static string MimeTypeOf(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
            {
                return string.Empty;
            }
            int semicolon = contentType.IndexOf(';');
            return (semicolon >= 0 ? contentType.Substring(0, semicolon) : contentType).Trim();
        }

        private static Encoding EncodingOf(string contentType)
        {
            const string key = "charset=";
            if (!string.IsNullOrEmpty(contentType))
            {
                int at = contentType.IndexOf(key, StringComparison.OrdinalIgnoreCase);
                if (at >= 0)
                {
                    string name = contentType.Substring(at + key.Length).Split(';')[0].Trim().Trim('"');
                    try
                    {
                        return Encoding.GetEncoding(name);
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }
            return Encoding.UTF8;
        }

        private void RaiseLoadingStateChanged(LoadingStateChangedEventArgs e)
        {
            try
            {
                LoadingStateChanged?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ChromiumWebBrowser: LoadingStateChanged handler failed: " + ex);
            }
        }

        private void ShowText(string text)
        {
            string shown = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            try
            {
                if (IsDisposed)
                {
                    return;
                }
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(() => _view.Text = shown));
                }
                else
                {
                    _view.Text = shown;
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void OnMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu starts empty at each opening, so the handler sees no default items;
            // CefSharp hands it a menu model already holding Chromium's default entries.
            _menu.Items.Clear();
            MenuHandler?.OnBeforeContextMenu(_menu);
            e.Cancel = _menu.Items.Count == 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
