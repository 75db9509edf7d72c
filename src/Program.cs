/*
 * Starts the application and gives the rest of the program access to plugins. Main sets flags,
 * picks and saves a UI language on first run, offers to relaunch with administrator rights,
 * installs a click-counting message filter, and runs MainForm unless a fatal-error check has
 * fired. PluginHelper's constructor loads every DLL in the Plugins folder and files each IPlugin
 * implementation under the lowercased extensions it claims, where "*.*" stands for any file. Its
 * static helpers read Settings.settings.RegisteredPlugins and consult "*.*" plugins before
 * extension-specific ones, whether gathering file info, comparing two files or building a preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;
using System.Security.Principal;

namespace DuplicateFileRemover
{
    public class PluginHelper
    {
        private string _ApplicationStartupPath;
        private string ApplicationStartupPath
        {
            get { return _ApplicationStartupPath; }
            set { _ApplicationStartupPath = value; }
        }
        /// <summary>
        /// Fills the caller's dictionary instead of returning one, and only appends, so existing
        /// lists keep their plugins. For example, a plugin that claims "MP3" and "*.*" ends up as
        /// the same instance in both the "mp3" and "*.*" lists.
        /// </summary>
        public PluginHelper(string applicationStartupPath, Dictionary<string, List<DfrLibrary.IPlugin>> Plugins)
        {
            ApplicationStartupPath = applicationStartupPath;
            string[] pluginFiles = null;
            try
            {
                // The folder is Plugins under the startup path. If listing it fails, the error is
                // logged, pluginFiles stays null, and the else branch below logs a second entry.
                pluginFiles = Directory.GetFiles(ApplicationStartupPath + Path.DirectorySeparatorChar + "Plugins", "*.dll");
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "PluginHelper --> Init");
            }
            if (pluginFiles != null)
            {
                foreach (var pluginFile in pluginFiles)
                {
                    try
                    {
                        // An exception anywhere in one DLL, whether loading it, listing its types,
                        // or creating or querying a plugin, is logged and ends that file only.
                        // Plugins already added from it stay registered, and the next file is
                        // tried.
                        var assembly = System.Reflection.Assembly.LoadFile(pluginFile);
                        foreach (var type in assembly.GetTypes())
                        {
                            // Matches any implemented interface named IPlugin, ignoring case, then
                            // casts to DfrLibrary.IPlugin and creates the plugin with its
                            // parameterless constructor.
                            if (type.GetInterface("IPlugin", true) != null)
                            {
                                DfrLibrary.IPlugin plugin = (DfrLibrary.IPlugin)Activator.CreateInstance(type);
                                foreach (var pluginExt in plugin.PluginInfo.supportExtensions)
                                {
                                    // Keys are lowercased, so "JPG" and "jpg" share one list; a
                                    // plugin that names the same extension twice is added to that
                                    // list twice.
                                    if (!Plugins.ContainsKey(pluginExt.ToLower()))
                                    {
                                        Plugins[pluginExt.ToLower()] = new List<DfrLibrary.IPlugin> { plugin };
                                    }
                                    else
                                    {
                                        Plugins[pluginExt.ToLower()].Add(plugin);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "Assembly.LoadFile");
                    }
                }
            }
            else
            {
                LogEvent.Log.Add("pluginFiles = null", LogEvent.MessageType.Error, "PluginHelper --> Init");
            }
        }
        /// <summary>
        /// A plugin exception becomes a logged error and a null result, which the caller stores as
        /// it is.
        /// </summary>
        private static DfrLibrary.ResultFileInfo GetInfoFromPlugin(FileElement fileelement, DfrLibrary.IPlugin plugin)
        {
            DfrLibrary.ResultFileInfo result = null;
            try
            {
                result = plugin.GetFileInfo(fileelement.fullpath);
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "GetPluginPreHash");
            }
            return result;
        }

        /// <summary>
        /// Returns an empty dictionary when extensionFree is null, and asks only enabled plugins.
        /// Because results are keyed by plugin, a plugin listed under both "*.*" and the file's
        /// extension is asked twice, and the second answer replaces the first.
        /// </summary>
        public static Dictionary<DfrLibrary.IPlugin, DfrLibrary.ResultFileInfo> GetInfo(FileElement fileelement)
        {
            Dictionary<DfrLibrary.IPlugin, DfrLibrary.ResultFileInfo> results = new Dictionary<DfrLibrary.IPlugin, DfrLibrary.ResultFileInfo>();
            if (fileelement.extensionFree != null)
            {
                if (Settings.settings.RegisteredPlugins.ContainsKey("*.*"))
                {
                    foreach (var plugin in Settings.settings.RegisteredPlugins["*.*"])
                    {
                        if (plugin.Enable)
                            results[plugin] = GetInfoFromPlugin(fileelement, plugin);
                    }
                }

                if (Settings.settings.RegisteredPlugins.ContainsKey(fileelement.extensionFree))
                {
                    foreach (var plugin in Settings.settings.RegisteredPlugins[fileelement.extensionFree])
                    {
                        if (plugin.Enable)
                            results[plugin] = GetInfoFromPlugin(fileelement, plugin);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Compares only when both files hold a stored entry for this plugin; otherwise, or if
        /// IsEquals throws, the answer is false. The plugin's Enable flag is not checked here.
        /// </summary>
        private static bool CompareFile(DfrLibrary.IPlugin plugin, DfrLibrary.FileNode file1, DfrLibrary.FileNode file2, DfrLibrary.Progress progress)
        {
            bool found = false;
            try
            {
                if (file1.results != null && file2.results != null)
                    if (file1.results.ContainsKey(plugin) && file2.results.ContainsKey(plugin))
                        found = plugin.IsEquals(file1.results[plugin].result, file2.results[plugin].result, progress);
            }
            catch (Exception ex)
            {
                LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "GetPluginIsEquals");
            }
            return found;
        }
        /// <summary>
        /// Returns true as soon as any plugin reports a match, trying "*.*" plugins first and then
        /// those registered under file1's extension. file2's extension is only checked for null and
        /// is not used to choose plugins. progress.ProgressStr is cleared before returning in
        /// either case.
        /// </summary>
        public static bool CompareWithPlugin(DfrLibrary.FileNode file1, DfrLibrary.FileNode file2, DfrLibrary.Progress progress)
        {
            bool found = false;
            if (Settings.settings.RegisteredPlugins.ContainsKey("*.*"))
            {
                foreach (var plugin in Settings.settings.RegisteredPlugins["*.*"])
                {
                    found = CompareFile(plugin, file1, file2, progress);
                    if (found)
                    {
                        break;
                    }
                }
            }
            if (!found)
            {
                if (file1.extension != null && file2.extension != null)
                    if (Settings.settings.RegisteredPlugins.ContainsKey(file1.extension))
                    {
                        foreach (var plugin in Settings.settings.RegisteredPlugins[file1.extension])
                        {
                            found = CompareFile(plugin, file1, file2, progress);
                            if (found)
                            {
                                break;
                            }
                        }
                    }
            }
            progress.ProgressStr = "";
            return found;
        }

        /// <summary>
        /// Returns the first non-null preview, "*.*" plugins first, or null if none gives one. A
        /// plugin with no stored result, or a null one because it failed, gets null.
        /// filenode.results must not be null, and plugin exceptions are not caught here.
        /// </summary>
        public static string GetPreview(DfrLibrary.FileNode filenode)
        {
            string previewText = null;
            // A file with a null extension gets no preview at all, not even from "*.*" plugins.
            if (filenode.extension != null)
            {
                if (previewText == null)
                    if (Settings.settings.RegisteredPlugins.ContainsKey("*.*"))
                    {
                        foreach (var plugin in Settings.settings.RegisteredPlugins["*.*"])
                        {
                            if (filenode.results.ContainsKey(plugin) && filenode.results[plugin] != null)
                                previewText = plugin.GetPreview(filenode.results[plugin].result, filenode);
                            else
                                previewText = plugin.GetPreview(null, filenode);
                            if (previewText != null)
                            {
                                break;
                            }
                        }
                    }

                if (previewText == null)
                    if (Settings.settings.RegisteredPlugins.ContainsKey(filenode.extension))
                    {
                        foreach (var plugin in Settings.settings.RegisteredPlugins[filenode.extension])
                        {
                            if (filenode.results.ContainsKey(plugin) && filenode.results[plugin] != null)
                                previewText = plugin.GetPreview(filenode.results[plugin].result, filenode);
                            else
                                previewText = plugin.GetPreview(null, filenode);
                            if (previewText != null)
                            {
                                break;
                            }
                        }
                    }
            }
            return previewText;
        }
    }

    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    public class TestMessageFilter : IMessageFilter
    {
        /// <summary>
        /// Counts every left and right button press that passes through the application's message
        /// loop into Settings.MyClickCount. Returning false lets each message go on to its control.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x201 // WM_LBUTTONDOWN
                || m.Msg == 0x204) // WM_RBUTTONDOWN
            {
                Settings.MyClickCount++;
            }
            return false;
        }
    }

    static class Program
    {
        public static bool ShowR = true;
        /// <summary>
        /// Copied into Settings.IsJapanVersion at startup; while it is true, the first-run language
        /// picker is skipped.
        /// </summary>
        public const bool IsJapanVersion = false;

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Set before the settings are loaded, because the first-run check below reads it.
            Settings.IsJapanVersion = IsJapanVersion;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // "-norremex" as first argument clears ShowR. The flag is passed on when relaunching
            // elevated.
            if (args != null) if (args.Length > 0) if (args[0] == "-norremex") ShowR = false;

            // Administrator membership is checked here, but the prompt that uses it waits until
            // the localized text is loaded.
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = pricipal.IsInRole(WindowsBuiltInRole.Administrator);

            // Creates the shared LogEvent.Log under the startup path; PluginHelper's error
            // handlers write to it.
            LogEvent.Log = new LogEvent(Application.StartupPath);
            
            // Constructed only for its side effects; the code below reads the result through
            // Settings.settings.
            new Settings();

            // On a first run (IsInit false) outside the Japan build, the user picks a language,
            // and it is saved at once.
            if (!Settings.IsJapanVersion) if (!Settings.settings.IsInit)
            {
                CommonLibrary.LangForm langForm = new CommonLibrary.LangForm(Settings.HomePage, "Duplicate File Remover", Utils.GetVersionNoTranslate(Application.ProductVersion), true, "DuplicateFileRemover.chm");
                langForm.ShowDialog();
                Settings.settings.Language = langForm.SelectedLanguage;
                Settings.settings.Save();
            }
            // IniFile.SetPath runs before new Constants(), and every message from here on,
            // starting with the elevation prompt, uses Constants.constants text.
            IniFile.SetPath(Settings.settings.Language);
            new Constants();

            // Without administrator rights, the user may relaunch elevated; answering No continues
            // in this process without those rights.
            if (!hasAdministrativeRight)
            {
                DialogResult dr = MessageBox.Show(Constants.constants.DialogRequiresAdminPrivilages, Constants.constants.DialogElevate, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    ProcessStartInfo proc = new ProcessStartInfo();
                    proc.UseShellExecute = true;
                    proc.RedirectStandardOutput = false;
                    // "runas" together with UseShellExecute asks Windows to start the same
                    // executable elevated, carrying -norremex over when ShowR is false.
                    proc.Verb = "runas";
                    proc.FileName = Application.ExecutablePath;
                    proc.WorkingDirectory = Application.StartupPath;
                    proc.Arguments = ShowR ? "" : "-norremex";
                    // A Win32Exception, such as when the user declines the elevation prompt, is
                    // ignored; this instance exits whether or not the new one started.
                    try
                    {
                        Process.Start(proc);
                    }
                    catch (Win32Exception)
                    {
                    }
                    Application.Exit();
                    return;
                }
            }
            // The filter is installed before Application.Run, so clicks are counted from the first
            // message onward.
            Application.AddMessageFilter(new TestMessageFilter());
            // MainForm runs only if constructing FatalError left
            // CommonLibrary.FatalError.fatalerror false.
            new CommonLibrary.FatalError("Duplicate File Remover");
            if (!CommonLibrary.FatalError.fatalerror)
                Application.Run(new MainForm());
        }
    }
}
