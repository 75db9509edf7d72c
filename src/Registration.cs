/*
 * Stores a registration key and then checks whether the program is licensed, taking one of two
 * paths chosen by Settings.IsJapanVersion. In one path the key goes to a temp file and server.exe
 * is run with "up". Then server.exe is run again with this instance's tick number, and its
 * INI-style reply file is read back. In the other path an MD5 hex digest of the key is stored
 * under a current-user registry key and later passed to JPHash.getHash. Results are written to
 * shared Settings fields, so rewrite is expected to run before proverka, as Sign.btnOk_Click does.
 */
using System;
using System.Text;
using System.IO;

using Microsoft.Win32;
using System.Windows.Forms;
using CommonLibrary;

namespace DuplicateFileRemover
{
    public class Registration
    {
        /// <summary>
        /// Challenge value taken from the clock when the object is built; englishproverka accepts a
        /// reply only if the reply echoes this number as text, so a new instance gives a new
        /// challenge.
        /// </summary>
        public long rndcode;
        public const string ServerExe = "server.exe";
        public const string ServerTmp = "server_d.temp";
        public Registration ()
        {
            rndcode = DateTime.Now.Ticks; 
        }

        /// <summary>
        /// Chooses the storage path by the same flag that proverka uses, so a key is always checked
        /// by the path that stored it.
        /// </summary>
        public void rewrite(string KeyCode)
        {
            if (Settings.IsJapanVersion)
            {
                japanrewrite(KeyCode);
            }
            else
            {
                englishrewrite(KeyCode);
            }
        }
        public bool proverka()
        {
            if (Settings.IsJapanVersion)
            {
                return japanproverka();
            }
            else
            {
                return englishproverka();
            }
        }

