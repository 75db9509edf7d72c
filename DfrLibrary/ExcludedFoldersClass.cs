/*
 * Builds a fresh list of the system folders on this machine on each GetSystem call, and keeps the
 * excluded folders given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DfrLibrary
{
    /// <summary>The user's excluded folders and the machine's system folders.</summary>
    public class ExcludedFoldersClass
    {
        private readonly string[] excludedFolders;

        public ExcludedFoldersClass(string[] excludedFolders)
        {
            this.excludedFolders = excludedFolders;
        }

        /// <summary>A new list of the system folders that exist on this machine.</summary>
        public List<string> GetSystem()
        {
            var folders = new List<string>();
            foreach (var special in new[] { Environment.SpecialFolder.Windows, Environment.SpecialFolder.System,
                Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolder.ProgramFilesX86,
                Environment.SpecialFolder.CommonApplicationData })
                folders.Add(Environment.GetFolderPath(special));
            // GetTempPath ends with a separator, so it is trimmed to match the other entries, e.g.
            // C:\Temp\ becomes C:\Temp.
            folders.Add(Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar));
            if (Path.DirectorySeparatorChar == '/')
                folders.AddRange(new[] { "/proc", "/sys", "/dev" });
            // GetFolderPath gives an empty string for a folder the platform lacks; those entries
            // and any path that does not exist are dropped here.
            folders.RemoveAll(f => string.IsNullOrEmpty(f) || !Directory.Exists(f));
            return folders;
        }
    }
}
