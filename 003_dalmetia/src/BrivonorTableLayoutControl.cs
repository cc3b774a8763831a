using DevExpress.XtraEditors.ViewInfo;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// Hosts captioned fields, category headings, separator lines and full-width controls, which
    /// callers add through the Add methods below.
    /// </summary>
    public class BrivonorTableLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 成员

        /// <summary>
        /// Returns the inner panel field itself, so changes made through it act on this control's
        /// own layout.
        /// </summary>
        public ScrollTableLayoutPanel xTableLayoutPanel => m_Connection;

        private bool isDebug = false;
        public bool IsDebug
        {
            get => isDebug;
            set => isDebug = value;
        } 
        private void CallPrototype(System.Object sender, System.EventArgs e) { }
        #endregion

        #region 构造函数
        public BrivonorTableLayoutControl() { }
        #endregion

        #region 方法

        public void AddContent(string caption, Control control) { }
        public void AddHLine() { }
        public void AddSpanControl(Control control) { }
        public void AddCategory(String caption, int x = 0) { }
        public void ClearControls() { }
        #endregion

        #region 加载重绘

        private bool PublishPrototype()
        {
            return true;
        }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing) { }
        private void EnablePrototype() { }
        private System.ComponentModel.IContainer m_Process;
        /// <summary>
        /// Runs once, before first use of the type. The switch walks states 2, 1, 0, 3, so the
        /// calls go RateObject, VisitObject, RegisterInfo, StopInfo, then return. An exception here
        /// leaves the type unusable.
        /// </summary>
        static BrivonorTableLayoutControl()
        {
            Pools.TaskMerchant.RateObject();
            int proposal = 2;
            while (true)
            {
                switch (proposal)
                {
                    case 1:
                        RegisterInfo();
                        proposal = 0;
                        continue;
                    // Any state value without its own case also lands here, then leaves through
                    // state 3.
                    case 0:
                    default:
                        StopInfo();
                        proposal= 3;
                        continue;
                    
                    case 2:
                        Pools.TaskMerchant.VisitObject();
                        proposal = 1;
                        continue;
                    
                    case 3:
                        return;                      
                }
            }
        }



        private ScrollTableLayoutPanel m_Connection;
        internal static void RegisterInfo() { }
        internal static void PatchInfo() { }
        internal static bool SetupInfo() { return true; }
        internal static BrivonorTableLayoutControl ValidateInfo() { return null; }
        internal static object PostInfo(int mini) { return null; }
        internal static object CheckInfo(object a) { return null; }

        internal static BrivonorTableLayoutControl CancelInfo;
        internal static void StopInfo() { }
        #endregion
    }
}
