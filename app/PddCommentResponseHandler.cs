using CefSharp;

namespace app
{
    /// <summary>
    /// The review page's browser response handler: a response whose address contains the URL fragment
    /// is passed, with its body, to the capture handler, whatever its status.
    /// </summary>
    public class PddCommentResponseHandler : IResponseHandler
    {
        private readonly KeywordCapRequestHandler _capture;
        private readonly string _urlFragment;

        public PddCommentResponseHandler(KeywordCapRequestHandler capture, string urlFragment)
        {
            _capture = capture;
            _urlFragment = urlFragment;
        }

        public void OnResponse(string url, string mimeType, IRequest request, IResponse response, string body, string pageUrl)
        {
            if (url == null || string.IsNullOrEmpty(_urlFragment) || !url.Contains(_urlFragment))
            {
                return;
            }
            _capture?.OnSuccessRespCaptured?.Invoke(url, body, request, response, pageUrl);
        }
    }
}
