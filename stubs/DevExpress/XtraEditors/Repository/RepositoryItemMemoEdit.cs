// Stand-in for DevExpress RepositoryItemMemoEdit: the settings of a MemoEdit (those of a text editor).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }
}
