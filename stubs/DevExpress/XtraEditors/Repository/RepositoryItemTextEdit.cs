// Stand-in for DevExpress RepositoryItemTextEdit: the settings of a text editor; ReadOnly keeps the user from changing the text.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnPropertiesChanged(); }
        }
    }
}
