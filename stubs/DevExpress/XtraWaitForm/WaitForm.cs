// Stand-in for DevExpress WaitForm: the splash form a SplashScreenManager shows while work runs; a wait form sets its caption and description lines through SetCaption and SetDescription.
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraWaitForm
{
    public abstract class WaitForm : SplashScreen
    {
        public abstract void SetCaption(string caption);

        public abstract void SetDescription(string description);
    }
}
