/*
 * Adds a SettingActions extension to RepositoryItemButtonEdit that takes two object callbacks, but
 * its body subscribes nothing, so calling it leaves the editor unchanged. The three internal
 * helpers return at once, and RateVal always returns true.
 */
using System;
using System.Windows.Forms;
using bstcs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class RepositoryPlug_ButtonEdit_SettingActions
    {        
        /// <summary>
        /// 仓库中指定的恶心edit实体的设置，用于select操作。
        /// </summary>
        public static void SettingActions(
            this RepositoryItemButtonEdit item
            , Action<object> token
            , Action<object> tag
            )
        {
        }

        internal static void CreateVal() { }
        internal static void CancelVal() { }
        internal static bool RateVal() { return true; }
    }
}