        /// <summary>
        /// Runs only if server.exe sits beside the executable. Writes the key as one line to
        /// server_up.temp in the temp folder, then runs server.exe with "up" and the product code
        /// and waits for it to exit. Start failures are logged as warnings; other errors show a
        /// message box instead of propagating.
        /// </summary>
        public void englishrewrite(string KeyCode)
        {
            try
            {
                string tempPath = Path.GetTempPath() + Path.DirectorySeparatorChar;
                if (new FileInfo(Application.StartupPath + Path.DirectorySeparatorChar + ServerExe).Exists)
                {
                    FileStream file = new FileStream(tempPath + "server_up.temp", FileMode.Create, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(file);
                    writer.WriteLine(KeyCode);
                    writer.Close();
                    file.Close();

                    try
                    {
                        System.Diagnostics.Process process = CommonLibrary.Utils.SafeProcessStart(Application.StartupPath + Path.DirectorySeparatorChar + ServerExe, " up " + Settings.ProductCode);
                        if (process != null) process.WaitForExit();
                    }
                    catch (Exception ex)
                    {
                        LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Warning, "Registration");
                        //ловим ошибки эксиштинов!
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        public bool englishproverka()
        {
            // Settings are reset to the unregistered caption and copy count "0" first, so every
            // failing path below leaves them in the unregistered state.
            bool licensed = false;
            string tempPath = Path.GetTempPath();
            Settings.LicesedTo = Constants.constants.RegistrationUnreg;
            Settings.LicenseCopy = "0";


            string random = "";

            // Removes any reply left by an earlier run, so only a file written during this call
            // can be read.
            if (new FileInfo(tempPath + Path.DirectorySeparatorChar + ServerTmp).Exists)
                File.Delete(tempPath + Path.DirectorySeparatorChar + ServerTmp);
            //запускаем сервер
            if (new FileInfo(Application.StartupPath + Path.DirectorySeparatorChar + ServerExe).Exists)
            {
                try
                {
                    // Waits for the server to finish before looking for its reply; start failures
                    // are swallowed, and the result then depends only on whether a reply file
                    // exists.
                    System.Diagnostics.Process process = System.Diagnostics.Process.Start(string.Format("{0}{1}{2}", Application.StartupPath, Path.DirectorySeparatorChar, ServerExe), rndcode.ToString() + " " + Settings.ProductCode);
                    process.WaitForExit();
                }
                catch
                {

                }
            }
            //смотрим что у сервера в темпе есть
            if (new FileInfo(tempPath + ServerTmp).Exists)
            {
                RegIniFile file = new RegIniFile(tempPath + Path.DirectorySeparatorChar + ServerTmp);
                // The defaults "" and "0" match the unregistered values, so missing entries fail
                // the checks below.
                Settings.LicesedTo = file.IniReadValue("server", "{GUID 1234-4321}", "");
                Settings.LicenseCopy = file.IniReadValue("server", "{GUID 1234-4322}", "0");
                random = file.IniReadValue("server", "{GUID 1234-4323}", "");
                //чищу временный файл после себя
                File.Delete(tempPath + Path.DirectorySeparatorChar + ServerTmp);
                // The reply file is already deleted at this point, so it is never read twice.
                if (Settings.LicesedTo.Length > 0)
                {
                    // All three conditions must hold. Example: with rndcode 638000000000123456,
                    // random must be exactly that string, and random[18-6] is '1', so a name
                    // "Name1" passes and becomes "Name" after its last character is cut off.
                    if (Settings.LicenseCopy != "0" && rndcode.ToString() == random && Settings.LicesedTo[Settings.LicesedTo.Length - 1].ToString() == random[random.Length - 6].ToString())//Кол-во установок
                    {
                        //откусываем последний символ
                        Settings.LicesedTo = Settings.LicesedTo.Substring(0, (Settings.LicesedTo.Length - 1));
                        licensed = true;
                    }
                }
            }
            // registeredStatus is always overwritten here; Trial.button2_Click reads it after the
            // registration dialog closes.
            if (licensed)
                Settings.settings.registeredStatus = Settings.RegisterStatus.Registered;
            else
                Settings.settings.registeredStatus = Settings.RegisterStatus.Unregistered;
            return (licensed);
        }

        /// <summary>
        /// Вывращает MD5-хэш для входного значения
        /// </summary>
        public string GetMD5Hash(string input)
        {
            // Builds lowercase hex two characters per byte, so the 16-byte MD5 digest gives 32
            // characters; a byte 0x0A becomes "0a".
            System.Security.Cryptography.MD5CryptoServiceProvider x = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bs = System.Text.Encoding.UTF8.GetBytes(input);
            bs = x.ComputeHash(bs);
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            foreach (byte b in bs)
            {
                s.Append(b.ToString("x2"));
            }
            string Hash = s.ToString();
            return Hash;
        }

        public void japanrewrite(string KeyCode)
        {
            // Trimming and lower-casing before hashing mean that case and surrounding whitespace
            // give the same digest.
            KeyCode = KeyCode.Trim();

            Microsoft.Win32.RegistryKey rk;
            // CreateSubKey opens the key if it exists and creates it otherwise, so the write below
            // has a target.
            rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Settings.RegistryPath);

            JPHash hash = new JPHash();
            // The digest is stored under "Key" only when getHash returns true for it; otherwise
            // the registry is left unchanged.
            if (hash.getHash(GetMD5Hash(KeyCode.ToLower()))) rk.SetValue("Key", GetMD5Hash(KeyCode.ToLower()));
        }
        /// <summary>
        /// Reads "Key" back and returns getHash's answer. It sets Registered only on success and
        /// does not touch the status on failure, unlike englishproverka.
        /// </summary>
        public bool japanproverka()
        {
            Microsoft.Win32.RegistryKey rk;
            rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Settings.RegistryPath);

            JPHash hash = new JPHash();
            if (hash.getHash((string)rk.GetValue("Key")))
            {
                Settings.settings.registeredStatus = Settings.RegisterStatus.Registered;
                return (true);
            }
            return (false);
        }
    }
}
