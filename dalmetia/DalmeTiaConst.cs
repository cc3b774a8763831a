/*
 * Holds one string constant, CheckedColumnFieldName, and a static constructor that steps a switch
 * loop to call SetInfo once before the class is first used.
 */
namespace dalmetia
{
    public class DalmeTiaConst
    {
        /// <summary>
        /// A const is copied into each caller when that caller compiles, so assemblies using it
        /// must be rebuilt after a change.
        /// </summary>
        public const string CheckedColumnFieldName = "bUIChecked";
        public DalmeTiaConst() { }
        #region 静态构造函数
        /// <summary>
        /// The state goes 1, 0, 3, 2, so the only call is SetInfo, then it returns.
        /// </summary>
        static DalmeTiaConst()
        {
            int offset = 1;
            while (true)
            {
                switch(offset)
                {
                    case 1:
                        offset = 0;
                        continue;
                    
                    case 0:
                        SetInfo();
                        offset = 3;
                        continue;
                    case 3:
                        offset = 2;
                        continue;
                    // default shares the return, so any state not listed ends the loop as well.
                    case 2:
                    default:
                      return;
                }
            }
        }
        #endregion
        internal static void SetInfo() { }
        internal static bool ConnectInfo() { return true; }
        internal static DalmeTiaConst ComputeInfo() { return null; }
        private static DalmeTiaConst StartInfo;
    }
}
