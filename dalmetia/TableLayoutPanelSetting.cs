/*
 * Provides a static helper that takes a TableLayoutPanel with an optional count and an optional
 * flag.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TableLayoutPanelSetting
    {
        /// <summary>
        /// The defaults are 2 and false, and the body reads none of the arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(TableLayoutPanel panel, int max_selection = 2,
            bool applycontrol = false)
        {
            
        }
    }
}
