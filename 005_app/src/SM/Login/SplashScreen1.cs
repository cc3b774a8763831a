using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace app.SM.Login {
    /// <summary>
    /// Splash form shown while the application starts. Main passes its type, so it needs a public
    /// parameterless constructor.
    /// </summary>
    public class SplashScreen1 : SplashScreen {
        #region fields
        /// <summary>
        /// Owns the designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LabelControl labelLoading;
        private LabelControl labelTitle;
        private PictureEdit pictureWelcome;
        private LabelControl labelMaker;
        #endregion

        #region constructors
        /// <summary>
        /// Called when the splash form is created for display. Controls must exist before any
        /// SetInfo or ProcessCommand call reaches them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public SplashScreen1() {
            // Builds the controls. It must run before the form is shown or sent commands.
            SetupSpecification();
        }
        #endregion
        #region methods
        /// <summary>
        /// Receives commands sent to the splash form while it is showing. The Enum says which
        /// command, and caller carries its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ProcessCommand ( Enum ident,  object caller ) {
        }
        /// <summary>
        /// Shows a status text in the given colour on the splash form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetInfo ( string init,  Color map ) {
        }
        /// <summary>
        /// Overridden so the splash form can handle window messages itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WndProc ( ref Message last ) {
        }
        /// <summary>
        /// isinfo is true on an explicit Dispose and false from the finalizer. Only in the first
        /// case should managed components be released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose ( bool isinfo ) {
        }
        /// <summary>
        /// Designer-style setup that creates and places the loading bar, labels and welcome
        /// picture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetupSpecification() {
        }
        #endregion
    }
}
