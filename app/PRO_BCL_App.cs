using alvonor;
using garbevik;

namespace app
{
    /// <summary>
    /// The program's name.
    /// </summary>
    public static class PRO_BCL_App
    {
        public static string GetAppName()
        {
            return Main.ProductName;
        }
    }

    /// <summary>
    /// The edition of the program package.
    /// </summary>
    public static class PRO_BCL_Package
    {
        public static string GetExtension()
        {
            return ProductHelper.GetProductSkuName(AppSetting.GetRef().ProductLevelType);
        }
    }

    /// <summary>
    /// Hides the session token before it is shown.
    /// </summary>
    public static class PROBCL_KEY
    {
        public static string cookieEncrpt(string token)
        {
            return Md5Helper.GetMd5(System.Text.Encoding.UTF8.GetBytes(token ?? ""));
        }
    }
}
