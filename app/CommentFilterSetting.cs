/*
 * Edits and stores the rules for dropping scraped comments: a length range and a list of excluded
 * words, each with its own on/off switch. On Load, LoadConf reads the JSON stored under the key
 * CommentFilaterSetting into the editors. GetSettingJson turns the editors back into a JObject,
 * and SaveConf writes that object under the same key from the button handler. The static
 * IsFilterDrop applies such a JObject to one comment text, so the field names taken from
 * PddCommentSpider_ConfNameSpace must agree across all three.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors.Controls;

namespace app
{
    public partial class CommentFilterSetting : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroup3;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        /// <summary>
        /// Shows SaveDirRoot on load, but GetSettingJson never reads it, so edits made here are not
        /// written by SaveConf.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// 保存目录
        /// </summary>
        public string SaveDirRoot { get; set; }

        /// <summary>
        /// InitializeComponent must run before the Load handler is attached, because LoadConf
        /// expects the editors to exist.
        /// </summary>
        public CommentFilterSetting()
        {
            InitializeComponent();

            // Settings are read on Load rather than here, so they are applied once the control is
            // being shown, not merely constructed.
            this.Load += CommentFilterSetting_Load;
        }

        private void CommentFilterSetting_Load(object sender, EventArgs e)
        {
            _InitData();
        }

        /// <summary>
        /// Public so a host can reload the panel from the stored config without recreating the
        /// control.
        /// </summary>
        public void _InitData()
        {
            this.LoadConf();
        }

        /// <summary>
        /// 从配置文件中加载参数值
        /// </summary>
        public bool LoadConf()
        {
            // Stays false on a clean read and becomes true only when a value fails to convert,
            // which tells the caller the stored config could not be fully read.
            bool needSave = false;

            //加载设置
            var setting = ConfigHelper.getConfig("CommentFilaterSetting", this.GetSettingJson());

            try
            {
                // These explicit Newtonsoft casts throw when a key is missing or holds a value
                // that cannot convert. Editors assigned before the failing line keep their new
                // values, the rest keep their old ones, and textEdit1 is then not filled. Min and
                // max strings such as "10", as written by GetSettingJson, still convert to int.
                checkEdit1.Checked = (bool)setting[PddCommentSpider_ConfNameSpace.bEnableCharCount];
                spinEdit1.EditValue = (int)setting[PddCommentSpider_ConfNameSpace.sMinCharCount];
                spinEdit2.EditValue = (int)setting[PddCommentSpider_ConfNameSpace.sMaxCharCount];
                checkEdit2.Checked = (bool)setting[PddCommentSpider_ConfNameSpace.bEnableExceptWords];
                memoEdit1.EditValue = (string)setting[PddCommentSpider_ConfNameSpace.sExceptWords];
                textEdit1.EditValue = SaveDirRoot;
            }
            catch (Exception xe)
            {
                // Errors are logged instead of thrown, so a damaged config does not stop the panel
                // from loading.
                needSave = true;
                LogHelper.AddRedLog("加载项目配置参数时失败-" + xe.Message);
            }

            return needSave;
        }

        /// <summary>
        /// 组装成json，返回
        /// </summary>
        public JObject GetSettingJson()
        {
            // Starts from an empty object, and each key is then set from its editor.
            var jconf = JObject.FromObject(new
            {

            });
            jconf[PddCommentSpider_ConfNameSpace.bEnableCharCount] = checkEdit1.Checked;
            // Spin values are saved as whole-number strings, so a value of 10 becomes "10" rather
            // than a JSON number. LoadConf and IsFilterDrop convert them back to int.
            jconf[PddCommentSpider_ConfNameSpace.sMinCharCount] = spinEdit1.Value.ToString("0");
            jconf[PddCommentSpider_ConfNameSpace.sMaxCharCount] = spinEdit2.Value.ToString("0");
            jconf[PddCommentSpider_ConfNameSpace.bEnableExceptWords] = checkEdit2.Checked;
            // The text is stored raw, and splitting it into words happens only in IsFilterDrop.
            jconf[PddCommentSpider_ConfNameSpace.sExceptWords] = memoEdit1.Text;

            return jconf;
        }

        /// <summary>
        /// 保存配置项的设置
        /// </summary>
        public void SaveConf()
        {
            // Overwrites the stored block with the editors' current values under the same key that
            // LoadConf reads.
            ConfigHelper.setConfig("CommentFilaterSetting", this.GetSettingJson());
        }


        /// <summary>
        /// Click handler that saves the editors as they are, without checking that min is below
        /// max.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            SaveConf();
        }


        /// <summary>
        /// Static, so the filtering step can run without an instance of this panel. The ref
        /// parameter lets the check hand a value back to the caller.
        /// </summary>
        public static bool IsFilterDrop(string comment, JObject setting, ref string reason)
        {
            // A null comment is treated as empty, and surrounding whitespace counts toward neither
            // the length nor the word matches.
            string text = (comment ?? "").Trim();
            // The nullable cast plus == true makes a missing or null switch count as off instead
            // of throwing.
            if ((bool?)setting[PddCommentSpider_ConfNameSpace.bEnableCharCount] == true)
            {
                // A missing min or max becomes 0. A max of 0 means no upper limit, and a min of 0
                // lets even an empty comment pass. Length is counted in UTF-16 chars.
                int min = (int?)setting[PddCommentSpider_ConfNameSpace.sMinCharCount] ?? 0, max = (int?)setting[PddCommentSpider_ConfNameSpace.sMaxCharCount] ?? 0;
                // With a 3-char text, min 5 and max 0, the test 3 < 5 holds, so the comment is
                // dropped with the reason 字数 3 不在 5-不限 之内. With min 5 and max 200, a 250-char text
                // is dropped because 250 > 200.
                if (text.Length < min || (max > 0 && text.Length > max))
                {
                    reason = $"字数 {text.Length} 不在 {min}-{(max > 0 ? max.ToString() : "不限")} 之内";
                    return true;
                }
            }
            // Reached only when the length test did not drop the comment, so the reason names just
            // the first rule that matched.
            if ((bool?)setting[PddCommentSpider_ConfNameSpace.bEnableExceptWords] == true)
            {
                // Words may be separated by ASCII or full-width commas or by line breaks. Empty
                // pieces are removed, so "好评，,差" yields 好评 and 差.
                foreach (string word in ((string)setting[PddCommentSpider_ConfNameSpace.sExceptWords] ?? "").Split(new[] { ',', '，', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Each word is trimmed before matching, so pieces made only of spaces are
                    // skipped. Contains is an ordinal, case-sensitive substring test, and the
                    // first listed word found wins.
                    if (word.Trim().Length > 0 && text.Contains(word.Trim()))
                    {
                        reason = "含排除词：" + word.Trim();
                        return true;
                    }
                }
            }
            // reason is left untouched when nothing matches, so after a false result it still
            // holds whatever the caller passed in.
            return false;
        }

        /// <summary>
        /// base.Dispose goes last so this control's own cleanup runs before its components are
        /// released.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
   

            base.Dispose(isDisposing);
        }


        private void StopSchema()
        {
     
        }


        private void AssetSchema()
        {
          

        }
    }
}
