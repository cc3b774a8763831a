// Stand-in for DevExpress RibbonPageGroup: a captioned run of bar items on a RibbonPage.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        private string text = string.Empty;

        public RibbonPageGroup()
        {
            ItemLinks = new ItemCollection<BarItem>();
            ItemLinks.Changed += (s, e) => Page?.Ribbon?.RequestRebuild();
        }

        /// <summary>The group caption.</summary>
        public string Text
        {
            get => text;
            set { text = value ?? string.Empty; Page?.Ribbon?.RequestRebuild(); }
        }

        /// <summary>The items shown in the group, in order.</summary>
        public ItemCollection<BarItem> ItemLinks { get; }

        internal RibbonPage Page { get; set; }
    }
}
