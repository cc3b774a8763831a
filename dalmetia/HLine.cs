using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace dalmetia {
    public class HLine : UserControl
    {
        private int m_Offset = 0;  // 上边偏移量
        private int m_X0 = 0; // 横线的起始位置
        private int m_X1 = 0; // 横线的绝对结束位置

        /// <summary> 创建线条控件 </summary>
        public HLine()
        {
            InitializeComponent();
            // ResizeRedraw repaints on resize so the line keeps reaching the right edge as Width
            // changes.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// 上边偏移量
        /// </summary>
        [Category("自定义")]
        [Description("上边偏移量")]
        public int Offset
        {
            get
            {
                return this.m_Offset;
            }
            set
            {
                // Property setters do not invalidate. Changes appear on the next repaint.
                this.m_Offset = value;
            }
        }
        /// <summary>
        /// 横线的起始位置
        /// </summary>
        [Category("自定义")]
        [Description("横线的起始位置，默认为0")]
        public int X0
        {
            get
            {
                return this.m_X0;
            }
            set
            {
                this.m_X0 = value;
            }
        }
        /// <summary>
        /// 横线的终止位置偏移量
        /// </summary>
        [Category("自定义")]
        [Description("横线的终止位置偏移量，默认为0")]
        public int X1
        {
            get
            {
                return this.m_X1;
            }
            set
            {
                this.m_X1 = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A positive X1 is the line's end; zero or negative runs it to the right edge.
            Pen pen = new Pen(Color.Black, 1f);
            // Runs from X0 to the end at y = Offset. Example: Offset 5, X0 10, X1 0, Width
            // 200 gives a line from (10,5) to (200,5). An Offset outside 0..Height-1 draws
            // nothing visible.
            e.Graphics.DrawLine(pen, this.X0, this.m_Offset, this.X1 > 0 ? this.X1 : this.Width, this.m_Offset);
            pen.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码自动生成区域，请谨慎修改区域中的内容

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
