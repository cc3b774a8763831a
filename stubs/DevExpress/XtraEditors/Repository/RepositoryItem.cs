// Stand-in for DevExpress RepositoryItem: the editor kind a BarEditItem shows (its Edit); a plain component.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
    }
}
