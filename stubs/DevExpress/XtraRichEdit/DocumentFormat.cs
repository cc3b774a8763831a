// Stand-in for DevExpress DocumentFormat: the file format RichEditControl.SaveDocument writes.
namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        PlainText,
        Rtf,
        OpenXml,
        WordML
    }
}
