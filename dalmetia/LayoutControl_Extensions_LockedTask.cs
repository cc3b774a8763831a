using System;
using DevExpress.XtraLayout;

namespace dalmetia
{
    public static class LayoutControl_Extensions_LockedTask
    {
        public static void DoLockedTask(this LayoutControl layoutControl, Action task) {}

        internal static bool IncludeInfo() { return true; }
        internal static void MapInfo() { }
        internal static void NewInfo() { }
        internal static void LoginInfo() { }

        /// <summary>
        /// The calls run MapInfo, NewInfo, LoginInfo. State 1 has no case and falls to
        /// default, whose break together with the one after the switch ends the loop.
        /// </summary>
        static LayoutControl_Extensions_LockedTask()
        {
            int dis = 3;
            while (true)
            {
                switch (dis)
                {
                    case 3:
                        MapInfo();
                        dis = 2;
                        continue;

                    case 2:
                        NewInfo();
                        dis = 0;
                        continue;

                    case 0:
                        LoginInfo();
                        dis = 1;
                        continue;
                    default:
                        break;
                }
                break;
            }
        }
    }
}
