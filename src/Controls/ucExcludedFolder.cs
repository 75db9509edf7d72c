/*
 * Lets the user choose folders to exclude from the search in a checkable folder tree, stored in
 * the shared Settings object. Setup waits until the control first gets a parent; Init then
 * attaches an ExplorerModel, restores the on/off flag and checks the saved folders through a modal
 * dialog. Save writes the flag and replaces the saved folder list with the tree's checked folders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using _explorer.Tree;

using DuplicateFileRemover.Classes;

namespace DuplicateFileRemover.Controls
{
    public partial class ucExcludedFolder : UserControl, ISettings
    {
        public ucExcludedFolder()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            chbSkipSystemFolders.Text = DuplicateFileRemover.Constants.constants.ExcludeFolderschbSkip;
            llCheckSystem.Text = DuplicateFileRemover.Constants.constants.ExcludeFoldersLnkCheck;
            llUncheckall.Text = DuplicateFileRemover.Constants.constants.ExcludeFoldersLnkUncheck;
        }

        /// <summary>
        /// Makes Init run once and tells Save whether the tree has a model to read.
        /// </summary>
        bool isInit = false;
        private void Init()
        {
            ExplorerModel model = new ExplorerModel(_checkbox);
            treeExplorer.Model = model;
            // Checked raises CheckedChanged only on a change; with a false saved flag nothing
            // fires, so the back color is set here and the tree and links keep their disabled
            // designer state.
            chbSkipSystemFolders.Checked = Settings.settings.isUseExcludedFolders;
            if (chbSkipSystemFolders.Checked)
                treeExplorer.BackColor = Color.White;
            else
                treeExplorer.BackColor = SystemColors.Control;

            // Checking the saved folders happens in RunWorkerCompleted, after Init has returned.
            BackgroundWorker worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();

            isInit = true;
        }

        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CheckNodes(Settings.settings.ExcludedFolders);
        }

        public void Save()
        {
            Settings.settings.isUseExcludedFolders = chbSkipSystemFolders.Checked;

            // Before Init the tree has no model, so the saved list is kept rather than cleared.
            if (isInit)
            {
                ExplorerModel model = treeExplorer.Model as ExplorerModel;
                Settings.settings.ExcludedFolders.Clear();
                Settings.settings.ExcludedFolders.AddRange(model.GetFoldersForSearch(treeExplorer));
            }
        }

        #region handlers
        private void chbSkipSystemFolders_CheckedChanged(object sender, EventArgs e)
        {
            treeExplorer.Enabled = chbSkipSystemFolders.Checked;
            llCheckSystem.Enabled = chbSkipSystemFolders.Checked;
            llUncheckall.Enabled = chbSkipSystemFolders.Checked;

            if (chbSkipSystemFolders.Checked)
            {
                treeExplorer.BackColor = Color.White;
            }
            else
            {
                treeExplorer.BackColor = SystemColors.Control;
            }
        }

        private void llUncheckall_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExplorerModel model = treeExplorer.Model as ExplorerModel;
            model.UncheckAll(treeExplorer);
        }

        private void llCheckSystem_Click(object sender, EventArgs e)
        {
            CheckNodes(MainForm.mainform.excludedFolders.GetSystem());
        }
        #endregion

        private void ucExcludedFolder_ParentChanged(object sender, EventArgs e)
        {
            // A null parent (removal) or a later re-parent does not rerun Init.
            if (this.Parent != null && !isInit)
            {
                Init();
            }
        }

        private void CheckNodes(List<string> excludefolders)
        {
            // Redraw is suspended while the modal CheckNodesForm sets check states; a thrown error
            // is logged and EndUpdate still runs.
            treeExplorer.BeginUpdate();
            try
            {
                FormAdwancedSettings.CheckNodesForm check = new FormAdwancedSettings.CheckNodesForm(excludefolders, treeExplorer);
                check.ShowDialog(MainForm.mainform);
            }
            catch (Exception e)
            {
                LogEvent.Log.Add(e.Message, LogEvent.MessageType.Error, "ucExcludedFolder");
            }
            treeExplorer.EndUpdate();
        }
    }
}
