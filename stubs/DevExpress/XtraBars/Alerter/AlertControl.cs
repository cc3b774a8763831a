// Stand-in for DevExpress AlertControl: the desktop alert component; the program only declares it, so the stand-in is a plain component.
using System.ComponentModel;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertControl : Component
    {
        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }
    }
}
