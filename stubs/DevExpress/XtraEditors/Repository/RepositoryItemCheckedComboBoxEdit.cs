// Stand-in for DevExpress RepositoryItemCheckedComboBoxEdit: a checked drop-down list; a BarEditItem shows it as a combo box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
    }
}
