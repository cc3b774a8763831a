// Stand-in for DevExpress RichEditViewType: how a RichEditControl lays out its text (Simple and Draft wrap at the control's edge, PrintLayout at a page width).
namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType
    {
        Simple,
        Draft,
        PrintLayout
    }
}
