// Stand-in for DevExpress ToolTipController: the component that shows a form's hints; the code built here only passes it on.
using System.ComponentModel;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
    }
}
