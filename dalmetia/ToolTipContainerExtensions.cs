using System.Windows;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class ToolTipContainerExtensions
	{
		/// <summary>
		/// title defaults to 温馨提示, and that default is compiled into each call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowHintEx(this ToolTipController controller, string text, string title = "温馨提示")
		{

		}
	}
}
