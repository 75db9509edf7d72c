/*
 * Unit tests of the node model with no program running. FileNode and GroupNode objects are built
 * in memory around an AnalizeResult, whose totals change as nodes are checked or marked deleted.
 * The excluded-folders list is checked against the real file system.
 */
using System.Windows.Forms;
using DfrLibrary;
using Xunit;

namespace DuplicateFileRemover.Tests
{
    public class NodeTests
    {
        /// <summary>
        /// The first size becomes the group's node and its original, and later sizes are added to
        /// it; each path is "/d/f" plus the size, so distinct sizes give distinct paths.
        /// </summary>
        private static GroupNode Group(AnalizeResult result, params long[] sizes)
        {
            GroupNode group = null;
            foreach (long size in sizes)
            {
                var file = new FileNode(result) { size = size, fullName = "/d/f" + size };
                if (group == null) { group = new GroupNode(file); group.original = file; }
                else group.AddNode(file);
            }
            return group;
        }

        [Fact]
        public void GroupStateFollowsFilesAndIsPushedDown()
        {
            var group = Group(new AnalizeResult(), 1, 2, 3);
            Assert.Same(group, group.Files[2].group);
            Assert.Equal(6, group.Size);

            group.Files[1].checkState = CheckState.Checked;
            group.Files[1].CheckParrent();
            // One file of three checked gives Indeterminate.
            Assert.Equal(CheckState.Indeterminate, group.checkState);

            group.checkState = CheckState.Checked;
            // CheckChild pushes the group's state down to every file; CheckParrent from any file
            // then finds all checked.
            group.CheckChild();
            group.Files[0].CheckParrent();
            Assert.All(group.Files, f => Assert.Equal(CheckState.Checked, f.checkState));
            Assert.Equal(CheckState.Checked, group.checkState);

            group.UnCheckSelected();
            Assert.Equal(CheckState.Unchecked, group.checkState);

            group.CheckAll();
            // CheckAll skips the original: of three files two are checked.
            Assert.Equal(CheckState.Unchecked, group.original.checkState);
            Assert.Equal(2, group.CheckedCount);
            Assert.Equal(CheckState.Indeterminate, group.checkState);
        }

        [Fact]
        public void CountersFollowCheckStateAndDeletion()
        {
            var result = new AnalizeResult();
            var group = Group(result, 10, 20, 40);
            group.CheckAll();
            Assert.Equal(2, result.CheckedCount);
            // 20 + 40 = 60; the original's 10 is left out.
            Assert.Equal(60, result.CheckedSize);

            // Marking deleted moves the 40-byte file from the checked totals to the deleted ones:
            // checked size 60 - 40 = 20.
            group.Files[2].status = StatusNode.deleted;
            Assert.Equal(1, result.CheckedCount);
            Assert.Equal(20, result.CheckedSize);
            Assert.Equal(1, result.DeletedCount);
            Assert.Equal(40, result.DeletedSize);
            Assert.Equal(1, group.DeleteCount);
            Assert.Equal(1, group.CheckedCount);

            // Once the file is deleted, unchecking it no longer lowers the checked count.
            group.Files[2].checkState = CheckState.Unchecked;
            Assert.Equal(1, result.CheckedCount);
            Assert.Equal(string.Empty, group.Files[0].MD5HASH);
            // The path is fullName without the file name: "/d/f10" gives "/d".
            Assert.Equal("/d", group.Files[0].path);
        }

        [Fact]
        public void SystemFoldersAreTheOnesThatExistInANewListEachTime()
        {
            var folders = new ExcludedFoldersClass(new string[0]);
            var first = folders.GetSystem();
            // TrimEnd is needed because GetTempPath ends with a slash and the list holds folders
            // without one.
            Assert.Contains(System.IO.Path.GetTempPath().TrimEnd('/'), first);
            Assert.All(first, f => Assert.True(System.IO.Directory.Exists(f)));
            // Clearing the returned list leaves the next call's list full, so each call builds a
            // new one.
            first.Clear();
            Assert.NotEmpty(folders.GetSystem());
        }
    }
}
