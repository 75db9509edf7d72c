/*
 * Runs the program's file actions on real files in temporary folders. Each test writes identical
 * files and searches them by content through the wizard. It then presses a button of the progress
 * step or opens a ProgressForm, and checks the disk, each node's status and the counters. The
 * program, its settings and the progress step's FileAnalize are shared by all tests, so a test
 * that widens the find criteria sets them back in a finally block. Dialogs raised on the way are
 * answered by App's background thread, which also records each one in Shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DfrLibrary;
using DuplicateFileRemover.Controls.Steps;
using Xunit;
using static DuplicateFileRemover.Tests.App;

namespace DuplicateFileRemover.Tests
{
    public class ActionTests
    {
        // Searches the folder by content; the copies that aren't the original come back marked.
        private static GroupNode Duplicates(string dir)
        {
            // Single throws unless the search found exactly one group, so each test folder must
            // hold a single set of identical contents.
            return Search(dir, Settings.FindCriteria.FindIdenticalSource).GetGroups.Single();
        }

        private static void Press(string handler)
        {
            // The handler is found by name through reflection and invoked on the window thread
            // with a null sender, as a click on that button would run it.
            Ui(() => Call(Step<ucStepProgress>("stepprogress"), handler, null, System.EventArgs.Empty));
        }

        private static void Run(Action.SelecteAction action, GroupNode group, string folder)
        {
            // Only checked nodes are passed, so the group's check marks choose what the action
            // touches; the original stays out unless a test checks it.
            var files = group.Files.Where(f => f.checkState == CheckState.Checked).ToList();
            // ShowDialog blocks the window thread until the answering thread clicks Cancel once
            // the form's worker is no longer busy; Ui waits up to 60 seconds for that.
            Ui(() => new ProgressForm(action, files, files.Count, folder, Step<ucStepProgress>("stepprogress").GetFileAnalize).ShowDialog(Main));
        }

        [Fact]
        public void DeleteSendsTheMarkedCopyToTheTrash()
        {
            string dir = NewFolder();
            // Dated a day back, first.txt is kept as the original, so second.txt is the marked
            // copy the button acts on.
            Write(dir, "first.txt", "same", System.DateTime.Now.AddDays(-1));
            string copy = Write(dir, "second.txt", "same");
            GroupNode group = Duplicates(dir);

            Press("btnDelete_MyClick");

            Assert.False(File.Exists(copy));
            // The file lands in the Trash of the tests' own home, under its files folder, keeping
            // its name.
            Assert.True(File.Exists(Path.Combine(Home, ".local/share/Trash/files/second.txt")));
            Assert.Equal(StatusNode.deleted, group.Files.Single(f => f.name == "second.txt").status);
            Assert.Equal(1, group.DeleteCount);
            // The 4 is the byte length of "same", the one file deleted.
            Assert.Equal(4, Step<ucStepProgress>("stepprogress").GetFileAnalize.analizeResult.DeletedSize);
        }

        [Fact]
        public void MoveRenamesOnANameClashAndCopyJoinsTheGroup()
        {
            string dir = NewFolder(), target = NewFolder();
            Write(dir, "first.txt", "same", System.DateTime.Now.AddDays(-1));
            string copy = Write(dir, "second.txt", "same");
            string third = Write(dir, "third.txt", "same");
            // Both copies clash with a file already in the target, so each move raises a
            // FileExistsForm.
            Write(target, "second.txt", "already there");
            Write(target, "third.txt", "already there");
            GroupNode group = Duplicates(dir);
            FileNode moved = group.Files.Single(f => f.name == "second.txt");
            // Prompts shown by earlier tests are counted first, so only this move's prompts are
            // compared.
            int asked = Shown.Count(t => t == typeof(FileExistsForm));

            Run(Action.SelecteAction.move, group, target);

            Assert.False(File.Exists(copy) || File.Exists(third));
            Assert.Equal("already there", File.ReadAllText(Path.Combine(target, "second.txt")));
            Assert.Equal("already there", File.ReadAllText(Path.Combine(target, "third.txt")));
            // The two moved copies sit beside the untouched files under new names.
            Assert.Equal(new[] { "same", "same" }, Directory.GetFiles(target).Where(f => !f.EndsWith("/second.txt") && !f.EndsWith("/third.txt")).Select(File.ReadAllText));
            Assert.Equal(StatusNode.moved, moved.status);
            // "Auto rename" renames one file: the next clash asks again.
            Assert.Equal(asked + 2, Shown.Count(t => t == typeof(FileExistsForm)));

            string copies = NewFolder();
            // Checking the moved node puts it among the files copied; the copy takes the node's
            // current name, and its node joins the group, taking it from three files to four.
            moved.checkState = CheckState.Checked;
            Run(Action.SelecteAction.copy, group, copies);
            Assert.True(File.Exists(Path.Combine(copies, moved.name)));
            Assert.Equal(StatusNode.copyed, moved.status);
            Assert.Equal(4, group.Files.Count);
        }

        [Fact]
        public void HardLinkLeavesOneFileWithThreeNames()
        {
            string dir = NewFolder();
            string first = Write(dir, "first.txt", "same", System.DateTime.Now.AddDays(-1));
            string copy = Write(dir, "b/first.txt", "same");
            string other = Write(dir, "c/first.txt", "same");
            GroupNode group = Duplicates(dir);
            FileAnalize analize = Step<ucStepProgress>("stepprogress").GetFileAnalize;
            // Before the button is pressed, the original and its copy are separate files.
            Assert.False(analize.IFHardLink(first, copy));
            try
            {
                // The button acts only while the criteria carry IgnoreHardlink.
                Ui(() => Settings.settings.FindCriterias |= Settings.FindCriteria.IgnoreHardlink);
                Press("btnHardLink_MyClick");
            }
            finally
            {
                // Restored in finally so a failed assertion can't leave IgnoreHardlink on for the
                // tests that follow.
                Ui(() => Settings.settings.FindCriterias = Settings.FindCriteria.FindIdenticalSource);
            }

            // Each copy is linked to the original, not to another copy.
            Assert.True(analize.IFHardLink(first, copy) && analize.IFHardLink(first, other));
            Assert.All(group.Files.Where(f => f.fullName != first), f => Assert.Equal(StatusNode.HardLinked, f.status));
            // A new search sees the links: the copies beside the original are marked as such.
            GroupNode again = Duplicates(dir);
            Assert.All(again.Files.Where(f => f != again.original), f => Assert.Equal(StatusNode.HardLinked, f.status));

            // The last copy left, with nothing to link to, stays as it is.
            string alone = NewFolder();
            string kept = Write(alone, "kept.txt", "alone", System.DateTime.Now.AddDays(-1));
            Write(alone, "gone.txt", "alone");
            GroupNode pair = Duplicates(alone);
            // Deleting removes gone.txt, leaving kept.txt alone in its group.
            Press("btnDelete_MyClick");
            try
            {
                // The original is checked so the button has a file to act on; with no other file
                // left it is marked error and its content is kept.
                Ui(() => { pair.original.checkState = CheckState.Checked; Settings.settings.FindCriterias |= Settings.FindCriteria.IgnoreHardlink; });
                Press("btnHardLink_MyClick");
            }
            finally
            {
                Ui(() => Settings.settings.FindCriterias = Settings.FindCriteria.FindIdenticalSource);
            }
            Assert.Equal("alone", File.ReadAllText(kept));
            Assert.Equal(StatusNode.error, pair.original.status);
        }

        [Fact]
        public void AnUnregisteredCopyActsOnlyOnFilesUpTo1MiB()
        {
            string dir = NewFolder();
            // Both files are 1,048,577 bytes, one byte more than the 1 MiB the log message names.
            File.WriteAllBytes(Path.Combine(dir, "first.bin"), new byte[1024 * 1024 + 1]);
            File.SetLastWriteTime(Path.Combine(dir, "first.bin"), System.DateTime.Now.AddDays(-1));
            File.WriteAllBytes(Path.Combine(dir, "second.bin"), new byte[1024 * 1024 + 1]);
            GroupNode group = Duplicates(dir);

            Press("btnDelete_MyClick");

            // The tests start as a new user with no registration.
            Assert.Equal(Settings.RegisterStatus.Unregistered, Settings.settings.registeredStatus);
            Assert.True(File.Exists(Path.Combine(dir, "second.bin")));
            Assert.Equal(0, group.DeleteCount);
            // The log beside the program ends with the trial message, formatted with the 1 MiB
            // size.
            Assert.EndsWith(string.Format(Constants.constants.ProgressFormTrial, Utils.SyzeToStr(1024 * 1024)),
                File.ReadAllLines(Path.Combine(Application.StartupPath, "Duplicate File Remover.log")).Last());
        }

        [Fact]
        public void TheReportHoldsTheGroups()
        {
            string dir = NewFolder();
            string first = Write(dir, "first.txt", "same");
            string copy = Write(dir, "second.txt", "same");
            GroupNode group = Duplicates(dir);

            // Moving the wizard to step 7 builds the report; its private Template field is read by
            // reflection and must hold the group name and both full paths.
            Ui(() => Main.wizard.Step = 7);

            string report = Field<string>(Main.report, "Template");
            Assert.Contains(group.name, report);
            Assert.Contains(first, report);
            Assert.Contains(copy, report);
        }
    }
}
