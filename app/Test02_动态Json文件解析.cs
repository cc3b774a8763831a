/*
 * TestMain has an empty body, so calling it does nothing; the constructor is empty as well, and
 * neither touches the JSON namespaces imported here.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app {
    public class Test02_动态Json文件解析 {
        #region functions
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public static void TestMain() {
        }
        #endregion
        #region constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public Test02_动态Json文件解析() {
        }
        #endregion
    }
}
