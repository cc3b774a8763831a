/*
 * Provides one shared, synchronized Settings instance, created when the type is first used and
 * returned by Default.
 */
namespace app.Properties {
    using System.Configuration;
    using System.Runtime.CompilerServices;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        #region fields
        /// <summary>
        /// Set once in the static constructor and never replaced, so Default always returns the
        /// same object.
        /// </summary>
        private static Settings defaultInstance;
        #endregion

        #region properties
        public static Settings Default {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return defaultInstance;
            }
        }
        #endregion

        #region constructors
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Settings() {
        }
        /// <summary>
        /// ApplicationSettingsBase.Synchronized returns a thread-safe wrapper around the new
        /// Settings. The cast back to Settings keeps Default's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Settings() {
            defaultInstance = ((Settings) (global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        }
        #endregion
    }
}
