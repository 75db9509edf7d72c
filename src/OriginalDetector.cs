using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DfrLibrary;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Picks the copy of a group to keep (its original) by the enabled "which copy to keep"
    /// rules, in the order of Settings.WhichCopyItems. Each rule narrows the files left by the
    /// rules before it; a rule no file meets leaves them all. When several files are still left,
    /// the current original stays if it is among them, otherwise the first of them is taken.
    /// </summary>
    public static class OriginalDetector
    {
        /// <summary>
        /// Sets the group's original among its files not deleted. With check, every other file
        /// is marked and the original is unmarked.
        /// </summary>
        public static void IsOriginal(GroupNode group, bool check)
        {
            List<FileNode> files = group.Files.FindAll(file => file.status != StatusNode.deleted);
            if (files.Count == 0) return;
            group.original = Pick(files, group.original);
            if (check)
            {
                group.original.checkState = CheckState.Unchecked;
                group.CheckAll();
            }
        }

        /// <summary>
        /// A new copy about to join its group becomes the group's original if the rules prefer
        /// it to the current one.
        /// </summary>
        public static void DetectOriginal(FileNode node)
        {
            node.group.original = Pick(new List<FileNode> { node.group.original, node }, node.group.original);
        }

        private static FileNode Pick(List<FileNode> files, FileNode current)
        {
            Settings s = Settings.settings;
            foreach (Settings.WhichCopyItem item in s.WhichCopyItems)
            {
                if (!item.IsEnable || files.Count < 2) continue;
                switch (item.Name)
                {
                    case "name":
                        files = Prefer(files, file => s.FullPathContains != "" && Contains(file.fullName, s.FullPathContains));
                        break;
                    case "notcontains":
                        files = Prefer(files, file => s.FullPathNotContains != "" && !Contains(file.fullName, s.FullPathNotContains));
                        break;
                    case "filepath":
                        files = Extreme(files, file => file.path.Length, s.IsShortFilePath);
                        break;
                    case "filename":
                        files = Extreme(files, file => file.name.Length, s.IsShortFileName);
                        break;
                    case "original":
                        bool modified = s.DateModifyOrCreate == Settings.DateModifyCreate.ModifyMin || s.DateModifyOrCreate == Settings.DateModifyCreate.ModifyMax;
                        bool oldest = s.DateModifyOrCreate == Settings.DateModifyCreate.ModifyMin || s.DateModifyOrCreate == Settings.DateModifyCreate.CreateMin;
                        files = Extreme(files, file => (modified ? file.lastmodified : file.created).Ticks, oldest);
                        break;
                }
            }
            return files.Contains(current) ? current : files[0];
        }

        private static bool Contains(string path, string text)
        {
            return path.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        // The files meeting the test, or all of them when none does.
        private static List<FileNode> Prefer(List<FileNode> files, Func<FileNode, bool> test)
        {
            List<FileNode> result = files.FindAll(file => test(file));
            return result.Count > 0 ? result : files;
        }

        // The files with the smallest (or largest) value.
        private static List<FileNode> Extreme(List<FileNode> files, Func<FileNode, long> value, bool smallest)
        {
            long best = smallest ? files.Min(value) : files.Max(value);
            return files.FindAll(file => value(file) == best);
        }
    }
}
