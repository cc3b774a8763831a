// Stand-in for DevExpress RepositoryItemSearchControl: a search box; a BarEditItem shows it as a text box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : RepositoryItem
    {
    }
}
