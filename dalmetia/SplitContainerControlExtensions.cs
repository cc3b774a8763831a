/*
 * Adds a Setting extension to SplitContainerControl. Its body is empty, so calling it leaves the
 * control unchanged.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Runtime.CompilerServices;

namespace dalmetia
{
	public static class SplitContainerControlExtensions
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Setting(this SplitContainerControl splitContainer)
		{
		}
	}
}
