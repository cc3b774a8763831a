/*
 * Static helpers that show DevExpress message boxes and return the user's DialogResult. Succeed,
 * Information, Question, Warning and Error differ only in their buttons and icon, and each
 * defaults the caption to "提示". DisplayShortTime shows a box that closes itself after a delay and
 * returns nothing. RichDialog and GetInputText each create their own form in a using block, show
 * it modally, and dispose it once the result has been read.
 */
using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 对话框工具类
    /// </summary>
    public class MsgDialog
    {
        internal static MsgDialog TestWrapper;

        static MsgDialog()
        {
            ReflectWrapper();
            ExcludeWrapper();
        }

        /// <summary>
        /// 成功消息提示
        /// </summary>
        /// <param name="message">提示消息</param>
        /// <param name="caption">提示标题</param>
        public static DialogResult Succeed(string message, string caption = "提示")
        {
            // Produces exactly the same box as Information: an OK button with the information
            // icon.
            return DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 一般提示消息
        /// </summary>
        /// <param name="message">提示消息</param>
        /// <param name="caption">提示标题</param>
        public static DialogResult Information(string message, string caption = "提示")
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 选择提示消息
        /// </summary>
        /// <param name="message">提示消息</param>
        /// <param name="caption">提示标题</param>
        public static DialogResult Question(string message, string caption = "提示")
        {
            // Offers OK and Cancel, so callers should compare the result with DialogResult.OK;
            // closing the box any other way does not yield OK.
            return DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 警告消息
        /// </summary>
        /// <param name="message">提示消息</param>
        /// <param name="caption">提示标题</param>
        public static DialogResult Warning(string message, string caption = "提示")
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        /// <param name="message">提示消息</param>
        /// <param name="caption">提示标题</param>
        public static DialogResult Error(string message, string caption = "提示")
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示指定时间消息框
        /// </summary>
        /// <param name="text">提示文本</param>
        /// <param name="second">指定间隔（单位秒）</param>
        public static void DisplayShortTime(string text, int second = 1)
        {
            DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs();
            // With HTML text allowed, tag-like markup in the text is interpreted as formatting
            // rather than shown literally.
            args.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            args.Caption = "提示";
            args.Text = text;
            // The delay is in milliseconds; for example, second = 3 gives 3000.
            args.AutoCloseOptions.Delay = 1000 * second;
            args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            DevExpress.XtraEditors.XtraMessageBox.Show(args);
        }

        /// <summary>
        /// 富文本提示消息
        /// </summary>
        /// <param name="caption">提示标题</param>
        public static DialogResult RichDialog(string text, string caption, string tip, int maxLength = 65535)
        {
            // The form's constructor takes (text, tip, maxLength), while caption goes separately
            // to Title after construction.
            using (dalmetia.RichForm richForm = new RichForm(text, tip, maxLength))
            {
                richForm.Title = caption;
                return richForm.ShowDialog();
            }
        }

        /// <summary>
        /// 获取输入的文本(参数defaultText为默认文本)
        /// </summary>
        public static string GetInputText(string caption, string prompt, string defaultText = "")
        {
            using (InputBoxForm inputboxForm = new InputBoxForm(prompt, defaultText))
            {
                inputboxForm.Title = caption;
                // Cancelling returns null, which is distinct from an empty entry. Trailing CR and
                // LF characters are removed, so "abc\r\n" becomes "abc"; other trailing whitespace
                // is kept.
                return inputboxForm.ShowDialog() == DialogResult.OK ? inputboxForm.Text.TrimEnd('\r', '\n') : null;
            }
        }

        internal static bool InitWrapper()
        {
            return true;
        }

        internal static MsgDialog RemoveWrapper()
        {
            return null;
        }

        internal static void CountWrapper(object first, object second)
        {
        }

        internal static void ViewWrapper(object first, object second)
        {
        }

        internal static void OrderWrapper()
        {
        }

        internal static void ReflectWrapper()
        {
        }

        internal static void ExcludeWrapper()
        {
        }
    }
}
