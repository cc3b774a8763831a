namespace app
{
    /// <summary>
    /// Program-wide window handles.
    /// </summary>
    public static class PGlobal
    {
        /// <summary>
        /// Stops sending messages to the window registered in WelcomeHelper.Handler.
        /// </summary>
        public static void UnloadHandleWnd()
        {
            WelcomeHelper.Handler = 0;
        }
    }
}
