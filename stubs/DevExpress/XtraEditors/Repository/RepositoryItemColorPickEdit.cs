// Stand-in for DevExpress RepositoryItemColorPickEdit: a colour picker; a BarEditItem shows it as a text box; a ColorPickEdit keeps its settings here.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
    }
}
