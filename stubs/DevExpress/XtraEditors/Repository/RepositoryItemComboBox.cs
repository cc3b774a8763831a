// Stand-in for DevExpress RepositoryItemComboBox: a combo box; a BarEditItem shows it as a combo box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItem
    {
    }
}
