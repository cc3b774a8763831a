// Stand-in for the DevExpress GridView option groups (OptionsBehavior, OptionsCustomization, OptionsMenu, OptionsView) and its Appearance (Row, FocusedRow, SelectedRow); the view applies a change at once.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public abstract class GridViewOptionsBase
    {
        internal event EventHandler Changed;

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class GridOptionsBehavior : GridViewOptionsBase
    {
        private bool editable = true;

        /// <summary>Whether group rows open expanded; the stand-in shows no group rows, so all rows are always shown.</summary>
        public bool AutoExpandAllGroups { get; set; }

        /// <summary>False keeps the user from changing cells (the stand-in's editable cells are check boxes).</summary>
        public bool Editable
        {
            get => editable;
            set { editable = value; OnChanged(); }
        }
    }

    /// <summary>What the user may rearrange; the stand-in offers no filter menus, no grouping, no column dragging
    /// (moving or hiding a column by its header), whatever is set. AllowSort false stops header clicks sorting the rows.</summary>
    public class GridOptionsCustomization : GridViewOptionsBase
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowGroup { get; set; } = true;

        public bool AllowColumnMoving { get; set; } = true;

        public bool AllowQuickHideColumns { get; set; } = true;

        public bool AllowSort { get; set; } = true;
    }

    /// <summary>Which menus the view offers; the stand-in has no footer or group panel menus, whatever is set.</summary>
    public class GridOptionsMenu : GridViewOptionsBase
    {
        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsView : GridViewOptionsBase
    {
        private bool showAutoFilterRow;

        /// <summary>Shows a row of boxes above the rows; text typed in a column's box keeps only the rows whose cell contains it.</summary>
        public bool ShowAutoFilterRow
        {
            get => showAutoFilterRow;
            set { showAutoFilterRow = value; OnChanged(); }
        }

        /// <summary>Whether the panel for dragging columns to group by is shown; the stand-in has no such panel.</summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        internal GridViewAppearances(EventHandler changed)
        {
            Row.Changed += changed;
            FocusedRow.Changed += changed;
            SelectedRow.Changed += changed;
        }

        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
}
