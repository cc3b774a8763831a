// Stand-in for CefSharp's LoadingStateChangedEventArgs: the stand-in browser's loading and history state.
using System;

namespace CefSharp
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading, bool canGoBack, bool canGoForward)
        {
            IsLoading = isLoading;
            CanGoBack = canGoBack;
            CanGoForward = canGoForward;
        }

        public bool IsLoading { get; }
        public bool CanGoBack { get; }
        public bool CanGoForward { get; }
    }
}
