using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class SimpleButton_Extensions_Drag
    {
        /// <summary>
        /// SimpleButton绑定拖拽事件（单个文件）
        /// </summary>
        public static void BindEvent_DragFile(this SimpleButton button, Func<string, bool> filter, Action<string> action)
        {
            button.AllowDrop = true;
            // Copy is shown for any drag, even non-file data; the drop handler ignores those
            // because GetData returns null.
            button.DragOver += (sender, e) =>
            {
                //设置拖拽的样式
                e.Effect = DragDropEffects.Copy;
            };
            button.DragDrop += (sender, e) =>
            {
                //获取到拖出来的所有文件路径
                var datas = e.Data.GetData(DataFormats.FileDrop);
                if (datas == null)
                    return;

                // Only the first dropped path is used; the others are ignored.
                var filePath = (datas as string[])[0];
                // A null filter rejects every drop, so action runs only when filter exists and
                // returns true.
                if (filter == null || !filter(filePath))
                    return;

                if (action != null)
                {
                    action(filePath);
                }
            };
        }

        /// <summary>
        /// SimpleButton绑定拖拽事件（多个文件）
        /// </summary>
        public static void BindEvent_DragFileList(this SimpleButton button, Func<List<string>, bool> filter, Action<List<string>> action)
        {
            button.AllowDrop = true;
            button.DragOver += (sender, e) =>
            {
                //设置拖拽的样式
                e.Effect = DragDropEffects.Copy;
            };
            button.DragDrop += (sender, e) =>
            {
                //获取到拖出来的所有文件路径
                var datas = e.Data.GetData(DataFormats.FileDrop);
                if (datas == null)
                    return;

                var filePaths = datas as string[];

                // Same rule as the single-file version: a null filter blocks the drop. ToList gives
                // filter and action separate lists, so filter's changes never reach action.
                if (filter == null || filter(filePaths.ToList()) == false)
                    return;

                if (action != null)
                {
                    action(filePaths.ToList());
                }

            };
        }
    }
}
