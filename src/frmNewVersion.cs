/*
 * Dialog offering an update described by an UpdateInfo passed to the constructor. The Load handler
 * fills the static texts, and the OnLoad override then replaces the two version labels with
 * formatted text that includes the current and the new version. Download opens UI.URL and closes
 * the form; Skip hands the new version to RegisterHelper under the name SkipUpdate and closes it.
 * Errors in either button are swallowed and leave the form open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static DuplicateFileRemover.Constants;
using CommonLibrary;
using System.IO;
using DfrLibrary;

namespace DuplicateFileRemover
{
  public class frmNewVersion : Form
  {
    Label lblHeader;
    Label lblCurrentVersion;
    Label lblNewVersion;
    Button btnDownload;
    Button btnSkip;
    Panel pnlIco;
    Panel pnlTop;

    #region					Construct
    Label lblDescription;
    public UpdateInfo UI { get; set; }
    private System.ComponentModel.IContainer components = null;

    public frmNewVersion(UpdateInfo ui) {
      InitializeComponent();
      UI = ui;
    }
    #endregion

    override protected void OnLoad(EventArgs e)
    {
      // base.OnLoad raises Load, so frmNewVersion_Load runs first and its plain label texts are
      // overwritten by the two lines below.
      base.OnLoad(e);
      lblCurrentVersion.Text = string.Format("{0} {1}",constants.NORREMEX_InfoNewCurrent,Utils.GetVersion(Application.ProductVersion, Application.StartupPath));
      lblNewVersion.Text = string.Format(constants.NORREMEX_InfoNewVersionTemplate,constants.NORREMEX_InfoNewLblVersion, UI.Version, UI.Date);
    }

    private void btnDownload_Click(object sender, EventArgs e) {
            try {
                CommonLibrary.Utils.SafeProcessStart(UI.URL);
                Close();
            }
            catch {

            }
    }

    /// <summary>
    /// btnSkip is also the form's CancelButton, so Escape runs this handler too and records the
    /// skip.
    /// </summary>
    private void btnSkip_Click(object sender, EventArgs e)
    {
      try
      {
        RegisterHelper.Save("", "SkipUpdate", UI.Version);
        Close();
      }
      catch
      {
      }
    }

    private void frmNewVersion_Load(object sender, EventArgs e) {
      this.Text = string.Format(constants.NORREMEX_InfoNewTitle, "Duplicate File Remover");
      lblDescription.Text = constants.NORREMEX_InfoNewHeaderDes;
      lblHeader.Text = constants.NORREMEX_InfoNewHeader;
      lblCurrentVersion.Text = constants.NORREMEX_InfoNewCurrent;
      lblNewVersion.Text = constants.NORREMEX_InfoNewLblVersion;
      btnDownload.Text = constants.NORREMEX_InfoNewBtnDownload;
      btnSkip.Text = constants.NORREMEX_InfoNewBtnSkip;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewVersion));
      this.btnSkip = new Button();
      this.btnDownload = new Button();
      this.lblNewVersion = new Label();
      this.lblCurrentVersion = new Label();
      this.lblHeader = new Label();
      this.pnlIco = new Panel();
      this.pnlTop = new Panel();
      this.lblDescription = new Label();
      this.pnlTop.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnSkip
      // 
      this.btnSkip.DialogResult = DialogResult.Cancel;
      this.btnSkip.Location = new Point(285, 160);
      this.btnSkip.Name = "btnSkip";
      this.btnSkip.Size = new Size(141, 28);
      this.btnSkip.TabIndex = 6;
      this.btnSkip.Text = "&Skip This Update";
      this.btnSkip.UseVisualStyleBackColor = true;
      this.btnSkip.Click += new EventHandler(this.btnSkip_Click);
      // 
      // btnDownload
      // 
      this.btnDownload.Location = new Point(160, 160);
      this.btnDownload.Name = "btnDownload";
      this.btnDownload.Size = new Size(105, 28);
      this.btnDownload.TabIndex = 5;
      this.btnDownload.Text = "&Download";
      this.btnDownload.UseVisualStyleBackColor = true;
      this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
      // 
      // lblNewVersion
      // 
      this.lblNewVersion.AutoSize = true;
      this.lblNewVersion.Location = new Point(157, 94);
      this.lblNewVersion.Name = "lblNewVersion";
      this.lblNewVersion.Size = new Size(70, 13);
      this.lblNewVersion.TabIndex = 3;
      this.lblNewVersion.Text = "New Version:";
      // 
      // lblCurrentVersion
      // 
      this.lblCurrentVersion.AutoSize = true;
      this.lblCurrentVersion.Location = new Point(157, 78);
      this.lblCurrentVersion.Name = "lblCurrentVersion";
      this.lblCurrentVersion.Size = new Size(82, 13);
      this.lblCurrentVersion.TabIndex = 2;
      this.lblCurrentVersion.Text = "Current Version:";
      // 
      // lblHeader
      // 
      this.lblHeader.AutoSize = true;
      this.lblHeader.Font = new Font("Microsoft Sans Serif", 13.25F);
      this.lblHeader.ForeColor = Color.White;
      this.lblHeader.Location = new Point(8, 9);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Size = new Size(144, 22);
      this.lblHeader.TabIndex = 1;
      this.lblHeader.Text = "Update available";
      // 
      // pnlIco
      // 
      this.pnlIco.BackColor = Color.White;
      this.pnlIco.BackgroundImage = Properties.Resources.dfr_icon_100;
      this.pnlIco.BackgroundImageLayout = ImageLayout.Center;
      this.pnlIco.BorderStyle = BorderStyle.FixedSingle;
      this.pnlIco.Location = new Point(12, 78);
      this.pnlIco.Name = "pnlIco";
      this.pnlIco.Size = new Size(113, 110);
      this.pnlIco.TabIndex = 9;
      // 
      // pnlTop
      // 
      this.pnlTop.BackColor = Color.DimGray;
      this.pnlTop.Controls.Add(this.lblDescription);
      this.pnlTop.Controls.Add(this.lblHeader);
      this.pnlTop.Dock = DockStyle.Top;
      this.pnlTop.Location = new Point(0, 0);
      this.pnlTop.Name = "pnlTop";
      this.pnlTop.Size = new Size(456, 60);
      this.pnlTop.TabIndex = 10;
      // 
      // lblDescription
      // 
      this.lblDescription.AutoSize = true;
      this.lblDescription.ForeColor = Color.Gold;
      this.lblDescription.Location = new Point(9, 31);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new Size(154, 13);
      this.lblDescription.TabIndex = 2;
      this.lblDescription.Text = "New update brings new featres";
      // 
      // frmNewVersion
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnSkip;
      this.ClientSize = new Size(456, 203);
      this.Controls.Add(this.pnlTop);
      this.Controls.Add(this.pnlIco);
      this.Controls.Add(this.btnSkip);
      this.Controls.Add(this.btnDownload);
      this.Controls.Add(this.lblNewVersion);
      this.Controls.Add(this.lblCurrentVersion);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmNewVersion";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Duplicate File Remover Update Available";
      this.Load += new EventHandler(this.frmNewVersion_Load);
      this.pnlTop.ResumeLayout(false);
      this.pnlTop.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
