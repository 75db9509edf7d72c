namespace DuplicateFileRemover
{
    /// <summary>
    /// An INI file read key by key; Registration reads the licence helper's answer with it. The
    /// parsing is IniFile.Read's.
    /// </summary>
    public class RegIniFile
    {
        private readonly string path;

        public RegIniFile(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// The value of the key in the section, or def when the file, section or key is missing.
        /// </summary>
        public string IniReadValue(string section, string key, string def)
        {
            string value;
            return IniFile.Read(path, section).TryGetValue(key, out value) ? value : def;
        }
    }
}
