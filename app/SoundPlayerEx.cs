/*
 * DingDong has an empty body, so calling it plays nothing and returns at once.
 */
using System.Media;

namespace app {
    public class SoundPlayerEx {
        #region functions
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DingDong() {
        }
        #endregion
        #region constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public SoundPlayerEx() {
        }
        #endregion
    }
}
