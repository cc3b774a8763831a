/*
 * Provides two static helpers that each take a WinForms TabControl and return without reading or
 * changing it.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class TabControlSetting
    {
        /// <summary>
        /// Leaves the tab control as it was, so a null argument raises no error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowTabOption(TabControl tabControl)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void HidTabOption(TabControl tabControl)
        {
            
        }
    }
}
