using System;
using System.Runtime.InteropServices;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Declarations of the kernel32, shell32 and wininet calls the program makes. Under Mono the
    /// three DLL names are mapped to stubs/win32 by the dllmap entries of App.config.
    /// </summary>
    public static class Win32Functions
    {
        #region kernel32

        [StructLayout(LayoutKind.Sequential)]
        public struct BY_HANDLE_FILE_INFORMATION
        {
            public uint dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public uint dwVolumeSerialNumber;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            public uint nNumberOfLinks;
            public uint nFileIndexHigh;
            public uint nFileIndexLow;
        }

        /// <summary>
        /// Volume serial number and file index together name the file on disk; every name of a
        /// hard-linked file gives the same pair.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool GetFileInformationByHandle(IntPtr hFile, out BY_HANDLE_FILE_INFORMATION lpFileInformation);

        /// <summary>
        /// Makes lpFileName a new name of lpExistingFileName. Fails when lpFileName exists.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool CreateHardLink(string lpFileName, string lpExistingFileName, IntPtr lpSecurityAttributes);

        /// <summary>
        /// The Windows directory without a trailing separator.
        /// </summary>
        public static string GetWindowsFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Windows);
        }

        #endregion

        #region shell32

        public const uint SHGFI_ICON = 0x100;
        public const uint SHGFI_SMALLICON = 0x1;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>
        /// With SHGFI_ICON fills hIcon, which the caller must destroy.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        public enum ShowCommands : int
        {
            SW_SHOW = 5
        }

        [Flags]
        public enum ShellExecuteMaskFlags : uint
        {
            SEE_MASK_INVOKEIDLIST = 0x0000000c
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHELLEXECUTEINFO
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            public string lpVerb;
            public string lpFile;
            public string lpParameters;
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

        #endregion

        #region wininet

        /// <summary>
        /// The connection flags InternetGetConnectedState fills in.
        /// </summary>
        [Flags]
        public enum InternetConnectionState : int
        {
        }

        /// <summary>
        /// True when the machine has a connection; dwReserved must be 0.
        /// </summary>
        [DllImport("wininet.dll")]
        public static extern bool InternetGetConnectedState(ref InternetConnectionState lpdwFlags, int dwReserved);

        #endregion
    }
}
