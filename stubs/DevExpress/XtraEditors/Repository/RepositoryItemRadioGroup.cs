// Stand-in for DevExpress RepositoryItemRadioGroup: a radio group; a BarEditItem shows it as a text box.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup : RepositoryItem
    {
    }
}
