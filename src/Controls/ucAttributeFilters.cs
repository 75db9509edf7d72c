/*
 * Settings page of four checkboxes that decide whether hidden or system folders and files are
 * skipped. The constructor replaces the designer's texts with those from constants and loads each
 * box from Settings.settings. Save copies the four states back, so edits reach the shared settings
 * only when a caller invokes Save.
 */
using static DuplicateFileRemover.Constants;
using System.Drawing;
using System.Windows.Forms;
namespace DuplicateFileRemover.Controls
{
	public class ucAttributeFilters : UserControl, ISettings
	{
		private Label lblFSDescription;
		private Label lblSDescription;
		private CheckBox chbHiddenFolders;
		private CheckBox chbSystemFolders;
		private CheckBox chbHiddenFiles;
		private CheckBox chbSystemFiles;
		private System.ComponentModel.IContainer components = null;

		public ucAttributeFilters()
		{
			this.InitializeComponent();
			base.Dock = DockStyle.Fill;
			// These assignments must follow InitializeComponent, since the controls do not exist
			// before it runs and it sets its own default texts.
			this.lblSDescription.Text = constants.FiltersAttributeTop;
			this.lblFSDescription.Text = constants.FiltersAttributeTop2;
			this.chbHiddenFolders.Text = constants.FiltersAttributeTopHiddenFoldersCheck;
			this.chbSystemFolders.Text = constants.FiltersAttributeTopSystemFoldersCheck;
			this.chbHiddenFiles.Text = constants.FiltersAttributeTopHiddenFilessCheck;
			this.chbSystemFiles.Text = constants.FiltersAttributeTopSystemFilesCheck;
			this.chbHiddenFolders.Checked = Settings.settings.isHiddenFolders;
			this.chbSystemFolders.Checked = Settings.settings.isSystemFolders;
			this.chbHiddenFiles.Checked = Settings.settings.isHiddenFiles;
			this.chbSystemFiles.Checked = Settings.settings.isSystemFiles;
		}
		/// <summary>
		/// Writes each box straight into Settings.settings; until this runs, toggling a box changes
		/// nothing outside the control.
		/// </summary>
		public void Save()
		{
			Settings.settings.isHiddenFolders = this.chbHiddenFolders.Checked;
			Settings.settings.isSystemFolders = this.chbSystemFolders.Checked;
			Settings.settings.isHiddenFiles = this.chbHiddenFiles.Checked;
			Settings.settings.isSystemFiles = this.chbSystemFiles.Checked;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.lblFSDescription = new Label();
			this.lblSDescription = new Label();
			this.chbHiddenFolders = new CheckBox();
			this.chbSystemFolders = new CheckBox();
			this.chbHiddenFiles = new CheckBox();
			this.chbSystemFiles = new CheckBox();
			base.SuspendLayout();
			this.lblFSDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblFSDescription.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 204);
			this.lblFSDescription.Location = new Point(-3, 40);
			this.lblFSDescription.Name = "lblFSDescription";
			this.lblFSDescription.Size = new Size(507, 26);
			this.lblFSDescription.TabIndex = 25;
			this.lblFSDescription.Text = "You can set these filters to ignore huge quantities of irrelevant files and find what you want much faster:";
			this.lblSDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.lblSDescription.Location = new Point(-3, 0);
			this.lblSDescription.Name = "lblSDescription";
			this.lblSDescription.Size = new Size(507, 40);
			this.lblSDescription.TabIndex = 24;
			this.lblSDescription.Text = "Both files and folders can have special attributes. It is not recommended to delete files with the attributes “hidden”, “system”, etc. unless you know exactly what you are doing!";
			this.chbHiddenFolders.AutoSize = true;
			this.chbHiddenFolders.Location = new Point(30, 79);
			this.chbHiddenFolders.Name = "chbHiddenFolders";
			this.chbHiddenFolders.Size = new Size(116, 17);
			this.chbHiddenFolders.TabIndex = 26;
			this.chbHiddenFolders.Text = "Skip hidden folders";
			this.chbHiddenFolders.UseVisualStyleBackColor = true;
			this.chbSystemFolders.AutoSize = true;
			this.chbSystemFolders.Location = new Point(30, 102);
			this.chbSystemFolders.Name = "chbSystemFolders";
			this.chbSystemFolders.Size = new Size(116, 17);
			this.chbSystemFolders.TabIndex = 27;
			this.chbSystemFolders.Text = "Skip system folders";
			this.chbSystemFolders.UseVisualStyleBackColor = true;
			this.chbHiddenFiles.AutoSize = true;
			this.chbHiddenFiles.Location = new Point(30, 125);
			this.chbHiddenFiles.Name = "chbHiddenFiles";
			this.chbHiddenFiles.Size = new Size(103, 17);
			this.chbHiddenFiles.TabIndex = 28;
			this.chbHiddenFiles.Text = "Skip hidden files";
			this.chbHiddenFiles.UseVisualStyleBackColor = true;
			this.chbSystemFiles.AutoSize = true;
			this.chbSystemFiles.Location = new Point(30, 148);
			this.chbSystemFiles.Name = "chbSystemFiles";
			this.chbSystemFiles.Size = new Size(103, 17);
			this.chbSystemFiles.TabIndex = 29;
			this.chbSystemFiles.Text = "Skip system files";
			this.chbSystemFiles.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.chbSystemFiles);
			base.Controls.Add(this.chbHiddenFiles);
			base.Controls.Add(this.chbSystemFolders);
			base.Controls.Add(this.chbHiddenFolders);
			base.Controls.Add(this.lblFSDescription);
			base.Controls.Add(this.lblSDescription);
			base.Name = "ucAttributeFilters";
			base.Size = new Size(504, 364);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
