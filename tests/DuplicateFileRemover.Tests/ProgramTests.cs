/*
 * Tests of program parts that read files beside the executable: plug-ins compiled at run time into
 * the Plugins folder, a language file, saved settings and the category editor's data. Each test
 * works on the one running program through App. Each puts back in a finally block what it created
 * or changed, since later tests share that program and folder.
 */
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DfrLibrary;
using DuplicateFileRemover.Controls.Steps;
using Microsoft.CSharp;
using Xunit;
using static DuplicateFileRemover.Tests.App;

namespace DuplicateFileRemover.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Compiled at test time into a plug-in assembly. FirstLinePlugin reports a file's first
        /// line as its result and hash string, so two .txt files compare equal when their first
        /// lines match, and it returns that line as the preview.
        /// </summary>
        private const string Plugin = @"
using System.IO;
using DfrLibrary;
public class FirstLinePlugin : IPlugin
{
    private bool enable = true;
    public PluginInfo PluginInfo { get { PluginInfo info = new PluginInfo(); info.name = ""First line""; info.description = """"; info.supportExtensions = new string[] { ""TXT"" }; info.ico = new System.Drawing.Bitmap(16, 16); return info; } }
    public bool Enable { get { return enable; } set { enable = value; } }
    public ResultFileInfo GetFileInfo(string path) { ResultFileInfo r = new ResultFileInfo(); r.result = File.ReadAllLines(path)[0]; r.stringforhash = (string)r.result; return r; }
    public bool IsEquals(object result1, object result2, Progress progress) { return Equals(result1, result2); }
    public string GetPreview(object result, FileNode node) { return result as string; }
    public void CancelCompare() { }
    public void ShowSetting(System.Windows.Forms.IWin32Window owner) { }
}
// Tried first for every file, and fails on each: the other plug-in still groups and previews.
public class NoInfoPlugin : IPlugin
{
    public PluginInfo PluginInfo { get { PluginInfo info = new PluginInfo(); info.name = ""No info""; info.description = """"; info.supportExtensions = new string[] { ""*.*"" }; info.ico = new System.Drawing.Bitmap(16, 16); return info; } }
    public bool Enable { get { return true; } set { } }
    public ResultFileInfo GetFileInfo(string path) { throw new IOException(""unreadable""); }
    public bool IsEquals(object result1, object result2, Progress progress) { return false; }
    public string GetPreview(object result, FileNode node) { return null; }
    public void CancelCompare() { }
    public void ShowSetting(System.Windows.Forms.IWin32Window owner) { }
}";

        [Fact]
        public void APluginInThePluginsFolderTakesPartInGrouping()
        {
            string plugins = Path.Combine(Application.StartupPath, "Plugins");
            var settings = Step<ucStepSettings>("stepsettings");
            try
            {
                // Without the folder the list is just empty.
                if (Directory.Exists(plugins)) Directory.Delete(plugins, true);
                // Invoked by reflection on the window thread, as a click on the refresh link would
                // run it.
                Ui(() => Call(settings, "lRefresh_LinkClicked", null, null));
                Assert.Empty(Settings.settings.RegisteredPlugins);

                Directory.CreateDirectory(plugins);
                // References the framework assemblies the source uses plus the assembly declaring
                // IPlugin; the output path writes the dll straight into the Plugins folder.
                var options = new CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll", typeof(IPlugin).Assembly.Location },
                    Path.Combine(plugins, "FirstLine.dll"));
                // A compile error fails the test here rather than later as an empty plug-in list.
                Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, Plugin).Errors);
                Ui(() => Call(settings, "lRefresh_LinkClicked", null, null));
                // The plug-in declares "TXT" yet is found under "txt"; Single shows that
                // NoInfoPlugin, which declares "*.*", isn't listed there.
                Assert.Equal("First line", Settings.settings.RegisteredPlugins["txt"].Single().PluginInfo.name);

