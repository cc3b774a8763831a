using System;
using System.Windows.Forms;
using bstcs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace dalmetia
{
    public static class RepositoryPlug_LabelEdit
    {
        /// <summary>
        /// Each call adds another Click handler, so calling it twice runs the action twice per
        /// click.
        /// </summary>
        public static void SettingActions(this RepositoryItemHypertextLabel item, Action action)
        {
            item.Click += delegate (System.Object sender, EventArgs e)
            {
                // A null action is allowed; the click is then ignored.
                if (action != null)
                {
                    action();
                }
            };
        }

        internal static bool ValidateVal() { return true; }
        internal static void PatchVal() { }
        internal static void PostVal() { }
        internal static void CheckVal() { }
    }
}
