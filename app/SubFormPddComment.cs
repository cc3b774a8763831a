/*
 * Drives an embedded Chromium browser to collect comment records for the goods item named in a
 * page link, and lists them in a DevExpress grid. A run starts from the Start button, from
 * StartCollecting or from Restart. Each path checks that the link carries an id, makes sure run
 * tracking exists, takes the id as the run's tag, binds the grid to the comments list and loads
 * the link. A capture handler watches responses whose URL contains "/pincredit" and posts each one
 * to the UI thread. There, a status-200 body becomes a grid row and any other status is counted as
 * an error. The counters in gridConf are shared by the capture path, the grid caption and the
 * reset code, and the comments list is replaced on every reset, so the grid has to be bound again
 * before new rows show.
 */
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
        /// <summary>
        /// Chromium control created by InitializeComponent; the engine control, the request context
        /// and every handler set in this form attach to it.
        /// </summary>
        private ChromiumWebBrowser browser;
        private EngineControl engineControl;
        private Type candidate;
        /// <summary>
        /// Holds the run's counters: grid rows, completed, total to collect and exceptions.
        /// </summary>
        private PddComment_Default_GridConf gridConf;
        private PddCommentSpider spider;
        /// <summary>
        /// Shared with the response handler built in SetRespCaptuer; its success callback is the
        /// entry point for captured data.
        /// </summary>
        private KeywordCapRequestHandler captureHandler;
        private PddCommentBLL commentBll;
        /// <summary>
        /// Replaced with a new list, never cleared, on each reset, so the grid stays bound to the
        /// old list until BindGrid runs.
        /// </summary>
        private List<PddCommentModel> comments;
        /// <summary>
        /// Null means no run tracking yet; EnsureRunInfo creates it, and OpenLink writes TotalCount
        /// into it, so it must exist before OpenLink runs.
        /// </summary>
        private JObject runInfo;
        /// <summary>
        /// Filled in the Load handler; LnkSort_LinkClicked cycles through it in list order.
        /// </summary>
        private List<string> availableSorts;
        /// <summary>
        /// Incremented by each BeginRun and each captured response, and zeroed by both resets.
        /// </summary>
        private int requestCount;
        private string mock;
        private string _List;
        private System.ComponentModel.IContainer components;
        private SimpleButton btnPageCollect;
        private SimpleButton btnClear;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DropDownButton btnExport;
        private DevExpress.XtraBars.PopupMenu exportMenu;
        private SplitContainerControl splitContainer;
        private GroupControl grpComments;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private SimpleButton btnRestart;
        private SimpleButton btnStart;
        private ProgressBarControl progressBar;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.BarButtonItem btnOpenOutputDir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRestart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMore;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSortOrder;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private SimpleButton btnSortOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemForward;
        private TextEdit txtQuery;
        private TextEdit txtBack;
        private TextEdit txtSort;
        private TextEdit txtRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPageCollect;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBack;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator;
        private LinkLabel lnkSort;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrevPage;
        private SimpleButton btnPrevPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextPage;
        private SimpleButton btnNextPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRefresh;
        private SimpleButton btnRefresh;
        private CheckEdit chkDebug;
        private CheckEdit chkAutoPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSort;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemark;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDebug;
        private DropDownButton btnMore;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoPage;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private SimpleButton btnForward;
        private TextEdit txtLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLink;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSortLink;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SubFormPddComment()
        {
            // InitializeComponent must run first, because it creates the browser that
            // EngineControl receives and the grid view that SetupGridEvents hooks.
            InitializeComponent();
            this.engineControl = new EngineControl(this.browser);
            this.captureHandler = new KeywordCapRequestHandler();
            this.spider = new PddCommentSpider();
            this.gridConf = new PddComment_Default_GridConf();
            this.comments = new List<PddCommentModel>();
            this.SetupGridEvents();
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SubFormPddComment_Load(object sender, EventArgs e)
		{
			// The separator and the debug check box are hidden on every load.
			this.simpleSeparator.Visibility = LayoutVisibility.Never;
			this.chkDebug.Visible = false;
			
			// The request context is set on the browser first, then SetupCef attaches the loading,
			// response, request and menu handlers.
			this.SetupRequestContext();
			this.SetupCef("");
			
			// Three sort keys; a sort link click moves through them in this order and wraps from
			// the last back to the first.
			this.availableSorts = new List<string> { "name_desc", "visit_num_desc", "reply_num_desc" };
			// Registers the same three keys with the global grid settings under "sp_visit_sorts".
			ListGlobal.SPEC_GRID_GLOBAL.CreateTMAItem<VariantSourceSettingModel>("sp_visit_sorts", "访问量", new string[] { "name_desc", "visit_num_desc", "reply_num_desc" });
			this.InitControlValues();
			
			// Removing the handler before adding it leaves exactly one subscription, even if the
			// click was already wired.
			this.btnStart.Click -= new System.EventHandler(this.BtnStart_Click);
			this.btnStart.Click += new System.EventHandler(this.BtnStart_Click);
			
			// The splash window is closed through BeginInvoke, so the close runs after the Shown
			// event has finished.
			base.Shown += delegate(object sender, EventArgs e)
			{
				this.BeginInvoke(new Action(delegate
				{
					SplashScreenHelper.CloseSplashWindow(this);
				}));
			};
			
			// The restart handler is wired only when the button exists; without it, Load ends
			// here.
			if (this.btnRestart == null)
			{
				return;
			}
			this.btnRestart.Click += new EventHandler(this.BtnRestart_Click);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetupRequestContext()
		{
			// Only when a wrapper descriptor is present does the browser get its own request
			// context, with the cache path from RequestDescriptor, and the engine control the
			// extended user agent.
			if (BrowserProcessHandler.WrapperDescriptor != null)
			{
				string text = BrowserProcessHandler.RequestDescriptor();
				this.browser.RequestContext = new RequestContext(new RequestContextSettings
				{
					CachePath = text
				}, null);
				this.engineControl.SetUserAgentExtend = this.engineControl.UserAgentExtend_ADW_Enabled_Default;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupCef(string info = "")
		{
			// CefSharp raises LoadingStateChanged off the UI thread. UpdateNavigationButtons marshals its own
			// work, so it is called on every loading change without a thread check. Removing the
			// handler before adding it keeps one subscription when a restart sets the browser up again.
			this.browser.LoadingStateChanged -= this.Browser_LoadingStateChanged;
			this.browser.LoadingStateChanged += this.Browser_LoadingStateChanged;
			
			this.SetRespCaptuer();
			this.browser.MenuHandler = new PddCommentMenuHandler(this.ClearWindowDatas, this.browser);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetRespCaptuer()
		{
			// Runs on a CEF thread, not the UI thread, so the data work is posted with BeginInvoke
			// and a disposed form is skipped.
			this.captureHandler.OnSuccessRespCaptured = delegate(string url, string body, IRequest request, IResponse response, string pageUrl)
			{
				if (base.IsDisposed)
				{
					return;
				}
				
				// Only status 200 counts as success; 204, 304 or any other code goes down the
				// failure path.
				bool success = (int)response.Status == 200;
				// Responses whose URL lacks "/pincredit" are ignored here.
				if (url.Contains("/pincredit"))
				{
					base.BeginInvoke(new Action(() => this.OnCapturedResponse(url, body, request, response, pageUrl)));
					// On failure, SelectTemplate also receives the status code and PostAdapter, in
					// addition to the posted error handling.
					if (success)
					{
						return;
					}
					this.SelectTemplate((int)response.Status, SpiderPredictTaskTable.PostAdapter);
				}
			};
			// The response handler receives the same URL fragment, so it captures the same
			// responses this callback filters for.
			this.browser.ResponseHandler = new PddCommentResponseHandler(this.captureHandler, "/pincredit");
			// The request handler's predicate is true only for a non-null URL containing
			// "/pincredit"; the second argument is passed as null.
			this.browser.RequestHandler = new PddCommentRequestHandler((string url, bool isNavigation) => url != null && url.Contains("/pincredit"), null);
		}

		/// <summary>
		/// Runs on the UI thread, posted by the capture callback.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnCapturedResponse(string url, string body, IRequest request, IResponse response, string pageUrl)
		{
			if (base.IsDisposed)
			{
				return;
			}
			bool success = (int)response.Status == 200;
			
			if (url.Contains("/pincredit"))
			{
				if (success)
				{
					// The whole body is read as one PddCommentModel; AddComment may still drop it
					// because of the cap or the tag check.
					this.AddComment(JsonConvert.DeserializeObject<PddCommentModel>(body));
				}
				else
				{
					// The status code and text go to the main log in red, and the exception count
					// rises by one.
					this.AddError(string.Format("接口请求错误：{0} {1}", (int)response.Status, response.StatusText), Color.Red);
				}
			}
			if (success)
			{
				// The grid refresh is posted again, so it runs after this handler returns and
				// after the row is added.
				base.BeginInvoke(new Action(() => this.RefreshGrid(true)));
			}
			
			// Every captured response is counted here, whether it succeeded or not, before
			// SelectTemplate receives the count and the number of rows.
			this.requestCount++;
			this.SelectTemplate(this.requestCount, this.comments.Count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetAndDisableControls()
		{
			this.ResetRunState();
			this.btnRestart.Enabled = false;
			this.btnExport.Enabled = false;
			this.btnStart.Enabled = false;
			this.btnStart.Text = "正在执行...";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetRunState()
		{
			this.spider.SetJsScriptIsSkip = false;
			this.runInfo = null;
			this.requestCount = 0;
			this.comments = new List<PddCommentModel>();
			this.gridConf.CompletedNumberer = 0;
			this.gridConf.TotalNumberer = 0;
			this.gridConf.ExceptionNumberer = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateNavigationButtons()
		{
			// The update of the navigation buttons is posted to the UI thread, so the browser thread
			// never waits on it; the state is read when the update runs. A closed page takes none.
			if (base.IsDisposed)
			{
				return;
			}
			base.BeginInvoke(new Action(delegate
			{
				// The back box shows only when the browser has history behind it, and the forward
				// item only when it has history ahead; start is enabled only when the spider is
				// not in debug mode and no page is loading.
				this.txtBack.Visible = this.browser.CanGoBack;
				this.layoutItemForward.Visibility = (this.browser.CanGoForward ? LayoutVisibility.Always : LayoutVisibility.Never);
				this.btnStart.Enabled = (!this.spider.IsDebug && !this.browser.IsLoading);
			}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Browser_LoadingStateChanged(object sender, LoadingStateChangedEventArgs e)
		{
			this.UpdateNavigationButtons();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnStart_Click(object sender, EventArgs e)
		{
			// A call from another thread posts itself back to the UI thread with the same
			// arguments and returns.
			if (base.InvokeRequired)
			{
				base.BeginInvoke(new Action(delegate
				{
					this.BtnStart_Click(sender, e);
				}));
				return;
			}
			// The link must be non-empty and contain ",id=" or "#id=", so "page#id=987" passes and
			// "page?id=987" shows the message and stops.
			if (this.txtLink.GetString(string.Empty).IsNullOrEmpty() || (!this.txtLink.GetString(string.Empty).Contains(",id=") && !this.txtLink.GetString(string.Empty).Contains("#id=")))
			{
				XtraMessageBox.Show("无法获取项目id，请检查页面链接");
				return;
			}
			this.btnStart.Enabled = false;
			this.btnStart.Text = "正在执行...";
			// A plain EventArgs gives null here, so BeginRun can receive a null e.
			this.BeginRun(sender, e as DevExpress.XtraBars.ItemClickEventArgs);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearWindowDatas(object sender, EventArgs e)
		{
			// Invoke runs the clear on the UI thread and waits for it, so the spider's window data
			// is empty before the menu handler continues.
			this.btnStart.Invoke(new Action(delegate
			{
				this.spider.OpenWindowDatas.Clear();
			}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BeginRun(object starter, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The spider receives the object that started the run.
			this.spider.InstantiateInfo(starter);
			
			this.requestCount++;
			// EnsureRunInfo is called after the counter step. It creates the tracking object only
			// if none exists.
			this.EnsureRunInfo();
			this.OpenLink();
		}

		/// <summary>
		/// Takes the goods id from the link as the run's tag, sets the total to collect, binds the grid
		/// to the run's rows and loads the link in the browser.
		/// </summary>
		private void OpenLink()
		{
			// The id check is repeated because BtnRestart_Click reaches this method without going
			// through BtnStart_Click.
			string link = this.txtLink.GetString(string.Empty);
			if (!link.Contains(",id=") && !link.Contains("#id="))
			{
				XtraMessageBox.Show("无法获取项目id，请检查页面链接");
				return;
			}
			// Text after the first "id=" is cut at the next '&' or ','; for example,
			// "page#id=987&tab=2" gives "987", and "page#id=987" gives "987".
			this.spider.ProjectId = link.Substring(link.IndexOf("id=") + 3).Split('&', ',')[0];
			// Each captured comment's TestsInfo is compared with this tag in AddComment, so rows
			// for another id are dropped.
			this.spider.TestInfo["T"] = this.spider.ProjectId;
			// The spider's comment count becomes the cap that AddComment enforces.
			this.gridConf.TotalNumberer = this.spider.CommentNum;
			this.runInfo["TotalCount"] = this.gridConf.TotalNumberer;
			// The grid is bound again because a reset may have replaced the comments list.
			this.BindGrid(this.comments);
			this.RefreshGrid(true);
			// Loading starts here; the results come back later through the capture handler, not
			// from this call.
			this.engineControl._Start(link);
		}

		/// <summary>
		/// Called from the main window's ribbon: starts (or starts again) the run of the link on the page.
		/// </summary>
		public void StartCollecting()
		{
			this.BtnStart_Click(this, EventArgs.Empty);
		}

		/// <summary>
		/// Makes the output folder; gives the number of rows collected so far.
		/// </summary>
		private Task<int> PrepareOutputDir()
		{
			return Task.Run(() =>
			{
				// CreateDirectory also succeeds when the folder already exists; the row count is
				// read on the thread-pool thread.
				System.IO.Directory.CreateDirectory(ConstVars.DefaultHiveDir);
				return this.comments.Count;
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetTemplate(object config, DevExpress.XtraBars.ItemClickEventArgs ord)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnOpenOutputDir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Opens the same folder that PrepareOutputDir creates.
			DirectoryHelper.OpenDirctory(ConstVars.DefaultHiveDir, "");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnRestart_Click(object sender, EventArgs e)
		{
			// The reset must come before EnsureRunInfo. That way runInfo is null and a fresh
			// object with TotalCount 0 is built for the new run.
			this.runInfo = null;
			this.requestCount = 0;
			this.comments = new List<PddCommentModel>();
			// This reset also zeroes GridDatasNumberer, so AddComment's cap starts from zero on
			// the restarted run.
			this.gridConf.GridDatasNumberer = 0;
			this.gridConf.CompletedNumberer = 0;
			this.gridConf.TotalNumberer = 0;
			this.gridConf.ExceptionNumberer = 0;
			this.btnStart.Enabled = false;
			this.btnStart.Text = "正在执行...";
			// The navigation update is posted, so it runs after this method and may turn start
			// back on if no page is loading.
			this.UpdateNavigationButtons();
			this.SetupRequestContext();
			// SetupCef removes its loading handler before adding it, so setting the browser up
			// again here adds no duplicate subscription.
			this.SetupCef("");
			this.EnsureRunInfo();
			this.OpenLink();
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
		private void LnkSort_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Each click takes the next of the page's sorts and shows it.
			int next = (this.availableSorts.IndexOf(ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo) + 1) % this.availableSorts.Count;
			ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo = this.availableSorts[next];
			this.ShowSortType(this.availableSorts);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshGrid(bool iopen)
		{
			// The group caption shows the completed, total-to-collect and exception counters.
			this.grpComments.Text = string.Format("商品评论:已完成【{0}】条,共计需采集【{1}】条,异常【{2}】条", "" + this.gridConf.CompletedNumberer.ToString(), "" + this.gridConf.TotalNumberer.ToString(), "" + this.gridConf.ExceptionNumberer.ToString());
			// The Begin and End calls are paired around the refresh, so the grid redraws once
			// after the data source is reread.
			this.gridView.GridControl.BeginUpdate();
			this.gridView.BeginDataUpdate();
			
			this.gridView.GridControl.RefreshDataSource();
			this.gridView.EndDataUpdate();
			this.gridView.GridControl.EndUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddComment(PddCommentModel comment)
		{
			// Once the row counter reaches the total, later comments are dropped; while the total
			// is 0, as after a reset, every comment is dropped.
			if (this.gridConf.GridDatasNumberer >= this.gridConf.TotalNumberer)
			{
				return;
			}
			// Concatenating with "" turns a null TestsInfo into an empty string before it is
			// compared with the run's tag.
			if ("" + comment.TestsInfo != this.spider.TestInfo["T"].To<string>())
			{
				return;
			}
			comment.CclInfo.ThrowIfNull(null);
			
			// Both counters and the list grow only for accepted comments; the grid shows the new
			// row at the next RefreshGrid.
			this.gridConf.GridDatasNumberer++;
			this.gridConf.CompletedNumberer++;
			this.comments.Add(comment);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BindGrid(List<PddCommentModel> rows)
		{
			this.gridView.GridControl.BeginUpdate();
			this.gridView.BeginDataUpdate();
			
			// The grid holds a reference to this list, so later Adds show up on a refresh without
			// binding again.
			this.gridView.GridControl.DataSource = rows;
			this.gridView.EndDataUpdate();
			this.gridView.GridControl.EndUpdate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddError(string message, Color color = default)
		{
			// The error is counted even when no main form is returned, because the ?. only skips
			// the log call.
			this.gridConf.ExceptionNumberer++;
			FrmMain.GetRef()?.AddStatusLog(message, color);
			this.RefreshGrid(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SelectTemplate(int speccount, int map_length)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnSortOrder_Click(object sender, EventArgs e)
		{
			// The dialog receives the current id and list, is modal with this form as owner, and
			// is disposed when the using block ends.
			using (ProjectModifySortOrderForm dlg = new ProjectModifySortOrderForm(this.spider.ProjectId, this.comments)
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
		protected override void Dispose(bool disposing)
		{
			// components is null when the designer created no components, so it is disposed only if
			// present.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EnsureRunInfo()
		{
			// An existing tracking object is kept. Only a reset that sets runInfo to null makes
			// a new one.
			if (this.runInfo == null)
			{
				this.runInfo = new JObject
				{
					{
						"TotalCount",
						0
					}
				};
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearGrid()
		{
			this.gridView.GridControl.BeginUpdate();
			this.gridView.BeginDataUpdate();
			
			// A null data source empties the grid without touching the comments list or any
			// counter.
			this.gridView.GridControl.DataSource = null;
			this.gridView.EndDataUpdate();
			this.gridView.GridControl.EndUpdate();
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
		private void PrepareOutputDirInBackground()
		{
			// The task is started and not awaited, so the folder may not exist yet when this
			// method returns.
			this.PrepareOutputDir().ForgotObserver(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private int DefineSpecification()
		{
			// When btnPageCollect is enabled, the remaining comments are split across tabs, with at
			// least one. For example, CommentNum 100, 30 completed and TabPageNum 8 give 70 / 8 =
			// 8.75, which rounds up to 9. When nothing remains, or the completed count passes
			// CommentNum, the result is 1.
			if (this.btnPageCollect.Enabled)
			{
				return (int)Math.Max(1L, Math.Ceiling((double)(this.spider.CommentNum - this.gridConf.CompletedNumberer) / this.spider.TabPageNum));
			}
			// Outside page collection, the three page modes all return the spider's From value,
			// and any other mode returns 0.
			switch (this.spider.CollectModeInfo)
			{
			case ECollectModeType.PageNum:
				return this.spider.From;
			case ECollectModeType.PageCurr:
				return this.spider.From;
			case ECollectModeType.PageCurrent:
				return this.spider.From;
			default:
				return 0;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetupGridEvents()
		{
			this.gridView.CustomColumnDisplayText += delegate(object s, CustomColumnDisplayTextEventArgs e)
			{
				// The row is looked up through the list-source index, so the text follows the data
				// row and not the position it is drawn at.
				PddCommentModel pddCommentModel = (PddCommentModel)this.gridView.GetRow(this.gridView.GetRowHandle(e.ListSourceRowIndex));
				// The ROWINFO column shows "有效" only when IsInvalid is set and false; a null or
				// true value shows "无效".
				if (e.Column.FieldName == "ROWINFO")
				{
					if (pddCommentModel.IsInvalid != null && !pddCommentModel.IsInvalid.Value)
					{
						e.DisplayText = "有效";
						return;
					}
					e.DisplayText = "无效";
				}
			};
			this.gridView.CustomColumnSort += delegate(object s, CustomColumnSortEventArgs e)
			{
				// Handled is set and Result is left at 0, so every pair of rows compares equal and
				// a header click does not reorder the rows.
				e.Handled = true;
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MapSpecification()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowSortType(List<string> sortTypes)
		{
			// Only the name and reply-count keys change the text; "visit_num_desc" leaves the
			// previous text in place.
			if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "name_asc")
			{
				this.txtSort.Text = "归类：正序";
			}
			else if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "name_desc")
			{
				this.txtSort.Text = "归类：倒序";
			}
			if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "reply_num_asc")
			{
				this.txtSort.Text = "回复量：正序";
			}
			else if (ListGlobal.SPEC_GRID_GLOBAL.SortTypeInfo == "reply_num_desc")
			{
				this.txtSort.Text = "回复量：倒序";
			}
			// The selection is cleared and the view redrawn after the sort label changes.
			this.gridView.ClearSelection();
			this.gridView.RefreshData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitControlValues()
		{
			// Sets the open-folder item's icon and the default query text.
			this.btnOpenOutputDir.Glyph = Resources.shortCut.ToBitmap();
			this.txtQuery.EditValue = "全部查询";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetProgressBar()
		{
			// The progress bar is reset to 0 by setting its value as a string.
			this.progressBar.EditValue = "0";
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
