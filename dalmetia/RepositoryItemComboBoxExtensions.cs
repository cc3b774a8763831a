/*
 * Further combo-box extensions in the same partial class, which add a list of names, a typed list
 * or a single text-value pair. The bodies as written make no change to the combo box.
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
	public static partial class RepositoryItemComboBoxExtensions
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddNames(this RepositoryItemComboBox item, List<string> names)
		{ 

		}
		/// <summary>
		/// T has no constraint, so a list of any element type is accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void AddItems<T>(this RepositoryItemComboBox item, List<T> items)
		{

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MyComboItem AddItem(this RepositoryItemComboBox item, string text, object value)
		{
			// Callers receive null here, not an item, so they must check the result before using
			// it.
			return null;
		}
	}
}
