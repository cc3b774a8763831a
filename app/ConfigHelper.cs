using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// The program's named settings, each a JSON object, kept together in conf/config.json beside the program.
    /// </summary>
    public static class ConfigHelper
    {
        public static string ConfPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "config.json");

        private static readonly object _lock = new object();

        /// <summary>
        /// The settings stored under the name, each key they lack taken from the defaults; the defaults when none are stored.
        /// </summary>
        public static JObject getConfig(string name, JObject defaults)
        {
            var setting = (JObject)defaults.DeepClone();
            lock (_lock)
            {
                if (Load()[name] is JObject stored)
                    setting.Merge(stored);
            }
            return setting;
        }

        /// <summary>
        /// Stores the settings under the name; the other names' settings stay.
        /// </summary>
        public static void setConfig(string name, JObject setting)
        {
            lock (_lock)
            {
                var all = Load();
                all[name] = setting;
                Directory.CreateDirectory(Path.GetDirectoryName(ConfPath));
                File.WriteAllText(ConfPath, all.ToString());
            }
        }

        /// <summary>
        /// Everything stored; nothing when the file is missing or is not a JSON object.
        /// </summary>
        private static JObject Load()
        {
            try
            {
                return File.Exists(ConfPath) ? JObject.Parse(File.ReadAllText(ConfPath)) : new JObject();
            }
            catch (JsonReaderException)
            {
                return new JObject();
            }
        }
    }
}
