// Stand-in for CefSharp's IRequest: the request the stand-in browser sent for a load.
namespace CefSharp
{
    public interface IRequest
    {
        string Url { get; }
        string Method { get; }
    }
}
