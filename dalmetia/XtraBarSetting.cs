using DevExpress.XtraBars;
using System.Windows.Forms;
using bstcs;

public class XtraBarSetting
{
    /// <param name="config"></param>
    public static void Setting(Bar config)
    {
    }
}
