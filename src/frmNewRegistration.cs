/*
 * A modal dialog that activates the program online. It sends the entered email, an MD5 hex digest
 * of the password and the configured product code to a web endpoint on a BackgroundWorker thread.
 * The completion handler, back on the UI thread, does one of three things: it shows a localized
 * message for a known error code, or it hands any other reply to Registration as a key and checks
 * it. The Activate click handler and the completion handler toggle the same controls in opposite
 * directions, so any control added to the busy or idle layout must be changed in both.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CommonLibrary;
using static DuplicateFileRemover.Constants;
using static DuplicateFileRemover.Settings;
using DuplicateFileRemover.Properties;

namespace DuplicateFileRemover
{
public class frmNewRegistration : Form
{
  TextBox tbEmail;
  TextBox tbPassword;
  Label lblEmail;
  PictureBox pictureBox1;
  Label lblTitle;
  Label lblPassword;
  Button btnActivate;
  Button btnEnterKey;
  Button btnCancel;
  Panel pnlTop;
  ProgressBar progress;
  Label lblWait;
  LinkLabel lnkRepair;
  IContainer components = null;

  /// <summary>
  /// InitializeComponent must run first, because it creates the controls whose designer-time texts
  /// are then overwritten with the localized strings from constants.
  /// </summary>
  public frmNewRegistration()
  {
    InitializeComponent();
    Text = constants.OnlineRegistrations_frm;
    lblTitle.Text = constants.OnlineRegistrations_lblTitle;
    lblEmail.Text = constants.OnlineRegistrations_lblEmail;
    lblPassword.Text = constants.OnlineRegistrations_lblPassword;
    btnActivate.Text = constants.OnlineRegistrations_btnActivate;
    btnEnterKey.Text = constants.OnlineRegistrations_btnEnterKey;
    btnCancel.Text = constants.OnlineRegistrations_btnCancel;
    lblWait.Text = constants.OnlineRegistrations_lblWait;
    lnkRepair.Text = constants.OnlineRegistrations_lnkRepair;
  }

  enum GetWebErrors
  {
    ERROR_EMAIL_UNSET = 1,
    ERROR_PASSWORD_UNSET = 2,
    ERROR_PRODUCT_CODE_UNSET = 3,
    ERROR_EMAIL_NOT_FOUND = 4,
    ERROR_PASSWORD_INCORRECT = 5,
    ERROR_USER_IS_NOT_CUSTOMER = 6,
    ERROR_USER_NOT_ACTIVE = 7,
    ERROR_PRODUCT_CODE_INCORRECT = 8,
    ERROR_ORDER_NOT_FOUND = 9,
    ERROR_ORDER_STATUS_INACTIVE = 10,
    ERROR_ACTIVATION_CODE_NOT_FOUND = 11,
    ERROR_ACTIVATION_CODE_EMPTY = 12
  }

  /// <summary>
  /// Hides the inputs and shows the marquee bar and wait label in the same area, and disables all
  /// three buttons so a second request cannot start while one is running; each click creates a new
  /// worker.
  /// </summary>
  private void btnActivate_Click(object sender, EventArgs e)
  {
    lblWait.Visible = true;
    lblEmail.Visible = false;
    lblPassword.Visible = false;
    progress.Visible = true;
    btnActivate.Enabled = false;
    btnEnterKey.Enabled = false;
    btnCancel.Enabled = false;
    tbEmail.Visible = false;
    tbPassword.Visible = false;
    lnkRepair.Visible = false;

    BackgroundWorker worker = new BackgroundWorker();
    worker.DoWork += new DoWorkEventHandler(bw_new_version_DoWork);
    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_new_version_RunWorkerCompleted);
    worker.RunWorkerAsync();
  }

  /// <summary>
  /// BackgroundWorker raises this on the UI thread when it was started from there, so controls are
  /// touched directly; the first block restores exactly what btnActivate_Click hid or disabled.
  /// </summary>
  void bw_new_version_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
  {
    customMessageBox message = null;
    lblWait.Visible = false;
    lblEmail.Visible = true;
    lblPassword.Visible = true;
    progress.Visible = false;
    btnActivate.Enabled = true;
    btnEnterKey.Enabled = true;
    btnCancel.Enabled = true;
    tbEmail.Visible = true;
    tbPassword.Visible = true;
    lnkRepair.Visible = true;

    // An exception thrown in DoWork, such as a WebException from GetResponse, arrives here as
    // e.Error and its message is shown as is; an empty response body gets the no-response message
    // instead.
    if (e.Error != null)
    {
      message = new customMessageBox(constants.OnlineRegistrations_frm, e.Error.Message, customMessageBox.MessageType.Ok);
      message.ShowDialog(this);
    }
    else if (e.Result.ToString() == string.Empty)
    {
      message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_SERVER_NOT_RESPONSE, customMessageBox.MessageType.Ok);
      message.ShowDialog(this);
    }
    else
    {
      // The server answers in plain text. A reply that exactly matches one of these codes is an
      // error, and any other text is taken to be a key.
      switch (e.Result.ToString())
      {
        case "ERROR_EMAIL_UNSET":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_EMAIL_UNSET, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_PASSWORD_UNSET":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_PASSWORD_UNSET, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_PRODUCT_CODE_UNSET":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_PRODUCT_CODE_UNSET, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_EMAIL_NOT_FOUND":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_EMAIL_NOT_FOUND, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_PASSWORD_INCORRECT":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_PASSWORD_INCORRECT, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_USER_IS_NOT_CUSTOMER":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_USER_IS_NOT_CUSTOMER, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_USER_NOT_ACTIVE":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_USER_NOT_ACTIVE, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_PRODUCT_CODE_INCORRECT":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_PRODUCT_CODE_INCORRECT, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_ORDER_NOT_FOUND":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_ORDER_NOT_FOUND, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_ORDER_STATUS_INACTIVE":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_ORDER_STATUS_INACTIVE, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_ACTIVATION_CODE_NOT_FOUND":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_ACTIVATION_CODE_NOT_FOUND, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        case "ERROR_ACTIVATION_CODE_EMPTY":
          message = new customMessageBox(constants.OnlineRegistrations_frm, constants.OnlineRegistrations_ERROR_ACTIVATION_CODE_EMPTY, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          break;
        default:
          // Strips HTML line breaks the page may append, so "ABC<br />" becomes "ABC" before it is
          // stored.
          string keyString = e.Result.ToString().Replace("<br />", "");
          new Registration().rewrite(keyString);
          // A new Registration instance checks the key that rewrite just received; on failure the
          // form stays open so the user can retry or enter a key offline.
          if (!new Registration().proverka())
          {
            message = new customMessageBox("Duplicate File Remover", constants.DialogRegisteredWrong, customMessageBox.MessageType.Ok);
            message.ShowDialog(this);
            return;
          }
          message = new customMessageBox("Duplicate File Remover", constants.DialogRegisteredSuccess, customMessageBox.MessageType.Ok);
          message.ShowDialog(this);
          this.Close();
          break;
      }
    }
  }

  /// <summary>
  /// Hashes the UTF-8 bytes of the input and writes each of the 16 digest bytes as two lowercase
  /// hex digits, giving 32 characters; for example, byte 10 becomes "0a".
  /// </summary>
  public string GetMD5Hash(string input)
  {
    MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
    byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));
    StringBuilder sBuilder = new StringBuilder();
    foreach (byte b in data)
    {
      sBuilder.Append(b.ToString("x2").ToLower());
    }
    return sBuilder.ToString();
  }

  /// <summary>
  /// Runs on the worker thread, and its return value travels to the completion handler through
  /// e.Result.
  /// </summary>
  void bw_new_version_DoWork(object sender, DoWorkEventArgs e)
  {
    // The email is URL-escaped, while the password needs no escaping because the hex digest
    // contains only 0-9 and a-f.
    var req = (HttpWebRequest)WebRequest.Create(string.Format("https://www.product-site.example/get-key.html?email={0}&password={1}&product_code={2}", Uri.EscapeDataString(tbEmail.Text), GetMD5Hash(tbPassword.Text), Settings.ProductCode));

    // Blocks until the server replies; HTTP or network failures throw here and end the work with
    // e.Error set.
    var webresponse = req.GetResponse();
    var sr = new StreamReader(webresponse.GetResponseStream(), Encoding.UTF8);
    string result = sr.ReadToEnd();
    sr.Close();
    webresponse.Close();
    e.Result = result;
  }

  private void btnCancel_Click(object sender, EventArgs e)
  {
    Close();
  }

  private void btnEnterKey_Click(object sender, EventArgs e)
  {
    // ShowDialog is modal, so the status check below runs only after the key dialog closes.
    Sign actForm = new Sign();
    actForm.ShowDialog();
    if (settings.registeredStatus == Settings.RegisterStatus.Unregistered)
    {
      this.Close();
    }
  }

  /// <summary>
  /// Wired to both text boxes, so Activate is enabled only while the email and the password are
  /// both non-empty.
  /// </summary>
  private void tbEmail_TextChanged(object sender, EventArgs e)
  {
    if (tbEmail.Text.Length > 0 && tbPassword.Text.Length > 0)
      btnActivate.Enabled = true;
    else
      btnActivate.Enabled = false;
  }

  private void lnkRepair_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    Utils.SafeProcessStart("http://www.product-site.example/customers/retrieve-password.html");
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the layout; the progress bar and wait label sit over the password area and start
  /// hidden. AcceptButton lets Enter trigger Activate and CancelButton lets Esc trigger Cancel, and
  /// the texts set here are replaced by the constructor.
  /// </summary>
  void InitializeComponent()
  {
    ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewRegistration));
    tbEmail = new TextBox();
    tbPassword = new TextBox();
    lblEmail = new Label();
    pictureBox1 = new PictureBox();
    lblTitle = new Label();
    lblPassword = new Label();
    btnActivate = new Button();
    btnEnterKey = new Button();
    btnCancel = new Button();
    pnlTop = new Panel();
    progress = new ProgressBar();
    lblWait = new Label();
    lnkRepair = new LinkLabel();
    ((ISupportInitialize)(pictureBox1)).BeginInit();
    pnlTop.SuspendLayout();
    SuspendLayout();
    // 
    // tbEmail
    // 
    tbEmail.Location = new System.Drawing.Point(15, 87);
    tbEmail.Name = "tbEmail";
    tbEmail.Size = new System.Drawing.Size(404, 20);
    tbEmail.TabIndex = 0;
    tbEmail.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
    // 
    // tbPassword
    // 
    tbPassword.Location = new System.Drawing.Point(15, 138);
    tbPassword.Name = "tbPassword";
    tbPassword.PasswordChar = '*';
    tbPassword.Size = new System.Drawing.Size(404, 20);
    tbPassword.TabIndex = 1;
    tbPassword.TextChanged += new System.EventHandler(this.tbEmail_TextChanged);
    // 
    // lblEmail
    // 
    lblEmail.AutoSize = true;
    lblEmail.Location = new System.Drawing.Point(12, 71);
    lblEmail.Name = "lblEmail";
    lblEmail.Size = new System.Drawing.Size(370, 13);
    lblEmail.TabIndex = 2;
    lblEmail.Text = "Впедите ваш email, который вы использовали для покупки программы:";
    // 
    // pictureBox1
    // 
    pictureBox1.Image = global::DuplicateFileRemover.Properties.Resources.earth_lock;
    pictureBox1.Location = new System.Drawing.Point(3, 5);
    pictureBox1.Name = "pictureBox1";
    pictureBox1.Size = new System.Drawing.Size(48, 48);
    pictureBox1.TabIndex = 3;
    pictureBox1.TabStop = false;
    // 
    // lblTitle
    // 
    lblTitle.AutoSize = true;
    lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    lblTitle.ForeColor = System.Drawing.Color.White;
    lblTitle.Location = new System.Drawing.Point(57, 9);
    lblTitle.Name = "lblTitle";
    lblTitle.Size = new System.Drawing.Size(174, 13);
    lblTitle.TabIndex = 4;
    lblTitle.Text = "Онлайн регистрация программы";
    // 
    // lblPassword
    // 
    lblPassword.AutoSize = true;
    lblPassword.Location = new System.Drawing.Point(12, 122);
    lblPassword.Name = "lblPassword";
    lblPassword.Size = new System.Drawing.Size(233, 13);
    lblPassword.TabIndex = 5;
    lblPassword.Text = "Введите пароль, пришедший к вам по почте:";
    // 
    // btnActivate
    // 
    btnActivate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
    btnActivate.Enabled = false;
    btnActivate.Location = new System.Drawing.Point(15, 195);
    btnActivate.Name = "btnActivate";
    btnActivate.Size = new System.Drawing.Size(126, 23);
    btnActivate.TabIndex = 6;
    btnActivate.Text = "&Activate";
    btnActivate.UseVisualStyleBackColor = true;
    btnActivate.Click += new EventHandler(this.btnActivate_Click);
    // 
    // btnEnterKey
    // 
    btnEnterKey.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
    btnEnterKey.Location = new System.Drawing.Point(154, 195);
    btnEnterKey.Name = "btnEnterKey";
    btnEnterKey.Size = new System.Drawing.Size(126, 23);
    btnEnterKey.TabIndex = 7;
    btnEnterKey.Text = "&Enter key offline";
    btnEnterKey.UseVisualStyleBackColor = true;
    btnEnterKey.Click += new EventHandler(this.btnEnterKey_Click);
    // 
    // btnCancel
    // 
    btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
    btnCancel.DialogResult = DialogResult.Cancel;
    btnCancel.Location = new System.Drawing.Point(293, 195);
    btnCancel.Name = "btnCancel";
    btnCancel.Size = new System.Drawing.Size(126, 23);
    btnCancel.TabIndex = 8;
    btnCancel.Text = "&Cancel";
    btnCancel.UseVisualStyleBackColor = true;
    btnCancel.Click += new EventHandler(this.btnCancel_Click);
    // 
    // pnlTop
    // 
    pnlTop.BackColor = System.Drawing.Color.DimGray;
    pnlTop.Controls.Add(pictureBox1);
    pnlTop.Controls.Add(lblTitle);
    pnlTop.Dock = DockStyle.Top;
    pnlTop.Location = new System.Drawing.Point(0, 0);
    pnlTop.Name = "pnlTop";
    pnlTop.Size = new System.Drawing.Size(435, 58);
    pnlTop.TabIndex = 9;
    // 
    // progress
    // 
    progress.Location = new System.Drawing.Point(15, 126);
    progress.Name = "progress";
    progress.Size = new System.Drawing.Size(404, 23);
    progress.Style = ProgressBarStyle.Marquee;
    progress.TabIndex = 12;
    progress.Visible = false;
    // 
    // lblWait
    // 
    lblWait.AutoSize = true;
    lblWait.Location = new System.Drawing.Point(12, 110);
    lblWait.Name = "lblWait";
    lblWait.Size = new System.Drawing.Size(70, 13);
    lblWait.TabIndex = 13;
    lblWait.Text = "Please wait...";
    lblWait.Visible = false;
    // 
    // lnkRepair
    // 
    lnkRepair.AutoSize = true;
    lnkRepair.Location = new System.Drawing.Point(12, 161);
    lnkRepair.Name = "lnkRepair";
    lnkRepair.Size = new System.Drawing.Size(126, 13);
    lnkRepair.TabIndex = 14;
    lnkRepair.TabStop = true;
    lnkRepair.Text = "Восстановить пароль...";
    lnkRepair.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRepair_LinkClicked);
    // 
    // frmNewRegistration
    // 
    AcceptButton = btnActivate;
    AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    CancelButton = btnCancel;
    ClientSize = new System.Drawing.Size(435, 232);
    Controls.Add(lnkRepair);
    Controls.Add(lblWait);
    Controls.Add(progress);
    Controls.Add(tbPassword);
    Controls.Add(pnlTop);
    Controls.Add(lblPassword);
    Controls.Add(btnCancel);
    Controls.Add(tbEmail);
    Controls.Add(btnEnterKey);
    Controls.Add(lblEmail);
    Controls.Add(btnActivate);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "frmNewRegistration";
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.CenterParent;
    Text = "Online registration";
    ((ISupportInitialize)(pictureBox1)).EndInit();
    pnlTop.ResumeLayout(false);
    pnlTop.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }
}
}
