// Stand-in for DevExpress DefaultBoolean: a three-way option (True, False, or the owner's default).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
