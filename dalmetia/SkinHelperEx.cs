using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace dalmetia
{
public class SkinHelperEx
{
    internal static SkinHelperEx InterruptContext = null;
    /// <summary>
    /// Runs once, before first use of the class; the three setup steps run in this order.
    /// </summary>
    static SkinHelperEx()//构造函数
    {;
        PublishImporter();

        PushImporter();

        DeleteImporter();
    }


    /// <summary>
    /// A caller that passes no name gets "Lilian".
    /// </summary>
    public static void SkinSetting(string skinName="Lilian")
    {; }

    internal static object RevertContext(int mini)
    {;
        return null;
    }
    internal static bool DisableContext()
    {;
        return true;
    }

    internal static SkinHelperEx ResetContext()
    {;
        return null;
    }

    internal static void PushImporter()
    {;

    }

    internal static void InvokeImporter()
    {;
    }

    internal static void PublishImporter()
    {;

    }

    internal static void DeleteImporter()
    {;
    }


}//SkinHelperEx

}
