using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DuplicateFileRemover
{
    /// <summary>
    /// The language file chosen at start-up (format: see Constants), and the INI reader that
    /// RegIniFile shares.
    /// </summary>
    public static class IniFile
    {
        const string Section = "Strings";
        static Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// Loads Languages/&lt;language&gt;.lng beside the program. The language is the name
        /// SettingsForm stores: "English (Default)" or a language file's name without extension,
        /// matched without case. The built-in English stays when no such file exists.
        /// </summary>
        public static void SetPath(string language)
        {
            strings = new Dictionary<string, string>();
            string folder = Application.StartupPath + Path.DirectorySeparatorChar + "Languages";
            if (language == "English (Default)" || !Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder, "*.lng"))
                if (string.Equals(Path.GetFileNameWithoutExtension(file), Path.GetFileNameWithoutExtension(language), StringComparison.OrdinalIgnoreCase))
                {
                    strings = Read(file, Section);
                    return;
                }
        }

        /// <summary>
        /// The text of the key in the language file, or def when the file lacks the key.
        /// </summary>
        public static string ReadValue(string key, string def)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value.Replace("\\n", "\n") : def;
        }

        /// <summary>
        /// The keys of one section of an INI file: "[section]" starts a section, "key=value" lines
        /// follow. Names are matched without case, spaces around names and values and a pair of
        /// quotes around a value are dropped, ';' starts a comment line, and the first of repeated
        /// keys counts. A missing file has no keys.
        /// </summary>
        internal static Dictionary<string, string> Read(string path, string section)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(path)) return values;
            bool inSection = false;
            foreach (string text in File.ReadAllLines(path))
            {
                string line = text.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                else if (inSection && equals > 0 && !line.StartsWith(";"))
                {
                    string key = line.Substring(0, equals).Trim();
                    string value = line.Substring(equals + 1).Trim();
                    if (value.Length > 1 && value.StartsWith("\"") && value.EndsWith("\"")) value = value.Substring(1, value.Length - 2);
                    if (!values.ContainsKey(key)) values.Add(key, value);
                }
            }
            return values;
        }
    }
}
