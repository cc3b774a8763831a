/*
 * Shows an image in a borderless DevExpress PictureEdit and swaps it for a second picture while
 * the mouse is over it, shading the control's background at the same time. Setting HoveredImage
 * builds the hover picture once through UIHelper.BinaryImage. The mouse handlers then only switch
 * between that stored picture and DefaultImage. OnImageClick reports clicks through BtnClick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using dalmetia.Common;

namespace dalmetia
{
    [DefaultEvent("BtnClick")]
    public partial class NavImageControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Picture shown when the mouse is not over the control; RestoreDefaultImage puts it back
        /// when the mouse leaves.
        /// </summary>
        private Image m_DefaultImage;
        private Image m_HoveredImage;
        /// <summary>
        /// Prepared hover picture derived from HoveredImage. It is null whenever no hover image is
        /// set, and in that case OnImageMouseEnter leaves the shown image unchanged.
        /// </summary>
        private Image m_HoveredLook;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PictureEdit m_PictureEdit;
        /// <summary>
        /// Most recently constructed instance; Dispose clears it only if it still refers to the
        /// instance being disposed.
        /// </summary>
        private static NavImageControl s_LastCreated;

        public NavImageControl()
        {
            InitializeComponent();

            s_LastCreated = this;

            // Squeeze shrinks a larger image to fit and shows a smaller one at its own size.
            this.m_PictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.m_PictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        #region 默认状态下的图片

        /// <summary>
        /// 默认状态下的图片(悬浮图片将产生无边框图片效果,该值的设置将会覆盖悬浮图片自动生成的边框,以下类同)
        /// </summary>
        [Description("默认状态下的图片")]
        [Category("自定义")]
        public Image DefaultImage
        {
            get { return m_DefaultImage; }
            set
            {
                m_DefaultImage = value;
                // The new image is shown at once, even if the mouse is over the control at that
                // moment.
                this.m_PictureEdit.Image = m_DefaultImage;
            } 
        }

        #endregion

        #region 鼠标上移时的图片

        /// <summary>
        /// 鼠标上移时的图片
        /// </summary>
        [Category("自定义")]
        [Description("鼠标上移时的图片")]
        public Image HoveredImage
        {
            get { return m_HoveredImage; } 
            set
            {
                m_HoveredImage = value;
                // The old hover picture is dropped first, so a null value also removes any earlier
                // hover effect.
                m_HoveredLook = null;
                // A null value is only stored; hovering then leaves the shown image as it is.
                if (m_HoveredImage != null)
                {
                    this.m_PictureEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    // The value must be a Bitmap, or the cast throws. UIHelper.BinaryImage
                    // receives a clone, and its result is shown while the mouse is over the picture.
                    Image image = ((Bitmap)m_HoveredImage).Clone() as Bitmap;
                    m_HoveredLook = UIHelper.BinaryImage(image, value);
                }
            }
        }

        #endregion

        #region 子控件 - 图片控件（作为内嵌控件时必备）

        public DevExpress.XtraEditors.PictureEdit PictureEdit
        {
            get { return m_PictureEdit; }
        }

        #endregion

        #region 按钮点击事件

        [Description("按钮点击事件")]
        [Category("自定义")]
        public event EventHandler BtnClick;

        void OnImageClick(object sender, EventArgs e)
        {
            // Both sender and arguments are null, so handlers cannot use them to tell which
            // control raised the event.
            if (BtnClick != null)
                BtnClick(null, null);
        }

        /// <summary>
        /// Hovering shades the background and shows the hover image; leaving brings back the
        /// default image.
        /// </summary>
        void OnImageMouseEnter(object sender, EventArgs e)
        {
            this.BackColor = GlobalResources.EditControlBackColor;
            if (m_HoveredLook != null)
                this.m_PictureEdit.Image = m_HoveredLook;
        }

        void OnImageMouseLeave(object sender, EventArgs e)
        {
            // The background goes back to the inactive colour set in the enter handler's
            // counterpart.
            this.BackColor = GlobalResources.EditControlDisableBackColor;
            RestoreDefaultImage();
        } 

        #endregion

        #region 资源销毁

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                if (s_LastCreated == this)
                    s_LastCreated = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region RestoreDefaultImage - 载入默认状态下的图片

        void RestoreDefaultImage()
        {
            // With no DefaultImage set, leaving keeps whatever image is shown, including the hover
            // picture.
            if (m_DefaultImage != null && m_PictureEdit.Image != m_DefaultImage)
            {
                m_PictureEdit.Image = m_DefaultImage;
            }
        }

        #endregion

        #region 静态初始化配置

        static NavImageControl()
        {
            ClearCache();
            PrepareCache();
            BuildCache();
        }

        internal static void PrepareCache()
        {
        }

        internal static bool IsCacheReady()
        {
            return true;
        }

        internal static NavImageControl LookupInstance()
        {
            return null;
        }

        internal static void ApplyItems(object first, object second, object third)
        {
        }

        internal static object LookupItem(int index)
        {
            return null;
        }

        internal static object ConvertItem(object value)
        {
            return null;
        }

        internal static void ClearCache()
        {
        }

        internal static void BuildCache()
        {
        }

        #endregion
    }
}
