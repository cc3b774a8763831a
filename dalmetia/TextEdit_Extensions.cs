/*
 * Attaches event handlers to a DevExpress TextEdit: one runs a callback with the text when Enter
 * is pressed, one passes a dropped file path through a filter, and one loads a keyboard layout on
 * the inner text box when the editor gains focus. Each method subscribes lambdas that capture the
 * edit and the given delegates, so calling a method twice adds a second handler instead of
 * replacing the first.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class TextEdit_Extensions
    {

        /// <summary>
        /// TextEdit绑定回车事件
        /// </summary>
        public static void BindEvent_EnterDoSomething(this TextEdit edit, Action<string> action)
        {
            // Wraps action so that a null action is ignored and a non-null one runs in a task off
            // the UI thread; action must therefore marshal back before it touches controls.
            Action<string> runAction = result =>
            {
                if (action == null)
                    return;

                System.Threading.Tasks.Task.Factory.StartNew(() => {  //防止锁屏
                    action(result); return;
                });
            };

            edit.KeyDown += (sender, e) =>
            {
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }
                else
                {
                    // Stops the Enter key press from reaching the control; edit.Text is read here
                    // on the UI thread, before the task starts.
                    e.SuppressKeyPress = true;
                    runAction(edit.Text);
                }
            };


        }



        /// <summary>
        /// TextEdit绑定拖拽事件
        /// </summary>
        public static void BindEvent_DragFile(this TextEdit edit, Func<string, bool> filter, Action<string> action)
        {
            edit.AllowDrop = true;
            edit.DragOver += (sender, e) =>
            {
                //设置拖拽的样式
                e.Effect = DragDropEffects.Copy;
            };
            edit.DragDrop += (sender, e) =>
            {
                //获取到拖出来的所有文件路径
                var datas = e.Data.GetData(DataFormats.FileDrop);
                if (datas == null)
                    return;

                // Only the first dropped path is used; the rest are ignored.
                var filePath = (datas as string[])[0];

                // filter must not be null; it decides whether action receives the path.
                if (filter(filePath) == false)
                    return;

                if (action != null)
                {
                    action(filePath);
                }

            };
        }

        /// <summary>
        /// TextEdit绑定聚焦切换至英文输入法
        /// </summary>
        public static void BindEvent_SwitchToEnglishInput(this DevExpress.XtraEditors.TextEdit edit)
        {
            System.EventHandler switchToEnglish = (sender, e) =>
            {
                // Looks up the inner text box by the name textBoxImeMode; if it is not found, or
                // the editor's IME is disabled, no layout is loaded.
                var Handle = HandleView.ViewHandle(typeof(System.Windows.Forms.TextBox), "textBoxImeMode", edit) as object;
                if (Handle == null)
                    return;

                if (edit.ImeMode == ImeMode.Disable)
                    return;

                var texbox_handle = dalmetia.Bridges.InterceptorObjectBridge.ViewSystem()
                   .GetMemberChecking(Handle, "get_Handle", new object[] { }) as IntPtr?;

                if (texbox_handle == null)
                    return;

                KeyboardInputControl.LoadKeyboardLayout(texbox_handle);
            };
            edit.Enter += switchToEnglish;

        }
    }

}
