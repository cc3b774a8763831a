using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using System.Windows; 
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class GridViewExtensions_ColumnEdit
	{		
		/// <summary>
		/// Any RepositoryItem subclass can be passed as repositoryItem, including a RepositoryItemComboBox
		/// filled by the combo-box extensions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool BindColumnEditEx(this GridView view, string fieldName, RepositoryItem repositoryItem)
		{
			return true;
		}
	}
}
