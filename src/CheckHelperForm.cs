/*
 * A modal choice of how far a check or uncheck reaches. The constructor labels the three radio
 * buttons with the file name and the folder patterns. btnOk_Click turns the checked button into
 * selectedcheck, which the caller reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DfrLibrary;

namespace DuplicateFileRemover
{
    /// <summary>
    /// The selection assistant, shown when a file is checked or unchecked: selectedcheck says
    /// whether the change applies to this file only, to every file in its folder, or to its folder
    /// and subfolders. Cancel (or Esc) changes nothing.
    /// </summary>
    public class CheckHelperForm : Form
    {
        public enum SelectedCheck { one, all, included }

        /// <summary>
        /// After Cancel this keeps its initial value one, so only the DialogResult tells a cancel
        /// from a choice of one file.
        /// </summary>
        public SelectedCheck selectedcheck = SelectedCheck.one;

        private Label lblFile;
        private RadioButton rbOne;
        private RadioButton rbAll;
        private RadioButton rbIncluded;
        private Button btnOk;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public CheckHelperForm(bool check, FileNode file)
        {
            InitializeComponent();
            Text = check ? Constants.constants.StepProgressBtnAutoCheck : Constants.constants.StepProgressBtnUncheck;
            btnOk.Text = Constants.constants.PreferencesBtnOk;
            btnCancel.Text = Constants.constants.PreferencesBtnCancel;
            // The choices are named by the paths they cover, e.g. C:\a\b.txt, C:\a\*.* and
            // C:\a\**\*.* for the folder with its subfolders.
            string folder = Path.GetDirectoryName(file.fullName);
            lblFile.Text = file.fullName;
            rbOne.Text = file.name;
            rbAll.Text = Path.Combine(folder, "*.*");
            rbIncluded.Text = Path.Combine(Path.Combine(folder, "**"), "*.*");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // ShowDialog returns only after this Click handler finishes, so the field is already
            // set when the caller reads it.
            if (rbAll.Checked)
                selectedcheck = SelectedCheck.all;
            else if (rbIncluded.Checked)
                selectedcheck = SelectedCheck.included;
            else
                selectedcheck = SelectedCheck.one;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblFile = new Label();
            this.rbOne = new RadioButton();
            this.rbAll = new RadioButton();
            this.rbIncluded = new RadioButton();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoEllipsis = true;
            this.lblFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.lblFile.Location = new Point(12, 12);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(396, 18);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "File";
            // 
            // rbOne
            // 
            this.rbOne.AutoEllipsis = true;
            this.rbOne.Checked = true;
            this.rbOne.Location = new Point(20, 38);
            this.rbOne.Name = "rbOne";
            this.rbOne.Size = new Size(388, 20);
            this.rbOne.TabIndex = 1;
            this.rbOne.TabStop = true;
            this.rbOne.Text = "One";
            this.rbOne.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoEllipsis = true;
            this.rbAll.Location = new Point(20, 62);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new Size(388, 20);
            this.rbAll.TabIndex = 2;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbIncluded
            // 
            this.rbIncluded.AutoEllipsis = true;
            this.rbIncluded.Location = new Point(20, 86);
            this.rbIncluded.Name = "rbIncluded";
            this.rbIncluded.Size = new Size(388, 20);
            this.rbIncluded.TabIndex = 3;
            this.rbIncluded.Text = "Included";
            this.rbIncluded.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(252, 118);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(333, 118);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CheckHelperForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 155);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.rbOne);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.rbIncluded);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckHelperForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Duplicate File Remover";
            this.ResumeLayout(false);
        }
    }
}
