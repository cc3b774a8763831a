// Stand-in for CefSharp's IContextMenuHandler: fills the stand-in browser's right-click menu.
using System.Windows.Forms;

namespace CefSharp
{
    public interface IContextMenuHandler
    {
        /// <summary>Called before the menu opens; items added to <paramref name="menu"/> are shown (an empty menu is not shown).</summary>
        void OnBeforeContextMenu(ContextMenuStrip menu);
    }
}
