/*
 * Provides a static helper that takes a DevExpress tab control and a flag defaulting to true; the
 * body reads neither.
 */
using DevExpress.XtraTab;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class XtraTabControlSetting
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(XtraTabControl tabControl, bool hasresult = true)
        {
            
        }
    }
}
