/*
 * Decides whether two files count as duplicates using the criteria flags in settings.
 * Comparer.Compare is the entry point. It either compares file content alone (equal size, then
 * bytes or MD5 through CompareSourceHelper) or checks size, name and plugin criteria one after
 * another, stopping at the first mismatch. CancelCompare sets a shared break flag that the byte
 * loop checks, and also tells every registered plugin to stop. Progress text goes to the shared
 * static progress object and is cleared when each comparison ends. Read errors are logged and
 * count as "not equal".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DfrLibrary;

namespace DuplicateFileRemover
{
    public class Comparer
    {

        private static bool iswaitforstop = false;
        /// <summary>
        /// Setting true stops both the built-in byte comparison and every plugin. Setting false
        /// only resets this flag; breakcompare is reset by ByCont itself.
        /// </summary>
        public static bool CancelCompare
        {
            get
            {
                return iswaitforstop;
            }
            set
            {
                iswaitforstop = value;

                if (iswaitforstop)
                {
                    // обычное аварийное сравнение
                    CompareSourceHelper.breakcompare = true;
                }

                // аварийное сравнение на плагины
                if (iswaitforstop)
                {
                    foreach (var type in Settings.settings.RegisteredPlugins.Values)
                        foreach (var plugin in type)
                            plugin.CancelCompare();
                }
            }
        }

        /// <summary>
        /// функция сравнения
        /// </summary>
        public static Progress progress = new Progress("");
        /// <summary>
        /// Clears any earlier cancel at the start, so one cancel affects only the comparison
        /// running at that time.
        /// </summary>
        public static bool Compare(FileNode nodeOriginal, FileNode nodeDouble)
        {
            CancelCompare = false;
            bool same = true;

            // When the content criterion is on, it replaces all others: names and plugins are not
            // checked, and two same-size files with different names can match.
            if (same && (Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalSource) > 0)
            {
                // Different sizes rule out equal content, so the costly read is skipped.
                if (nodeOriginal.size == nodeDouble.size)
                {
                    same = CompareSourceHelper.CompareSource(nodeOriginal, nodeDouble);
                }
                else
                {
                    same = false;
                }

            }
            else
            {
                // Each test runs only while same is still true, so a size mismatch never reaches
                // the name or plugin checks.
                if (same)
                    if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalSize) > 0)
                        if (nodeOriginal.size != nodeDouble.size)
                            same = false;


                if (same)
                    if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalNames) > 0)
                        if (nodeOriginal.name.ToLower() != nodeDouble.name.ToLower())
                            same = false;

                if (same)
                    if ((Settings.settings.FindCriterias & Settings.FindCriteria.FindIdenticalPlugins) > 0)
                    {
                        try
                        {
                            same = PluginHelper.CompareWithPlugin(nodeOriginal, nodeDouble, progress);
                        }
                        catch (Exception e)
                        {
                            // A plug-in failure is logged and the files are not counted as the
                            // same.
                            LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Comparer");
                            same = false;
                        }
                    }
            }


            progress.ProgressStr = string.Empty;

            return same;
        }

    }

    /// <summary>
    /// Вспомогательные функции сравнения байт контетна
    /// </summary>
    public class CompareSourceHelper
    {
        /// <summary>
        /// Shared across every comparison. Once set, the byte loop in ByCont reports the current
        /// pair as not equal.
        /// </summary>
        public static bool breakcompare = false;
        /// <summary>
        /// Определяет алгоритм сравнения из настроек
        /// </summary>
        /// <param name="primary"></param>
        /// <param name="secondary"></param>
        /// <returns></returns>
        public static bool CompareSource(FileNode primary, FileNode secondary)
        {
            // Starts false, so when comparing throws, the error is logged and the pair does not
            // count as equal.
            bool Result = false;
            // The setting picks the method: a direct byte-by-byte read, or MD5 hashes that can be
            // reused when one file is compared with many others.
            if (Settings.settings.UseBytePerBiteCompare)
            {
                try
                {
                    Result = ByCont(primary, secondary);
                }
                catch (Exception e)
                {
                    LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Calculate md5");
                }
            }
            else
            {
                try
                {
                    Result = CompareMDHASH(primary, secondary);
                }
                catch (Exception e)
                {
                    LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Calculate md5");
                }

            }

            return Result;
        }
        // поиск по хешу md5

        /// <summary>
        /// Сравнение по хеш-суммам
        /// </summary>
        /// <param name="primary"></param>
        /// <param name="secondary"></param>
        /// <returns></returns>
        static bool CompareMDHASH(FileNode primary, FileNode secondary)
        {
            // A file that can't be hashed leaves the pair unequal.
            bool result = false;

            try
            {
                Comparer.progress.ProgressStr = Constants.constants.StepProgressCalculateMD5;
                // The hash is stored on the FileNode, so a file compared against several others is
                // read and hashed only once.
                if(primary.MD5HASH == string.Empty)
                    primary.MD5HASH = GetMD5HashFromFile(primary.fullName);

                if (secondary.MD5HASH == string.Empty)
                    secondary.MD5HASH = GetMD5HashFromFile(secondary.fullName);

                result = primary.MD5HASH == secondary.MD5HASH;
            }
            catch (Exception e)
            {
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "CompareSource --> CompareMDHASH");
            }

            return result;
        }

        /// <summary>
        /// Генерация хеш-суммы
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static string GetMD5HashFromFile(string fileName)
        {
            byte[] retVal;
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            using (System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                retVal = md5.ComputeHash(file);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                // Two lowercase hex digits per byte, so the 16-byte MD5 result becomes a
                // 32-character string that can be compared as text.
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Сравнение двух файлов побайтно, при расхождении файлы не равны
        /// </summary>
        /// <param name="orig"></param>
        /// <param name="doub"></param>
        /// <returns></returns>
        public static bool ByCont(FileNode orig, FileNode doub)
        {
            // Resets the cancel flag for this pair. A cancel that came before this call is
            // therefore ignored.
            breakcompare = false; // для обычного поиска

            // The size check is repeated here because ByCont is public and can be called without
            // going through Compare.
            if (!(orig.size == doub.size)) return false;

            FileStream fs1 = null, fs2;
            bool IsEqualsContent = true;
            try
            {
                fs1 = new FileStream(orig.fullName, FileMode.Open, FileAccess.Read);
                fs2 = new FileStream(doub.fullName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e)
            {
                // If the second file fails to open, the first one is already open and has to be
                // closed here.
                if (fs1 != null) fs1.Close();
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Compare source");
                return false;
            }

            BinaryReader br1 = new BinaryReader(fs1);
            BinaryReader br2 = new BinaryReader(fs2);

            try
            {
                // Reads both files in matching 32768-byte blocks until the first file's position
                // reaches the size. A 70000-byte file is read in blocks of 32768, 32768 and 4464
                // bytes.
                while (br1.BaseStream.Position < orig.size)
                {
                
                    byte[] block1 = br1.ReadBytes(32768);
                    byte[] block2 = br2.ReadBytes(32768);

                    // Shows how many bytes are left. After the first block of a 70000-byte file,
                    // that is 37232.
                    Comparer.progress.ProgressStr = string.Format(Constants.constants.StepProgressCompare, orig.size - br1.BaseStream.Position);
                    // A cancel during the loop makes the pair count as unequal, not just
                    // unfinished.
                    if (!System.Linq.Enumerable.SequenceEqual(block1, block2) || breakcompare)
                    {
                        IsEqualsContent = false; 
                        break;
                    }
                }
            }
            finally
            {
                br1.Close();
                fs2.Close();
            }

            return IsEqualsContent;
          }
    }
}
