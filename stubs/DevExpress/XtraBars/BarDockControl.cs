// Stand-in for DevExpress BarDockControl: the strip along a form edge (Dock) where bars sit; the stand-in has no docked bars, so it stays empty.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            CausesValidation = false;
            TabStop = false;
            Height = 0;
        }
    }
}
