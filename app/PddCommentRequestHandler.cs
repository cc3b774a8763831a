using CefSharp;
using System;

namespace app
{
    /// <summary>
    /// The review page's browser request handler: the filter decides which URLs have their response captured.
    /// </summary>
    public class PddCommentRequestHandler : IRequestHandler
    {
        private readonly Func<string, bool, bool> _filter;

        /// <param name="filter">(url, isNavigation) → capture this URL's response.</param>
        /// <param name="state">Not used (the page passes null).</param>
        public PddCommentRequestHandler(Func<string, bool, bool> filter, object state)
        {
            _filter = filter;
        }

        public bool ShouldCapture(string url, bool isNavigation)
        {
            return _filter != null && _filter(url, isNavigation);
        }
    }
}
