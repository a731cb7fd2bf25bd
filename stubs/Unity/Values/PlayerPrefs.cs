// Stand-in for Unity (UnityEngine.PlayerPrefs): typed key/value storage kept in a plain file,
// Application.persistentDataPath/playerprefs.txt, so a restart of the program sees the values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // The file is a log of lines "i|f|s <TAB> key <TAB> value" (set) and "d <TAB> key" (delete key);
        // each Set or DeleteKey appends one line, DeleteAll empties the file, Save rewrites it compactly.
        // Reading replays the lines. Tabs, newlines and backslashes in keys and values are escaped.
        public const string FileName = "playerprefs.txt";

        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string loadedFrom;

        /// <summary>The file the values live in (under the current Application.persistentDataPath).</summary>
        public static string FilePath => Path.Combine(Application.persistentDataPath, FileName);

        /// <summary>Reads the values anew from the file (for a host or test that changed the file or the path).</summary>
        public static void Reload()
        {
            values.Clear();
            lines = 0;
            loadedFrom = FilePath;
            if (!File.Exists(loadedFrom)) return;
            var all = File.ReadAllLines(loadedFrom, Encoding.UTF8);
            lines = all.Length;
            foreach (var line in all)
            {
                var parts = line.Split('\t');
                if (parts.Length == 2 && parts[0] == "d") { values.Remove(Unescape(parts[1])); continue; }
                if (parts.Length != 3) continue;
                var key = Unescape(parts[1]);
                var text = Unescape(parts[2]);
                switch (parts[0])
                {
                    case "i": values[key] = int.Parse(text, CultureInfo.InvariantCulture); break;
                    case "f": values[key] = float.Parse(text, CultureInfo.InvariantCulture); break;
                    case "s": values[key] = text; break;
                }
            }
        }

        // Lines in the file now; when the log grows well past one line per key, Save compacts it.
        static int lines;

        // Reads the file the first time, and again whenever persistentDataPath points somewhere else.
        static Dictionary<string, object> Values()
        {
            if (loadedFrom != FilePath) Reload();
            return values;
        }

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) =>
            Values().TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key) => GetFloat(key, 0f);
        public static float GetFloat(string key, float defaultValue) =>
            Values().TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        public static string GetString(string key) => GetString(key, "");
        // Unity hands strings to its engine and back, so a null default comes back as "" (the scripts call
        // GetString(key, null).Length).
        public static string GetString(string key, string defaultValue) =>
            Values().TryGetValue(key, out var v) && v is string s ? s : defaultValue ?? "";   // Unity gives "" for a null default
        public static bool HasKey(string key) => Values().ContainsKey(key);

        public static void SetInt(string key, int value) => Set(key, value, "i", value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value, "f", value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value ?? "", "s", value ?? "");

        public static void DeleteKey(string key)
        {
            if (Values().Remove(key)) Append("d\t" + Escape(key));
        }

        public static void DeleteAll()
        {
            Values().Clear();
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, "");
            lines = 0;
        }

        /// <summary>Rewrites the file with one line per key.</summary>
        public static void Save()
        {
            var sb = new StringBuilder();
            foreach (var kv in Values()) sb.Append(Line(kv.Key, kv.Value)).Append('\n');
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
            lines = values.Count;
        }

        static void Set(string key, object value, string type, string text)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            Values()[key] = value;
            Append(type + "\t" + Escape(key) + "\t" + Escape(text));
        }

        static string Line(string key, object value) => value switch
        {
            int i => "i\t" + Escape(key) + "\t" + i.ToString(CultureInfo.InvariantCulture),
            float f => "f\t" + Escape(key) + "\t" + f.ToString("R", CultureInfo.InvariantCulture),
            _ => "s\t" + Escape(key) + "\t" + Escape((string)value),
        };

        static void Append(string line)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.AppendAllText(FilePath, line + "\n", new UTF8Encoding(false));
            if (++lines > 2 * values.Count + 10000) Save();
        }

        static string Escape(string s) =>
            s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

        static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0) return s;
            var sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                var c = s[i];
                if (c != '\\' || i + 1 == s.Length) { sb.Append(c); continue; }
                var n = s[++i];
                sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
            }
            return sb.ToString();
        }
    }
}
