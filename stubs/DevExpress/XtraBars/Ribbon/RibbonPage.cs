// Stand-in for DevExpress RibbonPage: one tab of a RibbonControl, holding its groups.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage
    {
        private string text = string.Empty;

        public RibbonPage()
        {
            Groups = new ItemCollection<RibbonPageGroup>(g => g.Page = this, g => { if (g.Page == this) g.Page = null; });
            Groups.Changed += (s, e) => Ribbon?.RequestRebuild();
        }

        /// <summary>The tab caption.</summary>
        public string Text
        {
            get => text;
            set { text = value ?? string.Empty; Ribbon?.RequestRebuild(); }
        }

        public ItemCollection<RibbonPageGroup> Groups { get; }

        internal RibbonControl Ribbon { get; set; }
    }
}
