// Stand-in for the browser's ResponseHandler (not a CefSharp member; the program sets it): receives each captured response with its body.
namespace CefSharp
{
    public interface IResponseHandler
    {
        /// <param name="url">Address the response came from (after redirects).</param>
        /// <param name="mimeType">MIME type of the response, without parameters.</param>
        /// <param name="body">Response body decoded as text.</param>
        /// <param name="pageUrl">Address the browser was loading when the response arrived.</param>
        void OnResponse(string url, string mimeType, IRequest request, IResponse response, string body, string pageUrl);
    }
}
