using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonLibrary
{
    /// <summary>
    /// First-run language choice. It runs before the language strings are loaded, so its few
    /// texts are its own English. The list is "English (Default)" and Languages\*.lng named as
    /// SettingsForm names them; SelectedLanguage is the chosen entry's text, the form
    /// Settings.Language stores ("English (Default)" unless another entry is chosen).
    /// </summary>
    public class LangForm : Form
    {
        private Label lblSelect;
        private ComboBox cbLanguage;
        private Button btnOk;
        private System.ComponentModel.IContainer components = null;

        public string SelectedLanguage
        {
            get { return cbLanguage.Items[cbLanguage.SelectedIndex].ToString(); }
        }

        /// <summary>
        /// homePage, the flag and helpFile are taken for the caller's sake; the dialog shows
        /// programName and version in its title.
        /// </summary>
        public LangForm(string homePage, string programName, string version, bool flag, string helpFile)
        {
            InitializeComponent();
            Text = string.Format("{0} {1}", programName, version);
            cbLanguage.Items.Add("English (Default)");
            string dir = Application.StartupPath + Path.DirectorySeparatorChar + "Languages";
            if (Directory.Exists(dir))
            {
                foreach (string lang in Directory.GetFiles(dir, "*.lng"))
                {
                    string name = Path.GetFileNameWithoutExtension(lang).ToLower();
                    cbLanguage.Items.Add(name[0].ToString().ToUpper() + name.Remove(0, 1));
                }
            }
            cbLanguage.SelectedIndex = 0;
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
            this.lblSelect = new Label();
            this.cbLanguage = new ComboBox();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblSelect
            // 
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new Point(12, 15);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new Size(128, 13);
            this.lblSelect.TabIndex = 0;
            this.lblSelect.Text = "Please select a language:";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLanguage.Location = new Point(12, 36);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new Size(276, 21);
            this.cbLanguage.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(213, 72);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // LangForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(300, 109);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.cbLanguage);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LangForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
