using DevExpress.XtraEditors;
using System;

namespace dalmetia
{
    public static class   SimpleButton_Extensions_Locked
    {

        public static void DoLockedTask(this SimpleButton ident, Action ord) {}


        internal static void CustomizeInfo(object a) { }
        internal static bool ChangeInfo() { return true; }



        /// <summary>
        /// The calls run RateObject, VisitObject, CancelObject, then ViewSystem through default for
        /// state 0. State 1 returns, so changing the case values changes the call order.
        /// </summary>
        static SimpleButton_Extensions_Locked()
        {
            Pools.TaskMerchant.RateObject();
            int owner = 3;
            while (true)
            {
                switch (owner)
                {
                    case 3:
                        Pools.TaskMerchant.VisitObject();
                        owner = 2;
                        continue;
                    case 2:
                        Pools.TaskMerchant.CancelObject();
                        owner = 0;
                        continue;
                    case 1:
                        return;
                    default:
                        dalmetia.Bridges.InterceptorObjectBridge.ViewSystem();
                        owner = 1;
                        continue;

                }
            }
        }
    }
}
