/*
 * Loads a font file into a private font collection and builds a table of regular-style point-size
 * fonts from it. All of this happens in the static constructor, so it runs once, before any static
 * member is first used. The font path is built from nested helper calls. The file is written from
 * a stream only when a check on that path fails. Either way the path is then registered with the
 * collection. The public getters, the icon and image methods and the two family properties return
 * null.
 */
using ixnotia;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Windows.Forms;

namespace dalmetia
{
    public abstract class FontImages
    {
        /// <summary>
        /// Holds the loaded font. Every font in the size table takes its family from index 0 of
        /// what SetterResolver returns for this collection.
        /// </summary>
        private static readonly PrivateFontCollection _fontCollection;
        /// <summary>
        /// Filled with 71 fonts by the static constructor, keyed by a string that MerchantResolver
        /// derives from each size. Dictionary.Add throws ArgumentException if two sizes produce the
        /// same key.
        /// </summary>
        private static readonly Dictionary<string, Font> _sizeFonts;
        private static readonly Dictionary<string, Font> _fontCache;
        /// <summary>
        /// Created empty in the static constructor and not filled there. Unlike the other
        /// dictionaries it is not readonly, so it can be replaced.
        /// </summary>
        private static Dictionary<int, float> _sizeCache;
        private static FontImages _instance;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static FontImages()
        {
            // These helper calls run first, in this order. RevertDatabase and PushVal are this
            // class's own methods with empty bodies. While they run, the collection and all three
            // dictionaries are still null, because they are assigned below.
            Pools.TaskMerchant.RateObject();
            RevertDatabase();
            PushVal();
            Bridges.InterceptorObjectBridge.ViewSystem();
            Expressions.ServiceServerExpression.CalcExpression();
            _fontCollection = new PrivateFontCollection();
            _sizeFonts = new Dictionary<string, Font>();
            _fontCache = new Dictionary<string, Font>();
            _sizeCache = new Dictionary<int, float>();

            // u is the base from which the font path b is composed further down.
            string u = InitializerThread.ConcatTemplate(RepositoryTests.ConcatTemplate(SpecificationThread.ConcatTemplate(SpecificationThread.ConcatTemplate(PredicateResolver.ConcatTemplate(PredicateResolver.DeletePool), SpecificationThread.CollectPool), SpecificationThread.GetPool), Pools.TaskMerchant.CustomizeObject(9874), "", RepositoryTests.PrintTag), InitializerThread.CalcPool);
            // The value passed to TagResolver is rebuilt from the same parts as the value being
            // checked here, not reused.
            if (!InstanceThread.ConcatTemplate(ClientThread.ConcatTemplate(u, Pools.TaskMerchant.CustomizeObject(9894), ClientThread.ManageTag), InstanceThread.DefineProperty))
            {
                TagResolver.ConcatTemplate(ClientThread.ConcatTemplate(u, Pools.TaskMerchant.CustomizeObject(9894), ClientThread.ManageTag), TagResolver.FindPool);
            }
            // InvokeVal returns null for every number, so the string cast here yields null as the
            // second part.
            string b = ClientThread.ConcatTemplate(u, (string)InvokeVal(9914), ClientThread.ManageTag);
            // The stream is copied to a file only when this check on b fails. Otherwise the file
            // already at b is registered as it is.
            if (!InstanceThread.ConcatTemplate(b, InstanceThread.ViewInterceptor))
            {
                Stream g = FilterResolver.ConcatTemplate(PredicateResolver.ConcatTemplate(PredicateResolver.DeletePool), Pools.TaskMerchant.CustomizeObject(9966), FilterResolver.ReadPool);
                // FileMode.Create truncates any file already at b, so the copy replaces the old
                // contents rather than appending to them.
                FileStream s = new FileStream(b, FileMode.Create, FileAccess.Write);
                SingletonResolver.ConcatTemplate(g, s, SingletonResolver.MovePool);
                // After the copy, both streams are passed to MapperRequest: the output first, then
                // the source.
                MapperRequest.ConcatTemplate(s, MapperRequest.DefinePool);
                MapperRequest.ConcatTemplate(g, MapperRequest.DefinePool);
            }
            // Registration runs on both branches, so b must name a usable font file by this point.
            RegRequest.ConcatTemplate(_fontCollection, b, RegRequest.InsertPool);

            // The size starts at 8 and steps by 0.5 over 71 passes (i = 0 to 70). The first font
            // is 8 points, the second 8.5, and the last 8 + 70 × 0.5 = 43.
            float n = 8f;
            for (int i = 0; i <= 70; i++)
            {
                // n is passed by ref, so MerchantResolver sees the current size and can change it
                // before the Font is built from n. The 0.5 step below is then added to whatever n
                // holds.
                _sizeFonts.Add(MerchantResolver.ConcatTemplate(ref n, (string)InvokeVal(10030), MerchantResolver.AssetPool),
                    new Font(SetterResolver.ConcatTemplate(_fontCollection, SetterResolver.AddPool)[0],
                    n, FontStyle.Regular, GraphicsUnit.Point));
                n += 0.5f;
            }
        }

        public static FontFamily FontAwesome
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
        }

        public static FontFamily ElegantIcons
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }
        }

        /// <summary>
        /// cont_X defaults to 32, and both colors are nullable with a default of null. The method
        /// returns null for every key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Icon GetIcon(FontIcons key, int cont_X = 32, Color? helper = null, Color? v2 = null)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap GetImage(FontIcons i, int columnb = 32, Color? control = null, Color? map2 = null)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty Size (0 by 0) whatever key and objects are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Size VisitModel(FontIcons key, object pol, object field)
        {
            return new Size();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Icon VerifyModel(object uic, int regstart)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RevertDatabase()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PushVal()
        {
        }

        /// <summary>
        /// Returns null for any number, which is why the string casts in the static constructor
        /// give null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InvokeVal(int mini)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DisableDatabase()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static FontImages ResetDatabase()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int PublishVal(object a)
        {
            return 0;
        }
    }
}
