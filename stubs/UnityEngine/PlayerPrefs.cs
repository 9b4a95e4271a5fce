// Stand-in for the Unity engine (not the engine): PlayerPrefs, the saved game. It is kept in the
// plain text file that the variable PLAYER_PREFS_FILE names, one "key=value" a line, and written
// at every change; without the variable it is kept in memory only.
namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly string path = System.Environment.GetEnvironmentVariable("PLAYER_PREFS_FILE");
        private static readonly Dictionary<string, string> prefs = load();

        public static bool HasKey(string key)
        {
            return prefs.ContainsKey(key);
        }

        public static string GetString(string key)
        {
            return prefs.GetValueOrDefault(key, "");
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
            save();
        }

        public static int GetInt(string key)
        {
            return int.TryParse(GetString(key), out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }

        public static void DeleteAll()
        {
            prefs.Clear();
            save();
        }

        private static Dictionary<string, string> load()
        {
            Dictionary<string, string> loaded = new Dictionary<string, string>();
            if (path != null && File.Exists(path))
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int split = line.IndexOf('=');
                    loaded[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
            return loaded;
        }

        private static void save()
        {
            if (path != null)
            {
                File.WriteAllLines(path, prefs.Select(pref => pref.Key + "=" + pref.Value));
            }
        }
    }
}
