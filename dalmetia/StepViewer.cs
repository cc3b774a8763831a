/*
 * Draws a horizontal strip of step boxes from a list of StepEntity items and colors each one as
 * current, passed or pending relative to a step counter. NextStep and PreStep move that counter
 * and force an immediate repaint through RefreshView. Setting CurrentStep or ListDataSource only
 * stores the value, which shows up at the next paint. OnPaint walks the list in order, so boxes
 * appear in list order regardless of each entity's StepOrder.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 阶段条的控件数据实体
    /// </summary>
    public class StepEntity
    {

        #region 实体属性

        private int _stepOrder;
        public int StepOrder
        {
            get { return _stepOrder; }
            set { _stepOrder = value; }
        }


        private string _stepName;
        public string StepName
        {
            get { return _stepName; }
            set { _stepName = value; }
        }


        private string _stepDesc;

        public string StepDesc
        {
            get { return _stepDesc; }
            set { _stepDesc = value; }
        }

        #endregion

        #region 构造析构
        public StepEntity(int stepOrder, string stepName, string stepDesc)
        {
            this.StepOrder = stepOrder;
            this.StepName = stepName;
            this.StepDesc = stepDesc;
        }

        #endregion
    }

    /// <summary>
    /// 阶段条控件
    /// </summary>
    public class StepViewer : XtraUserControl
    {


        #region 自定义属性

        private List<StepEntity> _listDataSource;


        public List<StepEntity> ListDataSource
        {
            get { return _listDataSource; }
            set { _listDataSource = value; }
        }


        private Color _currentColor;

        public int CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }
        private Color _passedColor;

        /// <summary>
        /// 下一个节点（并调整当前节点），如果已到尾部则返回–1
        /// </summary>
        /// <returns></returns> 
        public int NextStep()
        {
            // The counter may reach Count, the 1-based position of the last box; a call at Count
            // resets it to -1 without repainting. Example with three steps: from 2 it returns 3,
            // and from 3 it returns -1.
            if (_currentStep < _listDataSource.Count)
            {
                _currentStep++;
                this.RefreshView();
                return _currentStep;
            }
            else
            {
                _currentStep = -1;
                return -1;
            }
        }


        private Color _textColor;




        private Color _pendingColor;

        private int _currentStep;



        /// <summary>
        /// 上一个节点（并调整当前节点）如果已到头部则返回-1
        /// </summary>
        /// <returns></returns>
        public int PreStep()
        {
            // From 1 the counter drops to 0, where no box is drawn as current; at 0 or below it
            // becomes -1 and no repaint is made.
            if (_currentStep > 0)
            {
                _currentStep--;
                this.RefreshView();
                return _currentStep;
            }
            else
            {
                _currentStep = -1;
                return -1;
            }
        }


        #endregion

        #region 构造析构
        public StepViewer()
        {
            this._currentColor = Color.FromArgb(245, 164, 84);
            this._passedColor = Color.FromArgb(235, 184, 121);
            this._textColor = Color.Black;
            this._pendingColor = Color.FromArgb(173, 173, 173);
            this.DoubleBuffered = true;


        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The top two pixels are first filled grey and then overdrawn with the current color,
            // leaving a colored stripe above a white body.
            g.FillRectangle(new SolidBrush(Color.FromArgb(235, 234, 237)), new Rectangle(0, 0, this.Width, 2));
            g.FillRectangle(new SolidBrush(Color.FromArgb(255, 255, 255)), new Rectangle(0, 2, this.Width, this.Height - 2));
            g.FillRectangle(new SolidBrush(this._currentColor), new Rectangle(0, 0, this.Width, 2));
            if (_listDataSource == null)
                return;
            int mIndex = 0;
            // Boxes are 86 by 76 pixels starting at (6, 26) and advance 106 pixels each, leaving a
            // 20-pixel gap; only X changes, so the control must be wide enough for all boxes.
            Rectangle rectShow = new Rectangle(6, 26, 86, 76);
            foreach (StepEntity ste in _listDataSource)
            {
                mIndex++;
                // The current box is picked by 1-based list position, but passed boxes by
                // StepOrder. Example: counter 2 and orders 1, 2, 3 give passed, current, pending.
                if ((mIndex == _currentStep) && _currentStep != 0)
                {
                    g.FillRectangle(new SolidBrush(this._currentColor), rectShow);
                }
                else
                {
                    if (ste.StepOrder < _currentStep)
                    {
                        g.FillRectangle(new SolidBrush(this._passedColor), rectShow);
                    }
                    else
                    {
                        g.FillRectangle(new SolidBrush(this._pendingColor), rectShow);
                    }

                }
                // The name is drawn 10 pixels and the description 30 pixels below the box top,
                // both centered horizontally within the box width.
                g.DrawString(ste.StepName, new Font("微软雅黑", 11), new SolidBrush(this._textColor), new Rectangle(rectShow.X, rectShow.Y + 10, rectShow.Width, rectShow.Height), new StringFormat(StringFormatFlags.LineLimit) { Alignment = StringAlignment.Center });
                g.DrawString(ste.StepDesc, new Font("微软雅黑", 9), new SolidBrush(this._textColor), new Rectangle(rectShow.X, rectShow.Y + 30, rectShow.Width, rectShow.Height), new StringFormat(StringFormatFlags.LineLimit) { Alignment = StringAlignment.Center });
                rectShow.X = rectShow.X + 106;

            }


        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        private IContainer components;


        /// <summary>
        ///  被设置后刷新 为了确保全部的改动已经被更新
        /// </summary>
        private void RefreshView()
        {
            // Clears with the system control color, then Refresh invalidates and repaints
            // synchronously so OnPaint redraws over it before the method returns.
            using (Graphics g = this.CreateGraphics())
                g.Clear(SystemColors.Control);
            this.Refresh();
        }
    }
}
