/*
 * Modal prompt shown when a file name already exists in a target folder, letting the user rename,
 * auto-rename or skip, for this file or for all. Each button stores its choice in FileexistsAction
 * and closes the form, so the caller reads FileexistsAction and NewName afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;

using static DuplicateFileRemover.Constants;

namespace DuplicateFileRemover
{
    public partial class FileExistsForm : Form
    {
        #region Public properties
        public ProgressForm.FileExistsAction FileexistsAction
        {
            get;
            set;
        }
        public string NewName
        {
            get;
            set;
        }
        public string Path
        {
            get;
            set;
        }
        #endregion

        #region constructor
        public FileExistsForm(string path, string newname)
        {
            // Skip is the default, so closing the window without a button yields Skip.
            FileexistsAction = ProgressForm.FileExistsAction.Skip;
            NewName = newname;
            Path = path;
            InitializeComponent();

            this.Text = newname;
            lblTop.Text = constants.FileExistsFormTopLabel;
            btnRename.Text = constants.FileExistsFormBtnRename;
            btnAutorename.Text = constants.FileExistsFormBtnAutoRename;
            btnAutorenameAll.Text = constants.FileExistsFormBtnAutoRenameAll;
            btnSkip.Text = constants.FileExistsFormBtnSkip;
            btnSkipAll.Text = constants.FileExistsFormBtnSkipAll;
            // Shows the full conflicting path, e.g. path "/data" and name "x.txt" give
            // "/data/x.txt" where the separator is '/'.
            lblName.Text = Path + System.IO.Path.DirectorySeparatorChar + NewName;

            // Assigning the text raises TextChanged, which validates the proposed name and enables
            // Rename if it is valid.
            tbFileName.Text = newname;
        }
        #endregion

        #region handlers
        private void tbFileName_TextChanged(object sender, EventArgs e)
        {
            // Rename is enabled only for a name that is not blank after trimming and has no
            // invalid file name characters; for example "a/b.txt" turns the box pink and disables
            // Rename.
            if (tbFileName.Text.Trim().Length > 0)
            {
                if (tbFileName.Text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > -1)
                {
                    tbFileName.BackColor = System.Drawing.Color.LightPink;
                    btnRename.Enabled = false;
                }
                else
                {
                    tbFileName.BackColor = System.Drawing.SystemColors.Window;
                    btnRename.Enabled = true;
                }
            }
            else
            {
                tbFileName.BackColor = System.Drawing.Color.LightPink;
                btnRename.Enabled = false;
            }
         
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            // NewName changes only here; the text is stored as typed, without trimming.
            NewName = tbFileName.Text;
            FileexistsAction = ProgressForm.FileExistsAction.Rename; Close();
        }

        private void btnAutorename_Click(object sender, EventArgs e)
        {
            FileexistsAction = ProgressForm.FileExistsAction.Autorename; Close();
        }

        private void btnAutorenameAll_Click(object sender, EventArgs e)
        {
            FileexistsAction = ProgressForm.FileExistsAction.AutorenameAll; Close();
        }

        private void btnSkip_Click(object sender, EventArgs e)
        {
            FileexistsAction = ProgressForm.FileExistsAction.Skip; Close();
        }

        private void btnSkipAll_Click(object sender, EventArgs e)
        {
            FileexistsAction = ProgressForm.FileExistsAction.SkipAll; Close();
        }
        #endregion
    }
}
