using app.Business;
using app.Expressions;
using app.Properties;
using bstcef;
using alvonor;
using CefSharp;
using CefSharp.WinForms;
using DataCollect.Conf;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataCollect.CCL;

namespace app
{
    public partial class SubFormPddComment : DevExpress.XtraEditors.XtraForm
    {
        private ChromiumWebBrowser importer;
        private EngineControl _Attr;
        private Type candidate;
        private PddComment_Default_GridConf m_Mapper;
        private PddCommentSpider m_Parameter;
        private KeywordCapRequestHandler _Tag;
        private PddCommentBLL config;
        private List<PddCommentModel> m_Mapping;
        private JObject identifier;
        private List<string> facade;
        private int _Field;
        private string mock;
        private string _List;
        private System.ComponentModel.IContainer factory;
        private SimpleButton m_Params;
        private SimpleButton m_Registry;
        private DevExpress.XtraBars.BarManager m_Annotation;
        private DevExpress.XtraBars.BarDockControl _Service;
        private DevExpress.XtraBars.BarDockControl _Reg;
        private DevExpress.XtraBars.BarDockControl m_Dic;
        private DevExpress.XtraBars.BarDockControl printer;
        private DropDownButton stub;
        private DevExpress.XtraBars.PopupMenu _Record;
        private SplitContainerControl _Filter;
        private GroupControl _Resolver;
        private DevExpress.XtraBars.Alerter.AlertControl rule;
        private SimpleButton _Authentication;
        private SimpleButton _Observer;
        private ProgressBarControl _Base;
        private DevExpress.XtraGrid.GridControl container;
        private DevExpress.XtraGrid.Views.Grid.GridView method;
        private DevExpress.XtraBars.BarButtonItem _Consumer;
        private DevExpress.XtraBars.BarButtonItem m_Client;
        private DevExpress.XtraBars.BarButtonItem definition;
        private DevExpress.XtraBars.BarButtonItem _Struct;
        private DevExpress.XtraBars.BarManager _Status;
        private DevExpress.XtraBars.BarDockControl server;
        private DevExpress.XtraBars.BarDockControl m_Message;
        private DevExpress.XtraBars.BarDockControl expression;
        private DevExpress.XtraBars.BarDockControl repository;
        private DevExpress.XtraLayout.LayoutControl m_Product;
        private DevExpress.XtraLayout.LayoutControlGroup _Thread;
        private DevExpress.XtraLayout.LayoutControlItem @class;
        private DevExpress.XtraLayout.LayoutControlItem _Wrapper;
        private DevExpress.XtraLayout.LayoutControlItem tests;
        private DevExpress.XtraLayout.LayoutControlItem m_Getter;
        private DevExpress.XtraLayout.LayoutControlItem _Rules;
        private DevExpress.XtraLayout.EmptySpaceItem proc;
        private DevExpress.XtraLayout.EmptySpaceItem m_TemplateSpecification;
        private DevExpress.XtraBars.BarButtonItem m_SpecificationSpecification;
        private DevExpress.XtraBars.BarButtonItem _InfoSpecification;
        private SimpleButton modelSpecification;
        private DevExpress.XtraLayout.LayoutControlItem accountSpecification;
        private TextEdit _RefSpecification;
        private TextEdit interceptorSpecification;
        private TextEdit m_ExceptionSpecification;
        private TextEdit _PublisherSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_PropertySpecification;
        private DevExpress.XtraLayout.EmptySpaceItem _ReaderSpecification;
        private DevExpress.XtraLayout.LayoutControlItem callbackSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_ParserSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_ConfigurationSpecification;
        private DevExpress.XtraLayout.EmptySpaceItem processSpecification;
        private DevExpress.XtraLayout.EmptySpaceItem _OrderSpecification;
        private DevExpress.XtraLayout.EmptySpaceItem _RequestSpecification;
        private DevExpress.XtraLayout.SimpleSeparator merchantSpecification;
        private LinkLabel proccesorSpecification;
        private DevExpress.XtraLayout.LayoutControlItem taskSpecification;
        private SimpleButton _AdapterSpecification;
        private DevExpress.XtraLayout.LayoutControlItem valSpecification;
        private SimpleButton _WatcherSpecification;
        private DevExpress.XtraLayout.LayoutControlItem _IndexerSpecification;
        private SimpleButton m_ContextSpecification;
        private CheckEdit proxySpecification;
        private CheckEdit _IteratorSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_ObjectSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_EventSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_TestSpecification;
        private DropDownButton _ProducerSpecification;
        private DevExpress.XtraBars.BarButtonItem _WorkerSpecification;
        private DevExpress.XtraBars.BarButtonItem m_TokenizerSpecification;
        private DevExpress.XtraBars.BarButtonItem bridgeSpecification;
        private DevExpress.XtraLayout.LayoutControlItem _ComparatorSpecification;
        private DevExpress.XtraBars.PopupMenu systemSpecification;
        private SimpleButton invocationSpecification;
        private TextEdit descriptorSpecification;
        private DevExpress.XtraLayout.LayoutControlItem m_ListenerSpecification;
        private DevExpress.XtraLayout.LayoutControlItem _ConnectionSpecification;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SubFormPddComment()
        {
            InitializeComponent();
            this._Attr = new EngineControl(this.importer);
            this._Tag = new KeywordCapRequestHandler();
            this.m_Parameter = new PddCommentSpider();
            this.m_Mapper = new PddComment_Default_GridConf();
            this.m_Mapping = new List<PddCommentModel>();
            this.ComputeSpecification();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CustomizeTemplate(object asset, EventArgs second)
		{
			this.merchantSpecification.Visibility = LayoutVisibility.Never;
			this.proxySpecification.Visible = false;
			
			this.PatchTemplate();
			this.SetupCef("");
			
			this.facade = new List<string> { "name_desc", "visit_num_desc", "reply_num_desc" };
			ListGlobal.SPEC_GRID_GLOBAL.CreateTMAItem<VariantSourceSettingModel>("sp_visit_sorts", "访问量", new string[] { "name_desc", "visit_num_desc", "reply_num_desc" });
			this.AddSpecification();
			
			// Removing the handler before adding it keeps one subscription, so a second run of
			// this method does not make a click start the job twice.
			this._Observer.Click -= new System.EventHandler(this.EnableTemplate);
			this._Observer.Click += new System.EventHandler(this.EnableTemplate);
			
			base.Shown += delegate(object sender, EventArgs e)
			{
				// BeginInvoke queues the splash close for after the Shown event returns, so the
				// form is already on screen when the splash goes away.
				this.BeginInvoke(new Action(delegate
				{
					SplashScreenHelper.CloseSplashWindow(this);
				}));
			};
			
			// When this button is absent the method stops here, so anything added below this check
			// runs only if the button exists.
			if (this._Authentication == null)
			{
				return;
			}
			this._Authentication.Click += new EventHandler(this.RemoveTemplate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PatchTemplate()
		{
			if (BrowserProcessHandler.WrapperDescriptor != null)
			{
				string text = BrowserProcessHandler.RequestDescriptor();
				this.importer.RequestContext = new RequestContext(new RequestContextSettings
				{
					CachePath = text
				}, null);
				this._Attr.SetUserAgentExtend = this._Attr.UserAgentExtend_ADW_Enabled_Default;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupCef(string info = "")
		{
			// CefSharp raises LoadingStateChanged off the UI thread. StopAll marshals its own
			// work, so it is called on every loading change without a thread check. Removing the
			// handler before adding it keeps one subscription when a restart sets the browser up again.
			this.importer.LoadingStateChanged -= this.StopAll;
			this.importer.LoadingStateChanged += this.StopAll;
			
			this.SetRespCaptuer();
			this.importer.MenuHandler = new PddCommentMenuHandler(this.DisableTemplate, this.importer);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRespCaptuer()
		{
			this._Tag.OnSuccessRespCaptured = delegate(string str, string strMiniType, IRequest request, IResponse response, string strCurURL)
			{
				if (base.IsDisposed)
				{
					return;
				}
				
				// Only status 200 counts as success. Redirects and other 2xx codes go down the
				// failure path.
				bool success = (int)response.Status == 200;
				// Only responses for the "/pincredit" endpoint are handled. Failed ones are
				// reported with their status code.
				if (str.Contains("/pincredit"))
				{
					base.BeginInvoke(new Action(() => this.RestartTemplate(str, strMiniType, request, response, strCurURL)));
					if (success)
					{
						return;
					}
					this.SelectTemplate((int)response.Status, SpiderPredictTaskTable.PostAdapter);
				}
			};
			// The response handler, the request filter and the capture callback all use the same
			// "/pincredit" fragment. They must be changed together.
			this.importer.ResponseHandler = new PddCommentResponseHandler(this._Tag, "/pincredit");
			// A null URL is rejected before Contains is called.
			this.importer.RequestHandler = new PddCommentRequestHandler((string next, bool issetup) => next != null && next.Contains("/pincredit"), null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RestartTemplate(string i, string selection, IRequest comp, IResponse x2, string second3)
		{
			if (base.IsDisposed)
			{
				return;
			}
			// Any status other than 200 is treated as an error, and its code and status text are
			// shown in red.
			bool flag = (int)x2.Status == 200;
			
			if (i.Contains("/pincredit"))
			{
				if (flag)
				{
					// The body is deserialized only on success. A body that is not JSON throws
					// here.
					this.PostTemplate(JsonConvert.DeserializeObject<PddCommentModel>(selection));
				}
				else
				{
					this.CalculateTemplate(string.Format("接口请求错误：{0} {1}", (int)x2.Status, x2.StatusText), Color.Red);
				}
			}
			if (flag)
			{
				base.BeginInvoke(new Action(() => this.ReadTemplate(true)));
			}
			
			// The counter goes up for every response, failed or not, so it tracks requests seen,
			// not rows collected.
			int inputs = this._Field;
			this._Field = inputs + 1;
			this.SelectTemplate(this._Field, this.m_Mapping.Count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AwakeTemplate()
		{
			// State is cleared before the controls are disabled. The lists and counters start from
			// zero for the new run.
			this.CancelTemplate();
			this._Authentication.Enabled = false;
			this.stub.Enabled = false;
			this._Observer.Enabled = false;
			this._Observer.Text = "正在执行...";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CancelTemplate()
		{
			this.m_Parameter.SetJsScriptIsSkip = false;
			this.identifier = null;
			this._Field = 0;
			this.m_Mapping = new List<PddCommentModel>();
			this.m_Mapper.CompletedNumberer = 0;
			this.m_Mapper.TotalNumberer = 0;
			this.m_Mapper.ExceptionNumberer = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StopAll()
		{
			// The update of the navigation buttons is posted to the UI thread, so the browser thread
			// never waits on it; the state is read when the update runs. A closed page takes none.
			if (base.IsDisposed)
			{
				return;
			}
			base.BeginInvoke(new Action(delegate
			{
				this.interceptorSpecification.Visible = this.importer.CanGoBack;
				this.accountSpecification.Visibility = (this.importer.CanGoForward ? LayoutVisibility.Always : LayoutVisibility.Never);
				// Starting is allowed only while no page is loading and debug mode is off.
				this._Observer.Enabled = (!this.m_Parameter.IsDebug && !this.importer.IsLoading);
			}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StopAll(object sender, LoadingStateChangedEventArgs e)
		{
			this.StopAll();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EnableTemplate(object item, EventArgs result)
		{
			// Click can arrive from another thread. The call is posted back to the UI thread and
			// this invocation returns.
			if (base.InvokeRequired)
			{
				base.BeginInvoke(new Action(delegate
				{
					this.EnableTemplate(item, result);
				}));
				return;
			}
			// The page link must contain ",id=" or "#id=". Otherwise no project id can be read and
			// the run is refused before any state changes.
			if (this.descriptorSpecification.GetString(string.Empty).IsNullOrEmpty() || (!this.descriptorSpecification.GetString(string.Empty).Contains(",id=") && !this.descriptorSpecification.GetString(string.Empty).Contains("#id=")))
			{
				XtraMessageBox.Show("无法获取项目id，请检查页面链接");
				return;
			}
			this._Observer.Enabled = false;
			this._Observer.Text = "正在执行...";
			// A plain EventArgs gives null here, so PublishTemplate can receive a null pol.
			this.PublishTemplate(item, result as DevExpress.XtraBars.ItemClickEventArgs);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DisableTemplate(object item, EventArgs token)
		{
			// The window data list is cleared on the UI thread, which keeps the menu handler's
			// thread off shared state.
			this._Observer.Invoke(new Action(delegate
			{
				this.m_Parameter.OpenWindowDatas.Clear();
			}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PublishTemplate(object ident, DevExpress.XtraBars.ItemClickEventArgs pol)
		{
			this.m_Parameter.InstantiateInfo(ident);
			
			int num = this._Field;
			this._Field = num + 1;
			// StartTemplate is called after the counter step. It creates the tracking object only
			// if none exists.
			this.StartTemplate();
			this.FillSpecification();
		}

		/// <summary>
		/// Takes the goods id from the link as the run's tag, sets the total to collect, binds the grid
		/// to the run's rows and loads the link in the browser.
		/// </summary>
		private void FillSpecification()
		{
			string link = this.descriptorSpecification.GetString(string.Empty);
			if (!link.Contains(",id=") && !link.Contains("#id="))
			{
				XtraMessageBox.Show("无法获取项目id，请检查页面链接");
				return;
			}
			this.m_Parameter.ProjectId = link.Substring(link.IndexOf("id=") + 3).Split('&', ',')[0];
			this.m_Parameter.TestInfo["T"] = this.m_Parameter.ProjectId;
			this.m_Mapper.TotalNumberer = this.m_Parameter.CommentNum;
			this.identifier["TotalCount"] = this.m_Mapper.TotalNumberer;
			this.PopTemplate(this.m_Mapping);
			this.ReadTemplate(true);
			this._Attr._Start(link);
		}

		/// <summary>
		/// Called from the main window's ribbon: starts (or starts again) the run of the link on the page.
		/// </summary>
		public void TransferTickets()
		{
			this.EnableTemplate(this, EventArgs.Empty);
		}

		/// <summary>
		/// Makes the output folder; gives the number of rows collected so far.
		/// </summary>
		private Task<int> SetupSpecification()
		{
			return Task.Run(() =>
			{
				System.IO.Directory.CreateDirectory(ConstVars.DefaultHiveDir);
				return this.m_Mapping.Count;
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetTemplate(object config, DevExpress.XtraBars.ItemClickEventArgs ord)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FlushTemplate(object asset, DevExpress.XtraBars.ItemClickEventArgs result)
		{
			DirectoryHelper.OpenDirctory(ConstVars.DefaultHiveDir, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveTemplate(object res, EventArgs result)
		{
			// The reset must come before StartTemplate. That way identifier is null and a fresh
			// object with TotalCount 0 is built for the new run.
			this.identifier = null;
			this._Field = 0;
			this.m_Mapping = new List<PddCommentModel>();
			this.m_Mapper.GridDatasNumberer = 0;
			this.m_Mapper.CompletedNumberer = 0;
			this.m_Mapper.TotalNumberer = 0;
			this.m_Mapper.ExceptionNumberer = 0;
			this._Observer.Enabled = false;
			this._Observer.Text = "正在执行...";
			this.StopAll();
			// The browser context and handlers are attached again, so this restart runs with a new
			// cache path when one is configured.
			this.PatchTemplate();
			this.SetupCef("");
			this.StartTemplate();
			this.FillSpecification();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RegisterTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool FindTemplate()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private JObject RateTemplate()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool InstantiateTemplate()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InvokeTemplate(object instance, LinkLabelLinkClickedEventArgs vis)
		{
			// Each click takes the next of the page's sorts and shows it.
			int next = (this.facade.IndexOf(ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo) + 1) % this.facade.Count;
			ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo = this.facade[next];
			this.PushSpecification(this.facade);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReadTemplate(bool iopen)
		{
			// The group title shows completed, total and failed counts together, so it is
			// refreshed along with the grid.
			this._Resolver.Text = string.Format("商品评论:已完成【{0}】条,共计需采集【{1}】条,异常【{2}】条", "" + this.m_Mapper.CompletedNumberer.ToString(), "" + this.m_Mapper.TotalNumberer.ToString(), "" + this.m_Mapper.ExceptionNumberer.ToString());
			// BeginUpdate and BeginDataUpdate must be closed in reverse order by their End calls.
			// Otherwise the grid stays frozen.
			this.method.GridControl.BeginUpdate();
			this.method.BeginDataUpdate();
			
			GridControl gridControl = this.method.GridControl;
			gridControl.RefreshDataSource();
			this.method.EndDataUpdate();
			this.method.GridControl.EndUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PostTemplate(PddCommentModel config)
		{
			// Once the grid count reaches the total, further rows are dropped. With a total of 0,
			// nothing is ever counted.
			if (this.m_Mapper.GridDatasNumberer >= this.m_Mapper.TotalNumberer)
			{
				return;
			}
			// Prefixing with "" turns a null TestsInfo into an empty string, so the comparison
			// does not throw. Rows from another test run are skipped.
			if ("" + config.TestsInfo != this.m_Parameter.TestInfo["T"].To<string>())
			{
				return;
			}
			// A row without CclInfo stops here, before either counter moves.
			config.CclInfo.ThrowIfNull(null);
			
			int num = this.m_Mapper.GridDatasNumberer;
			this.m_Mapper.GridDatasNumberer = num + 1;
			this.m_Mapper.CompletedNumberer++;
			this.m_Mapping.Add(config);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PopTemplate(List<PddCommentModel> asset)
		{
			this.method.GridControl.BeginUpdate();
			this.method.BeginDataUpdate();
			
			// The grid binds to the list instance passed in. Later changes to that list show only
			// after a data refresh.
			this.method.GridControl.DataSource = asset;
			this.method.EndDataUpdate();
			this.method.GridControl.EndUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateTemplate(string last, Color reg = default)
		{
			this.m_Mapper.ExceptionNumberer++;
			FrmMain.GetRef()?.AddStatusLog(last, reg);
			this.ReadTemplate(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectTemplate(int speccount, int map_length)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CollectTemplate(object spec, EventArgs map)
		{
			using (ProjectModifySortOrderForm dlg = new ProjectModifySortOrderForm(this.m_Parameter.ProjectId, this.m_Mapping)
			{
				Owner = this
			})
			{
				dlg.ShowDialog();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetupTemplate(object config, EventArgs selection)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RunTemplate(object sender, EventArgs col)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void QueryTemplate(object instance, EventArgs pred)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool specreguired)
		{
			// factory is null when the designer created no components, so it is disposed only if
			// present.
			if (specreguired && this.factory != null)
			{
				this.factory.Dispose();
			}
			base.Dispose(specreguired);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StartTemplate()
		{
			// An existing tracking object is kept. Only a reset that sets identifier to null makes
			// a new one.
			if (this.identifier == null)
			{
				this.identifier = new JObject
				{
					{
						"TotalCount",
						0
					}
				};
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResolveTemplate()
		{
			this.method.GridControl.BeginUpdate();
			this.method.BeginDataUpdate();
			
			// Setting the data source to null empties the grid without touching the collected
			// list.
			this.method.GridControl.DataSource = null;
			this.method.EndDataUpdate();
			this.method.GridControl.EndUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PrepareTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GetTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CloneTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MoveTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ConcatTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExcludeTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InterruptTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NewTemplate()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InsertSpecification()
		{
			Task<int> task = this.SetupSpecification();
			// The task is not awaited. Its result and any exception are left to ForgotObserver.
			task.ForgotObserver(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int DefineSpecification()
		{
			// When m_Params is enabled, the remaining comments are split across tabs, with at
			// least one. For example, CommentNum 100, 30 completed and TabPageNum 8 give 70 / 8 =
			// 8.75, which rounds up to 9. When nothing remains, or the completed count passes
			// CommentNum, the result is 1.
			if (this.m_Params.Enabled)
			{
				int commentNum = this.m_Parameter.CommentNum;
				int num = this.m_Mapper.CompletedNumberer;
				return (int)Math.Max(1L, Math.Ceiling((double)(commentNum - num) / this.m_Parameter.TabPageNum));
			}
			// All three page modes start from From. Any other mode returns 0.
			switch (this.m_Parameter.CollectModeInfo)
			{
			case ECollectModeType.PageNum:
				return this.m_Parameter.From;
			case ECollectModeType.PageCurr:
				return this.m_Parameter.From;
			case ECollectModeType.PageCurrent:
				return this.m_Parameter.From;
			default:
				return 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ComputeSpecification()
		{
			this.method.CustomColumnDisplayText += delegate(object s, CustomColumnDisplayTextEventArgs e)
			{
				PddCommentModel pddCommentModel = (PddCommentModel)this.method.GetRow(this.method.GetRowHandle(e.ListSourceRowIndex));
				string fieldName = e.Column.FieldName;
				if (fieldName == "ROWINFO")
				{
					// A null IsInvalid is shown as "无效". Only an explicit false shows "有效".
					if (pddCommentModel.IsInvalid != null && !pddCommentModel.IsInvalid.Value)
					{
						e.DisplayText = "有效";
						return;
					}
					e.DisplayText = "无效";
				}
			};
			this.method.CustomColumnSort += delegate(object s, CustomColumnSortEventArgs e)
			{
				// Marking the sort as handled means the grid does not apply its own comparison to
				// these columns.
				e.Handled = true;
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MapSpecification()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PushSpecification(List<string> sortTypes)
		{
			// These are two separate checks, one for the name sort and one for the reply sort. A
			// sort value that matches neither leaves the label text unchanged.
			if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "name_asc")
			{
				this.m_ExceptionSpecification.Text = "归类：正序";
			}
			else if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "name_desc")
			{
				this.m_ExceptionSpecification.Text = "归类：倒序";
			}
			if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "reply_num_asc")
			{
				this.m_ExceptionSpecification.Text = "回复量：正序";
			}
			else if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "reply_num_desc")
			{
				this.m_ExceptionSpecification.Text = "回复量：倒序";
			}
			// The selection is cleared before the refresh, so no row indexes carry over after
			// reordering.
			this.method.ClearSelection();
			this.method.RefreshData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddSpecification()
		{
			Icon window = Resources.shortCut;
			
			this._Consumer.Glyph = window.ToBitmap();
			this._RefSpecification.EditValue = "全部查询";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StopSpecification()
		{
			// The progress bar is set back to 0 through its edit value.
			this._Base.EditValue = "0";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DestroySpecification(string ident)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ListSpecification()
		{
		}
    }
}
