// Stand-in for the Unity engine's PlayerPrefs: kept in PlayerPrefs.json in the working directory.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private const string FILE_NAME = "PlayerPrefs.json";
        private static readonly object sync = new object();
        private static Dictionary<string, string> values;

        public static string GetString(string key, string defaultValue)
        {
            lock (sync)
            {
                string value;
                return Values().TryGetValue(key, out value) ? value : defaultValue;
            }
        }

        public static void SetString(string key, string value)
        {
            lock (sync)
            {
                Values()[key] = value;
            }
        }

        public static void Save()
        {
            lock (sync)
            {
                File.WriteAllText(FILE_NAME, JsonConvert.SerializeObject(Values(), Formatting.Indented));
            }
        }

        public static void DeleteAll()
        {
            lock (sync)
            {
                Values().Clear();
            }
        }

        private static Dictionary<string, string> Values()
        {
            if (values == null)
            {
                values = File.Exists(FILE_NAME)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FILE_NAME))
                    : new Dictionary<string, string>();
            }
            return values;
        }
    }
}
