/*
 * Runs a delete, move, copy or hard-link operation over the checked entries of a file list on a
 * background worker, and shows a result row for each processed file in a virtual list view. The
 * worker visits the nodes in order and builds a MyItem for each processed one. It files the item
 * under all results and under either successes or errors, then writes the item's status back into
 * the node. A UI timer reads those lists and counters to redraw the progress bar, the count label
 * and the list size. When a move or copy target already exists, the worker asks the user through a
 * dialog run on the main form's thread, and the answer is kept in fields across files. The Cancel
 * button and form closing request cancellation, which the worker checks after each node.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using DfrLibrary;

namespace DuplicateFileRemover
{
    public class ProgressForm : Form
    {
        /// <summary>
        /// Runs worker_DoWork off the UI thread. It is created in the constructor with cancellation
        /// enabled.
        /// </summary>
        System.ComponentModel.BackgroundWorker worker = null;
        /// <summary>
        /// The timer made by this initializer is replaced by a new one in the constructor. Its
        /// ticks call UpdateScr until the worker completes.
        /// </summary>
        System.Windows.Forms.Timer updater = new System.Windows.Forms.Timer();
        /// <summary>
        /// Total supplied by the caller and shown in the count label. It is not recomputed from
        /// FilelList.
        /// </summary>
        private int CheckedFiles = 0;
        private Action.SelecteAction Action;
        private string CMFolder = "";
        /// <summary>
        /// Nodes are processed in list order, and their status, name and fullName are written back
        /// into these same objects.
        /// </summary>
        private List<DfrLibrary.FileNode> FilelList = null;
        private FileAnalize Analize = null;

        /// <summary>
        /// Chooses both the VirtualListSize set in UpdateScr and the list that RetrieveVirtualItem
        /// reads rows from.
        /// </summary>
        private VisibleItems visibleitems = VisibleItems.all;
        /// <summary>
        /// Each finished item is added to exactly one of Successed or Errors and then to myItems,
        /// so after each item myItems.Count equals the sum of the other two counts.
        /// </summary>
        private List<MyItem> myItems = new List<MyItem>();
        private List<MyItem> Successed = new List<MyItem>();
        private List<MyItem> Errors = new List<MyItem>();
        /// <summary>
        /// Counts every node visited, checked or not, and is used directly as the progress bar
        /// value. The bar's Maximum is FilelList.Count, so with 10 nodes of which 3 are checked the
        /// bar still reaches 10.
        /// </summary>
        private int percent = 0;
        /// <summary>
        /// Number of successful items, shown as the done count; it rises together with Successed.
        /// </summary>
        private int success = 0;

        /// <summary>
        /// When true, every remaining name clash in this run gets a numbered name without asking.
        /// It starts from the setting, and an AutorenameAll answer sets it.
        /// </summary>
        private bool autorename = Settings.settings.IsAutoRenameFiles;
        /// <summary>
        /// Last answer from the file-exists dialog. Rename also means the next clash shows the
        /// dialog, which is why it starts as Rename.
        /// </summary>
        private FileExistsAction fileexistsaction = FileExistsAction.Rename;
        /// <summary>
        /// Name typed in the dialog; it is used when the answer is Rename.
        /// </summary>
        private string newnameFromUser = "";
        /// <summary>
        /// Operation code and flag bits for the wFunc and fFlags fields of SHFILEOPSTRUCT.
        /// </summary>
        public const int FO_DELETE = 3;
        public const int FOF_ALLOWUNDO = 0x40;
        public const int FOF_NOCONFIRMATION = 0x0010;

        /// <summary>
        /// Shell file-operation API; SHFILEOPSTRUCT below is passed to it by reference.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern int SHFileOperation(ref SHFILEOPSTRUCT FileOp);

        /// <summary>
        /// Sequential layout with CharSet.Auto, so the string fields marshal in the platform's
        /// native character width.
        /// </summary>
        [StructLayout (LayoutKind.Sequential, Pack = 1, CharSet=CharSet.Auto)]
        public struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;		//Handle to a dialog which may get messages about the operation
            [MarshalAs(UnmanagedType.U4)]
            public int wFunc;		//The operation to perform - copy/delete...
            public string pFrom;	//Where the source file(s) is.Ended with double NULL
            public string pTo;		//Where the destination file is
            public short fFlags;	//Perferences of the operation
            [MarshalAs(UnmanagedType.Bool)]
            public bool fAnyOperationsAborted; //Did the user abort the operation
            public IntPtr hNameMappings;		//Name mappings of renamed files
            public string lpszProgressTitle; //The title on the dialog when the progress window is displayed
        };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="action">Type of operation delete or move</param>
        /// <param name="fileList">List of files to operate on them</param>
        /// <param name="checkedFiles">Count of checked files</param>
        /// <param name="cmfolder">Directory to follow if action is move</param>
        /// <param name="analize">Analysis that receives copied files</param>
        public ProgressForm(Action.SelecteAction action, List<FileNode> fileList, int checkedFiles, string cmfolder, FileAnalize analize)
        {
            // The inputs are stored before anything else, because the worker started at the end of
            // the constructor reads all of them.
            Analize = analize;
            CheckedFiles = checkedFiles;
            Action = action;
            FilelList = fileList;
            CMFolder = cmfolder;

            InitializeComponent();
            
            // Designer captions are overwritten here with the texts from Constants.
            Text = "Duplicate File Remover";

            btnCancel.Text = Constants.constants.ProgressFormBtnCancel;
            chbClearCheckBox.Text = Constants.constants.ProgressFormChbClearCheckBox;
            rShowError.Text = Constants.constants.ProgressFormRShowError;
            rShowOk.Text = Constants.constants.ProgressFormRShowOk;
            rShowAll.Text = Constants.constants.ProgressFormRShowAll;

            clmName.Text = Constants.constants.ProgressFormClmName;
            clmPath.Text = Constants.constants.ProgressFormClmPath;
            clmStatus.Text = Constants.constants.ProgressFormClmStatus;

            // The checkbox starts from the saved setting, and btnCancel_Click writes its state
            // back.
            chbClearCheckBox.Checked = Settings.settings.IsAutoUncheckFiles;

            // Interval is in milliseconds from settings. Because the timer starts before the
            // worker, the first ticks may show zero progress.
            updater = new System.Windows.Forms.Timer();
            updater.Interval = Settings.settings.RefreshScreenTime;
            updater.Tick += new EventHandler(updater_Tick);
            updater.Start();

            // Only the four known actions set the heading; any other value leaves the designer's
            // "...".
            switch (action)
            {
                case DuplicateFileRemover.Action.SelecteAction.delete: lblTop.Text = Constants.constants.ProgressFormActionDelete; break;
                case DuplicateFileRemover.Action.SelecteAction.move: lblTop.Text = Constants.constants.ProgressFormActionMove; break;
                case DuplicateFileRemover.Action.SelecteAction.copy: lblTop.Text = Constants.constants.ProgressFormActionCopy; break;
                case DuplicateFileRemover.Action.SelecteAction.hardlink: lblTop.Text = Constants.constants.ProgressFormActionHardLink; break;
            }

            // Arguments are done, total and errors, in the same order as the format call in
            // UpdateScr.
            lblCount.Text = String.Format(Constants.constants.ProgressFormProgress, 0, CheckedFiles, 0);

            // Maximum is the full list count, not CheckedFiles, because percent advances for every
            // node visited.
            progress.Maximum = FilelList.Count;
            progress.Value = 0;

            // The worker starts last, so every field and control is set before DoWork runs.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        void updater_Tick(object sender, EventArgs e)
        {
            UpdateScr();
        }

        /// <summary>
        /// Reads the counters and lists that the worker fills. Only the virtual size is set here;
        /// row contents are fetched on demand by lvProgress_RetrieveVirtualItem.
        /// </summary>
        private void UpdateScr()
        {
            progress.Value = percent;
            lblCount.Text = String.Format(Constants.constants.ProgressFormProgress, success, CheckedFiles, Errors.Count);
            switch (visibleitems)
            {
                case VisibleItems.all: lvProgress.VirtualListSize = myItems.Count; break;
                case VisibleItems.ok: lvProgress.VirtualListSize = Successed.Count; break;
                case VisibleItems.error: lvProgress.VirtualListSize = Errors.Count; break;
            }
            // Repaints the rows already on screen so that new statuses show.
            lvProgress.Invalidate();
        }

        /// <summary>
        /// Stops the timer first, then does a final refresh so the last counts appear even if no
        /// tick came after the final file. The Cancel button then reads Close.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            updater.Stop();
            UpdateScr();
            btnCancel.Text = Constants.constants.ProgressFormBtnClose;
        }

        /// <summary>
        /// Processes only nodes that are checked and not already deleted, for example by an earlier
        /// run. Each processed node gets a MyItem that the chosen operation fills in. Skipped nodes
        /// still advance percent.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            success = 0;
            percent = 0;
            for (int i=0;i<FilelList.Count;i++)
            {
                DfrLibrary.FileNode fileNode = FilelList[i];
                if ((fileNode.checkState == CheckState.Checked)&&(fileNode.status != StatusNode.deleted))            
                {
                    MyItem item = new MyItem();
                    item.name = fileNode.name;
                    // Item paths hold the directory only; each operation rebuilds the full path as
                    // path, separator and name.
                    item.path = Path.GetDirectoryName(fileNode.fullName);
                    bool trial = false;
                    
                    // In unregistered builds, files over 1 MiB (1024 × 1024 = 1,048,576 bytes) are
                    // not touched and are reported as errors with the trial text.
                    if (Settings.settings.registeredStatus == Settings.RegisterStatus.Unregistered)
                        if (fileNode.size > 1024 * 1024)
                            trial = true;
                    
                    if (!trial)
                    {
                        switch (Action)
                        {
                            case DuplicateFileRemover.Action.SelecteAction.delete: DeleteFile(item); break;
                            case DuplicateFileRemover.Action.SelecteAction.move: MoveFile(item, fileNode); break;
                            case DuplicateFileRemover.Action.SelecteAction.copy: CopyFile(item, fileNode); break;
                            // The hard link target is the original node of the file's group.
                            case DuplicateFileRemover.Action.SelecteAction.hardlink: HardLinkedFile(item, fileNode.group.original); break;
                        }
                        if (item.isok)
                            item.status = Constants.constants.ProgressFormCompleted;
                    }
                    else
                    {
                        item.status = String.Format(Constants.constants.ProgressFormTrial, Utils.SyzeToStr(1024 * 1024));
                        item.isok = false;
                    }
                    // The success log line holds the full path and status; the warning log line
                    // holds only the status text.
                    if (item.isok)
                    {
                        Successed.Add(item);
                        success++;
                        LogEvent.Log.Add(String.Format("{0}\\{1} - {2}", item.path, item.name,item.status),
                            LogEvent.MessageType.Info, "ProgressForm");
                    }
                    else
                    {
                        Errors.Add(item);
                        LogEvent.Log.Add(item.status, LogEvent.MessageType.Warning, "ProgressForm");

                    }
                    myItems.Add(item);
                    // Writes the outcome back to the node, so the caller's list sees deleted,
                    // moved, copyed, HardLinked or error.
                    fileNode.status = item.statusnode;
                }
                percent = percent + 1;

                // Cancellation is checked only between nodes, so a file in progress, or an open
                // dialog, finishes first. Returning still raises RunWorkerCompleted.
                if (worker.CancellationPending) return;
            }
        }

        /// <summary>
        /// Serves as both Cancel and Close, and Esc also triggers it because the form's
        /// CancelButton is this button. CancelAsync only requests a stop and does not wait for the
        /// worker. If the checkbox is set, every node not in error is unchecked, including nodes
        /// that were never processed. CheckParrent is called on each of these nodes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            worker.CancelAsync();
            Settings.settings.IsAutoUncheckFiles = chbClearCheckBox.Checked;
            if (Settings.settings.IsAutoUncheckFiles)
                foreach (FileNode fileNode in FilelList)
                {
                    // Failed nodes stay checked, so they remain selected for another attempt.
                    if (!fileNode.status.Equals(StatusNode.error))
                    {
                        fileNode.checkState = CheckState.Unchecked;
                        fileNode.CheckParrent();
                    }
                }
            Close();
        }

        /// <summary>
        /// Closing by the title bar also requests cancellation; the worker stops after its current
        /// node.
        /// </summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            worker.CancelAsync();
        }

        /// <summary>
        /// Fills a row from the list at the given index with the name, then subitems for path and
        /// status. Image 0 is the check icon and image 1 the error icon, matching the image list
        /// keys.
        /// </summary>
        private void CreateItem(ListViewItem Item, int ItemIndex,List<MyItem> list )
        {
            Item.Text = list[ItemIndex].name;
            Item.SubItems.Add(list[ItemIndex].path);
            Item.SubItems.Add(list[ItemIndex].status);
            if (list[ItemIndex].isok)
                Item.ImageIndex = 0;
            else
            {
                Item.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Called for each row the view needs. The index points into the list chosen by
        /// visibleitems, whose count UpdateScr set as VirtualListSize.
        /// </summary>
        private void lvProgress_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            e.Item = new ListViewItem();
            switch (visibleitems)
            {
                case VisibleItems.all: CreateItem(e.Item, e.ItemIndex, myItems); break;
                case VisibleItems.ok: CreateItem(e.Item, e.ItemIndex, Successed); break;
                case VisibleItems.error: CreateItem(e.Item, e.ItemIndex, Errors); break;
            }
        }

        #region Progress Form Events
        /// <summary>
        /// CheckedChanged fires on both the radio button being cleared and the one being set, so
        /// only the button that became checked switches the view.
        /// </summary>
        private void rShowOk_CheckedChanged(object sender, EventArgs e)
        {
            if (rShowOk.Checked)
            {
                visibleitems = VisibleItems.ok;
                UpdateScr();
            }
        }

        private void rShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (rShowAll.Checked)
            {
                visibleitems = VisibleItems.all;
                UpdateScr();
            }
        }

        private void rShowError_CheckedChanged(object sender, EventArgs e)
        {
            if (rShowError.Checked)
            {
                visibleitems = VisibleItems.error;
                UpdateScr();
            }
        }
        #endregion

        #region FileExists
        /// <summary>
        /// On the worker thread, this calls itself again on the main form's thread through Invoke.
        /// Invoke blocks until the modal dialog closes, so fileexistsaction and newnameFromUser are
        /// set before MoveFile or CopyFile read them.
        /// </summary>
        private void UserAction(string path, string name)
        {
            if (MainForm.mainform.InvokeRequired)
            {
                UserActionDelegate del = new UserActionDelegate(UserAction);
                MainForm.mainform.Invoke(del, new object[] { path, name });
            }
            else { 
            FileExistsForm form = new FileExistsForm(path, name);
            form.ShowDialog(MainForm.mainform);
            fileexistsaction = form.FileexistsAction;
            newnameFromUser = form.NewName;
            }
        }
        #endregion
        #region DELETE MOVE COPY LINK

        /// <summary>
        /// Deletes the folder if it has no files and no subfolders, then repeats on its parent. The
        /// walk stops at the first non-empty folder or at the root, where GetDirectoryName gives
        /// null. For example, after the last file in C:\a\b goes, b is removed, then a if it is now
        /// empty. An exception is logged and ends the walk.
        /// </summary>
        private void DeleteEmptyFolder(string path)
        {
            try
            {
                if (Directory.GetFiles(path).Length + Directory.GetDirectories(path).Length == 0)
                {
                    string pathroot = Path.GetDirectoryName(path);
                    Directory.Delete(path);
                    if (!String.IsNullOrEmpty(pathroot))
                        DeleteEmptyFolder(pathroot);
                }
            }
            catch(Exception e)
            {
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "DeleteEmptyFolder");
            }
        }

        /// <summary>
        /// Deletes the file permanently or sends it to the recycle bin, depending on the setting.
        /// Both paths set isok, status and statusnode.
        /// </summary>
        private void DeleteFile(MyItem item)
        {
            if (Settings.settings.IsPhisicalDeleteFile)
                try
                {
                    File.Delete(item.path + Path.DirectorySeparatorChar + item.name);
                    item.isok = true;
                    item.status = Constants.constants.ProgressFormCompleted;
                    item.statusnode = StatusNode.deleted;
                }
                catch (Exception e)
                {
                    item.isok = false;
                    item.status = e.Message;
                    item.statusnode = StatusNode.error;
                }
            else
            {
                try
                {
                // A false result gets a generic error text; an exception gets its own message.
                if(RecybleBin.SendSilent(item.path + Path.DirectorySeparatorChar + item.name))
                {
                    item.isok = true;
                    item.status = Constants.constants.ProgressFormCompleted;
                    item.statusnode = StatusNode.deleted;
                }else
                {
                    item.isok = false;
                    item.status = String.Format(Constants.constants.ProgressFormLastError, Constants.constants.StepProgressStatusError);
                    item.statusnode = StatusNode.error;
                }
                }
                catch (Exception e)
                {
                    item.isok = false;
                    item.status = e.Message;
                    item.statusnode = StatusNode.error;
                }
            }
            // Runs whether or not the delete succeeded, and removes nothing while the file's
            // folder still has entries.
            if (Settings.settings.IsDeleteEmptyFolder)
                DeleteEmptyFolder(item.path);
        }

        /// <summary>
        /// Moves the file into CMFolder, creating the folder if needed, after resolving any name
        /// clash. Numbered names come from the original name: "a.txt" becomes "1_a.txt", then
        /// "2_a.txt", and so on. A Rename answer is checked again by the loop, so a typed name that
        /// also exists brings the dialog back.
        /// </summary>
        private void MoveFile(MyItem item, FileNode node)
        {
            // Applies to this file only. The Autorename answer sets it without changing the
            // autorename field.
            bool singleAutorenameFile = Settings.settings.IsAutoRenameFiles;
            try
            {
                if (!Directory.Exists(CMFolder))
                    Directory.CreateDirectory(CMFolder);
                string name = item.name;
                int index = 1;
                while (File.Exists(CMFolder + Path.DirectorySeparatorChar + name))
                {
                    if (autorename || singleAutorenameFile)
                    {
                        name = String.Format("{0}_{1}", index, item.name);
                        index++;
                    }
                    else
                    {
                        // The dialog is shown only while fileexistsaction is Rename. Skip and
                        // Autorename reset it, so the next clash asks again. SkipAll keeps it, so
                        // later clashes in this run are skipped without asking.
                        if (fileexistsaction == FileExistsAction.Rename)
                            UserAction(CMFolder, name);
                        switch (fileexistsaction)
                        {
                            // Sets autorename for the rest of the run; the loop then goes on to
                            // number this name.
                            case FileExistsAction.AutorenameAll: autorename = true; break;
                            case FileExistsAction.Autorename: singleAutorenameFile = true; fileexistsaction = FileExistsAction.Rename; break;
                            case FileExistsAction.Skip:
                                item.isok = false;
                                item.status = Constants.constants.ProgressFormSkipped;
                                item.statusnode = StatusNode.error;
                                LogEvent.Log.Add(String.Format("{0} - skipped", item.path + Path.DirectorySeparatorChar + name), LogEvent.MessageType.Error, "Movefile");
                                fileexistsaction = FileExistsAction.Rename;
                                return;
                            case FileExistsAction.SkipAll:
                                item.isok = false;
                                item.status = Constants.constants.ProgressFormSkipped;
                                item.statusnode = StatusNode.error;
                                LogEvent.Log.Add(String.Format("{0} - skipped", item.path + Path.DirectorySeparatorChar + name), LogEvent.MessageType.Error, "Movefile");
                                return;
                            case FileExistsAction.Rename: name = newnameFromUser; break;
                        }
                    }
                }
                // Only a successful move updates the node's name and fullName to the new place.
                File.Move(item.path + Path.DirectorySeparatorChar + item.name, CMFolder + Path.DirectorySeparatorChar + name);
                item.isok = true;
                item.status = Constants.constants.ProgressFormCompleted;
                item.statusnode = StatusNode.moved;
                node.name = name;
                node.fullName = CMFolder + Path.DirectorySeparatorChar + name;
            }
            catch (Exception e)
            {
                item.isok = false;
                item.status = e.Message;
                item.statusnode = StatusNode.error;
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Movefile -> CreateDirectory");
            }
        }

        /// <summary>
        /// Copies the file into CMFolder with the same clash handling as MoveFile. It then builds a
        /// new node that repeats the source's metadata, unchecked and with normal status. The new
        /// node is added to the source's group through Analize.AddFile, and the source node keeps
        /// its place.
        /// </summary>
        private void CopyFile(MyItem item, FileNode node)
        {
            bool singleAutorenameFile = Settings.settings.IsAutoRenameFiles;
            try
            {
                if (!Directory.Exists(CMFolder))
                    Directory.CreateDirectory(CMFolder);
                string name = item.name;
                int index = 1;
                while (File.Exists(CMFolder + Path.DirectorySeparatorChar + name))
                {
                    if (autorename || singleAutorenameFile)
                    {
                        name = String.Format("{0}_{1}", index, item.name);
                        index++;
                    }
                    else
                    {
                        if (fileexistsaction == FileExistsAction.Rename)
                            UserAction(CMFolder, name);
                        switch (fileexistsaction)
                        {
                            case FileExistsAction.AutorenameAll: autorename = true; break;
                            case FileExistsAction.Autorename: singleAutorenameFile = true; fileexistsaction = FileExistsAction.Rename; break;
                            case FileExistsAction.Skip:
                                item.isok = false;
                                item.status = Constants.constants.ProgressFormSkipped;
                                item.statusnode = StatusNode.error;
                                LogEvent.Log.Add(String.Format("{0} - skipped", item.path + Path.DirectorySeparatorChar + name), LogEvent.MessageType.Error, "Copyfile");
                                fileexistsaction = FileExistsAction.Rename;
                                return;
                            case FileExistsAction.SkipAll:
                                item.isok = false;
                                item.status = Constants.constants.ProgressFormSkipped;
                                item.statusnode = StatusNode.error;
                                LogEvent.Log.Add(String.Format("{0} - skipped", item.path + Path.DirectorySeparatorChar + name), LogEvent.MessageType.Error, "Copyfile");
                                return;
                            case FileExistsAction.Rename: name = newnameFromUser; break;
                        }
                    }
                }
                File.Copy(item.path + Path.DirectorySeparatorChar + item.name, CMFolder + Path.DirectorySeparatorChar + name);
                item.isok = true;
                item.status = Constants.constants.ProgressFormCompleted;
                item.statusnode = StatusNode.copyed;
                FileNode newNode = new FileNode(node.analizeResult);
                newNode.checkState = CheckState.Unchecked;
                newNode.created = node.created;
                newNode.extension = node.extension;
                newNode.fullName = CMFolder + Path.DirectorySeparatorChar + name;
                newNode.group = node.group;
                newNode.height = node.height;
                newNode.lastmodified = node.lastmodified;
                newNode.MD5HASH = node.MD5HASH;
                newNode.name = name;
                // A new dictionary with a new ResultFileInfo for each plugin, copying
                // stringforhash and result, so the copy's entries are separate objects from the
                // source's.
                newNode.results = new Dictionary<IPlugin, ResultFileInfo>();
                if (node.results != null)
                    foreach (IPlugin plug in node.results.Keys)
                    {
                        newNode.results[plug] = new ResultFileInfo();
                        newNode.results[plug].stringforhash = node.results[plug].stringforhash;
                        newNode.results[plug].result = node.results[plug].result;
                    }
                newNode.size = node.size;
                newNode.status = StatusNode.normal;
                // When enabled, original detection runs with the new node.
                if (Settings.settings.UseAutoDefainOriginal)
                    OriginalDetector.DetectOriginal(newNode);
                Analize.AddFile(node.group, newNode, false);
            }
            catch (Exception e)
            {
                item.isok = false;
                item.status = e.Message;
                item.statusnode = StatusNode.error;
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "Copyfile -> CreateDirectory");
            }
        }

        /// <summary>
        /// Replaces the duplicate with a hard link to the chosen file: the duplicate is moved
        /// aside, the link is created at its path, then the moved copy is deleted, or put back if
        /// linking fails.
        /// </summary>
        private void HardLinkedFile(MyItem item, FileNode original)
        {
            try
            {
                string hardfilename = original.fullName;
                string hardvict = item.path + Path.DirectorySeparatorChar + item.name;
                // The duplicate is linked to its group's original. When the original itself is
                // marked, it takes the last non-deleted group member whose path differs from this
                // one, searching from the end.
                if(hardvict == original.fullName)
                    for (int i = original.group.Files.Count - 1; i >= 0; i--)
                    {
                        if (original.group.Files[i].status != StatusNode.deleted)
                            if (hardfilename != original.group.Files[i].fullName)
                            {
                                hardfilename = original.group.Files[i].fullName;
                                break;
                            }
                    }
                // Random temporary name in the duplicate's own directory, so the move stays within
                // the same volume.
                string hardtemp = Path.Combine(item.path, Path.GetRandomFileName());
                try
                {
                    // CreateHardLink fails if the link path already exists, so the duplicate is
                    // moved aside first; it is deleted once the link is made and put back if it
                    // can't be. A failed move is only logged, and the link result alone sets the
                    // status.
                    File.Move(hardvict, hardtemp);
                }
                catch (Exception e2)
                {
                    LogEvent.Log.Add(e2.Message, LogEvent.MessageType.Error, "HardLink -> deletefile");
                }
                if (Win32Functions.CreateHardLink(hardvict, hardfilename, IntPtr.Zero))
                {
                    File.Delete(hardtemp);
                    item.isok = true;
                    item.status = Constants.constants.ProgressFormCompleted;
                    item.statusnode = StatusNode.HardLinked;
                }
                else
                {
                    // Restores the duplicate only if the move aside happened; if the move failed,
                    // there is nothing to put back.
                    if (File.Exists(hardtemp)) File.Move(hardtemp, hardvict);
                    item.isok = false;
                    item.status = Constants.constants.ProgressFormHardlinkError;
                    item.statusnode = StatusNode.error;
                }
            }
            catch (Exception e)
            {
                item.isok = false;
                item.status = e.Message;
                item.statusnode = StatusNode.error;
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer's components container, which holds the image list, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. lvProgress is in virtual mode with RetrieveVirtualItem attached, and
        /// the image list indexes 0 and 1 are the ones CreateItem picks. Texts set here are
        /// replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.lblTop = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lvProgress = new ProgressForm.FlickerFreeListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmPath = new System.Windows.Forms.ColumnHeader();
            this.clmStatus = new System.Windows.Forms.ColumnHeader();
            this.imgsStatus = new System.Windows.Forms.ImageList(this.components);
            this.rShowAll = new System.Windows.Forms.RadioButton();
            this.rShowOk = new System.Windows.Forms.RadioButton();
            this.rShowError = new System.Windows.Forms.RadioButton();
            this.chbClearCheckBox = new System.Windows.Forms.CheckBox();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.DimGray;
            this.pnlTop.Controls.Add(this.lblCount);
            this.pnlTop.Controls.Add(this.progress);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(704, 76);
            this.pnlTop.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Gold;
            this.lblCount.Location = new System.Drawing.Point(12, 51);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(16, 13);
            this.lblCount.TabIndex = 2;
            this.lblCount.Text = "...";
            // 
            // progress
            // 
            this.progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progress.Location = new System.Drawing.Point(15, 25);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(677, 23);
            this.progress.TabIndex = 1;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.ForeColor = System.Drawing.Color.White;
            this.lblTop.Location = new System.Drawing.Point(12, 9);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(16, 13);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "...";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(617, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lvProgress
            // 
            this.lvProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvProgress.BackColor = System.Drawing.SystemColors.Window;
            this.lvProgress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvProgress.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmPath,
            this.clmStatus});
            this.lvProgress.FullRowSelect = true;
            this.lvProgress.GridLines = true;
            this.lvProgress.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProgress.Location = new System.Drawing.Point(12, 151);
            this.lvProgress.MultiSelect = false;
            this.lvProgress.Name = "lvProgress";
            this.lvProgress.ShowItemToolTips = true;
            this.lvProgress.Size = new System.Drawing.Size(680, 213);
            this.lvProgress.SmallImageList = this.imgsStatus;
            this.lvProgress.TabIndex = 2;
            this.lvProgress.UseCompatibleStateImageBehavior = false;
            this.lvProgress.View = System.Windows.Forms.View.Details;
            this.lvProgress.VirtualMode = true;
            this.lvProgress.RetrieveVirtualItem += new System.Windows.Forms.RetrieveVirtualItemEventHandler(this.lvProgress_RetrieveVirtualItem);
            // 
            // clmName
            // 
            this.clmName.Text = "Name";
            this.clmName.Width = 200;
            // 
            // clmPath
            // 
            this.clmPath.Text = "Path";
            this.clmPath.Width = 200;
            // 
            // clmStatus
            // 
            this.clmStatus.Text = "Status";
            this.clmStatus.Width = 200;
            // 
            // imgsStatus
            // 
            this.imgsStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgsStatus.ImageStream")));
            this.imgsStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imgsStatus.Images.SetKeyName(0, "check2.png");
            this.imgsStatus.Images.SetKeyName(1, "error.png");
            // 
            // rShowAll
            // 
            this.rShowAll.AutoSize = true;
            this.rShowAll.Checked = true;
            this.rShowAll.Location = new System.Drawing.Point(15, 82);
            this.rShowAll.Name = "rShowAll";
            this.rShowAll.Size = new System.Drawing.Size(65, 17);
            this.rShowAll.TabIndex = 3;
            this.rShowAll.TabStop = true;
            this.rShowAll.Text = "Show all";
            this.rShowAll.UseVisualStyleBackColor = true;
            this.rShowAll.CheckedChanged += new System.EventHandler(this.rShowAll_CheckedChanged);
            // 
            // rShowOk
            // 
            this.rShowOk.AutoSize = true;
            this.rShowOk.Location = new System.Drawing.Point(15, 105);
            this.rShowOk.Name = "rShowOk";
            this.rShowOk.Size = new System.Drawing.Size(116, 17);
            this.rShowOk.TabIndex = 4;
            this.rShowOk.Text = "Show only success";
            this.rShowOk.UseVisualStyleBackColor = true;
            this.rShowOk.CheckedChanged += new System.EventHandler(this.rShowOk_CheckedChanged);
            // 
            // rShowError
            // 
            this.rShowError.AutoSize = true;
            this.rShowError.Location = new System.Drawing.Point(15, 128);
            this.rShowError.Name = "rShowError";
            this.rShowError.Size = new System.Drawing.Size(103, 17);
            this.rShowError.TabIndex = 5;
            this.rShowError.Text = "Show only errors";
            this.rShowError.UseVisualStyleBackColor = true;
            this.rShowError.CheckedChanged += new System.EventHandler(this.rShowError_CheckedChanged);
            // 
            // chbClearCheckBox
            // 
            this.chbClearCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chbClearCheckBox.AutoSize = true;
            this.chbClearCheckBox.Location = new System.Drawing.Point(12, 374);
            this.chbClearCheckBox.Name = "chbClearCheckBox";
            this.chbClearCheckBox.Size = new System.Drawing.Size(239, 17);
            this.chbClearCheckBox.TabIndex = 6;
            this.chbClearCheckBox.Text = "Снять выделение у обработанных файлов";
            this.chbClearCheckBox.UseVisualStyleBackColor = true;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(704, 405);
            this.Controls.Add(this.chbClearCheckBox);
            this.Controls.Add(this.rShowError);
            this.Controls.Add(this.rShowOk);
            this.Controls.Add(this.rShowAll);
            this.Controls.Add(this.lvProgress);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Duplicate File Remover";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Nested type: FileExistsAction
        /// <summary>
        /// Answers the file-exists dialog can give. Rename also acts as the state meaning "ask on
        /// the next clash".
        /// </summary>
        public enum FileExistsAction
        {
            Autorename,
            AutorenameAll,
            Rename,
            Skip,
            SkipAll
        }
        #endregion

        #region Nested type: FlickerFreeListView
        /// <summary>
        /// DoubleBuffered is protected on Control, so a subclass is needed to turn it on for the
        /// list view, which is repainted on every timer tick.
        /// </summary>
        public class FlickerFreeListView : ListView
        {
            public FlickerFreeListView()
            {
                DoubleBuffered = true;
            }
        }
        #endregion

        #region Nested type: MyItem
        /// <summary>
        /// One result row: path is the directory and name the file name. isok chooses the result
        /// list and the icon, and statusnode is what gets copied back to the node.
        /// </summary>
        public class MyItem
        {
            private string _name;
            private string _path;
            private string _status;
            private bool _isok;
            private StatusNode _statusnode;
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string path
            {
                get { return _path; }
                set { _path = value; }
            }

            public string status
            {
                get { return _status; }
                set { _status = value; }
            }
            public bool isok
            {
                get { return _isok; }
                set { _isok = value; }
            }
            public StatusNode statusnode
            {
                get { return _statusnode; }
                set { _statusnode = value; }
            }
        }
        #endregion

        #region Nested type: VisibleItems
        /// <summary>
        /// Filter chosen by the three radio buttons.
        /// </summary>
        private enum VisibleItems
        {
            all,
            ok,
            error
        }
        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Button btnCancel;
        private ProgressForm.FlickerFreeListView lvProgress;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ImageList imgsStatus;
        private System.Windows.Forms.ColumnHeader clmPath;
        private System.Windows.Forms.ColumnHeader clmStatus;

        /// <summary>
        /// Matches the UserAction signature, so Invoke can call it on the main form's thread.
        /// </summary>
        private delegate void UserActionDelegate(string path, string name);
        private System.Windows.Forms.RadioButton rShowAll;
        private System.Windows.Forms.RadioButton rShowOk;
        private System.Windows.Forms.RadioButton rShowError;
        private System.Windows.Forms.CheckBox chbClearCheckBox;
        private System.ComponentModel.IContainer components = null;
    }
}
