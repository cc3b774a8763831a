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
        public static void BindEvent_DragFile(this SimpleButton ident, Func<string, bool> token, Action<string> filter)
        {
            ident.AllowDrop = true;
            // Copy is shown for any drag, even non-file data; the drop handler ignores those
            // because GetData returns null.
            ident.DragOver += (sender, e) =>
            {
                //设置拖拽的样式
                e.Effect = DragDropEffects.Copy;
            };
            ident.DragDrop += (sender, e) =>
            {
                //获取到拖出来的所有文件路径
                var datas = e.Data.GetData(DataFormats.FileDrop);
                if (datas == null)
                    return;

                // Only the first dropped path is used; the others are ignored.
                var File_Path = (datas as string[])[0];
                // A null token rejects every drop, so filter runs only when token exists and
                // returns true.
                if (token == null || !token(File_Path))
                    return;

                if (filter != null)
                {
                    filter(File_Path);
                }
            };
        }

        /// <summary>
        /// SimpleButton绑定拖拽事件（多个文件）
        /// </summary>
        public static void BindEvent_DragFileList(this SimpleButton spec, Func<List<string>, bool> col, Action<List<string>> res)
        {
            spec.AllowDrop = true;
            spec.DragOver += (sender, e) =>
            {
                //设置拖拽的样式
                e.Effect = DragDropEffects.Copy;
            };
            spec.DragDrop += (sender, e) =>
            {
                //获取到拖出来的所有文件路径
                var datas = e.Data.GetData(DataFormats.FileDrop);
                if (datas == null)
                    return;

                var File_Path_List = datas as string[];

                // Same rule as the single-file version: a null col blocks the drop. ToList gives
                // col and res separate lists, so col's changes never reach res.
                if (col == null || col(File_Path_List.ToList()) == false)
                    return;

                if (res != null)
                {
                    res(File_Path_List.ToList());
                }

            };
        }
    }
}
