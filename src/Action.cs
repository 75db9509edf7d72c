/*
 * Runs one bulk operation (delete, move, copy or hardlink) on the checked duplicate files, after
 * asking the user to confirm it. StartAction shows a confirmation dialog for the chosen operation.
 * For move and copy it also asks for a destination folder. If the user agrees to every prompt, it
 * hands the file list, count, destination and FileAnalize instance to ProgressForm, which does the
 * work in a modal window. Declining any prompt ends the call with nothing done.
 */
using System;
using System.Windows.Forms;
using DfrLibrary;
using System.Collections.Generic;

namespace DuplicateFileRemover
{
    /// <summary>
    /// Производит действия над выбранной группой файлов (Delete|Move|Copy)
    /// </summary>
    public class Action
    {
        /// <summary>
        /// Only move and copy lead to the folder picker; delete and hardlink reach ProgressForm
        /// with an empty destination string.
        /// </summary>
        public enum SelecteAction { delete, move, copy, hardlink }

        /// <summary>
        /// Stored only so it can be passed on to ProgressForm; this class never reads it for
        /// anything else.
        /// </summary>
        FileAnalize _analize;
        SelecteAction _selectedAction;

        private FileAnalize Analize
        {
            get { return _analize; }
            set { _analize = value; }
        }



        /// <summary>
        /// The operation is fixed at construction, so a new Action is needed for each different
        /// operation.
        /// </summary>
        public Action(SelecteAction action, FileAnalize analize)
        {
            Analize = analize;
            selectedAction = action;
        }


        private SelecteAction selectedAction
        {
            get { return _selectedAction; }
            set { _selectedAction = value; }
        }

        /// <summary>
        /// An empty list only shows a warning. Otherwise the flow is confirm, then (for move or
        /// copy) pick a folder, then run ProgressForm. The order matters: the folder dialog is
        /// reached only when confirmation left yes true.
        /// </summary>
        public void StartAction(List<FileNode> FileList)
        {
            int flcount = FileList.Count;


            if (flcount > 0)
            {
                
                // Any cancelled dialog clears this flag, and every later step checks it before
                // going on.
                bool yes = true;
                string dirDestination = string.Empty;
                customMessageBox msg = null;

                switch (selectedAction)
                {
                    case SelecteAction.delete:
                        // Collects each distinct group of the selected files, keyed by group name,
                        // so the delete dialog lists every affected group once even when several
                        // of its files are checked.
                        Dictionary<string, GroupNode> groups = new Dictionary<string, GroupNode>();

                        // Runs from the end, keeping the first group object seen for each name.
                        // Three files in groups A, A, B give a dictionary with two entries.
                        for (int i = flcount-1; i >= 0; i--)
                        { 
                            if(!groups.ContainsKey(FileList[i].group.name))
                            {
                                groups[FileList[i].group.name] = FileList[i].group;
                            }
                        }

                        // Unlike the other operations, the delete confirmation is shown whether or
                        // not IsConfirmAction is set.
                        customDelMessage deleteConfirm = new customDelMessage(
                            Constants.constants.DialogConfirmation,
                            string.Format(Constants.constants.DialogDeleteFiles, flcount),
                            new List<GroupNode>(groups.Values));

                        if (deleteConfirm.ShowDialog(MainForm.mainform) == DialogResult.Cancel)
                            yes = false;

                        break;
                    case SelecteAction.move:
                        msg = new customMessageBox(Constants.constants.DialogConfirmation, string.Format(Constants.constants.DialogMoveFiles, flcount), customMessageBox.MessageType.OkCancel);
                        // When confirmation is turned off in settings, the dialog is created but
                        // never shown, and yes stays true.
                        if (Settings.settings.IsConfirmAction)
                            if (msg.ShowDialog(MainForm.mainform) != DialogResult.OK)
                                yes = false;
                        break;
                    case SelecteAction.copy:
                        msg = new customMessageBox(Constants.constants.DialogConfirmation, string.Format(Constants.constants.DialogCopyFiles, flcount), customMessageBox.MessageType.OkCancel);
                        if (Settings.settings.IsConfirmAction)
                            if (msg.ShowDialog(MainForm.mainform) != DialogResult.OK)
                                yes = false;
                        break;
                    case SelecteAction.hardlink:
                        msg = new customMessageBox(Constants.constants.DialogConfirmation, string.Format(Constants.constants.DialogHardlinkFiles, flcount), customMessageBox.MessageType.OkCancel);
                        if (Settings.settings.IsConfirmAction)
                            if (msg.ShowDialog(MainForm.mainform) != DialogResult.OK)
                                yes = false;
                        break;
                }

                if (yes)
                if (selectedAction == SelecteAction.copy || selectedAction == SelecteAction.move)
                {
                    // selecte destination dir for move| copy
                    FolderBrowserDialog folder = new FolderBrowserDialog();
                    folder.ShowNewFolderButton = true;
                    if (selectedAction == SelecteAction.move)
                        folder.Description = Constants.constants.StepProgressWhereToMove;
                    else
                        folder.Description = Constants.constants.StepProgressWhereToCopy;

                    // Closing the folder picker without OK cancels the whole operation, even
                    // though the user already confirmed it.
                    if (folder.ShowDialog(MainForm.mainform) == DialogResult.OK)
                    {
                        dirDestination = folder.SelectedPath;
                    }
                    else
                    {
                        yes = false;
                    }

                }

                if (yes)
                {
                    // For delete and hardlink, dirDestination is still string.Empty at this point.
                    ProgressForm progress = new ProgressForm(selectedAction, FileList, flcount, dirDestination, Analize);
                    progress.ShowDialog(MainForm.mainform);
                }

            }
            else
            {
                customMessageBox msg = new customMessageBox(Constants.constants.DialogAtention, Constants.constants.DialogNotFoundCheckedFiles, customMessageBox.MessageType.Ok);
                msg.ShowDialog(MainForm.mainform);
            }


        }
    }
}
