/*
 * Checks the tree nodes for a list of folder paths while showing a progress dialog. The
 * constructor sorts the list, wires a BackgroundWorker and starts it. DoWork hands a copy of the
 * list to CheckNodes, which splits each path and lets CheckQueue walk the tree to the deepest
 * matching node. The walk and the node expansion run on the worker, while nodeCh_proc, which marks
 * the node and updates the ExplorerModel, runs on the tree's thread through Invoke. isWorking
 * keeps the form open until the worker stops, and worker_RunWorkerCompleted then closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using _explorer.Tree;
using CommonLibrary;
using static DuplicateFileRemover.Constants;
using DfrLibrary;
using DuplicateFileRemover.Classes;
using My.Controls;

namespace DuplicateFileRemover.FormAdwancedSettings
{
  public class CheckNodesForm : Form
  {
    private Label lblProgress;
    private Button btnCancel;
    private Windows7ProgressBar pbChecked;
    private IContainer components = null;

    private BackgroundWorker worker = null;
    private bool isWorking = false;

    private List<string> excludedfolders { get; set; }
    private TreeViewAdv tree { get; set; }
    private int lastindex=0;
    private TreeNodeAdv lastnode = null;

    public CheckNodesForm(List<string> _excludedfolders, TreeViewAdv _tree) {
      // Set before the worker starts, so FormClosing holds the form open even if a close comes
      // before DoWork runs.
      isWorking = true;
      excludedfolders = _excludedfolders;
      // Sorts the caller's own list in place, since the same reference is kept.
      excludedfolders.Sort();
      tree = _tree;
      InitializeComponent();
      this.Text = constants.CheckNodesFormTitle;
      btnCancel.Text = constants.CheckNodesFormBtnCancel;

      worker = new BackgroundWorker();
      worker.WorkerReportsProgress = true;
      worker.WorkerSupportsCancellation = true;
      worker.DoWork += new DoWorkEventHandler(worker_DoWork);
      worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
      worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
      worker.RunWorkerAsync();

    }

    private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
      // BackgroundWorker raises ProgressChanged on the thread that started it, so the controls can
      // be set here directly.
      pbChecked.Value = e.ProgressPercentage;
      lblProgress.Text = string.Format(constants.CheckNodesFormLbl, e.ProgressPercentage.ToString());
    }

    private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      isWorking = false;
      Close();
    }

    private void worker_DoWork(object sender, DoWorkEventArgs e) {

      CheckNodes(tree, excludedfolders.ToArray());

    }

    public void CheckNodes(TreeViewAdv tree, string[] folders) {
      ExplorerModel model = tree.Model as ExplorerModel;

      // Cancellation is tested once per folder, so a folder already being walked is finished
      // first.
      for (int index = 0; index < folders.Length; ++index) {
        if (worker.CancellationPending) {
          isWorking = false;
          return;
        }

        // The percent is taken before the folder is handled: with 4 folders it reports 0, 25, 50
        // and 75, and 100 is never reported.
        worker.ReportProgress(index * 100 / folders.Length);

        string[] pathParts=folders[index].Split(Path.DirectorySeparatorChar);
        CheckQueue(pathParts, model);
      }
      isWorking = false;
    }

    private void CheckQueue(string[] pathParts, ExplorerModel model) {
      TreeNodeAdv _node = null;
      // "C:\Data\Docs" splits into "C:", "Data" and "Docs"; the first part is compared with each
      // root tag after its separators are removed, so a root tagged "C:\" matches "C:", ignoring
      // case.
      for ( int i = 0; i < tree.Root.Children.Count; ++i )
        if ( pathParts[0].ToLower() == ( ( MyNode ) tree.Root.Children[i].Tag ).Tag.ToString().Replace( Path.DirectorySeparatorChar.ToString(), "" ).ToLower() ) {
          _node = tree.Root.Children[i];
          break;
        }
      // A path whose root is not in the tree, or whose root is checked, needs nothing more.
      if ( _node == null || ( ( MyNode ) _node.Tag ).CheckState == CheckState.Checked )
        return;

      // A part with no matching child leaves _node where it is, and the next part is searched
      // among the same children, so the node checked can be an ancestor of the full path.
      for ( int sub_index = 1; sub_index < pathParts.Length; ++sub_index ) {
        if ( sub_index + 1 <= pathParts.Length ) {
          // Expanding first makes the node's children available to the scan below.
          _node.Expand();
        }
        for ( int j = 0; j < _node.Children.Count; ++j )
          if ( pathParts[sub_index].ToLower() == ( ( MyNode ) _node.Children[j].Tag ).Text.ToLower() ) {
            lastindex = j;
            _node = _node.Children[j];
            break;
          }
      }
      // The checks are made on the tree's own thread; only the folders load on this one.
      tree.Invoke(new MethodInvoker(delegate { nodeCh_proc(_node, model); }));
    }

    /// <summary>
    /// Sets the node to Checked, registers its Tag path with model.AddCheck and then passes the
    /// node to ChangeNodeCheck; it must run on the tree's thread.
    /// </summary>
    private void nodeCh_proc(TreeNodeAdv _node, ExplorerModel model) {
      if(_node.Parent!=null)
      lastnode = _node.Parent;
      MyNode p = _node.Tag as MyNode;
      p.CheckState = CheckState.Checked;

      if (p.CheckState == System.Windows.Forms.CheckState.Checked)
        model.AddCheck(p.Tag.ToString());
      else
        model.RemoveCheck(p.Tag.ToString());
      model.ChangeNodeCheck(p);
    }

    private void CheckNodesForm_FormClosing(object sender, FormClosingEventArgs e) {
      // CancelAsync only raises the flag that CheckNodes reads before its next folder.
      worker.CancelAsync();
      // The form does not close while the worker is still in the tree: worker_RunWorkerCompleted
      // closes it once the worker has stopped.
      e.Cancel = isWorking;
    }

    private void btnCancel_Click(object sender, EventArgs e) {
      // Closing raises FormClosing, which asks the worker to stop; the form itself stays open
      // until the worker ends.
      Close();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.lblProgress = new Label();
      this.btnCancel = new Button();
      this.pbChecked = new Windows7ProgressBar();
      this.SuspendLayout();
      // 
      // lblProgress
      // 
      this.lblProgress.AutoSize = true;
      this.lblProgress.Location = new Point(17, 22);
      this.lblProgress.Name = "lblProgress";
      this.lblProgress.Size = new Size(226, 13);
      this.lblProgress.TabIndex = 1;
      this.lblProgress.Text = "Checking nodes [0% Completed] Please wait...";
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new Point(295, 84);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(75, 23);
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "&Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // pbChecked
      // 
      this.pbChecked.ContainerControl = this;
      this.pbChecked.Location = new Point(20, 38);
      this.pbChecked.Name = "pbChecked";
      this.pbChecked.ShowInTaskbar = true;
      this.pbChecked.Size = new Size(350, 23);
      this.pbChecked.TabIndex = 5;
      // 
      // CheckNodesForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(390, 119);
      this.Controls.Add(this.pbChecked);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.lblProgress);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CheckNodesForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Please wait...";
      this.FormClosing += new FormClosingEventHandler(this.CheckNodesForm_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
