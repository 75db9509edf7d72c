using System;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Sends files to the Recycle Bin through the SHFileOperation that ProgressForm declares.
    /// </summary>
    public static class RecybleBin
    {
        /// <summary>
        /// No progress window and no error window.
        /// </summary>
        public const int FOF_SILENT = 0x0004;
        public const int FOF_NOERRORUI = 0x0400;

        /// <summary>
        /// Sends one file to the Recycle Bin without asking and without any window. True when
        /// the shell reports success.
        /// </summary>
        public static bool SendSilent(string path)
        {
            ProgressForm.SHFILEOPSTRUCT fileop = new ProgressForm.SHFILEOPSTRUCT();
            fileop.wFunc = ProgressForm.FO_DELETE;
            // The list of sources ends with two nulls.
            fileop.pFrom = path + '\0' + '\0';
            fileop.fFlags = (short)(ProgressForm.FOF_ALLOWUNDO | ProgressForm.FOF_NOCONFIRMATION | FOF_SILENT | FOF_NOERRORUI);
            return ProgressForm.SHFileOperation(ref fileop) == 0;
        }
    }
}
