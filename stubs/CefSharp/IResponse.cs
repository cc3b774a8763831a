// Stand-in for CefSharp's IResponse: status line of a response the stand-in browser received.
using System.Net;

namespace CefSharp
{
    public interface IResponse
    {
        /// <summary>HTTP status; callers read it as <c>(int)response.Status</c>.</summary>
        HttpStatusCode Status { get; }
        string StatusText { get; }
    }
}