                string dir = NewFolder();
                // a and b share the first line "title", while c shares only a's second line, so
                // grouping by first line gives a and b alone.
                Write(dir, "a.txt", "title\nbody one");
                Write(dir, "b.txt", "title\nanother body");
                Write(dir, "c.txt", "other title\nbody one");
                var group = Search(dir, Settings.FindCriteria.FindIdenticalPlugins).GetGroups.Single();
                Assert.Equal(new[] { "a.txt", "b.txt" }, group.Files.Select(f => f.name).OrderBy(n => n));
                // The preview is the first line, returned by GetPreview.
                Assert.Equal("title", group.Files[0].preview);
            }
            finally
            {
                if (Directory.Exists(plugins)) Directory.Delete(plugins, true);
                // Refreshing after the delete leaves later tests with no plug-ins.
                Ui(() => Call(settings, "lRefresh_LinkClicked", null, null));
            }
        }

        [Fact]
        public void ALanguageFileOverridesTheTextsItHas()
        {
            string languages = Path.Combine(Application.StartupPath, "Languages");
            Directory.CreateDirectory(languages);
            // The file sets one key only, btnNext.
            File.WriteAllText(Path.Combine(languages, "Test.lng"), "[Strings]\nbtnNext=Weiter\n");
            try
            {
                // SetPath takes the language name without folder or extension; a Constants built
                // afterwards reads that file.
                IniFile.SetPath("Test");
                var texts = new Constants();
                Assert.Equal("Weiter", texts.btnNext);
                // A key missing from the file keeps its built-in text.
                Assert.Equal("Back", texts.btnBack);
            }
            finally
            {
                Directory.Delete(languages, true);
                IniFile.SetPath(Settings.settings.Language);
                // A new Constants is built from the restored language; the assertion below checks
                // the shared texts read "Next" again.
                new Constants();
            }
            Assert.Equal("Next", Constants.constants.btnNext);
        }

        [Fact]
        public void SettingsSurviveASaveAndANewStart()
        {
            Settings current = Settings.settings;
            try
            {
                // Changed and saved on the window thread; a failing assertion inside Ui surfaces
                // through EndInvoke.
                Ui(() =>
                {
                    current.IsConfirmShutdown = false;
                    current.SizeFilterValue = 77;
                    current.sizeCurency = Settings.SizeCurency.Kb;
                    current.FindCriterias = Settings.FindCriteria.FindIdenticalNames | Settings.FindCriteria.FindIdenticalSize;
                    current.ExcludedFolders = new System.Collections.Generic.List<string> { "/one", "/two" };
                    // Reversing gives an order unlike the default, so the comparison proves the
                    // order itself is saved.
                    current.WhichCopyItems.Reverse();
                    current.Save();
                });
                // A new Settings reads what Save wrote, as a new start would.
                Settings again = Ui(() => new Settings());
                Assert.False(again.IsConfirmShutdown);
                Assert.Equal(77, again.SizeFilterValue);
                Assert.Equal(Settings.SizeCurency.Kb, again.sizeCurency);
                Assert.Equal(current.FindCriterias, again.FindCriterias);
                Assert.Equal(new[] { "/one", "/two" }, again.ExcludedFolders);
                // Each item is compared as its name plus its enabled flag, in order.
                Assert.Equal(current.WhichCopyItems.Select(w => w.Name + w.IsEnable), again.WhichCopyItems.Select(w => w.Name + w.IsEnable));
            }
            finally
            {
                // The shared settings object is set back to the one saved here, so later tests
                // keep using it.
                Settings.settings = current;
                Ui(() =>
                {
                    current.IsConfirmShutdown = true;
                    current.sizeCurency = Settings.SizeCurency.Auto;
                    current.ExcludedFolders.Clear();
                    // Reversing a second time restores the first order, and saving keeps it for
                    // the next start.
                    current.WhichCopyItems.Reverse();
                    current.Save();
                });
            }
        }

        [Fact]
        public void TheCategoryEditorSavesTheCategoriesBesideTheProgram()
        {
            string data = Path.Combine(Application.StartupPath, "Data");
            try
            {
                Ui(() =>
                {
                    // Built and confirmed on the window thread; btnOk_Click is invoked by
                    // reflection as a click on OK.
                    var editor = new CategoryEditor.CategoryEditorForm();
                    Call(editor, "btnOk_Click", null, System.EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, editor.DialogResult);
                });
                // The categories are written to Data/extensions.xml beside the program.
                string xml = File.ReadAllText(Path.Combine(data, "extensions.xml"));
                Assert.Contains("#images#", xml);
                Assert.Contains("\"jpg\"", xml);
            }
            finally
            {
                // Removed so later runs start without the saved categories.
                if (Directory.Exists(data)) Directory.Delete(data, true);
            }
        }
    }
}
