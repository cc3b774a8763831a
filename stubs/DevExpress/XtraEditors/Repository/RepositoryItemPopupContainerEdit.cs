// Stand-in for DevExpress RepositoryItemPopupContainerEdit: a pop-up container editor; a BarEditItem shows it as a text box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItem
    {
    }
}
