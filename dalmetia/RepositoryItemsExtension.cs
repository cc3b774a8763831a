/*
 * Declares two static entry points for DevExpress repository items: a settings method for a combo
 * box item with a flag that defaults to true, and a popup container edit extension taking two
 * object actions.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 简单统一设置corecombobox 形成contact
    /// </summary>
    public class RepositoryItemComboBoxEditSetting
    {
        public static void Setting(RepositoryItemComboBox item, bool overridepred = true)
        {
            

        }
    }

    public static class RepositoryPlug_PopupContainerEdit_SettingActions
    {
        public static void SettingActions(this RepositoryItemPopupContainerEdit item ,Action<object> pred,Action<object> temp)
        {
         
        }
    }

}
