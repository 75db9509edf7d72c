/*
 * Loads every stored option at construction and publishes the instance through the static settings
 * field, so other code reads options through Settings.settings. StoredFields picks the persisted
 * fields by reflection on their type. Each value passes through ToRegistry on Save and
 * FromRegistry on load, and a value missing from the registry leaves the field's initializer in
 * place. Static members are never persisted; they hold fixed program-wide strings, per-run
 * counters and two events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;
using DfrLibrary;

namespace DuplicateFileRemover
{
    /// <summary>
    /// The program's options, kept in the registry under HKCU\RegistryPath. Every public instance
    /// field of a simple type (bool, int, long, string, enum, DateTime) or a list is read there by
    /// the constructor and written back by Save, under the field's own name.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Null until the first Settings is constructed; after that it points at the newest
        /// instance.
        /// </summary>
        public static Settings settings = null;

        #region static
        public static bool IsJapanVersion { get; set; }
        // HomePage is a bare host: most of its callers put "http://" in front. The other pages are
        // full addresses, which their callers open as they are.
        public static string HomePage = "www.product-site.example";
        public static string ProgrammOrderPage = "http://www.product-site.example/order";
        public static string ProgrammSupportPage = "http://www.product-site.example/support";
        public static string ProgrammFeedBack = "http://www.product-site.example/feedback";
        public static string ProductCode = "DFR";
        public static string RegistryPath = @"Software\Contoso Software\Duplicate File Remover";
        public static string ReportMetaData = "<meta name=\"generator\" content=\"Duplicate File Remover\" />";

        public static string LicesedTo = "";
        public static string LicenseCopy = "0";

        public static int MyClickCount = 0;
        public static int MyFilesCount = 0;
        public static int MyFilteredFilesCount = 0;
        /// <summary>Start time in ticks, set when the settings are created.</summary>
        public static long MyWorkTime = 0;

        public static event EventHandler SetRegStatus;
        /// <summary>
        /// Raised only through SettingsChangedEnable, always with a null sender because the event
        /// is static.
        /// </summary>
        public static event EventHandler SettingsChanged;

        public static void SettingsChangedEnable()
        {
            if (SettingsChanged != null) SettingsChanged(null, EventArgs.Empty);
        }
        #endregion

        #region types
        public enum RegisterStatus { Unregistered, Registered }
        public enum SortType { byName, byPreview, byPath, bySize, byModified, byStatus, byCheck }
        /// <summary>
        /// The values are distinct powers of two, so FindCriterias can combine criteria. A
        /// combination such as 3 is written by name as "FindIdenticalSource, FindIdenticalNames",
        /// which is the form Enum.Parse reads back.
        /// </summary>
        [Flags]
        public enum FindCriteria { FindIdenticalSource = 1, FindIdenticalNames = 2, FindIdenticalSize = 4, FindIdenticalPlugins = 8, IgnoreHardlink = 16 }
        public enum SizeCurency { Bytes, Kb, Mb, Gb, Auto }
        public enum DateModifyCreate { ModifyMin, CreateMin, ModifyMax, CreateMax }
        public enum SizeComparerEnum { EQU, LESS, MORE }
        public enum SizeTypeEnum { BYTE, KB, MB, GB }

        /// <summary>A rule of "which copy to keep": its key and whether it is applied.</summary>
        public class WhichCopyItem
        {
            /// <summary>
            /// Name is the key OriginalDetector.Pick switches on; the setters are private, so a
            /// rule is changed by replacing its item.
            /// </summary>
            public WhichCopyItem(string name, bool isEnable)
            {
                Name = name;
                IsEnable = isEnable;
            }
            public string Name { get; private set; }
            public bool IsEnable { get; private set; }
        }
        #endregion

        #region stored
        /// <summary>False until the first Save.</summary>
        public bool IsInit = false;
        /// <summary>
        /// Matched by IniFile.SetPath; this exact text keeps the built-in English strings.
        /// </summary>
        public string Language = "English (Default)";

        public FindCriteria FindCriterias = FindCriteria.FindIdenticalSource;
        public SortType SortTypeFile = SortType.byName;
        public bool UseBytePerBiteCompare = false;
        public bool UsePluginForDescriptionAlways = false;
        public int RefreshScreenTime = 500;

        // Which copy to keep: the rules are applied in list order, the enabled ones only.
        public bool UseAutoDefainOriginal = true;
        /// <summary>
        /// List order is rule priority. As initialized only "original" is enabled, so the kept copy
        /// is chosen by date alone. A stored list replaces this one entirely, order included.
        /// </summary>
        public List<WhichCopyItem> WhichCopyItems = new List<WhichCopyItem> {
            new WhichCopyItem("name", false), new WhichCopyItem("filepath", false), new WhichCopyItem("notcontains", false),
            new WhichCopyItem("original", true), new WhichCopyItem("filename", false) };
        /// <summary>
        /// An empty value turns the "name" rule into a no-op: its test is false for every file, so
        /// Prefer keeps them all. FullPathNotContains works the same way for "notcontains".
        /// </summary>
        public string FullPathContains = "";
        public string FullPathNotContains = "";
        /// <summary>
        /// True keeps the shortest path (or name), false the longest; files that tie all stay for
        /// the next rule.
        /// </summary>
        public bool IsShortFilePath = true;
        public bool IsShortFileName = true;
        /// <summary>
        /// Picks both the date and the direction: ModifyMin keeps the oldest last-modified file,
        /// CreateMax the newest created one.
        /// </summary>
        public DateModifyCreate DateModifyOrCreate = DateModifyCreate.ModifyMin;

        public SizeCurency sizeCurency = SizeCurency.Auto;
        public bool IsConfirmShutdown = true;
        public bool IsConfirmAction = true;
        public bool IsConfirmSearchBreak = true;
        public bool IsConfirmReInitOriginals = true;
        public bool IsShowSplash = true;
        public bool IsShowCheckHelper = true;
        public bool IsDeleteEmptyFolder = false;
        public bool IsAutoRenameFiles = false;
        public bool IsAutoUncheckFiles = true;
        public bool IsPhisicalDeleteFile = false;

        /// <summary>
        /// Saved as one "|"-joined string. Empty entries are dropped on load, so an empty list is
        /// written as "" and reads back empty.
        /// </summary>
        public List<string> ExtensionsForSearch = new List<string>();
        public List<string> FoldersForScan = new List<string>();

        public bool isUseExcludedFolders = false;
        public List<string> ExcludedFolders = new List<string>();
        public bool isHiddenFolders = false;
        public bool isSystemFolders = false;
        public bool isHiddenFiles = false;
        public bool isSystemFiles = false;

        public bool isSizeFilter = false;
        public SizeComparerEnum SizeComparer = SizeComparerEnum.MORE;
        /// <summary>
        /// A long passes the value-type test but is written as invariant text, since only bool and
        /// int become numbers; Convert.ChangeType turns the text back into a long.
        /// </summary>
        public long SizeFilterValue = 0;
        public SizeTypeEnum SizeType = SizeTypeEnum.KB;

        public bool isDateTimeAccessed = false;
        public bool isDateTimeCreated = false;
        public bool isDateTimeModified = false;
        /// <summary>
        /// These defaults are evaluated when the object is built. Without stored values, each range
        /// runs from midnight one month back to construction time. Saving in the "s" form drops
        /// fractions of a second.
        /// </summary>
        public DateTime DateAccessedStart = DateTime.Today.AddMonths(-1);
        public DateTime DateAccessedEnd = DateTime.Now;
        public DateTime DateCreatedStart = DateTime.Today.AddMonths(-1);
        public DateTime DateCreatedEnd = DateTime.Now;
        public DateTime DateModifiedStart = DateTime.Today.AddMonths(-1);
        public DateTime DateModifiedEnd = DateTime.Now;
        #endregion

        #region not stored
        /// <summary>The licence check decides it on every start, so it is not stored.</summary>
        public RegisterStatus registeredStatus
        {
            get { return _registeredStatus; }
            set
            {
                if (_registeredStatus == value) return;
                _registeredStatus = value;
                if (SetRegStatus != null) SetRegStatus(null, EventArgs.Empty);
            }
        }
        private RegisterStatus _registeredStatus = RegisterStatus.Unregistered;

        /// <summary>Filled by the plug-in loader of the settings step.</summary>
        public Dictionary<string, List<IPlugin>> RegisteredPlugins = new Dictionary<string, List<IPlugin>>();

        /// <summary>
        /// The images are reference types other than string, so StoredFields leaves them out, as it
        /// does RegisteredPlugins.
        /// </summary>
        public Image checkboxChecked = Properties.Resources.checkboxChecked;
        public Image checkboxUnChecked = Properties.Resources.checkboxUnChecked;
        public Image checkboxUnknown = Properties.Resources.checkboxUnknown;
        public Image deletedFile = Properties.Resources.deletedFile;
        public Image groupIcoRed = Properties.Resources.groupIcoRed;
        public Image groupIcoGreen = Properties.Resources.groupIcoGreen;
        public Image groupIcoYellow = Properties.Resources.groupIcoYellow;
        public Image folderGray = Properties.Resources.folderGray;
        public Bitmap folderIco = Properties.Resources.folderIco;
        public Bitmap defFile = Properties.Resources.defFile;
        #endregion

        public Settings()
        {
            MyWorkTime = DateTime.Now.Ticks;
            // OpenSubKey gives null when the key has never been created, as before the first Save,
            // and every field then keeps its initializer.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
                if (key != null)
                    foreach (FieldInfo field in StoredFields())
                    {
                        object value = key.GetValue(field.Name);
                        // A value FromRegistry cannot convert throws out of the constructor,
                        // before settings is assigned.
                        if (value != null) field.SetValue(this, FromRegistry(field.FieldType, value));
                    }
            // Assigned last, so settings never points at a half-loaded instance.
            settings = this;
        }

        public void Save()
        {
            // Set before the loop so that IsInit itself is written as 1.
            IsInit = true;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
                foreach (FieldInfo field in StoredFields())
                    key.SetValue(field.Name, ToRegistry(field.GetValue(this)));
        }

        #region registry values
        // Lists are joined with "|", which no path, extension or rule key holds; a rule is
        // stored as "key:1" (enabled) or "key:0". Flags and other enums are stored by name,
        // dates in the sortable form, bool and int as numbers.
        private static IEnumerable<FieldInfo> StoredFields()
        {
            // Only public instance fields are seen, so properties and statics drop out. The
            // value-type test covers every enum, bool, int, long and DateTime field.
            foreach (FieldInfo field in typeof(Settings).GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (field.FieldType.IsValueType || field.FieldType == typeof(string)
                    || field.FieldType == typeof(List<string>) || field.FieldType == typeof(List<WhichCopyItem>))
                    yield return field;
        }

        private static object ToRegistry(object value)
        {
            // SetValue stores the int as a DWORD; on load Convert.ChangeType turns 1 back into
            // true.
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is int) return value;
            if (value is DateTime) return ((DateTime)value).ToString("s", CultureInfo.InvariantCulture);
            if (value is List<string>) return string.Join("|", (List<string>)value);
            if (value is List<WhichCopyItem>)
                return string.Join("|", ((List<WhichCopyItem>)value).ConvertAll(item => item.Name + ":" + (item.IsEnable ? 1 : 0)));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromRegistry(Type type, object value)
        {
            string text = value.ToString();
            // Used only by the list types; RemoveEmptyEntries makes a stored "" an empty list.
            string[] parts = text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (type == typeof(List<string>)) return new List<string>(parts);
            if (type == typeof(List<WhichCopyItem>))
                return new List<string>(parts).ConvertAll(part => new WhichCopyItem(part.Split(':')[0], part.EndsWith(":1")));
            if (type.IsEnum) return Enum.Parse(type, text);
            // Covers bool and int read from the stored DWORD, and long, string and DateTime read
            // from text, the latter parsed with the invariant culture.
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
