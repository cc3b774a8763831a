namespace dalmetia
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using DevExpress.XtraGrid.Columns;
    using System.Drawing;

    /// <summary>
    /// Dialog for editing a list of grid column settings. The caller passes a JArray of JObjects
    /// through Setting, and hide and move actions edit that array in place. The grid lists only the
    /// entries whose visible value is true.
    /// </summary>
    public class FrmGridColumnConf : DevExpress.XtraEditors.XtraForm
    {
        private JArray m_ContainerServer;
        private bool _TestsServer;
        private Action _PageServer;
        private Action poolServer;
        private System.ComponentModel.IContainer _CandidateServer = null;
        private DevExpress.XtraGrid.GridControl _StrategyServer;
        private DevExpress.XtraGrid.Views.Grid.GridView m_ProcServer;
        private DevExpress.XtraGrid.Columns.GridColumn _PrototypeRole;
        private DevExpress.XtraGrid.Columns.GridColumn m_ServerRole;
        private DevExpress.XtraGrid.Columns.GridColumn roleRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _ModelRole;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _EventRole;
        private DevExpress.XtraLayout.LayoutControl merchantRole;
        private DevExpress.XtraEditors.SimpleButton m_ObjectRole;
        private DevExpress.XtraEditors.SimpleButton configurationRole;
        private DevExpress.XtraEditors.SimpleButton attributeRole;
        private DevExpress.XtraEditors.SimpleButton _ClassRole;
        private DevExpress.XtraEditors.SimpleButton requestRole;
        private DevExpress.XtraLayout.LayoutControlGroup specificationRole;
        private DevExpress.XtraLayout.LayoutControlItem expressionRole;
        private DevExpress.XtraLayout.LayoutControlItem _ProcessRole;
        private DevExpress.XtraLayout.LayoutControlItem connectionRole;
        private DevExpress.XtraLayout.LayoutControlItem _PropertyRole;
        private DevExpress.XtraLayout.LayoutControlItem m_OrderRole;
        private DevExpress.XtraEditors.LabelControl m_ProxyRole;
        private DevExpress.XtraLayout.EmptySpaceItem decoratorRole;
        private DevExpress.XtraBars.PopupMenu m_ValueRole;
        private DevExpress.XtraBars.BarButtonItem _AdvisorRole;
        private DevExpress.XtraBars.BarButtonItem initializerRole;
        private DevExpress.XtraBars.BarButtonItem _SerializerRole;
        private DevExpress.XtraBars.BarManager ruleRole;
        private DevExpress.XtraBars.BarDockControl m_AlgoRole;
        private DevExpress.XtraBars.BarDockControl _IssuerRole;
        private DevExpress.XtraBars.BarDockControl _TokenRole;
        private DevExpress.XtraBars.BarDockControl m_ParamsRole;
        private DevExpress.XtraLayout.LayoutControl _CodeRole;
        private DevExpress.XtraLayout.LayoutControlGroup valRole;
        private DevExpress.XtraLayout.LayoutControlItem m_ComposerRole;
        private DevExpress.XtraLayout.LayoutControlItem m_TaskRole;

        internal static FrmGridColumnConf ExcludeMessage;

        /// <summary>
        /// 是否排除重复列。只保留，用于调试
        /// </summary>
        public bool CheckRepeat
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        public FrmGridColumnConf()
        {
            AddRole();
        }

        void SearchRole(object res, EventArgs map)
        {
            ListRole();
        }

        void ListRole()
        {
            // Nothing is bound until Setting has supplied an array.
            if (m_ContainerServer == null)
            {
                return;
            }
            // Called after every edit to rebind the array, regenerate the columns, and re-expand
            // the groups, so filtering and grouping match the changed data.
            this._StrategyServer.DataSource = m_ContainerServer;
            this.m_ProcServer.PopulateColumns();
            this.m_ProcServer.RefreshData();
            this.m_ProcServer.ExpandAllGroups();
        }

        /// <summary>
        /// jarray:[{ "name":"列名", "visible":"是否显示" },{ "name":"列名", "visible":"是否显示" }]
        /// </summary>
        /// <param name="key"></param>
        public void Setting(JArray key)
        {
            // Keeps the caller's array by reference, not as a copy, so edits made in the dialog
            // show up in the caller's array. The flag makes GetUserConf return this same instance.
            m_ContainerServer = key;
            _TestsServer = true;
        }

        /// <summary>
        /// jarray:[{ "name":"列名", "visible":"是否显示" },{ "name":"列名", "visible":"是否显示" }]
        /// </summary>
        /// <returns>用户配置</returns>
        public JArray GetUserConf()
        {
            // After Setting, this returns the instance that was passed in. Without Setting, it
            // builds one entry per column of this dialog's own grid. VisibleIndex -1 marks a
            // hidden column, so visible is true for any other index.
            if (_TestsServer)
            {
                return m_ContainerServer;
            }
            else
            {
                var jarr = new JArray();
                for (int i = 0; i < m_ProcServer.Columns.Count; i++)
                {
                    var svcValue = new JObject();
                    svcValue["name"] = m_ProcServer.Columns[i].Name;
                    svcValue["visible"] = m_ProcServer.Columns[i].VisibleIndex != -1;
                    jarr.Add(svcValue);
                }
                return jarr;
            }
        }

        public Action ResumeAction
        {
            get { return _PageServer; }
            set { _PageServer = value; }
        }

        public Action SaveAction
        {
            get { return poolServer; }
            set { poolServer = value; }
        }


        void SelectRole(object reference, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs attr)
        {
            // Maps the visible values true and false to checked and unchecked. Any other value
            // is left alone, so the editor's ValueChecked and ValueUnchecked decide.
            switch (attr.Value.ToString())
            {
                case "True":
                    attr.CheckState = CheckState.Checked;
                    break;
                case "False":
                    attr.CheckState = CheckState.Unchecked;
                    break;
            }
        }

        void FillRole(object ident, RowIndicatorCustomDrawEventArgs vis)
        {
            // Numbers data rows from 1 in the row indicator. Group rows and other special rows
            // have negative handles and keep their default text. Example: handle 0 shows "1" and
            // handle 4 shows "5".
            if (vis.RowHandle >= 0)
            {
                vis.Info.DisplayText = (vis.RowHandle + 1).ToString();
            }
        }

        void PushRole(object task, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs cfg)
        {
        }

        void InterruptRole(object ident, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs token)
        {
        }

        void CreateRole(object info, EventArgs cfg)
        {
            // Handler of the 保存 button. It runs ResumeAction when one is set and closes the dialog
            // either way.
            if (_PageServer != null)
            {
                _PageServer();
            }
            this.Close();
        }

        void SetRole(object asset, EventArgs cust)
        {
            if (poolServer != null)
            {
                poolServer();
            }
        }

        void StartRole(object key, EventArgs caller)
        {
            // Handler of 重置. Every entry becomes visible and gets an index equal to its current
            // array position, so the third entry gets index 2. Every element must be a JObject,
            // or this throws.
            for (int i = 0; i < m_ContainerServer.Count; i++)
            {
                var item = m_ContainerServer[i] as JObject;
                item["visible"] = true;
                item["index"] = i;
            }
            ListRole();
        }

        void UpdateRole(object reference, KeyEventArgs visitor)
        {
            // Keys: F5 rebinds and returns at once, Delete (key value 46) hides the focused entry,
            // Shift+Left moves it up one place, and Shift+Right moves it down one.
            if (visitor.KeyCode == Keys.F5)
            {
                ListRole();
                return;
            }
            if (visitor.KeyValue == 46)
            {
                SortRole();
            }
            else if (visitor.Shift && (visitor.KeyCode == Keys.Left || visitor.KeyCode == Keys.Right))
            {
                if (visitor.KeyCode == Keys.Left)
                {
                    PrintRole();
                }
                else
                {
                    ComputeRole();
                }
            }
        }

        void ComputeRole()
        {
            // Moves the focused entry one place later in the array. Example: with A, B, C and B
            // focused, B is removed at index 1 and reinserted at 2, giving A, C, B.
            var obj = m_ProcServer.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            var index = m_ContainerServer.IndexOf(obj);
            // The last entry cannot move down, and an entry not found in the array (-1) is left
            // alone.
            if (index < 0 || index >= m_ContainerServer.Count - 1)
            {
                return;
            }
            m_ContainerServer.RemoveAt(index);
            m_ContainerServer.Insert(index + 1, obj);
            ListRole();
            // Focus is set again after rebinding so the moved entry stays selected. GetRowHandle
            // turns the array index into the grid's row handle, which can differ from the index
            // while rows are grouped.
            m_ProcServer.FocusedRowHandle = m_ProcServer.GetRowHandle(index + 1);
        }

        void PrintRole()
        {
            // Moves the focused entry one place earlier. Example: with A, B, C and C focused, the
            // result is A, C, B.
            var obj = m_ProcServer.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            var index = m_ContainerServer.IndexOf(obj);
            // Index 0 cannot move up, and -1 means the entry is not in the array.
            if (index <= 0)
            {
                return;
            }
            m_ContainerServer.RemoveAt(index);
            m_ContainerServer.Insert(index - 1, obj);
            ListRole();
            m_ProcServer.FocusedRowHandle = m_ProcServer.GetRowHandle(index - 1);
        }

        void ResolveRole(object i, EventArgs cust)
        {
            SortRole();
        }

        void DestroyRole(object spec, EventArgs pol)
        {
            // The 操作 button opens the popup menu at the cursor.
            m_ValueRole.ShowPopup(MousePosition);
        }

        void InstantiateRole(object reference, EventArgs connection)
        {
            ComputeRole();
        }

        void PatchRole(object instance, EventArgs cont)
        {
            PrintRole();
        }

        void ValidateRole(object sender, EventArgs col)
        {
            if (m_ContainerServer == null || m_ContainerServer.Count == 0)
            {
                return;
            }
            if (m_ProcServer.FocusedRowHandle == m_ContainerServer.Count - 1)
            {
                XtraMessageBox.Show("末行列无法下移！");
                return;
            }
            ComputeRole();
        }

        void RunRole()
        {
            if (m_ContainerServer == null || m_ContainerServer.Count == 0)
            {
                return;
            }
            if (m_ProcServer.FocusedRowHandle == 0)
            {
                XtraMessageBox.Show("首行列无法上移！");
                return;
            }
            PrintRole();
        }

        void SortRole()
        {
            // Hides the focused entry by setting visible to false. The "[visible] = 1" filter then
            // drops it from the grid until a reset. The entry stays in the array, so its position
            // is kept.
            var obj = m_ProcServer.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            obj["visible"] = false;
            ListRole();
        }

        void ReflectRole(object asset, MouseEventArgs cfg)
        {
            // A right-click on the grid opens the same popup as the 操作 button.
            if (cfg.Button == MouseButtons.Right)
            {
                m_ValueRole.ShowPopup(MousePosition);
            }
        }

        void AssetRole(object task, DevExpress.XtraBars.ItemClickEventArgs reg)
        {
            // Popup handlers: 删除 hides the entry, 置顶 moves it up one place, and 置底 moves it down
            // one place.
            SortRole();
        }

        void SetupRole(object param, DevExpress.XtraBars.ItemClickEventArgs caller)
        {
            PrintRole();
        }

        void PrepareRole(object res, DevExpress.XtraBars.ItemClickEventArgs cont)
        {
            ComputeRole();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool havereference)
        {
            if (havereference)
            {
                if (_CandidateServer != null)
                {
                    _CandidateServer.Dispose();
                }
            }
            base.Dispose(havereference);
        }


        /// <summary>
        /// Builds the grid, the popup menu and the bottom button bar. Every component stays in
        /// BeginInit until all of them are configured, and layout resumes once at the end.
        /// </summary>
        void AddRole()
        {
            _StrategyServer = new DevExpress.XtraGrid.GridControl();
            m_ProcServer = new DevExpress.XtraGrid.Views.Grid.GridView();
            _PrototypeRole = new DevExpress.XtraGrid.Columns.GridColumn();
            m_ServerRole = new DevExpress.XtraGrid.Columns.GridColumn();
            roleRole = new DevExpress.XtraGrid.Columns.GridColumn();
            _ModelRole = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            _EventRole = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ruleRole = new DevExpress.XtraBars.BarManager();
            m_AlgoRole = new DevExpress.XtraBars.BarDockControl();
            _IssuerRole = new DevExpress.XtraBars.BarDockControl();
            _TokenRole = new DevExpress.XtraBars.BarDockControl();
            m_ParamsRole = new DevExpress.XtraBars.BarDockControl();
            m_ValueRole = new DevExpress.XtraBars.PopupMenu();
            _AdvisorRole = new DevExpress.XtraBars.BarButtonItem();
            initializerRole = new DevExpress.XtraBars.BarButtonItem();
            _SerializerRole = new DevExpress.XtraBars.BarButtonItem();
            merchantRole = new DevExpress.XtraLayout.LayoutControl();
            specificationRole = new DevExpress.XtraLayout.LayoutControlGroup();
            connectionRole = new DevExpress.XtraLayout.LayoutControlItem();
            _CodeRole = new DevExpress.XtraLayout.LayoutControl();
            _ProcessRole = new DevExpress.XtraLayout.LayoutControlItem();
            _PropertyRole = new DevExpress.XtraLayout.LayoutControlItem();
            m_OrderRole = new DevExpress.XtraLayout.LayoutControlItem();
            m_TaskRole = new DevExpress.XtraLayout.LayoutControlItem();
            valRole = new DevExpress.XtraLayout.LayoutControlGroup();
            expressionRole = new DevExpress.XtraLayout.LayoutControlItem();
            decoratorRole = new DevExpress.XtraLayout.EmptySpaceItem();
            m_ComposerRole = new DevExpress.XtraLayout.LayoutControlItem();
            m_ObjectRole = new DevExpress.XtraEditors.SimpleButton();
            configurationRole = new DevExpress.XtraEditors.SimpleButton();
            attributeRole = new DevExpress.XtraEditors.SimpleButton();
            _ClassRole = new DevExpress.XtraEditors.SimpleButton();
            requestRole = new DevExpress.XtraEditors.SimpleButton();
            m_ProxyRole = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(_StrategyServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ProcServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_ModelRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_EventRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ruleRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ValueRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(merchantRole)).BeginInit();
            merchantRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(specificationRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(connectionRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_CodeRole)).BeginInit();
            _CodeRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_ProcessRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_PropertyRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_OrderRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_TaskRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(valRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(expressionRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(decoratorRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComposerRole)).BeginInit();
            SuspendLayout();
            // 
            // _StrategyServer
            // 
            _StrategyServer.Dock = DockStyle.Fill;
            _StrategyServer.Location = new System.Drawing.Point(0, 0);
            _StrategyServer.MainView = m_ProcServer;
            _StrategyServer.Name = "_StrategyServer";
            _StrategyServer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { _ModelRole, _EventRole });
            _StrategyServer.Size = new System.Drawing.Size(478, 364);
            _StrategyServer.TabIndex = 0;
            _StrategyServer.UseDisabledStatePainter = false;
            _StrategyServer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { m_ProcServer });
            // 
            // m_ProcServer
            // 
            m_ProcServer.ActiveFilterString = "[visible] = 1";
            m_ProcServer.Appearance.FocusedRow.BackColor = System.Drawing.Color.PowderBlue;
            m_ProcServer.Appearance.FocusedRow.Options.UseBackColor = true;
            m_ProcServer.Appearance.FocusedRow.Options.UseFont = true;
            m_ProcServer.Appearance.Row.BackColor = System.Drawing.Color.Lavender;
            m_ProcServer.Appearance.Row.Options.UseBackColor = true;
            m_ProcServer.Appearance.Row.Options.UseFont = true;
            m_ProcServer.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            m_ProcServer.Appearance.SelectedRow.Options.UseBackColor = true;
            m_ProcServer.Appearance.SelectedRow.Options.UseFont = true;
            m_ProcServer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { _PrototypeRole, m_ServerRole, roleRole });
            m_ProcServer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            m_ProcServer.GridControl = _StrategyServer;
            m_ProcServer.GroupCount = 3;
            m_ProcServer.GroupFormat = "{1} {2}";
            m_ProcServer.GroupRowHeight = 30;
            m_ProcServer.IndicatorWidth = 30;
            m_ProcServer.Name = "m_ProcServer";
            m_ProcServer.NewItemRowText = "单击此处添加列配置";
            m_ProcServer.OptionsBehavior.AutoExpandAllGroups = true;
            m_ProcServer.OptionsCustomization.AllowFilter = false;
            m_ProcServer.OptionsCustomization.AllowGroup = false;
            m_ProcServer.OptionsMenu.EnableFooterMenu = false;
            m_ProcServer.OptionsMenu.EnableGroupPanelMenu = false;
            m_ProcServer.OptionsView.ShowAutoFilterRow = true;
            m_ProcServer.OptionsView.ShowGroupPanel = false;
            m_ProcServer.MouseUp += ReflectRole;
            m_ProcServer.CustomDrawRowIndicator += FillRole;
            m_ProcServer.ValidateRow += PushRole;
            m_ProcServer.InvalidRowException += InterruptRole;
            m_ProcServer.KeyDown += UpdateRole;
            // 
            // _PrototypeRole
            // 
            _PrototypeRole.Caption = "类目";
            // The 类目 column shows each entry's "group" property. Like 字段名, it is read-only and
            // cannot take focus, so only visibility can be edited in a cell.
            _PrototypeRole.FieldName = "group";
            _PrototypeRole.Name = "_PrototypeRole";
            _PrototypeRole.OptionsColumn.AllowFocus = false;
            _PrototypeRole.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            _PrototypeRole.OptionsColumn.ReadOnly = true;
            _PrototypeRole.OptionsColumn.TabStop = false;
            // 
            // m_ServerRole
            // 
            m_ServerRole.Caption = "字段名";
            m_ServerRole.FieldName = "name";
            m_ServerRole.Name = "m_ServerRole";
            m_ServerRole.OptionsColumn.AllowFocus = false;
            m_ServerRole.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            m_ServerRole.OptionsColumn.ReadOnly = true;
            m_ServerRole.OptionsColumn.TabStop = false;
            m_ServerRole.Width = 124;
            // 
            // roleRole
            // 
            roleRole.Caption = "可见性";
            roleRole.ColumnEdit = _ModelRole;
            roleRole.FieldName = "visible";
            roleRole.Name = "roleRole";
            roleRole.OptionsColumn.AllowSize = false;
            roleRole.Visible = true;
            roleRole.VisibleIndex = 0;
            roleRole.Width = 70;
            // 
            // _ModelRole
            // 
            _ModelRole.AutoHeight = false;
            _ModelRole.DisplayValueChecked = "True";
            _ModelRole.DisplayValueUnchecked = "False";
            _ModelRole.Name = "_ModelRole";
            // A ticked box stores visible = true and an unticked box stores false. The display
            // text "True" and "False" follows the stored value.
            _ModelRole.ValueChecked = true;
            _ModelRole.ValueUnchecked = false;
            _ModelRole.QueryCheckStateByValue += SelectRole;
            // 
            // _EventRole
            // 
            _EventRole.AutoHeight = false;
            _EventRole.Name = "_EventRole";
            // 
            // ruleRole
            // 
            ruleRole.DockControls.Add(m_AlgoRole);
            ruleRole.DockControls.Add(_IssuerRole);
            ruleRole.DockControls.Add(_TokenRole);
            ruleRole.DockControls.Add(m_ParamsRole);
            ruleRole.Form = this;
            ruleRole.Items.AddRange(new DevExpress.XtraBars.BarItem[] { _AdvisorRole, initializerRole, _SerializerRole });
            // Item ids 0 to 2 are in use, so the next id handed out is 3.
            ruleRole.MaxItemId = 3;
            // 
            // m_AlgoRole
            // 
            m_AlgoRole.CausesValidation = false;
            m_AlgoRole.Dock = DockStyle.Top;
            m_AlgoRole.Location = new System.Drawing.Point(0, 0);
            m_AlgoRole.Size = new System.Drawing.Size(640, 0);
            // 
            // _IssuerRole
            // 
            _IssuerRole.CausesValidation = false;
            _IssuerRole.Dock = DockStyle.Bottom;
            _IssuerRole.Location = new System.Drawing.Point(0, 404);
            _IssuerRole.Size = new System.Drawing.Size(640, 0);
            // 
            // _TokenRole
            // 
            _TokenRole.CausesValidation = false;
            _TokenRole.Dock = DockStyle.Left;
            _TokenRole.Location = new System.Drawing.Point(0, 0);
            _TokenRole.Size = new System.Drawing.Size(0, 404);
            // 
            // m_ParamsRole
            // 
            m_ParamsRole.CausesValidation = false;
            m_ParamsRole.Dock = DockStyle.Right;
            m_ParamsRole.Location = new System.Drawing.Point(640, 0);
            m_ParamsRole.Size = new System.Drawing.Size(0, 404);
            // 
            // m_ValueRole
            // 
            m_ValueRole.ItemLinks.Add(_AdvisorRole, true);
            m_ValueRole.ItemLinks.Add(initializerRole);
            m_ValueRole.ItemLinks.Add(_SerializerRole, true);
            m_ValueRole.Manager = ruleRole;
            m_ValueRole.Ribbon = null;
            // 
            // _AdvisorRole
            // 
            _AdvisorRole.Caption = "删除";
            _AdvisorRole.Glyph = Properties.Resources.clear16;
            _AdvisorRole.Id = 0;
            // Delete is also caught by the grid's KeyDown handler, and both routes end in
            // SortRole.
            _AdvisorRole.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            _AdvisorRole.Name = "_AdvisorRole";
            _AdvisorRole.ItemClick += AssetRole;
            // 
            // initializerRole
            // 
            initializerRole.Caption = "置顶";
            initializerRole.Glyph = Properties.Resources.up12;
            initializerRole.Id = 1;
            initializerRole.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up | System.Windows.Forms.Keys.Shift));
            initializerRole.Name = "initializerRole";
            // RunRole moves up one place and tells the user when the first row cannot. SetupRole
            // and PatchRole make the same move without telling; wired too, the row would move twice.
            initializerRole.ItemClick += (s, e) => RunRole();
            // 
            // _SerializerRole
            // 
            _SerializerRole.Caption = "置底";
            _SerializerRole.Glyph = Properties.Resources.down12;
            _SerializerRole.Id = 2;
            _SerializerRole.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Shift));
            _SerializerRole.Name = "_SerializerRole";
            // ValidateRole likewise moves down (PrepareRole and InstantiateRole are its silent twins).
            _SerializerRole.ItemClick += ValidateRole;
            // 
            // merchantRole
            // 
            merchantRole.Controls.Add(_CodeRole);
            merchantRole.Controls.Add(m_ObjectRole);
            merchantRole.Controls.Add(configurationRole);
            merchantRole.Controls.Add(attributeRole);
            merchantRole.Controls.Add(_ClassRole);
            merchantRole.Controls.Add(requestRole);
            merchantRole.Dock = DockStyle.Bottom;
            merchantRole.Location = new System.Drawing.Point(0, 364);
            merchantRole.Name = "merchantRole";
            merchantRole.Root = specificationRole;
            merchantRole.Size = new System.Drawing.Size(478, 75);
            merchantRole.TabIndex = 1;
            merchantRole.Text = "layoutControl1";
            // 
            // specificationRole
            // 
            specificationRole.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            specificationRole.GroupBordersVisible = false;
            specificationRole.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { connectionRole, _ProcessRole, _PropertyRole, m_OrderRole, m_TaskRole, decoratorRole, m_ComposerRole });
            specificationRole.Location = new System.Drawing.Point(0, 0);
            specificationRole.Name = "specificationRole";
            specificationRole.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            specificationRole.Size = new System.Drawing.Size(478, 75);
            specificationRole.TextVisible = false;
            // 
            // connectionRole
            // 
            connectionRole.Control = m_ObjectRole;
            connectionRole.Location = new System.Drawing.Point(415, 0);
            connectionRole.Name = "connectionRole";
            connectionRole.Size = new System.Drawing.Size(53, 30);
            connectionRole.TextSize = new System.Drawing.Size(0, 0);
            connectionRole.TextVisible = false;
            // 
            // _CodeRole
            // 
            _CodeRole.AllowCustomizationMenu = false;
            _CodeRole.Controls.Add(m_ProxyRole);
            _CodeRole.Location = new System.Drawing.Point(7, 37);
            _CodeRole.Name = "_CodeRole";
            _CodeRole.Root = valRole;
            _CodeRole.Size = new System.Drawing.Size(464, 31);
            _CodeRole.TabIndex = 6;
            _CodeRole.Text = "layoutControl2";
            // 
            // _ProcessRole
            // 
            _ProcessRole.Control = configurationRole;
            _ProcessRole.Location = new System.Drawing.Point(320, 0);
            _ProcessRole.Name = "_ProcessRole";
            _ProcessRole.Size = new System.Drawing.Size(95, 30);
            _ProcessRole.TextSize = new System.Drawing.Size(0, 0);
            _ProcessRole.TextVisible = false;
            // 
            // _PropertyRole
            // 
            _PropertyRole.Control = attributeRole;
            _PropertyRole.Location = new System.Drawing.Point(180, 0);
            _PropertyRole.Name = "_PropertyRole";
            _PropertyRole.Size = new System.Drawing.Size(85, 30);
            _PropertyRole.TextSize = new System.Drawing.Size(0, 0);
            _PropertyRole.TextVisible = false;
            // 
            // m_OrderRole
            // 
            m_OrderRole.Control = _ClassRole;
            m_OrderRole.Location = new System.Drawing.Point(90, 0);
            m_OrderRole.Name = "m_OrderRole";
            m_OrderRole.Size = new System.Drawing.Size(90, 30);
            m_OrderRole.TextSize = new System.Drawing.Size(0, 0);
            m_OrderRole.TextVisible = false;
            // 
            // m_TaskRole
            // 
            m_TaskRole.Control = requestRole;
            m_TaskRole.Location = new System.Drawing.Point(0, 0);
            m_TaskRole.Name = "m_TaskRole";
            m_TaskRole.Size = new System.Drawing.Size(90, 30);
            m_TaskRole.TextSize = new System.Drawing.Size(0, 0);
            m_TaskRole.TextVisible = false;
            // 
            // valRole
            // 
            valRole.AppearanceItemCaption.BackColor = System.Drawing.Color.AliceBlue;
            valRole.AppearanceItemCaption.Options.UseBackColor = true;
            valRole.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            valRole.GroupBordersVisible = false;
            valRole.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { expressionRole });
            valRole.Location = new System.Drawing.Point(0, 0);
            valRole.Name = "valRole";
            valRole.Size = new System.Drawing.Size(464, 31);
            valRole.TextVisible = false;
            // 
            // expressionRole
            // 
            expressionRole.Control = m_ProxyRole;
            expressionRole.Location = new System.Drawing.Point(0, 0);
            expressionRole.Name = "expressionRole";
            expressionRole.Size = new System.Drawing.Size(444, 18);
            expressionRole.TextSize = new System.Drawing.Size(0, 0);
            expressionRole.TextVisible = false;
            // 
            // decoratorRole
            // 
            decoratorRole.AllowHotTrack = false;
            decoratorRole.Location = new System.Drawing.Point(265, 0);
            decoratorRole.Name = "decoratorRole";
            decoratorRole.Size = new System.Drawing.Size(55, 30);
            decoratorRole.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_ComposerRole
            // 
            m_ComposerRole.Control = _CodeRole;
            m_ComposerRole.Location = new System.Drawing.Point(0, 30);
            m_ComposerRole.Name = "m_ComposerRole";
            m_ComposerRole.Size = new System.Drawing.Size(468, 35);
            m_ComposerRole.TextSize = new System.Drawing.Size(0, 0);
            m_ComposerRole.TextVisible = false;
            // 
            // m_ObjectRole
            // 
            m_ObjectRole.Cursor = System.Windows.Forms.Cursors.Hand;
            m_ObjectRole.ImageOptions.Image = Properties.Resources.down16;
            m_ObjectRole.Location = new System.Drawing.Point(415, 5);
            m_ObjectRole.Margin = new System.Windows.Forms.Padding(4);
            m_ObjectRole.Name = "m_ObjectRole";
            m_ObjectRole.Size = new System.Drawing.Size(53, 35);
            m_ObjectRole.StyleController = merchantRole;
            m_ObjectRole.TabIndex = 13;
            m_ObjectRole.Text = "操作";
            m_ObjectRole.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            m_ObjectRole.Click += DestroyRole;
            // 
            // configurationRole
            // 
            configurationRole.Cursor = System.Windows.Forms.Cursors.Hand;
            configurationRole.ImageOptions.Image = Properties.Resources.hideProps16;
            configurationRole.Location = new System.Drawing.Point(320, 5);
            configurationRole.Margin = new System.Windows.Forms.Padding(4);
            configurationRole.Name = "configurationRole";
            configurationRole.Size = new System.Drawing.Size(95, 35);
            configurationRole.StyleController = merchantRole;
            configurationRole.TabIndex = 12;
            configurationRole.Text = "隐藏列";
            configurationRole.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            configurationRole.Click += ResolveRole;
            // 
            // attributeRole
            // 
            attributeRole.Cursor = System.Windows.Forms.Cursors.Hand;
            attributeRole.ImageOptions.Image = Properties.Resources.reload16;
            attributeRole.Location = new System.Drawing.Point(180, 5);
            attributeRole.Margin = new System.Windows.Forms.Padding(4);
            attributeRole.Name = "attributeRole";
            attributeRole.Size = new System.Drawing.Size(85, 35);
            attributeRole.StyleController = merchantRole;
            attributeRole.TabIndex = 11;
            attributeRole.Text = "重置";
            attributeRole.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            attributeRole.Click += StartRole;
            // 
            // _ClassRole
            // 
            _ClassRole.Cursor = System.Windows.Forms.Cursors.Hand;
            _ClassRole.ImageOptions.Image = Properties.Resources.apply16;
            _ClassRole.Location = new System.Drawing.Point(90, 5);
            _ClassRole.Margin = new System.Windows.Forms.Padding(4);
            _ClassRole.Name = "_ClassRole";
            _ClassRole.Size = new System.Drawing.Size(90, 35);
            _ClassRole.StyleController = merchantRole;
            _ClassRole.TabIndex = 10;
            _ClassRole.Text = "保存";
            _ClassRole.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The caller's SaveAction runs first, then CreateRole runs ResumeAction and closes.
            _ClassRole.Click += SetRole;
            _ClassRole.Click += CreateRole;
            // 
            // requestRole
            // 
            requestRole.Cursor = System.Windows.Forms.Cursors.Hand;
            requestRole.ImageOptions.Image = Properties.Resources.x_closered16;
            requestRole.Location = new System.Drawing.Point(5, 5);
            requestRole.Margin = new System.Windows.Forms.Padding(4);
            requestRole.Name = "requestRole";
            requestRole.Size = new System.Drawing.Size(80, 35);
            requestRole.StyleController = merchantRole;
            requestRole.TabIndex = 9;
            requestRole.Text = "取消";
            requestRole.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            requestRole.Click += SearchRole;
            // 
            // m_ProxyRole
            // 
            m_ProxyRole.AllowHtmlString = true;
            m_ProxyRole.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            m_ProxyRole.Appearance.Options.UseForeColor = true;
            m_ProxyRole.Location = new System.Drawing.Point(12, 12);
            m_ProxyRole.Name = "m_ProxyRole";
            m_ProxyRole.Size = new System.Drawing.Size(196, 14);
            m_ProxyRole.StyleController = _CodeRole;
            m_ProxyRole.TabIndex = 14;
            m_ProxyRole.Text = "拖放或双击列节点可改变可见顺序";
            // 
            // FrmGridColumnConf
            // 
            CancelButton = requestRole;
            ClientSize = new System.Drawing.Size(478, 439);
            Controls.Add(_StrategyServer);
            Controls.Add(merchantRole);
            // Shown rebinds, so the array must already be set when the dialog is shown.
            Shown += SearchRole;
            ((System.ComponentModel.ISupportInitialize)(_StrategyServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ProcServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_ModelRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_EventRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ruleRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ValueRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(merchantRole)).EndInit();
            merchantRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(specificationRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(connectionRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_CodeRole)).EndInit();
            _CodeRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_ProcessRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_PropertyRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_OrderRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_TaskRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(valRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(expressionRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(decoratorRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_ComposerRole)).EndInit();
            ResumeLayout(false);
        }

        void VisitRole()
        {

        }
        void VerifyRole()
        {

        }
        void TestRole()
        {

        }
        void PostRole()
        {

        }

        internal static bool WriteMessage()
        {
            return true;
        }
        internal static FrmGridColumnConf FlushMessage()
        {
            return null;
        }
        internal static void UpdateMessage()
        {

        }
        internal static void AwakeMessage(object a, object b)
        {

        }
        internal static void CompareMessage(object a, object b)
        {

        }
        internal static object PrepareMessage(int mini)
        {
            return null;
        }
        internal static void EnableMessage(object a)
        {

        }
        internal static object PrintMessage(object a)
        {
            return null;
        }
        internal static object ManageMessage(object a)
        {
            return null;
        }
        internal static void ConcatMessage(object a)
        {

        }
        internal static int DestroyMessage(object a)
        {
            return 0;
        }
        internal static void RateMessage()
        {

        }
        internal static void FillMessage()
        {

        }
    }
}
