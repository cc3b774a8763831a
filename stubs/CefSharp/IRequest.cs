// Stand-in for CefSharp's IRequest: the request the stand-in browser sent for a load (the program reads nothing of it).
namespace CefSharp
{
    public interface IRequest
    {
    }
}
