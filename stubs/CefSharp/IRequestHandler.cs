// Stand-in for CefSharp's IRequestHandler: asked by the stand-in browser whether a URL's response is captured.
namespace CefSharp
{
    public interface IRequestHandler
    {
        /// <summary>True when the response of <paramref name="url"/> is to be handed to the browser's ResponseHandler.</summary>
        /// <param name="isNavigation">True for a page load started by Load (the only kind of request the stand-in makes).</param>
        bool ShouldCapture(string url, bool isNavigation);
    }
}
