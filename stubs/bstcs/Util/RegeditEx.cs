// Stand-in for bstcs.Util.RegeditEx of the maker's helper library: only the members the program calls; keeps registry-like values in a JSON file instead of the Windows registry.
using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace bstcs.Util
{
    /// <summary>
    /// Registry-like string values, kept as "root\path" → { name: value } in a JSON file
    /// (regedit.json in the user's application-data folder, or the file named by
    /// RegeditEx.StoreFile).
    /// </summary>
    public static class RegeditEx
    {
        public const string HKEY_LOCAL_MACHINE_STR = "HKEY_LOCAL_MACHINE";

        private static readonly object _lock = new object();

        /// <summary>The file holding the values.</summary>
        public static string StoreFile { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "bstcs", "regedit.json");

        /// <summary>The key path under which the program keeps the named value: the named sub key of the program's key.</summary>
        public static string GetDefPath(string name)
        {
            return @"SOFTWARE\DataCollect\" + name;
        }

        /// <summary>Stores a value; false when the store cannot be written.</summary>
        public static bool SetStr(string root, string path, string name, string value)
        {
            lock (_lock)
            {
                try
                {
                    JObject store = Load();
                    string key = root + "\\" + path;
                    if (!(store[key] is JObject section))
                    {
                        section = new JObject();
                        store[key] = section;
                    }
                    section[name] = value;
                    Save(store);
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
            }
        }

        /// <summary>The stored value, or "" when there is none.</summary>
        public static string GetStr(string root, string path, string name)
        {
            lock (_lock)
            {
                JObject section = Load()[root + "\\" + path] as JObject;
                JToken token = section?[name];
                return token == null || token.Type == JTokenType.Null ? string.Empty : token.ToString();
            }
        }

        /// <summary>Removes a stored value (nothing happens when there is none).</summary>
        public static void DelSubValue(string root, string path, string name)
        {
            lock (_lock)
            {
                JObject store = Load();
                if (store[root + "\\" + path] is JObject section && section.Remove(name))
                {
                    Save(store);
                }
            }
        }

        private static JObject Load()
        {
            if (!File.Exists(StoreFile))
            {
                return new JObject();
            }
            return JsonHelper.StrToJObject(File.ReadAllText(StoreFile)) ?? new JObject();
        }

        private static void Save(JObject store)
        {
            string dir = Path.GetDirectoryName(StoreFile);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(StoreFile, store.ToString());
        }
    }
}
