namespace app
{
    public static class PubFunc
    {
        /// <summary>
        /// Tells the user a short result, such as a file saved, in the library's self-closing hint.
        /// </summary>
        public static void ShowHintWin(string text)
        {
            dalmetia.MsgDialog.DisplayShortTime(text);
        }
    }
}
