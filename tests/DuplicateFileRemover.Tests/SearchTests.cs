/*
 * Runs the duplicate search against real temporary folders and checks each stage. It covers the
 * extensions the category tree yields, the files that collecting keeps under the size, date,
 * hidden and excluded-folder filters, and the count of files per type. It also checks grouping by
 * content, size and name, and which copy is kept as the original. All tests share the one
 * Settings.settings object, so each test that turns on a filter or swaps the rule list puts it
 * back in a finally block. Write returns the full path of the file it makes and can set its
 * modification time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using _explorer.Tree;
using DuplicateFileRemover.Controls.Steps;
using Xunit;
using static DuplicateFileRemover.Tests.App;

namespace DuplicateFileRemover.Tests
{
    public class SearchTests
    {
        [Fact]
        public void ChoosingCategoriesGivesTheExtensionsToSearch()
        {
            // The tree is built when the step is entered moving forward.
            Ui(() => { Main.wizard.Step = 0; Main.wizard.Step = 2; });
            var select = Step<ucStepSelectMode>("stepselectmode");
            var tree = Field<TreeViewAdv>(select, "treeSearchTypes");
            // Finds the top-level node whose tag is the CategoryHelper.Group of the given name;
            // First throws if no group has that name.
            Func<string, Node> group = name => Ui(() => tree.Root.Children.Select(n => (Node)n.Tag).First(n => ((CategoryHelper.Group)n.Tag).name == name));
            Ui(() =>
            {
                // Every top-level category is cleared and passed to ChangeNodeCheck one by one, so
                // after the next two lines only the images group is ticked.
                foreach (var top in tree.Root.Children) { ((Node)top.Tag).CheckState = System.Windows.Forms.CheckState.Unchecked; select.ChangeNodeCheck((Node)top.Tag); }
                group("#images#").CheckState = System.Windows.Forms.CheckState.Checked;
                select.ChangeNodeCheck(group("#images#"));
                Main.wizard.Step = 3;
            });
            Assert.Contains("jpg", Settings.settings.ExtensionsForSearch);
            Assert.DoesNotContain("mp3", Settings.settings.ExtensionsForSearch);

            Ui(() => Main.wizard.Step = 2);
            Ui(() =>
            {
                group("#all#").CheckState = System.Windows.Forms.CheckState.Checked;
                select.ChangeNodeCheck(group("#all#"));
                Main.wizard.Step = 3;
            });
            // With the all group ticked, the list is the single wildcard "*.*" and not the
            // extensions of every category.
            Assert.Equal(new[] { "*.*" }, Settings.settings.ExtensionsForSearch);
        }

        [Fact]
        public void CollectingHonoursEveryFilter()
        {
            string dir = NewFolder();
            // Each file but kept.txt breaks exactly one filter: picture.jpg has another extension,
            // big.txt is too large and old.txt is dated far outside the window. The test expects
            // .hidden.txt to fall to the hidden-files switch, and excluded.txt lies in the
            // excluded folder.
            Write(dir, "kept.txt", "kept");
            Write(dir, "picture.jpg", "other extension");
            Write(dir, "big.txt", new string('b', 5000));
            Write(dir, "old.txt", "old", new DateTime(2000, 1, 1));
            Write(dir, ".hidden.txt", "hidden");
            Write(dir, "skip/excluded.txt", "excluded folder");
            Settings s = Settings.settings;
            try
            {
                Ui(() =>
                {
                    // LESS than 1 KB: kept.txt has 4 bytes and passes, while big.txt has 5000
                    // bytes and fails whichever size a KB is taken to be.
                    s.isSizeFilter = true; s.SizeComparer = Settings.SizeComparerEnum.LESS; s.SizeFilterValue = 1; s.SizeType = Settings.SizeTypeEnum.KB;
                    // A window of one day either side of now admits the files just written and
                    // leaves out old.txt.
                    s.isDateTimeModified = true; s.DateModifiedStart = DateTime.Now.AddDays(-1); s.DateModifiedEnd = DateTime.Now.AddDays(1);
                    s.isHiddenFiles = true;
                    s.isUseExcludedFolders = true; s.ExcludedFolders = new List<string> { Path.Combine(dir, "skip") };
                });
                Assert.Equal(new[] { Path.Combine(dir, "kept.txt") }, Collect(dir, "txt").Keys);
            }
            finally
            {
                // Only the four switches are turned off; the size, date and folder values set
                // above stay in Settings.
                Ui(() => { s.isSizeFilter = s.isDateTimeModified = s.isHiddenFiles = s.isUseExcludedFolders = false; });
            }
        }

        [Fact]
        public void CollectingCountsEachFileUnderItsType()
        {
            string dir = NewFolder();
            Write(dir, "a.txt", "a");
            // sub/big.bin adds a second type, bin, with one file, so txt has to lead the
            // most-files label by its count.
            Write(dir, "sub/big.bin", new string('b', 100));
            Collect(dir);
            var populate = Step<ucStepPopulate>("steppopulate");
            // A refresh sorts the types by size between two files of a scan; the next .txt still counts as .txt.
            Ui(() => { Call(populate, "AddExtToStat", new System.IO.FileInfo(Write(dir, "b.txt", "b"))); Call(populate, "UpdateThis"); });
            // The expected 2 is a.txt from the collect plus b.txt passed to AddExtToStat; the
            // label starts with the constant prefix, then the type in quotes and its count in
            // brackets.
            Assert.StartsWith(Constants.constants.StepPopulateLblMostFiles + " 'txt' [2]", Ui(() => Field<System.Windows.Forms.Label>(populate, "lblMostFiles").Text));
        }

        [Fact]
        public void ScanGroupsByContentBySizeAndByName()
        {
            string dir = NewFolder();
            // a.txt and b.txt hold "hello", c.txt holds "world" of the same 5 bytes, and sub/a.txt
            // holds 10 bytes. So content groups a and b, size groups a, b and c, and name groups
            // the two a.txt files.
            Write(dir, "a.txt", "hello");
            Write(dir, "b.txt", "hello");
            Write(dir, "c.txt", "world");
            Write(dir, "sub/a.txt", "other text");

            Assert.Equal(new[] { new[] { "a.txt", "b.txt" } }, Groups(Search(dir, Settings.FindCriteria.FindIdenticalSource)));
            Assert.Equal(new[] { new[] { "a.txt", "b.txt", "c.txt" } }, Groups(Search(dir, Settings.FindCriteria.FindIdenticalSize)));
            Assert.Equal(new[] { new[] { "a.txt", "a.txt" } }, Groups(Search(dir, Settings.FindCriteria.FindIdenticalNames)));
        }

        [Fact]
        public void ByteCompareTellsApartBlocksThatDifferAbove0x7F()
        {
            string dir = NewFolder();
            // one.bin and same.bin are identical, while other.bin differs only in its middle byte,
            // and both middle values lie above 0x7F.
            File.WriteAllBytes(Path.Combine(dir, "one.bin"), new byte[] { 0x41, 0x80, 0x42 });
            File.WriteAllBytes(Path.Combine(dir, "same.bin"), new byte[] { 0x41, 0x80, 0x42 });
            File.WriteAllBytes(Path.Combine(dir, "other.bin"), new byte[] { 0x41, 0x81, 0x42 });
            try
            {
                Ui(() => Settings.settings.UseBytePerBiteCompare = true);
                Assert.Equal(new[] { new[] { "one.bin", "same.bin" } }, Groups(Search(dir, Settings.FindCriteria.FindIdenticalSource)));
            }
            finally
            {
                Ui(() => Settings.settings.UseBytePerBiteCompare = false);
            }
        }

        [Fact]
        public void FilesThatCannotBeKeyedStayUngrouped()
        {
            string dir = NewFolder();
            string gone = Write(dir, "gone.txt", "same");
            Write(dir, "left.txt", "same");
            // No criterion: nothing makes a key.
            Assert.Empty(Search(dir, 0).GetGroups);

            // A file that vanished after collecting can't be read.
            Ui(() => Settings.settings.FindCriterias = Settings.FindCriteria.FindIdenticalSource);
            // Both files are collected while they exist, and the delete comes before Scan, so the
            // scan works on a list that names a missing file.
            Assert.Equal(2, Collect(dir).Count);
            File.Delete(gone);
            FileAnalize analize = Scan();
            Assert.Empty(analize.GetGroups);
            // CurrentCount still counts both collected files though neither forms a group: the
            // deleted one can't be read and left.txt has no partner.
            Assert.Equal(2, analize.analizeResult.CurrentCount);
        }

        [Fact]
        public void FilesOpenElsewhereAreReadAndUnreadableOnesAreNoDuplicates()
        {
            // Another program reading a file leaves it readable: it is keyed and grouped.
            string dir = NewFolder();
            string first = Write(dir, "a.txt", "same");
            Write(dir, "b.txt", "same");
            using (new FileStream(first, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.Equal(new[] { new[] { "a.txt", "b.txt" } }, Groups(Search(dir, Settings.FindCriteria.FindIdenticalSource)));

            // Two files of one name and size that no one may open can't be compared, so they aren't duplicates.
            string other = NewFolder();
            // "one" and "two" are both 3 bytes, so name and size match, and only the contents
            // could tell them apart while both handles are held with FileShare.None.
            string one = Write(other, "x/same.txt", "one"), two = Write(other, "y/same.txt", "two");
            using (new FileStream(one, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            using (new FileStream(two, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.Empty(Search(other, Settings.FindCriteria.FindIdenticalNames | Settings.FindCriteria.FindIdenticalSource).GetGroups);
        }

        [Fact]
        public void TheOriginalIsPickedByTheWhichCopyRules()
        {
            string dir = NewFolder();
            // Modification times are one, three and two days back, so oldest.txt is the earliest,
            // and mid.txt is the copy in the keep folder.
            Write(dir, "new.txt", "same", DateTime.Now.AddDays(-1));
            Write(dir, "oldest.txt", "same", DateTime.Now.AddDays(-3));
            Write(dir, "keep/mid.txt", "same", DateTime.Now.AddDays(-2));
            Settings s = Settings.settings;
            var rules = s.WhichCopyItems;
            try
            {
                // The default rule keeps the earliest modified copy and marks the others.
                var group = Search(dir, Settings.FindCriteria.FindIdenticalSource).GetGroups.Single();
                Assert.Equal("oldest.txt", group.original.name);
                Assert.Equal(System.Windows.Forms.CheckState.Unchecked, group.original.checkState);
                // CheckedCount 2 means both copies other than the original are marked.
                Assert.Equal(2, group.CheckedCount);

                // A path rule placed first wins over the date.
                Ui(() =>
                {
                    s.FullPathContains = "keep";
                    // With FullPathContains set to "keep", only keep/mid.txt holds that text in
                    // its path.
                    s.WhichCopyItems = new List<Settings.WhichCopyItem> { new Settings.WhichCopyItem("name", true), new Settings.WhichCopyItem("original", true) };
                    // IsOriginal works on the group already found, so the new rules show without a
                    // new search.
                    OriginalDetector.IsOriginal(group, true);
                });
                Assert.Equal("mid.txt", group.original.name);
                Assert.DoesNotContain(group.Files, f => f != group.original && f.checkState != System.Windows.Forms.CheckState.Checked);
            }
            finally
            {
                // Puts back the rule list read before the try and clears the path text.
                Ui(() => { s.WhichCopyItems = rules; s.FullPathContains = ""; });
            }
        }
    }
}
