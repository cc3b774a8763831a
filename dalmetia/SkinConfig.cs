/*
 * Builds a JSON array of skin entries once, in the static constructor, and publishes it through
 * the static SkinJson field; the instance constructor does nothing. Each of the 24 skin names is
 * paired with a FindCandidate delegate in ProcessTests, and the result is passed to ReponseThread
 * together with the shared array and FillTests. The ESkinStyleType enum supplies numeric codes for
 * six colour styles and is not linked to any of these names.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using bstre = bstcs;

namespace dalmetia
{
    /// <summary>
    /// 皮肤功能参考
    /// http://www.devexpress.com/Support/Center/Example/Details/E1981
    /// </summary>
    public class SkinConfig
    {
        /// <summary>
        /// 皮肤类型编码。
        /// </summary>
        public enum ESkinStyleType
        {
            /// <summary>
            /// Codes start at 1, so default(ESkinStyleType), which is 0, matches no member.
            /// </summary>
            eSkinGreen = 1,
            eSkinRed = 2,
            eSkinBlue = 3,
            eSkinCoffee = 4,
            eSkinBrown = 5,
            eSkinCyan = 6,
        }
        /// <summary>
        /// 皮肤信息。
        /// </summary>
        public static JArray SkinJson = null;

        /// <summary>
        /// 皮肤列表的构造。
        /// </summary>
        static SkinConfig()
        {
            // The array is filled locally and assigned only at the end, so SkinJson stays null
            // until every helper call below has returned. If one of them throws, the static
            // constructor fails, and every later use of SkinConfig raises
            // TypeInitializationException.
            JArray v = new JArray();

            // Each line follows one pattern: a display name goes to ProcessTests.ConcatTemplate
            // with FindCandidate, and that result goes to ReponseThread.ConcatTemplate with the
            // shared array v and FillTests. The helpers receive the names in the order these lines
            // appear.
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Lilian", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Office 2010 Black", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("The Asphalt World", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Basic", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Blue", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Caramel", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Foggy", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Glass Oceans", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Sharp Plus", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            // To add or remove a skin, add or remove one line of this pattern; the enum above does
            // not refer to these names, so it needs no matching change.
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Dark Side", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("McSkin", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Metropolis Dark", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Money Twins", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("New Day", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            // The names are plain string literals with spaces and capitals kept as written, and
            // nothing here checks them before they reach the helpers.
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Office 2010 Silver", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Office 2013 Light Gray", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Pumpkin", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Seven Classic", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Sharp", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Sharpness", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Soaring Spirits", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Sth New", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Visual Studio 2013 Blue", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);
            // This is the last of the 24 calls; v was created just above and shared with nothing
            // else, so whatever it holds comes only from these calls.
            bstre.ReponseThread.ConcatTemplate(v, bstre.ProcessTests.ConcatTemplate("Visual Studio 2013 Light", bstre.ProcessTests.FindCandidate), bstre.ReponseThread.FillTests);

            // This one assignment publishes the finished array. SkinJson is a public writable
            // field, so other code can still replace it after this point.
            SkinConfig.SkinJson = v;
        }

        /// <summary>
        /// 构建构造。
        /// </summary>
        public SkinConfig()
        {
        }
    }
}
