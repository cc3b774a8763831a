// Stand-in for CefSharp's request/response objects: an empty IRequest and the plain values behind IResponse.
using System.Net;

namespace CefSharp
{
    internal sealed class WebRequestInfo : IRequest
    {
    }

    internal sealed class WebResponseInfo : IResponse
    {
        public WebResponseInfo(HttpStatusCode status, string statusText)
        {
            Status = status;
            StatusText = statusText;
        }

        public HttpStatusCode Status { get; }
        public string StatusText { get; }
    }
}
