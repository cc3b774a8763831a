// Stand-in for DevExpress RepositoryItemDateEdit: a date editor's settings; its value is a DateTime.
using System;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        /// <summary>The type of the editor's EditValue once a date is picked or typed.</summary>
        public Type EditValueType => typeof(DateTime);
    }
}
