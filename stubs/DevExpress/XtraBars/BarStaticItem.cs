// Stand-in for DevExpress BarStaticItem: a bar item that shows its Caption as a text label.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            return new ToolStripLabel { TextImageRelation = TextImageRelation.ImageBeforeText };
        }
    }
}
