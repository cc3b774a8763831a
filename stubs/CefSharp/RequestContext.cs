// Stand-in for CefSharp's RequestContext and RequestContextSettings: kept by the stand-in browser, which has no cache.
namespace CefSharp
{
    public class RequestContextSettings
    {
        public string CachePath { get; set; }
    }

    public class RequestContext
    {
        public RequestContext(RequestContextSettings settings, object handler)
        {
        }
    }
}
