// Stand-in for DevExpress BeakPanelOptions: how a FlyoutPanel shown as a beak form sits against its owner control.
namespace DevExpress.Utils
{
    public class BeakPanelOptions
    {
        public BeakPanelBeakLocation BeakLocation { get; set; }
    }
}
