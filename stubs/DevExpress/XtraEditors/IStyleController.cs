// Stand-in for DevExpress IStyleController: something (a LayoutControl) whose look the editors it is set on take; here its font.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
        Font Font { get; }
    }
}
