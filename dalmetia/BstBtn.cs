using DevExpress.XtraEditors;

namespace dalmetia
{
    /// <summary>
    /// The library's plain push button.
    /// </summary>
    public class BstBtn : SimpleButton
    {
    }
}
