using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;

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
	public static  partial class RepositoryItemComboBoxExtensions
	{		
		/// <summary>
		/// column_control may be left out; its default of 0 is compiled into each caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddItems(this RepositoryItemComboBox info, Newtonsoft.Json.Linq.JArray col, int column_control = 0)
		{ 
			
		}
 		/// <summary>
 		/// These overloads differ only in element type, and IList&lt;T&gt; is invariant, so a bare
 		/// null argument matches both and will not compile without a cast.
 		/// </summary>
 		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDataSourceEx(this RepositoryItemComboBox info, IList<MyComboItem> attr)
		{ 
			
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDataSourceEx(this RepositoryItemComboBox spec, IList<MyComboColorItem> cfg)
		{ 
			
		}
	}
}
