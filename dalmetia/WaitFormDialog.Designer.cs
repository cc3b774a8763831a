using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace dalmetia
{
    public partial class WaitFormDialog : XtraForm
    {
        /// <summary>
        /// 把主页的一些数据传到WaitFormDialog页面来
        /// </summary>
        public class SCrossPageData
        {
            /// <summary>
            /// 标题
            /// </summary>
            public string Caption { get; set; }
            /// <summary>
            /// 描述
            /// </summary>
            public string Desc { get; set; }

            /// <summary>
            /// async方法
            /// </summary>
            public Func<WaitFormDialog, Task> DoingAction { get; set; }
        }

        private IContainer components;
        private ProgressPanel progressPanel1;
        private SCrossPageData m_CrossPageData;

        public SCrossPageData CrossPageData
        {
            get
            {
                return m_CrossPageData;
            }
            set
            {
                m_CrossPageData = value;
            }
        }

        protected WaitFormDialog()
        {
            InitializeComponent();
        }

        internal static WaitFormDialog CompareInfo;
    }
}
