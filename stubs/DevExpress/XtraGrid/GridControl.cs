// Stand-in for DevExpress GridControl: a control holding a DataGridView in which its MainView (a GridView) shows the DataSource; it keeps the editors (RepositoryItems) and views its columns and MainView use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object dataSource;
        private GridView mainView;
        private int updateCount;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        /// <summary>The rows to show: a list (e.g. List&lt;T&gt;), DataTable or DataView; null empties the grid.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (mainView == null && value != null) MainView = new GridView();
                mainView?.OnDataSourceChanged();
            }
        }

        /// <summary>The view that shows the data (setting it also sets the view's GridControl).</summary>
        public GridView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                GridView old = mainView;
                mainView = null;
                old?.Detach(this);
                mainView = value;
                value?.Attach(this);
            }
        }

        /// <summary>Stops the grid laying itself out until the matching EndUpdate.</summary>
        public void BeginUpdate()
        {
            if (updateCount++ == 0) Grid.SuspendLayout();
        }

        /// <summary>Ends a BeginUpdate; the last one lays out and repaints the grid.</summary>
        public void EndUpdate()
        {
            if (updateCount == 0) return;
            if (--updateCount == 0)
            {
                Grid.ResumeLayout();
                Grid.Invalidate();
            }
        }

        /// <summary>Re-reads the data source through the main view, so changes to the list show.</summary>
        public void RefreshDataSource()
        {
            mainView?.RefreshData();
        }

        private bool useDisabledStatePainter = true;

        /// <summary>The editors the columns of this control's views use.</summary>
        public ItemCollection<RepositoryItem> RepositoryItems { get; } = new ItemCollection<RepositoryItem>();

        /// <summary>The views of this control (the MainView among them).</summary>
        public ItemCollection<BaseView> ViewCollection { get; } = new ItemCollection<BaseView>();

        /// <summary>True greys the grid out while the control is disabled; false keeps its normal colours.</summary>
        public bool UseDisabledStatePainter
        {
            get => useDisabledStatePainter;
            set { useDisabledStatePainter = value; OnEnabledChanged(System.EventArgs.Empty); }
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Grid.DefaultCellStyle.ForeColor = Enabled || !useDisabledStatePainter ? SystemColors.ControlText : SystemColors.GrayText;
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }
    }
}
