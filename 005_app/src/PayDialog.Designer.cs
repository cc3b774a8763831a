using DevExpress.XtraEditors;
using app.Expressions.Resources.Pinlun;
using app.Expressions.Resources.Login;
using System.Windows.Forms;

namespace app
{
    public partial class PayDialog : XtraForm
    {
		private void CancelDialog()
		{
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
		}
	}
}
