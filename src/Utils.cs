using System;
using System.Diagnostics;
using System.Text;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Text helpers shared by the windows and the analysis.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// The version as shown once the language is loaded. No part of it needs translating, so it
        /// is the same text as GetVersionNoTranslate; the startup folder is not needed for it.
        /// </summary>
        public static string GetVersion(string productVersion, string startupPath)
        {
            return GetVersionNoTranslate(productVersion);
        }

        /// <summary>
        /// Usable before Constants exists (first-run language choice).
        /// </summary>
        public static string GetVersionNoTranslate(string productVersion)
        {
            return productVersion;
        }

        /// <summary>
        /// A byte count in the unit chosen in the settings; Auto takes the largest unit that keeps
        /// the number at 1 or more. For example 1048576 is "1 Mb" under Auto and Mb.
        /// </summary>
        public static string SyzeToStr(long size)
        {
            Settings.SizeCurency unit = Settings.settings.sizeCurency;
            if (unit == Settings.SizeCurency.Auto)
            {
                if (size < 1024L) unit = Settings.SizeCurency.Bytes;
                else if (size < 1024L * 1024) unit = Settings.SizeCurency.Kb;
                else if (size < 1024L * 1024 * 1024) unit = Settings.SizeCurency.Mb;
                else unit = Settings.SizeCurency.Gb;
            }
            switch (unit)
            {
                case Settings.SizeCurency.Kb: return string.Format("{0:#,##0.##} {1}", size / 1024.0, Constants.constants.FileSizesKb);
                case Settings.SizeCurency.Mb: return string.Format("{0:#,##0.##} {1}", size / (1024.0 * 1024), Constants.constants.FileSizesMb);
                case Settings.SizeCurency.Gb: return string.Format("{0:#,##0.##} {1}", size / (1024.0 * 1024 * 1024), Constants.constants.FileSizesGb);
                default: return string.Format("{0:#,##0} {1}", size, Constants.constants.FileSizesByte);
            }
        }

        /// <summary>
        /// MD5 of the text's UTF-8 bytes as 32 lowercase hex characters.
        /// </summary>
        public static string CreateMD5Hash(string text)
        {
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        public static string StringArrayToString(string[] items)
        {
            return string.Join(", ", items);
        }

        // Unqualified Utils.SafeProcessStart calls land here; they go to the CommonLibrary one.
        public static Process SafeProcessStart(string fileName)
        {
            return CommonLibrary.Utils.SafeProcessStart(fileName);
        }

        public static Process SafeProcessStart(string fileName, string arguments)
        {
            return CommonLibrary.Utils.SafeProcessStart(fileName, arguments);
        }
    }
}
