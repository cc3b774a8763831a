/*
 * Static class holding an extension method for ButtonEdit and parameterless static helpers. Its
 * static constructor runs once, before the class is first used, and steps a small state loop
 * through CallInfo and then SelectInfo.
 */
using System;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public static class ButtonEdit_Extensions_LockedTask
    {
        public static void DoLockedTask(this DevExpress.XtraEditors.ButtonEdit buttonEdit, Action task) { }
        internal static void VerifyInfo(object a) { }
        internal static bool QueryInfo() { return true; }
        internal static void CallInfo() { }
        internal static void SelectInfo() { }


        /// <summary>
        /// The calls run CallInfo, then SelectInfo. State 0 has no case of its own and ends through
        /// default.
        /// </summary>
        static ButtonEdit_Extensions_LockedTask()
        {
            int gain = 2;
            while (true)
            {
                switch (gain)
                {
                    case 2:
                        CallInfo();
                        gain = 1;
                        continue;

                    case 1:
                        SelectInfo();
                        gain = 0;
                        continue;
                    default:
                        gain = 3;
                        continue;
                    case 3:
                        break;
                }
                // The break inside case 3 leaves only the switch; this one leaves the while loop,
                // and the continue in every other case skips it.
                break;
            }
        }
    }
}
