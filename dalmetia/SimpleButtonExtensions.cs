using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static partial class SimpleButtonExtensions
	{
		/// <summary>
		/// The LayoutControl is passed in explicitly, not looked up from the button; visible
		/// has no default and must always be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SetLayoutItemVisible(this SimpleButton button, LayoutControl layoutControl, bool visible)
		{
			return true;
		}
	}
}
