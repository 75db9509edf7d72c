/*
 * Drives the results step of a duplicate search and lets the user act on what it found. Init
 * starts a BackgroundWorker that feeds every file to FileAnalize, which fills the shared
 * GlobalListFiles list with group and file rows. At the same time, a UI timer calls UpdateScreen
 * to copy the counters into the progress bar, the taskbar progress and the bottom title. It also
 * resizes the virtual-mode grid, which pulls each cell's text through CellValueNeeded. When the
 * worker ends, Finished switches the wizard buttons. Mouse, keyboard and menu handlers then change
 * check states, sort groups, open files, or pass the checked files to an Action for delete, move,
 * copy or hard link.
 */
using CommonLibrary;
using DfrLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls.Steps
{
    public partial class ucStepProgress : UserControl
    {
        // Сам бэкграунд ворк
        BackgroundWorker worker = null;
        
        // Класс анализа
        public FileAnalize GetFileAnalize { get { return fileanalize; } }
        /// <summary>
        /// Null until Init creates it around a new GlobalListFiles list. Every later handler reads
        /// analysis counters and groups through it, so those handlers are only meaningful after
        /// Init has run.
        /// </summary>
        private FileAnalize fileanalize = null;
        
        // Обновление экрана
        Timer updater = null;

        // Вычисление времени продолжения операции
        long time = 0;
                
        // Класс рисования
        DrawProgress draw = new DrawProgress();

        // Состояние компонента
        enum WorkStatus { working, completed }
        /// <summary>
        /// Set to working in Init and to completed in Complete. UpdateScreen uses it to decide
        /// whether to keep ticking the elapsed-time label and the remaining-files text. Finished
        /// acts only once it is completed.
        /// </summary>
        WorkStatus workStatus = WorkStatus.working; 

        // Стартовый индекс для поиска
        int startindex = 0;

        /// <summary>
        /// Sets up the designer controls, then puts localized captions on the toolbar buttons, grid
        /// columns and menu items. It subscribes to the global change event for original settings
        /// and hooks Disposed so that this subscription can be removed again.
        /// </summary>
        public ucStepProgress()
        {
            // Must run first, because every caption assignment below writes to controls that it
            // creates.
            InitializeComponent();

            btnAutoCheck.Header = Constants.constants.StepProgressBtnAutoCheck;
            btnUncheck.Header   = Constants.constants.StepProgressBtnUncheck;
            btnSort.Header      = Constants.constants.StepProgressBtnSort;
            btnDelete.Header    = Constants.constants.StepProgressBtnDelete;
            btnMove.Header      = Constants.constants.StepProgressBtnMove;
            btnCopy.Header      = Constants.constants.StepProgressBtnCopy;
            btnHardLink.Header  = Constants.constants.StepProgressBtnHardLink;

            // The column indexes follow the order in which the designer adds the columns: name,
            // description, path, size, date, status. CellValueNeeded relies on the same indexes.
            dgFiles.Columns[0].HeaderText = Constants.constants.StepProgressClmName;
            dgFiles.Columns[1].HeaderText = Constants.constants.StepProgressClmInfo;
            dgFiles.Columns[2].HeaderText = Constants.constants.StepProgressClmPath;
            dgFiles.Columns[3].HeaderText = Constants.constants.StepProgressClmSize;
            dgFiles.Columns[4].HeaderText = Constants.constants.StepProgressClmModifiedd;
            dgFiles.Columns[5].HeaderText = Constants.constants.StepProgressClmStatus;

            mCheckAll.Text          = Constants.constants.StepProgressmCheckAll;
            mCheckSelected.Text     = Constants.constants.StepProgressmCheckSelected;
            mWhichToKeep.Text       = Constants.constants.StepProgressmWhichToKeep;
            mUncheckAll.Text        = Constants.constants.StepProgressmUncheckAll;
            mUncheckSelected.Text   = Constants.constants.StepProgressmUncheckSelected;
            mShowInExplorer.Text    = Constants.constants.StepProgressmShowInExplorer;
            mProperties.Text        = Constants.constants.StepProgressmProperties;
            mSortCheck.Text         = Constants.constants.StepProgressmSortCheck;
            mSortName.Text          = Constants.constants.StepProgressmSortName;
            mSortDescription.Text   = Constants.constants.StepProgressmSortDescription;
            mSortPath.Text          = Constants.constants.StepProgressmSortPath;
            mSortSize.Text          = Constants.constants.StepProgressmSortSize;
            mSortModified.Text      = Constants.constants.StepProgressmSortModified;
            mSortStatus.Text        = Constants.constants.StepProgressmSortStatus;

            // Fills whatever host panel the wizard places this step in.
            this.Dock = DockStyle.Fill;

            // Слушаем изменения в параметрах оригиналов
            DuplicateFileRemover.Events.originalSettingsChange += new EventHandler(Events_originalSettingsChange);

            // Удалиться
            this.Disposed += new EventHandler(ucStepProgress_Disposed);
        }
       
        /// <summary>
        /// Raised by the step title when the user asks to search. Each call moves to the next match
        /// after the previous one.
        /// </summary>
        private void StepTitle_SearchNeed(object sender, EventArgs e)
        {
            Search();
        }

        // Search
        private void Search()
        {
            // Matching is case-insensitive because both the search text and the node fields are
            // lowered. A search string that is blank after trimming does nothing.
            string searchstring = MainForm.mainform.StepTitle.SearchString.Trim().ToLower();
            if (searchstring.Length > 0)
            {
                // Stays -1 when no file row from startindex onward matches. In that case nothing
                // is selected.
                int index = -1;
                int TotalCount = GlobalListFiles.Count;
                // The list can be shorter than the saved start position, for example after a new
                // Init. This restarts the scan from the top.
                if (TotalCount <= startindex)
                    startindex = 0;

                // The scan only goes forward from startindex to the end; it does not wrap within
                // one call. Group rows are skipped, and only FileNode rows are tested.
                for (int i = startindex; i < TotalCount; i++)
                {
                    if (GlobalListFiles[i] is FileNode)
                    {
                        FileNode node = GlobalListFiles[i] as FileNode;

                        // The size and the modification date are compared through their ToString
                        // forms. A typed number or date fragment can therefore match those columns
                        // as well as the name, the path or the preview.
                        if (node.name.ToLower().Contains(searchstring) ||
                            node.path.ToLower().Contains(searchstring) ||
                            node.size.ToString().ToLower().Contains(searchstring) ||
                            node.lastmodified.ToString().Contains(searchstring) ||
                            (node.preview != null && node.preview.ToString().ToLower().Contains(searchstring)))
                        {
                            index = i;
                            break;
                        }
                    }

                    // Reaching the last row without a match sends the next search back to the top.
                    // The user sees no selection this time, and the next F2 or search request
                    // starts again from row 0.
                    if (i == TotalCount - 1)
                    {                        
                        startindex = 0;
                        break;
                    }
                }

                if (index > -1)
                {
                    // The next search resumes after this match. Example: with 10 rows, a match at
                    // index 9 gives 10, which equals TotalCount, so it becomes 0.
                    startindex = index + 1;
                    if (startindex == TotalCount)
                        startindex = 0;

                    // Clears any earlier multi-row selection so that only the match stays
                    // selected. Space and the menu actions work on SelectedRows, so a stale
                    // selection would otherwise be included.
                    dgFiles.ClearSelection();

                    // Scrolls the match to the top of the visible area before selecting it.
                    dgFiles.FirstDisplayedScrollingRowIndex = index;
                    dgFiles.Rows[index].Selected = true;
                    dgFiles.Focus();
                }
            }
        }

        // Событие редино оригиналов
        void Events_originalSettingsChange(object sender, EventArgs e)
        {
            // Acts only while the control is placed in a parent. A detached instance that still
            // holds the event subscription then ignores the change.
            if (this.Parent != null)
            {
                // Originals are redefined only when automatic detection is on. The confirmation
                // setting decides whether the user is asked first.
                if (Settings.settings.UseAutoDefainOriginal)
                {
                    if (Settings.settings.IsConfirmReInitOriginals)
                    {
                        // Cancelling this dialog leaves the current originals and check states as
                        // they are.
                        customMessageBox msg = new customMessageBox(Constants.constants.DialogConfirmation, Constants.constants.DialogAutoDefiningOriginals, customMessageBox.MessageType.OkCancel);
                        if (msg.ShowDialog(MainForm.mainform) == DialogResult.OK)
                        {
                            // Определели оригиналы
                            ReInitOriginals();
                        }
                    }
                    else
                    {
                        // Определели оригиналы
                        ReInitOriginals();
                    }
                }
            }
        }

        // Start
        public void Init(Dictionary<string, FileElement> FilesForAnalize, long _totalsize)
        {
            // Слушаем
            MainForm.mainform.StepTitle.SearchNeed -= new EventHandler(StepTitle_SearchNeed);
            // Removing before adding keeps a single subscription when Init is called again for a
            // new search. Without it, each search request would run Search once per earlier Init.
            MainForm.mainform.StepTitle.SearchNeed += new EventHandler(StepTitle_SearchNeed);

            MainForm.mainform.Resize -= new EventHandler(mainform_Resize);
            // The same remove-then-add pattern keeps exactly one resize handler on the main form.
            MainForm.mainform.Resize += new EventHandler(mainform_Resize);

            // TotalFiles is the number of files to analyse. It is the maximum of the bottom
            // progress bar and the base of the taskbar percentage.
            TotalFiles = FilesForAnalize.Count;
            TotalSize = _totalsize;
            progress.FullSize = TotalSize;

            // Start ticks for the elapsed-time label; UpdateScreen subtracts them from the current
            // ticks.
            time = System.DateTime.Now.Ticks;
            
            // Replaces the wizard Next button with a Stop button while the worker runs.
            BtnStopVisible(true);

            // A fresh list for each run. FileAnalize gets the same instance, so the rows it adds
            // on the worker thread are the ones the grid reads.
            GlobalListFiles = new List<BaseNode>();
            fileanalize = new FileAnalize(GlobalListFiles);

            workStatus = WorkStatus.working;

            // Undoes the disabled look that Finished applies when an earlier run found nothing.
            dgFiles.Enabled = true;
            PanelInfoEnabled(true);
            dgFiles.BackColor = System.Drawing.SystemColors.Window;

            // The taskbar progress is driven as a percentage from 0 to 100. UpdateScreen computes
            // it from the analysed file count.
            MainForm.mainform.w7progress.Style = ProgressBarStyle.Blocks;
            MainForm.mainform.w7progress.Maximum = 100;
            MainForm.mainform.w7progress.ShowInTaskbar = true;

            // Обновлятор
            if (updater == null)
                updater = new Timer();
            // The refresh period comes from settings. updater_Tick reads it again on each tick, so
            // a settings change applies without a restart.
            updater.Interval = Settings.settings.RefreshScreenTime;
            // This adds another Tick subscription each time Init runs, while the timer object
            // itself is reused across runs.
            updater.Tick += new EventHandler(updater_Tick);
            updater.Start();
                   
            // Ждем
            MainForm.mainform.StepBottomTitle.EnableWait = true;
            // Cleared so that no file name from an earlier run shows before the first tick.
            MainForm.mainform.StepBottomTitle.SubTextInfo = string.Empty;
            MainForm.mainform.StepBottomTitle.ProgressValue = 0;
            // The bottom progress counts files, not bytes. UpdateScreen feeds it the analysed
            // count.
            MainForm.mainform.StepBottomTitle.ProgressMax = TotalFiles;

            // A new worker per run. Its completion handler stops the timer and finalises the
            // screen on the UI thread.
            worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // Needed for CancelAsync from the Stop button or Dispose to set CancellationPending,
            // which DoWork checks after each file.
            worker.WorkerSupportsCancellation = true;
            // The dictionary is handed over as the argument. DoWork reads it back through
            // e.Argument and walks its values.
            worker.RunWorkerAsync(FilesForAnalize);
        }

        /// <summary>
        /// Enables or disables every toolbar control except the benchmark label. The elapsed-time
        /// text therefore stays readable when the panel is greyed out after an empty result.
        /// </summary>
        private void PanelInfoEnabled(bool Enabled)
        { 
            foreach (Control ctrl in pnlInfo.Controls)
            {
                if (ctrl != lblBenchMark)
                {
                    ctrl.Enabled = Enabled;
                }
            }
        }

        // Обновление экрана
        private void updater_Tick(object sender, EventArgs e)
        {
            // Смена интервала
            updater.Interval = Settings.settings.RefreshScreenTime;

            // Runs on the UI thread, so touching the controls from here needs no marshalling.
            UpdateScreen();
        }

        // Update screen
        void UpdateScreen()
        {
            // Значения
            progress.currenValueCount = fileanalize.analizeResult.FoundCount;
            // These counters are read while the worker may still be adding results. The screen can
            // lag one tick behind the analysis.
            progress.doublesCount = fileanalize.analizeResult.DoublesCount;
            progress.checkedCount = fileanalize.analizeResult.CheckedCount;
            progress.deletedCount = fileanalize.analizeResult.DeletedCount;

            // Общие размеры отмеченных дубликатов             
            progress.CurrentValueSize   = fileanalize.analizeResult.FoundSize;
            progress.CheckedSize        = fileanalize.analizeResult.CheckedSize;
            progress.DoublesSize        = fileanalize.analizeResult.DoublesSize;
            // The bar's full scale is reset to the size found so far, replacing the TotalSize set
            // in Init. The bar is therefore scaled against found data, not against the whole
            // input.
            progress.FullSize           = fileanalize.analizeResult.FoundSize;
            progress.DeletedSize        = fileanalize.analizeResult.DeletedSize;
            
            // CurrentCount is the number of files analysed so far; it moves the bottom progress
            // toward the TotalFiles maximum.
            MainForm.mainform.StepBottomTitle.ProgressValue = fileanalize.analizeResult.CurrentCount;

            // Once the run is completed the label keeps its last value and stops counting.
            if (workStatus != WorkStatus.completed)
            {
                try
                {
                    // Guards the DateTime constructor below against tick values outside its range.
                    // The surrounding try also swallows any formatting failure.
                    if (time > DateTime.MinValue.Ticks && time < DateTime.MaxValue.Ticks)
                    {
                        // The elapsed ticks become a DateTime from the base date, and its time
                        // parts are printed. Example: 75.5 seconds elapsed shows as 00:01:15.500.
                        DateTime dt = new DateTime(DateTime.Now.Ticks - time);
                        // Zero-padded hours, minutes, seconds and three-digit milliseconds. Only
                        // the time-of-day parts are used, so whole days are not shown.
                        lblBenchMark.Text = string.Format("{0,2:D2}:{1,2:D2}:{2,2:D2}.{3,3:D3}", dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
                    }
                    else
                    {
                        // Shown when the start ticks fall outside the DateTime range.
                        lblBenchMark.Text = "???";
                    }
                }
                catch
                {
                }
            }

            // The remaining count is TotalFiles minus CurrentCount. Example: 500 files with 120
            // analysed shows 380.
            if (workStatus == WorkStatus.working)
                MainForm.mainform.StepBottomTitle.BottomText    = string.Format(Constants.constants.StepProgressCompareFiles, TotalFiles - fileanalize.analizeResult.CurrentCount);
            // Combines the file being analysed with the comparer's own progress text. The name is
            // set from the worker thread in DoWork.
            MainForm.mainform.StepBottomTitle.SubTextInfo       = string.Format("{0} {1}",AnalizeFileName, Comparer.progress.ProgressStr);

            // Integer percentage for the taskbar. Example: 37 of 200 files gives 3700 / 200 = 18.
            // With no files the divisor becomes 1, which avoids a division by zero.
            if(MainForm.mainform != null)
                MainForm.mainform.w7progress.Value = (100 * fileanalize.analizeResult.CurrentCount) / ((TotalFiles > 0) ? TotalFiles : 1) ;
            

            // The grid is in virtual mode, so setting RowCount is what makes new rows exist. Their
            // contents are requested later through CellValueNeeded.
            dgFiles.RowCount = GlobalListFiles.Count;
            // Forces a repaint so that custom-painted rows and check boxes show state changes even
            // when the row count did not change.
            dgFiles.Invalidate();
        }

        // Для анализа
        int TotalFiles { get { return totalfiles; } set { totalfiles = value; } }
        /// <summary>
        /// Backing field for TotalFiles. It is set once per Init from the dictionary count.
        /// </summary>
        private int totalfiles = 0;

        // Полный размер для анализа
        long TotalSize { get { return totalsize; } set { totalsize = value; } }
        /// <summary>
        /// Backing field for TotalSize. It is set from Init's argument and used as the initial full
        /// scale of the progress bar.
        /// </summary>
        private long totalsize = 0;
        
        // Список найденных файлов
        List<BaseNode> GlobalListFiles { get { return globallistfiles; } set { globallistfiles = value; } }
        /// <summary>
        /// Shared between the worker, which fills it through FileAnalize, and the UI handlers,
        /// which index it by grid row. A row index is therefore also a list index.
        /// </summary>
        List<BaseNode> globallistfiles = null;

        // Анализируемый файл в данный момент
        string AnalizeFileName { get { return analizefilename; } set { analizefilename = value; } }
        /// <summary>
        /// Written by the worker thread and read by the timer on the UI thread; it holds the name
        /// of the file most recently handed to the analysis.
        /// </summary>
        private string analizefilename;
                
        // Кнопка стоп
        Button btnStop = null;
        /// <summary>
        /// Shows or hides the Stop button in the main form's control panel, in the place of the
        /// Next button, and sets Next's visibility to the opposite. The button is created once and
        /// reused on later runs.
        /// </summary>
        private void BtnStopVisible(bool visible)
        {
            if (visible)
            {
                // On later runs the existing button is only re-added and moved to Next's current
                // location. Its click handler is already attached, so it is not attached again.
                if (btnStop != null)
                {
                    btnStop.Location = MainForm.mainform.btnNext.Location;
                    MainForm.mainform.ControlPanel.Controls.Add(btnStop);
                }
                else
                {
                    // It copies Next's location, size, anchor and tab index, so Stop takes Next's
                    // place in the layout and in the tab order.
                    btnStop             = new System.Windows.Forms.Button();
                    btnStop.Text        = Constants.constants.StepProgressBtnStop;
                    btnStop.Location    = MainForm.mainform.btnNext.Location;
                    btnStop.Size        = MainForm.mainform.btnNext.Size;
                    btnStop.Anchor      = MainForm.mainform.btnNext.Anchor;
                    btnStop.TabIndex    = MainForm.mainform.btnNext.TabIndex;
                    MainForm.mainform.ControlPanel.Controls.Add(btnStop);
                    btnStop.Click       += new EventHandler(btnStop_Click);
                    btnStop.Focus();
                }
            }
            else
            {
                // Hiding removes the button from the panel but keeps the instance for the next
                // run.
                if (btnStop != null)
                    MainForm.mainform.ControlPanel.Controls.Remove(btnStop);
            }

            // Next and Stop are never visible together in this step.
            MainForm.mainform.btnNext.Visible = !visible;
        }

        // Нажали стоп
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the setting requires it. Cancel returns without
            // stopping anything.
            if (Settings.settings.IsConfirmSearchBreak)
            {
                customMessageBox msg = new customMessageBox(Constants.constants.DialogConfirmation, Constants.constants.DialogStopSearchingDoubles, customMessageBox.MessageType.OkCancel);
                if (msg.ShowDialog(MainForm.mainform) != DialogResult.OK)
                    return;
            }
            
            // отменяем
            if (worker != null)
            {
                // This only requests cancellation; the worker notices it after the current file
                // finishes.
                worker.CancelAsync();
            }

            // Also raises the comparer's flag, presumably so that work inside the file being
            // analysed can stop too, not only the loop between files.
            Comparer.CancelCompare = true;
        }

        // Удаляемся
        private void ucStepProgress_Disposed(object sender, EventArgs e)
        {
            // отменяем
            if (worker != null)
            {
                // Stops any running analysis when the control is disposed, so that it does not
                // keep working for a step that is gone.
                worker.CancelAsync();
            }

            Comparer.CancelCompare = true;
            // Originals change is a static event. Removing the handler here releases this
            // control's reference from it; the main form subscriptions are removed for the same
            // reason.
            DuplicateFileRemover.Events.originalSettingsChange -= new EventHandler(Events_originalSettingsChange);
            MainForm.mainform.StepTitle.SearchNeed -= new EventHandler(StepTitle_SearchNeed);
            MainForm.mainform.Resize -= new EventHandler(mainform_Resize);
        }

        // Асинхронно закончили
        void Complete(RunWorkerCompletedEventArgs e)
        {
            // Must be set before Finished, which does nothing unless the status is completed.
            workStatus = WorkStatus.completed;
            // Takes the Stop button away and shows Next again.
            BtnStopVisible(false);
            Finished();            
        }

        // Закончили
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once the worker has ended, whether normally or after
            // cancellation. The final UpdateScreen shows the last counters, since the timer has
            // just been stopped.
            MainForm.mainform.StepBottomTitle.EnableWait = false;
            updater.Stop();
            UpdateScreen();
            Complete(e);
        }

        // Если закончили анализ
        public void Finished()
        {
            // Returns without action while the analysis is still running, so calling it early is
            // harmless.
            if (workStatus == WorkStatus.completed)
            {
                // Sets the bar's full scale to the found size one last time after the final
                // update.
                progress.FullSize = fileanalize.analizeResult.FoundSize;

                MainForm.mainform.btnNext.Enabled = true;
                // Next moves on and Back is disabled; the user cannot go back to the settings
                // steps from here.
                MainForm.mainform.btnBack.Enabled = false;
                MainForm.mainform.w7progress.ShowInTaskbar = false;
                MainForm.mainform.w7progress.Value = 0;
                
                // With at least one row the grid takes focus for keyboard checking. With none, the
                // grid and toolbar are disabled and greyed, and focus moves to Next.
                if (GlobalListFiles.Count > 0)
                {
                    dgFiles.Focus();        
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepProgressBottomTextComplete;
                }
                else
                {
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepProgressBottomTextNotFound;
                    dgFiles.Enabled = false;                    
                    dgFiles.BackColor = SystemColors.Control;
                    PanelInfoEnabled(false);
                    MainForm.mainform.btnNext.Focus();
                }
            }
        }

        // DoWork
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the dictionary passed to RunWorkerAsync.
            if (e.Argument != null)
            {
                Dictionary<string, FileElement> files = e.Argument as Dictionary<string, FileElement>;
                
                // Runs on a thread-pool thread. FileAnalize.Analize adds to GlobalListFiles while
                // the UI timer reads it.
                foreach (FileElement fi in files.Values)
                {                    
                    // Published before the analysis starts, so the screen shows the file that is
                    // currently being compared.
                    AnalizeFileName = fi.name;

                    // Данные отдаются в класс FileAnalize
                    fileanalize.Analize(fi);
                    
                    // Посмотрели если отмена, то отменяем работу потока
                    if (worker.CancellationPending)
                    {
                        // Marks the run as cancelled for RunWorkerCompleted; the rest of the
                        // dictionary is skipped.
                        e.Cancel = true;
                        break;
                    }
                }
            }
        }

        // Для того чтобы данные
        void dgFiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // The grid can ask for a row before or after the list changes size, so rows outside
            // the list are left without a value.
            if (e.RowIndex > -1 && GlobalListFiles.Count > e.RowIndex)
            {
                BaseNode node = GlobalListFiles[e.RowIndex];
                                
                // Group rows fill only the name, file-count and total-size columns; path, date and
                // status stay empty.
                if (node is GroupNode)
                {
                    GroupNode gnode          = node as GroupNode;

                    // Group rows have a fixed height of 26. The hit test for a group check box in
                    // CellMouseDown assumes this layout.
                    dgFiles.Rows[e.RowIndex].Height = 26;

                    switch (e.ColumnIndex)
                    {
                        case 0: { e.Value = gnode.name; break; }                
                        // The info column shows the localized group text formatted with the number
                        // of files in the group.
                        case 1: { e.Value = string.Format(Constants.constants.StepProgressGroupFiles, gnode.Files.Count); break; }
                        case 3: { e.Value = Utils.SyzeToStr(gnode.Size); break; }
                    }
                }
                else
                {
                    FileNode fnode          = node as FileNode;

                    // File rows take their height from the node. The check-box hit tests center
                    // the box vertically within this height.
                    dgFiles.Rows[e.RowIndex].Height = fnode.height;

                    switch (e.ColumnIndex)
                    {
                            case 0: 
                            {
                              e.Value = fnode.name;
                              break;
                            }                         
                            case 1: 
                            {
                                // A file with no preview gets an empty string in this column
                                // rather than no value.
                                if (fnode.preview != null)
                                {
                                    if (fnode.preview != null)
                                        e.Value = fnode.preview;
                                    else
                                        e.Value = "";
                                }
                                else
                                    e.Value = "";
                                break;
                            }                         
                            case 2: 
                            {
                                // The path column shows only the containing folder; the file name
                                // is already in column 0.
                                e.Value = Path.GetDirectoryName(fnode.fullName);
                                break;
                            }                         
                            case 3: 
                            {
                                e.Value = Utils.SyzeToStr(fnode.size);
                                break;
                            }                         
                            case 4: 
                            {
                                // The date is passed as the node's value, and the grid's default
                                // cell formatting renders it.
                                e.Value = fnode.lastmodified;
                                break;
                            }                                                          
                            case 5: 
                            {
                                // A normal file shows a blank status. Each other listed status
                                // maps to its localized caption; any status not listed here leaves
                                // the cell without a value.
                                switch (fnode.status)
                                {
                                    case StatusNode.normal: 
                                    { 
                                        e.Value = ""; 
                                        break; 
                                    }
                                    case StatusNode.deleted:
                                    { 
                                        e.Value = Constants.constants.StepProgressStatuseleted; 
                                        break;
                                    }
                                    case StatusNode.copyed:
                                    { 
                                        e.Value = Constants.constants.StepProgressStatusCopied; 
                                        break;
                                    }
                                    case StatusNode.error:
                                    { 
                                        e.Value = Constants.constants.StepProgressStatusError;
                                        break; 
                                    }
                                    case StatusNode.HardLinked:
                                    { 
                                        e.Value = Constants.constants.StepProgressStatusHardlinked; 
                                        break; 
                                    }
                                    case StatusNode.moved:
                                    { 
                                        e.Value = Constants.constants.StepProgressStatusMoved; 
                                        break;
                                    }
                                }
                                
                                break;
                            }                                                          
                    }
                }
            }
        }

        // Рисуем прогресс
        void dgFiles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // All drawing is delegated to DrawProgress together with the shared list. The
            // selection flag is resolved here because only this control owns the grid rows.
            if (draw != null)
            {
                bool Selected = false;
                // Header cells have row index -1 and are passed as not selected.
                if (e.RowIndex > -1)
                    Selected = dgFiles.Rows[e.RowIndex].Selected;
                draw.dgFiles_CellPainting(e, this.Font, GlobalListFiles, Selected);
            }
        }

        // Даблклик по файлу
        void dgFiles_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a file row opens the file; double-clicking a group row does nothing.
            if (e.RowIndex > -1)
            {
                if (GlobalListFiles.Count > e.RowIndex)
                {
                    BaseNode node = GlobalListFiles[e.RowIndex];                    

                    if (node is FileNode)
                    {
                        // Top of the check box within the row, vertically centered with integer
                        // halves. Example: row height 26 and a box height of 13 give 13 - 6 = 7,
                        // so the box spans y 8 to 19.
                        int y = (node as FileNode).height / 2 - Settings.settings.checkboxChecked.Height / 2;
                        // The check box sits between x 25 and 38 in the name column. A
                        // double-click there is ignored, because the preceding mouse-down already
                        // toggled it.
                        if (e.X > 25 && e.X < 38 && e.Y > y && e.Y < y + Settings.settings.checkboxChecked.Height && e.ColumnIndex == 0)
                        {
                            // Даблклик по чеку 
                        }
                        else
                        {
                            // По всему остальному просто идем в папку и запускаем файл
                            Utils.SafeProcessStart((node as FileNode).fullName);
                        }
                    }
                }
            }
        }

        // Нажали по DataGridView
        void dgFiles_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Handles clicks on the check boxes of group and file rows and the right-click file
            // menu. The screen is refreshed after every mouse-down, even outside a row.
            if (e.RowIndex > -1)
            {
                if (GlobalListFiles.Count > e.RowIndex)
                {
                    BaseNode node = GlobalListFiles[e.RowIndex];

                    if (node is GroupNode)
                    {
                        // A group check box is a fixed square between x 5 and 18 and y 6 and 19 in
                        // the name column, matching the fixed group row height.
                        if (e.X > 5 && e.X < 18 && e.Y > 6 && e.Y < 19 && e.ColumnIndex == 0)
                        {
                            // Any checked or indeterminate group becomes unchecked; only a fully
                            // unchecked group becomes checked. CheckChild then passes the new
                            // state to its files.
                            if (node.checkState != CheckState.Unchecked)
                                node.checkState = CheckState.Unchecked;
                            else
                                node.checkState = CheckState.Checked;

                            (node as GroupNode).CheckChild();
                            dgFiles.Invalidate();
                        }
                    }
                    else
                    {
                        // The same centered hit box as in the double-click handler. Both must
                        // change together if the check-box drawing moves.
                        int y = (node as FileNode).height / 2 - Settings.settings.checkboxChecked.Height / 2;
                        // A right click passes isright as true, so CheckFile skips the check
                        // helper dialog and toggles only this file.
                        if (e.X > 25 && e.X < 38 && e.Y > y && e.Y < y + Settings.settings.checkboxChecked.Height && e.ColumnIndex == 0)
                        {
                            if (node.checkState != CheckState.Unchecked)
                                CheckFile((node as FileNode), CheckState.Unchecked, e.Button == MouseButtons.Right);
                            else
                                CheckFile((node as FileNode), CheckState.Checked, e.Button == MouseButtons.Right);
                            dgFiles.Invalidate();
                        }
                        else
                            if (e.Button == MouseButtons.Right)
                            {
                                // The context menu is offered for any file that is not deleted.
                                // The node is stored in Tag so that the menu handlers know which
                                // file it is for.
                                if (node.status != StatusNode.deleted)
                                {
                                    fileMenu.Tag = node;
                                    fileMenu.Show(Control.MousePosition);
                                }
                            }
                    }
                }
            }

            UpdateScreen();
        }

        // Нажали кнопку
        void dgFiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the first selected row; F2 finds the next search match.
            if (e.KeyCode == Keys.Space)
            {
                if (dgFiles.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = dgFiles.SelectedRows[0];
                    
                    // A row counts as checked when it is either checked or indeterminate, so
                    // pressing Space on a partly checked group unchecks its selection.
                    if (GlobalListFiles[row.Index].checkState != CheckState.Unchecked)
                    {
                        // Убираем выделение
                        if (GlobalListFiles[row.Index] is GroupNode)
                        {
                            GroupNode gnode = (GlobalListFiles[row.Index] as GroupNode);
                            // Groups are unchecked only when they have at least one checked file.
                            if (gnode.CheckedCount > 0)
                            {
                                gnode.UnCheckSelected();
                            }
                        }
                        else
                        {
                            FileNode fnode = (GlobalListFiles[row.Index] as FileNode);
                            // Alt plays the role of the right mouse button here: it bypasses the
                            // check helper dialog.
                            if (e.Alt)
                                CheckFile(fnode, CheckState.Unchecked, true);
                            else
                                CheckFile(fnode, CheckState.Unchecked, false);
                        }
                    }
                    else
                    {
                        // Ставим выделение
                        // Проверяем 
                        if (GlobalListFiles[row.Index] is GroupNode)
                        {
                            GroupNode gnode = (GlobalListFiles[row.Index] as GroupNode);
                            gnode.CheckSelected();
                        }
                        else
                        {
                            FileNode fnode = (GlobalListFiles[row.Index] as FileNode);
                            if (e.Alt)
                                CheckFile(fnode,CheckState.Checked, true);
                            else
                                CheckFile(fnode, CheckState.Checked, false);
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                Search();
            }

            // Refreshes counters and the grid after any key, including keys this handler ignores.
            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Метод для автовыбора
        private void CheckFile(FileNode file, CheckState check, bool isright)
        {
            // The check helper dialog appears only when the setting enables it and the call did
            // not come from a right click or Alt. Cancelling the dialog changes nothing.
            if (Settings.settings.IsShowCheckHelper && !isright)
            {
                CheckHelperForm CheckHelper = new CheckHelperForm(check == CheckState.Checked, file);
                if (CheckHelper.ShowDialog(MainForm.mainform) != DialogResult.Cancel)
                {
                    // Holds the lowered folder of the clicked file for the folder-wide choices
                    // below.
                    String CurrentFolder = string.Empty;

                    switch (CheckHelper.selectedcheck)
                    {
                        // Only the clicked file changes; CheckParrent then updates its group's
                        // state.
                        case CheckHelperForm.SelectedCheck.one:
                            {
                                file.checkState = check;
                                file.CheckParrent();
                                break;
                            }
                        case CheckHelperForm.SelectedCheck.all:
                            {
                                // Applies the state to every listed file whose folder equals the
                                // clicked file's folder, ignoring case. Subfolders are not
                                // included.
                                CurrentFolder = Path.GetDirectoryName(file.fullName).ToLower();
                                // Walks the whole list, groups included, but only FileNode entries
                                // are compared.
                                for (int i = GlobalListFiles.Count - 1; i >= 0; i--)
                                {
                                    if (GlobalListFiles[i] is FileNode)
                                    {
                                        FileNode f = GlobalListFiles[i] as FileNode;
                                        String CurrentFolderF = Path.GetDirectoryName(f.fullName).ToLower();
                                        if (CurrentFolderF == CurrentFolder)
                                        {
                                            f.checkState = check;
                                            f.CheckParrent();
                                        }
                                    }
                                }
                                break;
                            }
                        // This marks every file in this file's folder or below it, so subfolders are
                        // included and a sibling whose name only starts the same is not.
                        case CheckHelperForm.SelectedCheck.included:
                            {
                                // Trimming before appending avoids a doubled separator for a file
                                // in a drive root. Example: GetDirectoryName of C:\x.txt is C:\,
                                // which gives c:\ instead of c:\\.
                                CurrentFolder = Path.GetDirectoryName(file.fullName).ToLower().TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                for (int i = GlobalListFiles.Count - 1; i >= 0; i--)
                                {
                                    if (GlobalListFiles[i] is FileNode)
                                    {
                                        FileNode f = GlobalListFiles[i] as FileNode;
                                        // The candidate folder also gets a trailing separator, so
                                        // a file directly in the clicked folder matches at
                                        // position 0 too.
                                        String CurrentFolderF = Path.GetDirectoryName(f.fullName).ToLower() + Path.DirectorySeparatorChar;
                                        if (CurrentFolderF.IndexOf(CurrentFolder) == 0)
                                        {
                                            f.checkState = check;
                                            f.CheckParrent();
                                        }
                                    }
                                }
                                break;
                            }
                    }
                }
            }
            else
            {
                // Without the helper dialog, the state goes straight to this file and its group.
                file.checkState = check;
                file.CheckParrent();
            }
        }

        // Нажали Отмеить все -> Отмеить все
        private void mUncheckAll_Click(object sender, EventArgs e)
        {
            // Clears every group through FileAnalize's group list, not through the grid selection.
            // CheckChild pushes the unchecked state down to each file.
            for (int i = fileanalize.GetGroups.Count - 1; i >= 0; i--)
            {
                GroupNode gnode = fileanalize.GetGroups[i];
                gnode.checkState = CheckState.Unchecked;
                gnode.CheckChild();
            }

            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Нажали Автоотметить -> Отмеить все
        private void mCheckAll_Click(object sender, EventArgs e)
        {
            // When confirmed, every group is first cleared. Either way, each group then runs
            // CheckAll, so the automatic marks always end up applied.
            customMessageBox msg = new customMessageBox(Constants.constants.DialogConfirmation, Constants.constants.DialogEraseCheckList, customMessageBox.MessageType.OkCancel);
            if (msg.ShowDialog(MainForm.mainform) == DialogResult.OK)
            {
                for (int i = fileanalize.GetGroups.Count - 1; i >= 0; i--)
                {
                    GroupNode gnode = fileanalize.GetGroups[i];
                    gnode.checkState = CheckState.Unchecked;
                    gnode.CheckChild();
                }
            }

            for (int i = fileanalize.GetGroups.Count - 1; i >= 0; i--)
            {
                GroupNode gnode = fileanalize.GetGroups[i];
                gnode.CheckAll();
            }

            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Нажали Отмеить все -> Отмеить выделенные
        private void mUncheckSelected_Click(object sender, EventArgs e)
        {
            // Works on every selected row; rows already fully unchecked are skipped.
            for (int i = dgFiles.SelectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgFiles.SelectedRows[i];

                // Unchecks a whole group's selection through UnCheckSelected, or a single file
                // with its parent updated through CheckParrent.
                if (GlobalListFiles[row.Index].checkState != CheckState.Unchecked)
                {
                    if (GlobalListFiles[row.Index] is GroupNode)
                    {
                        GroupNode gnode = (GlobalListFiles[row.Index] as GroupNode);
                        if (gnode.CheckedCount > 0)
                        {
                            gnode.UnCheckSelected();
                        }
                    }
                    else
                    {
                        FileNode fnode = (GlobalListFiles[row.Index] as FileNode);
                        fnode.checkState = CheckState.Unchecked;
                        fnode.CheckParrent();
                    }
                }
            }

            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Нажали Автоотметить -> для выделенных
        private void mCheckSelected_Click(object sender, EventArgs e)
        {
            // The mirror of unchecking selected rows: rows that are not fully checked get
            // CheckSelected for groups, or Checked for files.
            for (int i = dgFiles.SelectedRows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = dgFiles.SelectedRows[i];
                
                if (GlobalListFiles[row.Index].checkState != CheckState.Checked)
                {
                    if (GlobalListFiles[row.Index] is GroupNode)
                    {
                        GroupNode gnode = (GlobalListFiles[row.Index] as GroupNode);
                        gnode.CheckSelected();
                    }
                    else
                    {
                        FileNode fnode = (GlobalListFiles[row.Index] as FileNode);
                        fnode.checkState = CheckState.Checked;
                        fnode.CheckParrent();
                    }
                }
            }

            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Нажали Автоотметить -> Который оставлять
        private void mWhichToKeep_Click(object sender, EventArgs e)
        {
            // Opens the settings on the page for which copy to keep. A change made there can raise
            // the originals change event, which this control answers in
            // Events_originalSettingsChange.
            SettingsForm settingsform = new SettingsForm(SettingsForm.OpenPage.WhichCopy);
            settingsform.ShowDialog(MainForm.mainform);
        }
 
        // Оригиналов
        private void ReInitOriginals()
        {
            // Re-runs the original detection on each group, then updates the group's state from
            // its original file.
            for (int i = fileanalize.GetGroups.Count - 1; i >= 0; i--)
            {
                OriginalDetector.IsOriginal(fileanalize.GetGroups[i],true);

                fileanalize.GetGroups[i].original.CheckParrent();
            }

            UpdateScreen();
            dgFiles.Invalidate();
        }

        // Меню нажали
        private void fileMenu_Opening(object sender, CancelEventArgs e)
        {
            // Tag is set by the right-click handler just before the menu is shown. The first item
            // is renamed to the open caption followed by that file's name.
            if (fileMenu.Tag != null)
            {
                mFileName.Text = string.Format("{0} {1}", Constants.constants.StepProgressFileOpen, (fileMenu.Tag as FileNode).name);
            }
        }

        // меню -> Открыть файл
        private void mFileName_Click(object sender, EventArgs e)
        {
            if (fileMenu.Tag != null)
            {
                // Opens the file the menu was shown for.
                Utils.SafeProcessStart((fileMenu.Tag as FileNode).fullName);
            }
        }

        // В проводнике
        private void mShowInExplorer_Click(object sender, EventArgs e)
        {
            if (fileMenu.Tag != null)
            {
                // Starts Windows Explorer from the Windows folder with /select, so that the file
                // is highlighted in its folder.
                Utils.SafeProcessStart(Win32Functions.GetWindowsFolder() + "\\explorer.exe", "/select, " + (fileMenu.Tag as FileNode).fullName);
            }
        }

        // Выделенный файл каха-то
        private void mProperties_Click(object sender, EventArgs e)
        {
            if (fileMenu.Tag != null)
            {
                // Opens the shell properties dialog for the file under the menu.
                ShowFileProperties((fileMenu.Tag as FileNode).fullName);
            }
        }

        // Файловые вйоства
        public static void ShowFileProperties(string Filename)
        {
            // Builds a shell execute request with the properties verb. cbSize must hold the
            // structure's marshalled size, and SEE_MASK_INVOKEIDLIST lets the shell run this verb
            // through the item's context menu.
            Win32Functions.SHELLEXECUTEINFO info = new Win32Functions.SHELLEXECUTEINFO();
            info.cbSize = Marshal.SizeOf(info);
            info.lpVerb = "properties";
            info.lpFile = Filename;
            info.nShow = (int)Win32Functions.ShowCommands.SW_SHOW;
            info.fMask = (uint)Win32Functions.ShellExecuteMaskFlags.SEE_MASK_INVOKEIDLIST;
            Win32Functions.ShellExecuteEx(ref info);
        }

        /// <summary>
        /// After the main form resizes, this checks whether the fill columns lag behind their
        /// proportional share, and nudges the grid to lay them out again if so.
        /// </summary>
        void mainform_Resize(object sender, EventArgs e)
        {
            int totalWidth = dgFiles.Width;

            // Row headers are hidden in this grid, but their width is subtracted whenever they are
            // visible.
            if (dgFiles.RowHeadersVisible)
            {
                totalWidth -= dgFiles.RowHeadersWidth;
            }

            switch (dgFiles.BorderStyle)
            {
                case BorderStyle.Fixed3D:
                    // Width is reduced by 4 for a 3D border and by 2 for a single border; this
                    // grid has no border.
                    totalWidth -= 4;
                    break;
                case BorderStyle.FixedSingle:
                    totalWidth -= 2;
                    break;
            }

            // Columns that do not fill keep their own width, so it is taken out of the width the
            // fill columns share.
            foreach (DataGridViewColumn column in dgFiles.Columns)
            {
                if (column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill && column.Visible)
                {
                    totalWidth -= column.Width;
                }
            }

            // The sum of all visible fill weights. In this grid every column fills, which gives
            // 200 + 150 + 150 + 100 + 100 + 100 = 800.
            float totalWeight = 0;

            foreach (DataGridViewColumn column in dgFiles.Columns)
            {
                if (column.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill && column.Visible)
                {
                    totalWeight += column.FillWeight;
                }
            }

            foreach (DataGridViewColumn column in dgFiles.Columns)
            {
                if (column.InheritedAutoSizeMode == DataGridViewAutoSizeColumnMode.Fill && column.Visible)
                {
                    // The proportional share, but never below the column's minimum. Example: 780
                    // pixels and weight 200 of 800 give 195 for the name column.
                    int newWidth = Math.Max((int)((column.FillWeight / totalWeight) * (float)totalWidth),
                            column.MinimumWidth);
                    // A column narrower than 90% of its share triggers the nudge. Example: 150 /
                    // 195 is about 0.77, so it is nudged. Only the first such column is handled.
                    if ((float)column.Width / newWidth < 0.9f)
                    {
                        // Raising and restoring the weight leaves the value unchanged but writes
                        // the property twice. This makes the grid lay out its fill columns again.
                        column.FillWeight += 0.5f;
                        column.FillWeight -= 0.5f;
                        break;
                    }
                }
            }
        }

        // Для GUI посылаем список
        private List<FileNode> GetFiles(List<BaseNode> list)
        {
            // Collects the checked, non-deleted files for an action. It walks the list backwards,
            // so the result is in reverse list order.
            List<FileNode> results = new List<FileNode>();

            // Holds the list's lock while copying; other code that locks the same list object
            // waits until the copy is done.
            lock (list)
            {
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    BaseNode node = list[i];
                    if (node is FileNode)
                    {
                        FileNode file = node as FileNode;
                        if (file.status != StatusNode.deleted)
                            if (file.checkState == CheckState.Checked)
                                results.Add(file);
                    }
                }
            }
            return results;
        }

        // Намжали Удалить кнопку
        private void btnDelete_MyClick(object sender, EventArgs e)
        {
            // Hands the checked files to the delete action with the analysis object, then
            // refreshes the counters to show the result.
            Action action = new Action(Action.SelecteAction.delete, fileanalize);
            action.StartAction(GetFiles(GlobalListFiles));
            UpdateScreen();
        }

        // Нажали Перенести
        private void brnMove_MyClick(object sender, EventArgs e)
        {
            // The same flow for moving the checked files.
            Action action = new Action(Action.SelecteAction.move, fileanalize);
            action.StartAction(GetFiles(GlobalListFiles));
            UpdateScreen();
        }

        // Нажали Скопировать
        private void btnCopy_MyClick(object sender, EventArgs e)
        {
            // The same flow for copying the checked files.
            Action action = new Action(Action.SelecteAction.copy, fileanalize);
            action.StartAction(GetFiles(GlobalListFiles));
            UpdateScreen();
        }

        // Нажали Хардлинк
        private void btnHardLink_MyClick(object sender, EventArgs e)
        {
            // Hard links are created only when the IgnoreHardlink search flag is set. Otherwise an
            // information dialog is shown and no action runs.
            if ((Settings.settings.FindCriterias & Settings.FindCriteria.IgnoreHardlink) > 0)
            {
                Action action = new Action(Action.SelecteAction.hardlink, fileanalize);
                action.StartAction(GetFiles(GlobalListFiles));
                UpdateScreen();
            }
            else
            {
                customMessageBox msg = new customMessageBox(Constants.constants.DialogInformation, Constants.constants.DialogHardLinkCreate, customMessageBox.MessageType.Ok);
                msg.ShowDialog(MainForm.mainform);
            }
        }

        // Снимаем отметку с остальных пунктов сортировки
        private void UncheckAll(ToolStripMenuItem i)
        {
            // The sort items check themselves on click. This unchecks every other item, so the
            // menu acts like a radio group with only the chosen item checked.
            foreach (var item in menuSort.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    if (i != item)
                        (item as ToolStripMenuItem).CheckState = CheckState.Unchecked;
                }
            }
        }

        // Сортировка
        private void mSortName_Click(object sender, EventArgs e)
        {
            // Stores the sort choice in the settings, which SortAllGroups reads; the grid is
            // repainted from the reordered list. The other sort handlers follow the same steps
            // with their own sort type.
            UncheckAll(mSortName);
            Settings.settings.SortTypeFile = Settings.SortType.byName;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Sorts by the preview column, labelled information in the menu.
        /// </summary>
        private void mSortDescription_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortDescription);
            Settings.settings.SortTypeFile = Settings.SortType.byPreview;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Sorts by file path.
        /// </summary>
        private void mSortPath_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortPath);
            Settings.settings.SortTypeFile = Settings.SortType.byPath;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Sorts by file size.
        /// </summary>
        private void mSortSize_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortSize);
            Settings.settings.SortTypeFile = Settings.SortType.bySize;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Sorts by modification date.
        /// </summary>
        private void mSortModified_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortModified);
            Settings.settings.SortTypeFile = Settings.SortType.byModified;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }
        
        /// <summary>
        /// Sorts by file status, such as deleted, moved or copied.
        /// </summary>
        private void mSortStatus_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortStatus);
            Settings.settings.SortTypeFile = Settings.SortType.byStatus;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Sorts by check state.
        /// </summary>
        private void mSortCheck_Click(object sender, EventArgs e)
        {
            UncheckAll(mSortCheck);
            Settings.settings.SortTypeFile = Settings.SortType.byCheck;
            fileanalize.SortAllGroups();
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Custom cell painting relies on full repaints, so scrolling invalidates the whole grid.
        /// </summary>
        private void dgFiles_Scroll(object sender, ScrollEventArgs e)
        {
            dgFiles.Invalidate();
        }

        /// <summary>
        /// Mozilla FireFox MODE
        /// </summary>
        public class FlickerFreeDataGridView : DataGridView
        {
            /// <summary>
            /// The Windows WM_ERASEBKGND message.
            /// </summary>
            const Int32 WM_ERASEBKGND = 20;
            public FlickerFreeDataGridView()
                : base()
            {
                // Draws through an off-screen buffer. Together with the skipped background erase
                // below, this keeps rows from flashing during frequent timer repaints.
                this.DoubleBuffered = true;
            }
            protected override void WndProc(ref Message m)
            {
                // Returns zero without calling the base handler, so the grid never erases its
                // background before painting; every other message goes through normally.
                if (m.Msg == WM_ERASEBKGND)
                {
                    m.Result = IntPtr.Zero;
                }
                else
                    base.WndProc(ref m);
            }
        }
 
 
    }
}
