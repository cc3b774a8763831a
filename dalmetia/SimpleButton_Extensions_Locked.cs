/*
 * Adds a DoLockedTask extension to SimpleButton, whose empty body never runs the given task, plus
 * two internal helpers and a static constructor that steps a state loop without making any calls.
 */
using DevExpress.XtraEditors;
using System;

namespace dalmetia
{
    public static class   SimpleButton_Extensions_Locked
    {

        public static void DoLockedTask(this SimpleButton button, Action task) {}


        internal static void CustomizeInfo(object a) { }
        /// <summary>
        /// Always returns true and checks nothing.
        /// </summary>
        internal static bool ChangeInfo() { return true; }



        /// <summary>
        /// The state goes 3, 2, 0 (through default), then 1, which returns; no call is left on the
        /// way.
        /// </summary>
        static SimpleButton_Extensions_Locked()
        {
            int owner = 3;
            while (true)
            {
                switch (owner)
                {
                    case 3:
                        owner = 2;
                        continue;
                    case 2:
                        owner = 0;
                        continue;
                    case 1:
                        return;
                    // State 0 has no case of its own and lands here, as does any other unlisted
                    // value; each then returns through state 1.
                    default:
                        owner = 1;
                        continue;

                }
            }
        }
    }
}
