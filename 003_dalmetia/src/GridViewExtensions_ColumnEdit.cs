using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

using System.Windows; 
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.Utils.Localization;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Registrator;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils.Editors;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Frames;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Frames;
using DevExpress.Skins.Info;
using DevExpress.Utils.Text;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class GridViewExtensions_ColumnEdit
	{		
		/// <summary>
		/// Any RepositoryItem subclass can be passed as util, including a RepositoryItemComboBox
		/// filled by the combo-box extensions.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool BindColumnEditEx(this GridView var1, string caller, RepositoryItem util)
		{
			return true;
		}
	}
}
