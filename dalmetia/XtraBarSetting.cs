using DevExpress.XtraBars;
using System.Windows.Forms;
using bstcs;

public class XtraBarSetting
{
    /// <param name="bar"></param>
    public static void Setting(Bar bar)
    {
    }
}
