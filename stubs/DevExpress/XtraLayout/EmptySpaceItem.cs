// Stand-in for DevExpress EmptySpaceItem: a blank gap between layout items; it takes up the spare room unless MaxSize caps it.
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }

        private Size maxSize;

        /// <summary>Whether the gap lights up under the mouse; a gap of the stand-in never does.</summary>
        public bool AllowHotTrack { get; set; }

        /// <summary>The largest size the gap may grow to (0: no limit in that direction).</summary>
        public Size MaxSize
        {
            get => maxSize;
            set { maxSize = value; OnChanged(); }
        }
    }
}
