// Stand-in for DevExpress SkinRibbonGalleryBarItem: the skin gallery, shown plainly as a button naming the skin in use (UserLookAndFeel.Default.SkinName) unless a Caption is set.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraBars
{
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            UserLookAndFeel.Default.StyleChanged += SkinChanged;
        }

        private void SkinChanged(object sender, System.EventArgs e) => UpdateViews();

        protected override void Dispose(bool disposing)
        {
            if (disposing) UserLookAndFeel.Default.StyleChanged -= SkinChanged;
            base.Dispose(disposing);
        }

        protected override void ApplyState(ToolStripItem view)
        {
            base.ApplyState(view);
            if (Caption.Length == 0) view.Text = UserLookAndFeel.Default.SkinName;
        }
    }
}
