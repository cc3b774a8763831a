/*
 * Extension methods that fill a RepositoryItemComboBox from a JArray or from lists of MyComboItem
 * or MyComboColorItem. As written, their bodies make no change to the combo box.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;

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
	public static  partial class RepositoryItemComboBoxExtensions
	{		
		/// <summary>
		/// column_control defaults to 0, and that default is compiled into each call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddItems(this RepositoryItemComboBox item, Newtonsoft.Json.Linq.JArray items, int column_control = 0)
		{ 
			
		}
 		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDataSourceEx(this RepositoryItemComboBox item, IList<MyComboItem> dataSource)
		{ 
			
		}
		/// <summary>
		/// The compiler picks this overload or the MyComboItem one from the list's element type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetDataSourceEx(this RepositoryItemComboBox item, IList<MyComboColorItem> dataSource)
		{ 
			
		}
	}
}
