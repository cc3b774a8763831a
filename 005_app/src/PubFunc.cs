using DevExpress.XtraEditors;

namespace app
{
    public static class PubFunc
    {
        /// <summary>
        /// Tells the user a short result, such as a file saved.
        /// </summary>
        public static void ShowHintWin(string text)
        {
            XtraMessageBox.Show(text);
        }
    }
}
