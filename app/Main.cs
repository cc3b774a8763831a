namespace app
{
    /// <summary>
    /// The program's name and the window messages it handles.
    /// </summary>
    public static class Main
    {
        public const string ProductName = "拼多多评论采集";

        /// <summary>Sent to every window when Windows is ending the session.</summary>
        public const int WM_QUERYENDSESSION = 0x0011;
    }
}
