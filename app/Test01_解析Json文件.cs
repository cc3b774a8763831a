/*
 * TestMain has an empty body, so calling it does nothing; the constructor is empty as well, and
 * neither touches the JSON namespaces imported here.
 */
using app.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app {
    public class Test01_解析Json文件 {
        #region functions
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void TestMain() {
        }
        #endregion
        #region .ctors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public Test01_解析Json文件() {
        }
        #endregion
    }
}
