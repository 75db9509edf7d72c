using Microsoft.Win32;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Single values under HKCU\Settings.RegistryPath (subKey "" is that key itself), such as
    /// the update the user chose to skip ("SkipUpdate").
    /// </summary>
    public static class RegisterHelper
    {
        public static void Save(string subKey, string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath(subKey)))
                key.SetValue(name, value);
        }

        /// <summary>The stored value, or null when there is none.</summary>
        public static string Load(string subKey, string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath(subKey)))
                return key == null ? null : key.GetValue(name) as string;
        }

        private static string KeyPath(string subKey)
        {
            return subKey == "" ? Settings.RegistryPath : Settings.RegistryPath + "\\" + subKey;
        }
    }
}
