/*
 * Attaches three handlers to a text-editor repository item. Validating and KeyDown hand their
 * event args to optional callbacks, while KeyPress drops every non-control character except v or c
 * typed with Ctrl. Each call adds a further set of handlers.
 */
using System;
using System.ComponentModel;
using bstcs;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 文本框行为控制。
    /// </summary>
    public static class RepositoryPlug_TextEdit_SettingActions
    {
        /// <summary>
        /// 文本框输入和更新时检查数据是否在范围内。
        /// </summary>
        /// <param name="item"></param>
        /// <param name="validating"></param>
        /// <param name="keyDown"></param>
        public static void SettingValidActions(
            this RepositoryItemTextEdit item
            , Action<object> validating
            , Action<object> keyDown = null
            )
        {
            item.Validating +=
            delegate (object sender, CancelEventArgs e)
            {
                // The callback gets the CancelEventArgs itself, so it can set Cancel to reject the
                // value.
                if(validating != null) { validating(e); };
            };

            item.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (keyDown != null) { keyDown(e); }
            };
            
            item.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                // Only TextEdit senders are filtered; any other sender keeps every key.
                var v = sender as TextEdit;
                if (v == null)
                {
                    return;
                }

                // 重设剪切板支持。
                if (char.ConvertToUtf32("v", 0) == char.ConvertToUtf32(e.KeyChar.ToString(), 0))
                {
                    // The modifier test is an equality, so Ctrl held together with Shift or Alt
                    // skips this branch.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        e.Handled = false;
                        return;
                    }
                }
                else if (char.ConvertToUtf32("c", 0) == char.ConvertToUtf32(e.KeyChar.ToString(), 0))
                {
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        e.Handled = false;
                        return;
                    }
                }

                // 其余输入只允许控制字符。
                e.Handled = !Char.IsControl(e.KeyChar);
                // Example: typing '5' sets Handled to true and the digit is dropped, while
                // Backspace is a control character, stays unhandled and edits normally.
                return;
            };
        }
    }
}
