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
	}
}
