// Stand-in for DevExpress BaseView: the base of the views (GridView) a GridControl shows its data through.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component
    {
    }
}
