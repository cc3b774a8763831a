/*
 * Creates a desktop shortcut to an executable through the Windows Script Host shell object:
 * CreateDesktopShortCut builds the target and desktop paths, and CreateShortcutFile creates, fills
 * in and saves the .lnk file.
 */
using System;

using IWshRuntimeLibrary;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// 桌面快捷方式帮助
    /// </summary>
    public class DesktopHelper
    {
        /// <summary>
        /// 创建桌面快捷方式
        /// </summary>
        /// <param name="appName">可执行程序名字</param>
        public static void CreateDesktopShortCut(string appName)
        {
            string name = appName;//快捷方式的名字  
            // The target is resolved against the current working directory, so the shortcut points
            // at that folder's .exe, which may not be the running program's folder.
            string starGame = Environment.CurrentDirectory + "\\" + name + ".exe";//目标应用程序的位置  
            string deskpPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";//这个是获得桌面上的路径 然后就是写入操作了   
            CreateShortcutFile(deskpPath, name, starGame);//添加至桌面快捷方式
        }

        /// <summary>
        /// 创建快捷方式
        /// </summary>
        public static void CreateShortcutFile(string deskpPath, string name, string starGame, string pol2 = "")
        {
            // deskpPath must already end with a separator, because name is appended to it
            // directly.
            string shortcut = deskpPath + name + ".lnk";
            WshShell shell = new WshShell();
            var link = (IWshShortcut)shell.CreateShortcut(shortcut);

            link.TargetPath = starGame;
            link.Description = name;
            link.IconLocation = starGame;
            link.Save();
        }
    }
}
