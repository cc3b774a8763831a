/*
 * Builds a borderless, centered splash form of fixed size holding a picture, a title, a status
 * label and a marquee bar. Callers replace the status text through ProcessCommand or SetInfo. Each
 * time its window handle is created, the form stores that handle in WelcomeHelper.Handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace app.SM.Login {
    public class SplashScreen1 : SplashScreen {
        #region fields
        private System.ComponentModel.IContainer components;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelLoading;
        private LabelControl labelTitle;
        private PictureEdit pictureWelcome;
        private LabelControl labelMaker;
        #endregion

        #region constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public SplashScreen1() {
            InitializeComponent();
        }
        #endregion
        #region methods
        /// <summary>
        /// Receives commands sent to the splash form while it is showing. The Enum says which
        /// command, and arg carries its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ProcessCommand ( Enum cmd,  object arg ) {
            // cmd is ignored. arg + "" turns null into an empty string, and the label keeps its
            // color because its own ForeColor is passed back.
            SetInfo(arg + "", labelLoading.ForeColor);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetInfo ( string text,  Color color ) {
            labelLoading.Text = text;
            // Color.Empty becomes black; any other color is used as given, so Color.Red stays red.
            labelLoading.ForeColor = color.IsEmpty ? Color.Black : color;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc ( ref Message m ) {
            // Passes every message unchanged to the base class.
            base.WndProc(ref m);
        }
        /// <summary>
        /// disposing is true on an explicit Dispose and false from the finalizer. Only in the first
        /// case should managed components be released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose ( bool disposing ) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Top-docked controls dock starting from the last one added. From the top this gives
        /// picture 150, title 40, status 30 and bar 16, with labelMaker docked at the bottom at 24.
        /// That leaves 20 of the 280 pixel client height free. The handle is read inside
        /// HandleCreated, so a recreated window stores its new handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            pictureWelcome = new PictureEdit { Dock = DockStyle.Top, Height = 150, Image = app.Properties.Resources.欢迎 };
            labelTitle = new LabelControl { Text = Main.ProductName, Dock = DockStyle.Top, Height = 40, Font = new Font(Font.FontFamily, 16F), TextAlign = ContentAlignment.MiddleCenter };
            labelLoading = new LabelControl { Text = "正在启动...", Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
            marqueeProgressBarControl1 = new MarqueeProgressBarControl { Dock = DockStyle.Top, Height = 16 };
            labelMaker = new LabelControl { Dock = DockStyle.Bottom, Height = 24, TextAlign = ContentAlignment.MiddleCenter };
            Controls.AddRange(new Control[] { labelMaker, marqueeProgressBarControl1, labelLoading, labelTitle, pictureWelcome });
            ClientSize = new Size(450, 280);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            // The welcome messages go to this window while it is up.
            HandleCreated += (s, e) => WelcomeHelper.Handler = Handle;
        }
        #endregion
    }
}
