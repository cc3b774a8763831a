/*
 * Tab-header visibility extensions that do nothing: the setter ignores its argument, and the
 * getter always reports the headers as visible. The internal helpers also return at once.
 */
using DevExpress.XtraTab;

namespace dalmetia
{
    public static class XtraTabControlExtensions_Base
    {
        public static void SetTabHeaderVisibleEx(this XtraTabControl tabControl,bool visible)
        {
        }

        public static bool GetTabHeaderVisibleEx(this XtraTabControl tabControl)
        {
            return true;
        }

        internal static bool CustomizeVal() { return true; }
        internal static void InterruptVal() { }
        internal static void DisableVal() { }
        internal static void ResetVal() { }
    }
}
