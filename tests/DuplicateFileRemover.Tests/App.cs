using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DuplicateFileRemover.Controls.Steps;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: DuplicateFileRemover.Tests.App.Started]

namespace DuplicateFileRemover.Tests
{
    /// <summary>
    /// The program, started once as Program.Main starts it, on its own window thread, with a
    /// temporary home (its registry and Trash). Tests act on it through Ui; the dialogs it opens
    /// are answered as a user would answer them.
    /// </summary>
    public static class App
    {
        public static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        public const string NoUpdates = "http://127.0.0.1:9/update.txt";
        public static readonly List<Type> Shown = new List<Type>();
        public static readonly Dictionary<Type, Func<Form, bool>> Answers = new Dictionary<Type, Func<Form, bool>>();
        private static readonly HashSet<Form> answered = new HashSet<Form>(), seen = new HashSet<Form>();
        private static volatile bool ready;
        private static Exception failure;
        private static readonly Dictionary<Form, IAsyncResult> pending = new Dictionary<Form, IAsyncResult>();

        public static MainForm Main { get { Launcher.Started(); return MainForm.mainform; } }

        /// <summary>Starts the program before every test, whichever runs first, so a test may set answers or read the settings before it acts.</summary>
        public class StartedAttribute : Xunit.Sdk.BeforeAfterTestAttribute
        {
            public override void Before(MethodInfo methodUnderTest) { Launcher.Started(); }
        }

        // Started apart from App's own statics, which the answering thread reads.
        private static class Launcher
        {
            public static void Started() { }

            static Launcher()
            {
                // A new user: no settings, an empty Trash (test.runsettings gives the tests a home).
                if (Path.GetFileName(Home) != "dfr-tests-home") throw new InvalidOperationException("HOME must be the tests' own (test.runsettings)");
                if (Directory.Exists(Path.Combine(Home, ".mono"))) Directory.Delete(Path.Combine(Home, ".mono"), true);
                if (Directory.Exists(Path.Combine(Home, ".local"))) Directory.Delete(Path.Combine(Home, ".local"), true);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                // The update check at start asks this machine, where nothing answers.
                RegisterHelper.Save("", "UpdatePage", NoUpdates);
                Answers[typeof(CommonLibrary.LangForm)] = f => Click(f, "btnOk");
                Answers[typeof(Trial)] = f => Click(f, "btnContinue");
                Answers[typeof(customMessageBox)] = f => Click(f, "btnOk");
                Answers[typeof(customDelMessage)] = f => Click(f, "btnOk");
                Answers[typeof(FileExistsForm)] = f => Click(f, "btnAutorename");
                Answers[typeof(ProgressForm)] = f => !Field<System.ComponentModel.BackgroundWorker>(f, "worker").IsBusy && Click(f, "btnCancel");
                var main = new Thread(() => typeof(MainForm).Assembly.GetType("DuplicateFileRemover.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                    .Invoke(null, new object[] { new[] { "-norremex" } })) { IsBackground = true };
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                new Thread(Answer) { IsBackground = true }.Start();
                // Shown comes once the start-up dialogs of OnLoad are closed.
                Wait(() => ready);
            }
        }

        public static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), "dfr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static string Write(string folder, string name, string text, DateTime? modified = null)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            if (modified.HasValue) File.SetLastWriteTime(path, modified.Value);
            return path;
        }

        public static void Ui(System.Action action)
        {
            Ui<object>(() => { action(); return null; });
        }

        /// <summary>Runs on the window thread; a dialog left unanswered fails the test.</summary>
        public static T Ui<T>(Func<T> func)
        {
            if (!Main.InvokeRequired) return func();
            IAsyncResult call = Main.BeginInvoke(func);
            if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
                throw Unanswered();
            return (T)Main.EndInvoke(call);
        }

        public static void Wait(Func<bool> done, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!(ready ? Ui(done) : done()))
            {
                if (DateTime.Now > end) throw Unanswered();
                Thread.Sleep(50);
            }
        }

        private static TimeoutException Unanswered()
        {
            return new TimeoutException(string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)), failure);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static bool Click(Form form, string button)
        {
            // As a user's click, whether or not the button could take the focus yet.
            Call(Field<Button>(form, button), "OnClick", EventArgs.Empty);
            return true;
        }

        public static T Step<T>(string name)
        {
            return Field<T>(Main.wizard, name);
        }

        /// <summary>Collects the files of the folder as the populate step does.</summary>
        public static Dictionary<string, FileElement> Collect(string folder, params string[] extensions)
        {
            var populate = Step<ucStepPopulate>("steppopulate");
            Ui(() =>
            {
                Settings.settings.FoldersForScan = new List<string> { folder };
                Settings.settings.ExtensionsForSearch = extensions.Length > 0 ? extensions.ToList() : new List<string> { "*.*" };
                Main.wizard.Step = 5;
            });
            Wait(() => Field<bool>(populate, "IsCompleted"));
            return populate.FilesForAnalize;
        }

        /// <summary>Collects, then scans and groups as the results step does.</summary>
        public static FileAnalize Search(string folder, Settings.FindCriteria criteria, params string[] extensions)
        {
            Ui(() => Settings.settings.FindCriterias = criteria);
            Collect(folder, extensions);
            return Scan();
        }

        public static FileAnalize Scan()
        {
            var progress = Step<ucStepProgress>("stepprogress");
            Ui(() => Main.wizard.Step = 6);
            Wait(() => Field<object>(progress, "workStatus").ToString() == "completed");
            return progress.GetFileAnalize;
        }

        public static string[][] Groups(FileAnalize analize)
        {
            return analize.GetGroups.Select(g => g.Files.Select(f => f.name).OrderBy(n => n).ToArray()).ToArray();
        }

        private static void Answer()
        {
            while (true)
            {
                Thread.Sleep(100);
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        Func<Form, bool> answer;
                        // The start-up dialogs are shown from the main window's OnLoad, before its Shown.
                        if (MainForm.mainform != null && answered.Add(MainForm.mainform)) MainForm.mainform.Shown += (sender, e) => ready = true;
                        if (!form.Visible) continue;
                        if (seen.Add(form)) lock (Shown) Shown.Add(form.GetType());
                        if (answered.Contains(form) || !Answers.TryGetValue(form.GetType(), out answer)) continue;
                        // An answer may open another dialog: it runs without this thread waiting.
                        IAsyncResult call;
                        if (!pending.TryGetValue(form, out call)) pending[form] = form.BeginInvoke(answer, form);
                        else if (call.IsCompleted && pending.Remove(form) && (bool)form.EndInvoke(call)) answered.Add(form);
                    }
                }
                catch (Exception e)
                {
                    // Shown with the next time-out.
                    failure = e;
                }
            }
        }
    }
}
