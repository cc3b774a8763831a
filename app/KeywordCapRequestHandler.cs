using CefSharp;
using System;

namespace app
{
    /// <summary>
    /// Capture target of the review page: every response the browser's PddCommentResponseHandler captures
    /// is handed to <see cref="OnSuccessRespCaptured"/>.
    /// </summary>
    public class KeywordCapRequestHandler
    {
        /// <summary>
        /// Called on the browser's background thread with (url, body, request, response, curUrl):
        /// url = address of the response, body = response text, curUrl = address the browser was loading.
        /// Called for every status; the receiver checks
        /// <c>(int)response.Status</c>.
        /// </summary>
        public Action<string, string, IRequest, IResponse, string> OnSuccessRespCaptured { get; set; }
    }
}
