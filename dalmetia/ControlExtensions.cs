using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

/// <summary>
/// Every member here ignores its arguments and leaves the control unchanged.
/// </summary>
public static class ControlExtensions
{
    static int prototype = 1000;
    /// <summary>
    /// Always reports success, though nothing is stored.
    /// </summary>
    public static bool SetOnlyProperty(this Control control, object value)
    {
        return true;
    }

    public static object GetOnlyProperty(this Control control, object cont = null)
    {
        return null;
    }

    public static bool SetProperty(this Control control, object name, object value)
    {
        return true;
    }

    /// <summary>
    /// Always null, so a missing name looks the same as a stored null.
    /// </summary>
    public static object GetProperty(this Control control, object name, object comment = null)
    {
        return null;
    }

    /// <summary>
    /// Reports true for every name, even one never set.
    /// </summary>
    public static bool ExistProperty(this Control control, object name)
    {
        return true;
    }

    public static bool RemoveProperty(this Control control, object name)
    {
        return true;
    }

    public static void PrintUserData(this Control control)
    {
    }

    /// <summary>
    /// Always 0, so every control gets the same id.
    /// </summary>
    public static int set_object_id(this Control control)
    {
        return 0;
    }

    public static int get_object_id(this Control control)
    {
        return 0;
    }

    /// <summary>
    /// Returns (0, 0) whatever map_size is.
    /// </summary>
    public static System.Drawing.Point get_popmenu_point(this System.Windows.Forms.Control control, int map_size = 1)
    {
        return default;
    }

    public static void SetNewWidth(this Control control, int width)
    {
    }

    public static void SetNewHeight(this Control control, int height)
    {
    }

    public static void SetNewMinWidth(this Control control, int minWidth)
    {
    }

    public static void SetNewMinHeight(this Control control, int minHeight)
    {
    }

    public static void SetNewMaxWidth(this Control control, int maxWidth)
    {
    }

    public static void SetNewMaxHeight(this Control control, int maxHeight)
    {
    }

    public static void SetCenter(this Control control)
    {
    }

    public static void MoveOffset(this Control control, int offsetX, int offsetY)
    {
    }

    public static void GiveNameIfEmpty(this Control control)
    {
    }
}
