/*
 * Scans the folders listed in Settings.FoldersForScan on a background thread, filters each file by
 * extension, attributes, dates and size, and collects the accepted files in FilesForAnalize keyed
 * by full path. Init resets state and starts the thread; worker_DoWork builds lookup dictionaries
 * and calls Recurse for each root, which runs IsValidFolder, GetFiles and IsValidFile, while
 * rejected folders and failures go to SkippedElements through AddSkipped. Accepted files feed
 * per-extension statistics through AddExtToStat. The updater timer copies these shared fields into
 * labels and virtual list views. When the scan ends, worker_RunWorkerCompleted switches to the UI
 * thread, does a last refresh and, unless cancelled, calls SetStatus(false), which can start a
 * countdown that advances the wizard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using System.IO;
using System.Drawing;
using System.Drawing.Text;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepPopulate : UserControl, IDisposable
    {
        /// <summary>
        /// Summary files size in bytes
        /// </summary>
        public Int64 TotalSize
        {
            get
            {
                // Reads the static totalsize, which IsValidFile grows on the scan thread and Init
                // zeroes before each scan; being static, its value is shared by every instance of
                // the control.
                return totalsize;
            }
        }

        /// <summary>
        /// Lets worker_RunWorkerCompleted call itself again on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void worker_RunWorkerCompletedDelegate();

        /// <summary>
        /// Scan result: accepted files keyed by full path, so a path met twice keeps only its last
        /// entry. Init and worker_DoWork each replace it, and SetStatus(false) reads its Count to
        /// decide whether Next is enabled.
        /// </summary>
        public Dictionary<string, FileElement> FilesForAnalize = null;
        
        /// <summary>
        /// Scan thread created by each Init; Stop sets the cancel flag only once this exists.
        /// </summary>
        private Thread worker = null;
        /// <summary>
        /// Rows of the Skipped tab, added by AddSkipped on the scan thread and served by index to
        /// lvSkipped in virtual mode.
        /// </summary>
        private List<ListViewItem> SkippedElements = null;

        /// <summary>
        /// Static maxima written by the Extension setters: the extension with the most files and
        /// the one with the largest total size, with those values. They fill the header labels and
        /// serve as the 100% width of the bars in DrawCount and DrawSize; Clear resets them.
        /// </summary>
        private static string maximimCountExt = "";
        private static string maximumSizeExt = "";
        private static int maxcount = 0;
        private static long maxsize = 0;
        private static long totalsize = 0;
        /// <summary>
        /// Set when the extension list holds "*.*", which turns off the extension test in
        /// IsValidFile.
        /// </summary>
        private bool SearchAllFiles = false;
        /// <summary>
        /// Excluded folder paths keyed by themselves, so Recurse can test a folder by exact
        /// full-path string with the default case-sensitive comparer.
        /// </summary>
        private Dictionary<string, string> excludedfolder = null;
        /// <summary>
        /// Keys are "." plus the lowercased extension, or "*.*", to match the lowercased
        /// FileInfo.Extension in IsValidFile.
        /// </summary>
        private Dictionary<string, string> extensions = null;
        /// <summary>
        /// Folders skipped by exclusion or by the hidden/system filters.
        /// </summary>
        private int filteredCount = 0;
        /// <summary>
        /// Folders whose processing threw in Recurse.
        /// </summary>
        private int errorsCount = 0;
        /// <summary>
        /// Set after the final refresh; from then on UpdateStatistic stops moving the elapsed-time
        /// label.
        /// </summary>
        private bool IsCompleted = false;
        /// <summary>
        /// Seconds of the countdown that SetStatus(false) starts before moving to the next wizard
        /// step.
        /// </summary>
        private int NextTime = 30;

        /// <summary>
        /// Ticks once a second for the countdown after a successful scan.
        /// </summary>
        private System.Windows.Forms.Timer nextStepTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Periodic UI refresh while the scan runs; stopped in worker_RunWorkerCompleted.
        /// </summary>
        private System.Windows.Forms.Timer updater = new System.Windows.Forms.Timer();
        private int secondsLeft = 0;
        /// <summary>
        /// Ticks at scan start; UpdateStatistic shows the time passed since then.
        /// </summary>
        private long time = 0;
        /// <summary>
        /// Folder being scanned, written by Recurse and shown in the preview label; empty shows the
        /// placeholder text.
        /// </summary>
        private string currentpath = string.Empty;
        /// <summary>
        /// Size filter threshold in bytes, computed once per scan by worker_DoWork from
        /// GetSizeFilterInBytes.
        /// </summary>
        private long sizefilterinbytes = 0;

        #region Что такое просто расширения файла в статистику
        /// <summary>
        /// Что такое просто расширения файла в статистику
        /// </summary>
        class Extension
        {
            /// <summary>
            /// Strips the leading dot but keeps the case, so "photo.JPG" gives ext "JPG" and a file
            /// without an extension gives "". ext is set before count and size because their
            /// setters record ext as the name of a new maximum.
            /// </summary>
            public Extension(FileInfo info)
            {
                ext = info.Extension;
                if (ext.Length > 0)
                    if (ext[0] == '.') ext = ext.Remove(0, 1);
                count = 1;
                size = info.Length;
                ico = MainForm.mainform.categoryHelper.GetPic(ext);
            }

            /// <summary>
            /// Icon drawn by DrawName in the first statistic column.
            /// </summary>
            public System.Drawing.Bitmap ico { get; set; }
            public string ext { get; set; }

            private int _count = 0;
            public int count
            {
                get
                {
                    return _count;
                }
                // Raises the static maximum when the new value exceeds it and never lowers it, so
                // only Clear resets it. Example: "txt" at 5 holds the maximum; "jpg" reaching 6
                // sets maxcount 6 and maximimCountExt "jpg". A tie keeps the first extension that
                // reached the value.
                set
                {
                    _count = value;
                    if (maxcount < _count)
                    {
                        maxcount = _count;
                        maximimCountExt = ext;
                    }
                }
            }

            private long _size = 0;
            public long size
            {
                get
                {
                    return _size;
                }
                // Same rule as count for maxsize and maximumSizeExt, applied to total bytes per
                // extension.
                set
                {
                    _size = value;
                    if (maxsize < _size)
                    {
                        maxsize = _size;
                        maximumSizeExt = ext;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Polled by worker_DoWork, Recurse and GetFiles; set by Stop and cleared by Init before
        /// the thread starts.
        /// </summary>
        private bool CancellationPending = false;
        /// <summary>
        /// Lookup by the raw FileInfo.Extension (with dot, original case), so ".JPG" and ".jpg"
        /// become separate entries.
        /// </summary>
        private Dictionary<string, Extension> extensionsStatistic = null;
        /// <summary>
        /// The same Extension objects in display order, sorted by size in UpdateStatistic; adds and
        /// sorts both lock it, since they run on different threads.
        /// </summary>
        private List<Extension> extensionsStatisticList = null;
        
        #region Класс для двойной буферизации
        
        /// <summary>
        /// Класс для двойной буферизации.
        /// </summary>
        public class FlickerFreeListView : ListView
        {
            /// <summary>
            /// DoubleBuffered is a protected Control property, so the list views need this subclass
            /// to turn it on and avoid flicker from the frequent Invalidate calls.
            /// </summary>
            public FlickerFreeListView()
            {
                this.DoubleBuffered = true;
            }
        }
        #endregion

        /// <summary>
        /// Localizes all captions from Constants and wires the timers. The refresh interval is read
        /// here and again on every tick, so a settings change takes effect during a scan.
        /// </summary>
        public ucStepPopulate()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            Disposed += new EventHandler(ucStepPopulate_Disposed);
            updater.Interval = Settings.settings.RefreshScreenTime;
            updater.Tick += new EventHandler(updater_Tick);
            this.clmName.Text = Constants.constants.StepPopulateClmName;
            this.clmPath.Text = Constants.constants.StepPopulateClmPath;
            this.clmMessage.Text = Constants.constants.StepPopulateClmMessage;
            this.lblFound.Text = Constants.constants.StepPopulateFound;
            this.lblSkiped.Text = Constants.constants.StepPopulateSkipped;
            this.lblFileTypes.Text = Constants.constants.StepPopulateFoundFT;
            this.lblSkippedFolders.Text = Constants.constants.StepPopulateLblSF;
            this.lblMostFiles.Text = Constants.constants.StepPopulateLblMostFiles + " ...";
            this.lblMostSpace.Text = Constants.constants.StepPopulateLblMostSpace + " ...";
            this.lblFiltered.Text = Constants.constants.StepPopulateLblFiltered + " ...";
            this.lblErrors.Text = Constants.constants.StepPopulateLblAccessErrors + " ...";
            this.tbStatistica.Text = Constants.constants.StepPopulateTabExt;
            this.tbSkipped.Text = Constants.constants.StepPopulateTabSkipped;
            nextStepTimer.Tick += new EventHandler(nextStepTimer_Tick);
            // The countdown lives only while this page shows: leaving it (Next, Back, Stop) ends it.
            ParentChanged += delegate { if (Parent == null) nextStepTimer.Stop(); };
        }

        /// <summary>
        /// Switches between scanning mode (true) and finished mode (false). Scanning shows the Stop
        /// button in place of Next, runs the marquee and zeroes the counters. Finished mode reads
        /// FilesForAnalize, so Init must have created it; with at least one file it enables Next
        /// and Back and starts the countdown, otherwise Next stays disabled.
        /// </summary>
        private void SetStatus(bool IsProgress)
        {
            currentpath = "";
            lblPreview.Text = String.Format("{0}: ...", Constants.constants.StepPopulatePreview);
            BtnStopVisible(IsProgress);
            progress.Value = 0;
            progress.Style = IsProgress ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            animation.Enabled = IsProgress;            
            // The taskbar progress is always marquee and is shown only while scanning.
            MainForm.mainform.w7progress.Style = ProgressBarStyle.Marquee;
            MainForm.mainform.w7progress.ShowInTaskbar = IsProgress;

            if (IsProgress)
            {
                MainForm.mainform.btnNext.Enabled = false;
                lblSkippedCount.Text = "0";
                lblFoundCount.Text = "0";
                MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomTextWait;
                MainForm.mainform.btnNext.Text = Constants.constants.btnNext;
            }
            else
            {
                if (FilesForAnalize.Count > 0)
                {
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomText;
                    MainForm.mainform.btnNext.Enabled = true;
                    MainForm.mainform.btnBack.Enabled = true;
                    // The focus matters: nextStepTimer_Tick keeps counting only while btnNext is
                    // the active control.
                    MainForm.mainform.btnNext.Focus();                    
                    secondsLeft = NextTime;
                    progress.Value = progress.Maximum;
                    nextStepTimer.Interval = 1000;
                    nextStepTimer.Start();
                }
                else
                {
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomTextEmpty;
                    MainForm.mainform.btnNext.Enabled = false;
                    MainForm.mainform.btnBack.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Runs once a second. With NextTime 30 the text shows 30, 29, … 1 over the first thirty
        /// ticks and the thirty-first tick advances the wizard. Once focus leaves Next, the timer
        /// stops for good and the plain bottom text returns.
        /// </summary>
        private void nextStepTimer_Tick(object sender, EventArgs e)
        {
            if (MainForm.mainform.ActiveControl == MainForm.mainform.btnNext)
            {
                if (secondsLeft > 0)
                {
                    MainForm.mainform.StepBottomTitle.BottomText = String.Format(Constants.constants.stepPopulateBottomTextTimer, secondsLeft);
                    secondsLeft--;
                }
                else
                {
                    nextStepTimer.Stop();
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomText;
                    secondsLeft = NextTime;
                    MainForm.mainform.wizard.Step+=1;
                }
            }
            else
            {
                nextStepTimer.Stop();
                MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomText;
            }
        }
        

        /// <summary>
        /// Empties the lists and resets the static maxima and counters; totalsize and
        /// FilesForAnalize are left to Init. Both VirtualListSize values drop to 0 first so the
        /// views stop asking for rows of the emptied lists.
        /// </summary>
        public void Clear()
        {
            lvSkipped.VirtualListSize = 0;
            lvStatistic.VirtualListSize = 0;
            if (SkippedElements != null) SkippedElements.Clear();
            if (excludedfolder != null) excludedfolder.Clear();
            if (extensions != null) extensions.Clear();
            if (extensionsStatistic != null) extensionsStatistic.Clear();
            if (extensionsStatisticList != null) extensionsStatisticList.Clear();
            maxcount = 0;
            maxsize = 0;
            maximimCountExt = "";
            maximumSizeExt = "";
            filteredCount = 0;
            errorsCount = 0;
        }

        /// <summary>
        /// Order matters: Clear and zeroing come first, SetStatus(true) swaps the buttons, then
        /// fresh collections and the cancel flag are set before the thread starts, so the updater
        /// never reads an old list. worker_DoWork replaces FilesForAnalize again on the scan
        /// thread.
        /// </summary>
        public void Init()
        {
            Clear();
            totalsize = 0;
            SetStatus(true);
            FilesForAnalize = new Dictionary<string, FileElement>();
            extensionsStatisticList = new List<Extension>();

            lvSkipped.VirtualListSize = 0;
            lvSkipped.Update();
            updater.Start();
            CancellationPending = false;
            extensionsStatistic = new Dictionary<string, Extension>();
            time = DateTime.Now.Ticks;
            IsCompleted = false;
            worker = new Thread(new ThreadStart(worker_DoWork));
            // Lowest priority lets the UI thread win the CPU while the scan runs.
            worker.Priority = ThreadPriority.Lowest;
            worker.Start();
        }

        /// <summary>
        /// Re-reads the interval so changes to RefreshScreenTime apply on the next tick.
        /// </summary>
        void updater_Tick(object sender, EventArgs e)
        {
            updater.Interval = Settings.settings.RefreshScreenTime;
            UpdateThis();
        }

        private void UpdateThis()
        {
            UpdateSkipped();
            UpdateStatistic();
        }


        /// <summary>
        /// Grows lvSkipped only when the row count changed. A selected row is kept in view; with no
        /// selection the list scrolls to the newest row. Example: 10 rows, none selected, 3 more
        /// arrive → size 13 and row 12 is brought into view.
        /// </summary>
        private void UpdateSkipped()
        {
            if (SkippedElements != null)
            {
                if (lvSkipped.VirtualListSize != SkippedElements.Count)
                {
                    Int32 total = SkippedElements.Count;
                    if (lvSkipped.SelectedIndices.Count > 0)
                    {
                        lvSkipped.EnsureVisible(lvSkipped.SelectedIndices[0]);
                    }
                    lvSkipped.VirtualListSize = total;
                    if (lvSkipped.SelectedIndices.Count == 0)
                    {
                        if (total > 0) lvSkipped.EnsureVisible(total - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the shared counters, maxima and current path into the labels, then re-sorts the
        /// statistic list by total size, largest first.
        /// </summary>
        private void UpdateStatistic()
        {
            if (SkippedElements != null) lblSkippedCount.Text = SkippedElements.Count.ToString();
            if (FilesForAnalize != null) lblFoundCount.Text = String.Format("{0} ({1})", FilesForAnalize.Count, Utils.SyzeToStr(totalsize));
            lblPreview.Text = String.Format("{0}", currentpath);
            if (currentpath == "") lblPreview.Text = String.Format("{0}: ...", Constants.constants.StepPopulatePreview);
            if (extensionsStatisticList != null) lblTotalTypes.Text = String.Format("{0},", extensionsStatisticList.Count);
            lblMostFiles.Text = String.Format("{0} '{1}' [{2}],",Constants.constants.StepPopulateLblMostFiles, maximimCountExt, maxcount);
            lblMostSpace.Text = String.Format("{0}: '{1}' [{2}]",Constants.constants.StepPopulateLblMostSpace, maximumSizeExt, Utils.SyzeToStr(maxsize));
            lblFiltered.Text = String.Format("{0} {1},", Constants.constants.StepPopulateLblFiltered, filteredCount);
            lblErrors.Text = String.Format("{0} {1}", Constants.constants.StepPopulateLblAccessErrors, errorsCount);
            // The scan adds types on its own thread while this sorts them.
            lock (extensionsStatisticList)
                extensionsStatisticList.Sort(delegate(Extension ext1, Extension ext2)
                {
                    return ext2.size.CompareTo(ext1.size);
                });
           
            // Invalidate is needed even when the count is unchanged, because a new maximum changes
            // every bar's width.
            lvStatistic.VirtualListSize = extensionsStatisticList.Count;
            lvStatistic.Invalidate();
            if (!IsCompleted)
            {
                // The tick difference is read as a DateTime from year 1, whose clock fields give
                // the elapsed time; e.g. 83,456 ms shows "00:01:23.456".
                DateTime dt = new DateTime(DateTime.Now.Ticks - time);
                lblBenchMark.Text = String.Format("{0,2:D2}:{1,2:D2}:{2,2:D2}.{3,3:D3}", dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
            }
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Prefixes the preview caption to the reported state text.
            currentpath = string.Format("{0}: {1}", Constants.constants.StepPopulatePreview, e.UserState.ToString());
        }

        /// <summary>
        /// Called at the end of worker_DoWork on the scan thread, then repeated on the UI thread
        /// through Invoke, which blocks the scan thread until it returns.
        /// </summary>
        private void worker_RunWorkerCompleted()
        {
            // A page disposed during the scan (the window closed) has nothing left to show.
            if (IsDisposed || Disposing) return;
            if (this.InvokeRequired)
            {
                worker_RunWorkerCompletedDelegate call = new worker_RunWorkerCompletedDelegate(worker_RunWorkerCompleted);
                this.Invoke(call);
            }
            else
            {
                // On the UI thread: stop the refresh, drop the lookup dictionaries, do a final
                // refresh and freeze the elapsed-time label.
                updater.Stop();
                if (excludedfolder != null) excludedfolder.Clear();
                if (extensions != null) extensions.Clear();
                UpdateThis();
                IsCompleted = true;
                // After Stop, btnStop_Click has already called SetStatus(false), so it is not
                // repeated here.
                if (!CancellationPending)
                {
                    SetStatus(false);
                }
                Stop();
            }
        }
               
        /// <summary>
        /// A null settings list gives an empty dictionary; empty strings and duplicate paths are
        /// skipped.
        /// </summary>
        private void ExcludedListToDictionary()
        {
            excludedfolder = new Dictionary<string, string>();
            if (Settings.settings.ExcludedFolders != null)
            {
                foreach (string path in Settings.settings.ExcludedFolders)
                {
                    if (!String.IsNullOrEmpty(path))
                        if (!excludedfolder.ContainsKey(path))
                        {
                            excludedfolder[path] = path;
                        }
                }
            }
        }

        /// <summary>
        /// Entries are turned into the key form IsValidFile compares against: "JPG" becomes ".jpg",
        /// "*.*" stays as is. Entries that collide after lowercasing keep the first one.
        /// </summary>
        private void ExtensionsListToDictionary()
        {
            extensions = new Dictionary<string, string>();
            string ext;
            foreach (string path in Settings.settings.ExtensionsForSearch)
            {
                ext = path=="*.*"?"*.*":"."+path.ToLower();
                if (!extensions.ContainsKey(ext))
                {
                    extensions[ext] = path;
                }
            }
        }

        /// <summary>
        /// Copies name, dates and lowercased extension into file, then applies the filters in
        /// order, each later test running only while Result is still true. An enabled isHiddenFiles
        /// or isSystemFiles setting rejects files with that attribute. Date ranges include both
        /// ends. An accepted file adds to totalsize and to the statistics.
        /// </summary>
        private bool IsValidFile(FileElement file, FileInfo info)
        {
            Boolean Result = true;
            try
            {
                file.name = info.Name;
                file.lastmodified = info.LastWriteTime;
                file.created = info.CreationTime;
                file.extension = info.Extension.ToLower();

                if (Result)
                    if (!SearchAllFiles)
                    {
                        if (!extensions.ContainsKey(file.extension))
                        {
                            Result = false;
                        }
                    }
                if (Result)
                    if (Settings.settings.isHiddenFiles)
                        if ((info.Attributes & FileAttributes.Hidden) > 0) Result = false;


                if (Result)
                    if (Settings.settings.isSystemFiles)
                        if ((info.Attributes & FileAttributes.System) > 0) Result = false;


                if (Result)
                    if (Settings.settings.isDateTimeAccessed)
                        if (info.LastAccessTime < Settings.settings.DateAccessedStart ||
                           info.LastAccessTime > Settings.settings.DateAccessedEnd) Result = false;


                if (Result)
                    if (Settings.settings.isDateTimeCreated)
                        if (info.CreationTime < Settings.settings.DateCreatedStart ||
                           info.CreationTime > Settings.settings.DateCreatedEnd) Result = false;


                if (Result)
                    if (Settings.settings.isDateTimeModified)
                        if (info.LastWriteTime < Settings.settings.DateModifiedStart ||
                           info.LastWriteTime > Settings.settings.DateModifiedEnd) Result = false;


                // A failing Length read rejects the file quietly, without a Skipped entry;
                // file.size is then 0.
                long length = 0;
                try
                {
                    length = info.Length;
                }
                catch
                {
                    Result = false;
                }

                file.size = length;
                if (Result)
                    if (Settings.settings.isSizeFilter)
                    {
                        // LESS keeps sizes below the threshold, EQU only exact matches, MORE sizes
                        // above it. Example: a 1 KB threshold is 1024 bytes, so a 1024-byte file
                        // passes EQU and fails both LESS and MORE.
                        switch (Settings.settings.SizeComparer)
                        {
                            case Settings.SizeComparerEnum.LESS:
                                if (file.size >= sizefilterinbytes) Result = false;
                                break;
                            case Settings.SizeComparerEnum.EQU:
                                if (file.size != sizefilterinbytes) Result = false;
                                break;
                            case Settings.SizeComparerEnum.MORE:
                                if (file.size <= sizefilterinbytes) Result = false;
                                break;
                        }
                    }
                if (Result)
                {
                    totalsize += file.size;
                    AddExtToStat(info);
                }
            }
            catch (Exception e)
            {
                AddSkipped(file.fullpath, e.Message, false);
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "ucStepPopulate --> IsValidFile");
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Converts the size filter setting with binary multiples; e.g. 5 MB gives 5 × 1024 × 1024
        /// = 5,242,880 bytes. An unmatched unit returns the value as bytes.
        /// </summary>
        private long GetSizeFilterInBytes
        {
            get
            {
                switch (Settings.settings.SizeType)
                {
                    case Settings.SizeTypeEnum.KB:
                        return Settings.settings.SizeFilterValue * 1024;
                    case Settings.SizeTypeEnum.MB:
                        return Settings.settings.SizeFilterValue * 1024 * 1024;
                    case Settings.SizeTypeEnum.GB:
                        return Settings.settings.SizeFilterValue * 1024 * 1024 * 1024;
                    default:
                        return Settings.settings.SizeFilterValue;
                }
            }
        }

        /// <summary>
        /// Скрипачка для проверки директории на ссответствие требованиям
        /// </summary>
        /// <param name="path">Проверяемы путь</param>
        /// <returns>true если все нормально</returns>
        private bool IsValidFolder(DirectoryInfo path)
        {
            // A drive root (its own root, e.g. "C:\") always passes. Other folders are rejected
            // when the hidden or system folder filter is on and the attribute is set; each such
            // folder is listed as filtered and raises filteredCount. A folder both hidden and
            // system is counted once because the hidden test runs first.
            Boolean Result = true;
            if (Directory.GetDirectoryRoot(path.FullName) != path.FullName)
            {
                if (Result)
                    if (Settings.settings.isHiddenFolders)
                    {
                        if ((path.Attributes & FileAttributes.Hidden) > 0)
                        {
                            AddSkipped(path.FullName,
                                String.Format("{0}: {1}", Constants.constants.StepPopulateLblFiltered, Constants.constants.StepPopulateHiddenFolder),
                                true);
                            LogEvent.Log.Add(String.Format("Filtered: {0}", path.FullName), LogEvent.MessageType.Error, "ucStepPopulate --> IsValidFolder");
                            Result = false;
                            filteredCount++;
                        }
                    }
                if (Result) 
                    if (Settings.settings.isSystemFolders)
                    {
                        if ((path.Attributes & FileAttributes.System) > 0)
                        {
                            AddSkipped(path.FullName,
                                String.Format("{0}: {1}", Constants.constants.StepPopulateLblFiltered, Constants.constants.StepPopulateSystemFolder),
                                true);
                            LogEvent.Log.Add(String.Format("Filtered: {0}", path.FullName), LogEvent.MessageType.Error, "ucStepPopulate --> IsValidFolder");
                            Result = false;
                            filteredCount++;
                        }
                    }

            }

            return Result;
        }
        
        private void worker_DoWork()
        {            
            // Runs on the scan thread. The threshold and lookup dictionaries are built once,
            // before any folder is visited.
            sizefilterinbytes = GetSizeFilterInBytes;
            FilesForAnalize = new Dictionary<string, FileElement>();
            SkippedElements = new List<ListViewItem>();
            ExcludedListToDictionary();
            ExtensionsListToDictionary();            
            SearchAllFiles = extensions.ContainsKey("*.*");
            foreach (string path in Settings.settings.FoldersForScan)
            {
                // Cancellation is checked between roots; completion is signalled in every case,
                // cancelled or not.
                if (CancellationPending) break;
                Recurse(new DirectoryInfo(path));
            }
            worker_RunWorkerCompleted();
        }



        /// <summary>
        /// Получение списка всех файлов в выбранной папке и отбрасывание ненужных
        /// </summary>
        /// <param name="path">Текущая директория</param>
        private void GetFiles(DirectoryInfo path)
        {
            // Lists only this folder's files; subfolders are handled by Recurse. Each file seen
            // raises Settings.MyFilesCount, each accepted one also Settings.MyFilteredFilesCount.
            // A failure to list the folder is only logged, with no Skipped row.
            try
            {
                FileInfo[] files = path.GetFiles();
                foreach (FileInfo info in files)
                {
                    if (CancellationPending) break;
                    Settings.MyFilesCount++;

                    FileElement file = new FileElement();
                    file.fullpath = info.FullName;
                    if (IsValidFile(file, info))
                    {
                        FilesForAnalize[info.FullName] = file;
                        Settings.MyFilteredFilesCount++;
                    }
                }
            }
            catch (Exception e)
            {
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "ucStepPopulate --> GetFiles");
            }
        }

        /// <summary>
        /// Рекурсивный алгоритм для получения всех файлов в выбранной директории(дирректориях)
        /// </summary>
        /// <param name="path">Путь директории</param>
        private void Recurse(DirectoryInfo path)
        {
            // Depth-first: a folder's files are gathered before its subfolders are entered.
            if (CancellationPending) return;
            currentpath = path.FullName;
            try
            {
                // Reads as (exclusions on and path not listed) or exclusions off. An excluded
                // folder is never entered, so its whole subtree is skipped with a single Skipped
                // row.
                if (Settings.settings.isUseExcludedFolders && !excludedfolder.ContainsKey(path.FullName) || !Settings.settings.isUseExcludedFolders)
                {
                    if (IsValidFolder(path))
                    {
                        GetFiles(path);
                        foreach (DirectoryInfo dir in path.GetDirectories())
                        {
                            Recurse(dir);
                        }
                    }
                }
                else
                {
                    AddSkipped(path.FullName, Constants.constants.StepPopulateExcludedFolder, true);
                    LogEvent.Log.Add(String.Format("Excluded: {0}", path.FullName), LogEvent.MessageType.Error, "ucStepPopulate --> GetDirectories");
                    filteredCount++;
                }
            }
            catch (Exception e)
            {
                // A failure here, e.g. when GetDirectories is denied, lists the folder as an error
                // and drops its remaining subfolders; files already gathered stay. Failures in a
                // subfolder are caught in that subfolder's own call.
                AddSkipped(path.FullName, e.Message, false);
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "ucStepPopulate --> GetDirectories");
                errorsCount++;
            }
        }

        /// <summary>
        /// The Stop button is created once, copying the position, size, anchor and tab index of
        /// Next, and afterwards only added to or removed from the control panel. The Click handler
        /// is attached only at creation, so it is never doubled.
        /// </summary>
        private void BtnStopVisible(bool visible)
        {
            if (visible)
            {
                if (btnStop != null)
                {
                    btnStop.Location = MainForm.mainform.btnNext.Location;
                    MainForm.mainform.ControlPanel.Controls.Add(btnStop);
                }
                else
                {
                    btnStop = new Button();
                    btnStop.Text = Constants.constants.StepPopulateBtnStop;
                    btnStop.Location = MainForm.mainform.btnNext.Location;
                    btnStop.Size = MainForm.mainform.btnNext.Size;
                    btnStop.Anchor = MainForm.mainform.btnNext.Anchor;
                    btnStop.TabIndex = MainForm.mainform.btnNext.TabIndex;
                    MainForm.mainform.ControlPanel.Controls.Add(btnStop);
                    btnStop.Click += new EventHandler(btnStop_Click);
                    btnStop.Focus();
                }
            }
            else
            {
                if(btnStop!=null) MainForm.mainform.ControlPanel.Controls.Remove(btnStop);
            }
            MainForm.mainform.btnNext.Visible = !visible;
        }

        /// <summary>
        /// Sets the cancel flag and switches to finished mode at once, without waiting for the
        /// thread; the flag keeps the later completion call from running SetStatus again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            Stop();
            SetStatus(false);
            MainForm.mainform.wizard.UpdateStep(true, 4, false);
        }

        private void ucStepPopulate_Disposed(object sender, EventArgs e)
        {
            // Lets the scan thread end at its next cancellation check once the page is disposed.
            Stop();
        }

        private void Stop()
        {
            // Only sets the flag; the thread notices it at its next check in worker_DoWork,
            // Recurse or GetFiles.
            if (worker != null)
            {
                CancellationPending = true;
            }
        }

        private Button btnStop = null;
        private void AddSkipped(String path, String message, bool isfiltered)
        {
            // Created here too, because AddSkipped can run before worker_DoWork creates the list.
            if (SkippedElements == null) SkippedElements = new List<ListViewItem>();

            String name = path;
            // The name is the text after the last separator: "C:\Data\tmp" gives "tmp". With no
            // separator, or one only at index 0, the whole path is kept.
            if (name.Length > 0)
            {
                if (name.LastIndexOf(Path.DirectorySeparatorChar) > 0)
                    name = path.Remove(0, path.LastIndexOf(Path.DirectorySeparatorChar)+1);
            }
            // Row numbers are 1-based with a dot: "1.", "2.", …
            String id = (SkippedElements.Count+1).ToString() + ".";
            ListViewItem item = new ListViewItem(id);
            item.SubItems.Add(name);
            item.SubItems.Add(path);
            item.SubItems.Add(message);
            // Image 0 is the filter icon and image 1 the error icon in imagesSkipped; filtered
            // rows are blue, errors dark red.
            item.ImageIndex = isfiltered ? 0 : 1;
            item.ForeColor = isfiltered ? Color.Blue : Color.DarkRed;
            SkippedElements.Add(item);
        }

        private void lvSkipped_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // UpdateSkipped sets VirtualListSize from the list's Count, so requested indexes stay
            // inside the list.
            e.Item = SkippedElements[e.ItemIndex];
        }

        private void menuCopy_Opening(object sender, CancelEventArgs e)
        {
            // Copy is enabled only with a focused row, which mCopy_Click relies on.
            mCopy.Enabled = lvSkipped.FocusedItem != null;
        }

        private void mCopy_Click(object sender, EventArgs e)
        {
            // Copies the row number and name, e.g. "3.: tmp"; SubItems[1] is the name column.
            int index = lvSkipped.FocusedItem.Index;
            String text = String.Format("{0}: {1}", SkippedElements[index].Text, SkippedElements[index].SubItems[1].Text);
            Clipboard.SetText(text);
        }

        /// <summary>
        /// An existing entry is updated through its setters, which raise the static maxima. A new
        /// entry starts at count 1 and the file's size; only the list add is locked, since the
        /// dictionary is used by the scan thread alone.
        /// </summary>
        private void AddExtToStat(FileInfo info)
        {
            if (extensionsStatistic.ContainsKey(info.Extension))
            {
                Extension extension = extensionsStatistic[info.Extension];
                extension.count++;
                extension.size += info.Length;
            }
            else
            {
                Extension extension = new Extension(info);
                lock (extensionsStatisticList)
                    extensionsStatisticList.Add(extension);
                extensionsStatistic[info.Extension] = extension;
            }
        }

        private void lvStatistic_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            if (e.ItemIndex > extensionsStatisticList.Count) return;
            // The two empty sub-items only reserve the count and size columns, which DrawSubItem
            // paints; Tag carries the Extension it needs.
            e.Item = new ListViewItem(extensionsStatisticList[e.ItemIndex].ext);
            e.Item.SubItems.Add("");
            e.Item.SubItems.Add("");
            e.Item.Tag = extensionsStatisticList[e.ItemIndex];
        }

        private Brush GetBrush(int percent, Rectangle r)
        {
            // Maps 0–100 to a colour: up to 50 blue shades, above 50 orange ones. Example: 25
            // gives (90, 136, 226), 80 gives (200, 100, 50).
            return new SolidBrush(Color.FromArgb(percent * 2 + 40, percent > 50 ? 100 : 161 - percent, percent > 50 ? 50 : 226));
        }

        private void lvStatistic_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            Extension item = e.Item.Tag as Extension;

            // Dispatches by column: 0 icon and name, 1 count bar, 2 size bar.
            e.Graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            switch (e.ColumnIndex)
            {
                case 0:
                    DrawName(e, item);
                    break;
                case 1:
                    DrawCount(e, item);
                    break;
                case 2:
                    DrawSize(e, item);
                    break;
            }
        }
        
        private void DrawName(DrawListViewSubItemEventArgs e, Extension ext)
        {            
            e.Graphics.DrawImage(ext.ico, e.Bounds.Left + 2, e.Bounds.Top+1);
            // Text starts 20 px from the cell edge to leave room for the icon drawn at +2.
            Rectangle r = new Rectangle(e.Bounds.Left + 20, e.Bounds.Top + 2, e.Bounds.Width-22,e.Bounds.Height-4);
            e.Graphics.DrawString(ext.ext, lvStatistic.Font, Brushes.Black,r);
        }

        private void DrawCount(DrawListViewSubItemEventArgs e, Extension ext)
        {
            // The bar width in pixels equals the percent of maxcount, at least 1. Example: count
            // 30 with maxcount 120 → 100 × 30 / 120 = 25 px bar, and the number starts 5 px after
            // it.
            long mx = maxcount == 0 ? 1 : maxcount;
            int percent = (int)(100 * ext.count/mx);
            if (percent == 0) percent = 1;
            Rectangle r = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, percent, e.Bounds.Height - 4);
            using (Brush brush = GetBrush(percent, r))
                e.Graphics.FillRectangle(brush, r);
            e.Graphics.DrawString(ext.count.ToString(), lvStatistic.Font, Brushes.Black,
                                  new Rectangle(e.Bounds.Left + 2 + percent + 5, e.Bounds.Top + 2, e.Bounds.Width - (5 + percent - 4), e.Bounds.Height - 4));
        }
        
        private void DrawSize(DrawListViewSubItemEventArgs e, Extension ext)
        {
            // A zero size is treated as 1 byte for the bar; the label still shows the real size.
            // Example: 512 KB against a 2 MB maximum → 100 × 524,288 / 2,097,152 = 25 px.
            long size = 1;
            if (ext.size > 0) size = ext.size;
            long mx = maxsize == 0 ? 1 : maxsize;
            int percent = (int)((100 * size) / mx);
            if (percent == 0) percent = 1;
            Rectangle r = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, percent, e.Bounds.Height - 4);
            using (Brush brush = GetBrush(percent, r))
                e.Graphics.FillRectangle(brush, r);
            e.Graphics.DrawString(Utils.SyzeToStr(ext.size), lvStatistic.Font, Brushes.Black, new Rectangle(e.Bounds.Left + 2 + percent + 5, e.Bounds.Top + 2, e.Bounds.Width - (5 + percent - 4), e.Bounds.Height - 4)); 
        }

        private void lvStatistic_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // With OwnerDraw on, the header also raises a draw event; default drawing keeps the
            // system look.
            e.DrawDefault = true;
        }
    }
}
