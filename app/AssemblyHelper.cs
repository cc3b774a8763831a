/*
 * Declares a static image lookup by name, next to static resource-path and assembly fields.
 */
using System.Drawing;
using System.Reflection;

namespace app
{
    public class AssemblyHelper
    {
        private static string resourcePath;

        private static Assembly assembly;

        public static Image GetImage(string name)
        {
            return null;
        }
    }
}
