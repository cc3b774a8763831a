using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

public static class ControlExtensions
{
    static int prototype = 1000;
    public static bool SetOnlyProperty(this Control init, object selection)
    {
        return true;
    }

    public static object GetOnlyProperty(this Control item, object cont = null)
    {
        return null;
    }

    public static bool SetProperty(this Control asset, object visitor, object dir)
    {
        return true;
    }

    public static object GetProperty(this Control last, object result, object res = null)
    {
        return null;
    }

    public static bool ExistProperty(this Control ident, object result)
    {
        return true;
    }

    public static bool RemoveProperty(this Control task, object token)
    {
        return true;
    }

    public static void PrintUserData(this Control def)
    {
    }

    public static int set_object_id(this Control info)
    {
        return 0;
    }

    public static int get_object_id(this Control first)
    {
        return 0;
    }

    public static System.Drawing.Point get_popmenu_point(this System.Windows.Forms.Control def, int map_size = 1)
    {
        return default;
    }

    public static void SetNewWidth(this Control task, int reg_amount)
    {
    }

    public static void SetNewHeight(this Control item, int visitor)
    {
    }

    public static void SetNewMinWidth(this Control setup, int offset_token)
    {
    }

    public static void SetNewMinHeight(this Control config, int sumpred)
    {
    }

    public static void SetNewMaxWidth(this Control instance, int pollow)
    {
    }

    public static void SetNewMaxHeight(this Control def, int end_cust)
    {
    }

    public static void SetCenter(this Control def)
    {
    }

    public static void MoveOffset(this Control asset, int previous_counter, int proc_Z)
    {
    }

    public static void GiveNameIfEmpty(this Control asset)
    {
    }
}
