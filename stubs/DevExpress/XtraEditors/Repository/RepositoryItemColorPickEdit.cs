// Stand-in for DevExpress RepositoryItemColorPickEdit: a colour picker; a BarEditItem shows it as a text box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : RepositoryItem
    {
    }
}
