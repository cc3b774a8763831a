using System.Windows.Forms;
using bstcs;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

/// <summary>
/// Changes nothing on the given bar manager, and a null one is accepted too.
/// </summary>
public class BarManagerSetting
{
    public static void Setting(BarManager barManager)
    {
    }
}
