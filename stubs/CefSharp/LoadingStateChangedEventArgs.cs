// Stand-in for CefSharp's LoadingStateChangedEventArgs: the stand-in browser's loading state.
using System;

namespace CefSharp
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading)
        {
            IsLoading = isLoading;
        }

        public bool IsLoading { get; }
    }
}
