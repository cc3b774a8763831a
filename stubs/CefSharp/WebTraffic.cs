// Stand-in for CefSharp's request/response objects: the plain values behind IRequest and IResponse.
using System.Net;

namespace CefSharp
{
    internal sealed class WebRequestInfo : IRequest
    {
        public WebRequestInfo(string url, string method)
        {
            Url = url;
            Method = method;
        }

        public string Url { get; }
        public string Method { get; }
    }

    internal sealed class WebResponseInfo : IResponse
    {
        public WebResponseInfo(HttpStatusCode status, string statusText, string mimeType)
        {
            Status = status;
            StatusText = statusText;
            MimeType = mimeType;
        }

        public HttpStatusCode Status { get; }
        public string StatusText { get; }
        public string MimeType { get; }
    }
}
