namespace DuplicateFileRemover
{
    partial class SettingsForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuplicateFileRemover.SettingsForm));
            this.pictureTop = new System.Windows.Forms.PictureBox();
            this.tbSettings = new System.Windows.Forms.TabControl();
            this.tpCommonSetting = new System.Windows.Forms.TabPage();
            this.chbCheckAssistent = new System.Windows.Forms.CheckBox();
            this.cbSizeCurency = new System.Windows.Forms.ComboBox();
            this.lblSizeCurency = new System.Windows.Forms.Label();
            this.chbDeleteEmptyFolder = new System.Windows.Forms.CheckBox();
            this.chbShowSplash = new System.Windows.Forms.CheckBox();
            this.picCommon = new System.Windows.Forms.PictureBox();
            this.tpConfirmations = new System.Windows.Forms.TabPage();
            this.chbConfirmAction = new System.Windows.Forms.CheckBox();
            this.chbConfirmReinitOriginal = new System.Windows.Forms.CheckBox();
            this.chbConfirmBreakSearch = new System.Windows.Forms.CheckBox();
            this.chbConfirmShutDown = new System.Windows.Forms.CheckBox();
            this.picConfirmation = new System.Windows.Forms.PictureBox();
            this.tpWhichCopy = new System.Windows.Forms.TabPage();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.cbValue = new System.Windows.Forms.ComboBox();
            this.lblWhichCopyNote = new System.Windows.Forms.Label();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.lvAutoDefineOriginals = new DuplicateFileRemover.SettingsForm.FlickerFreeListView();
            this.clmOptions = new System.Windows.Forms.ColumnHeader();
            this.clmValue = new System.Windows.Forms.ColumnHeader();
            this.cbAutoDefine = new System.Windows.Forms.CheckBox();
            this.picWhichCopy = new System.Windows.Forms.PictureBox();
            this.tpLanguage = new System.Windows.Forms.TabPage();
            this.lblPleaseLanguage = new System.Windows.Forms.Label();
            this.lblNoteLanguage = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.lblTopLanguage = new System.Windows.Forms.Label();
            this.picLanguage = new System.Windows.Forms.PictureBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.separatorTop = new DuplicateFileRemover.Controls.ucSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).BeginInit();
            this.tbSettings.SuspendLayout();
            this.tpCommonSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommon)).BeginInit();
            this.tpConfirmations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmation)).BeginInit();
            this.tpWhichCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWhichCopy)).BeginInit();
            this.tpLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLanguage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureTop
            // 
            this.pictureTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureTop.Image = global::DuplicateFileRemover.Properties.Resources.top_x40;
            this.pictureTop.Location = new System.Drawing.Point(0, 0);
            this.pictureTop.Name = "pictureTop";
            this.pictureTop.Size = new System.Drawing.Size(471, 40);
            this.pictureTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureTop.TabIndex = 5;
            this.pictureTop.TabStop = false;
            // 
            // tbSettings
            // 
            this.tbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSettings.Controls.Add(this.tpCommonSetting);
            this.tbSettings.Controls.Add(this.tpConfirmations);
            this.tbSettings.Controls.Add(this.tpWhichCopy);
            this.tbSettings.Controls.Add(this.tpLanguage);
            this.tbSettings.Location = new System.Drawing.Point(12, 48);
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.SelectedIndex = 0;
            this.tbSettings.Size = new System.Drawing.Size(447, 383);
            this.tbSettings.TabIndex = 7;
            // 
            // tpCommonSetting
            // 
            this.tpCommonSetting.Controls.Add(this.chbCheckAssistent);
            this.tpCommonSetting.Controls.Add(this.cbSizeCurency);
            this.tpCommonSetting.Controls.Add(this.lblSizeCurency);
            this.tpCommonSetting.Controls.Add(this.chbDeleteEmptyFolder);
            this.tpCommonSetting.Controls.Add(this.chbShowSplash);
            this.tpCommonSetting.Controls.Add(this.picCommon);
            this.tpCommonSetting.Location = new System.Drawing.Point(4, 22);
            this.tpCommonSetting.Name = "tpCommonSetting";
            this.tpCommonSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommonSetting.Size = new System.Drawing.Size(439, 357);
            this.tpCommonSetting.TabIndex = 0;
            this.tpCommonSetting.Text = "Common Settings";
            this.tpCommonSetting.UseVisualStyleBackColor = true;
            // 
            // chbCheckAssistent
            // 
            this.chbCheckAssistent.AutoEllipsis = true;
            this.chbCheckAssistent.Location = new System.Drawing.Point(71, 68);
            this.chbCheckAssistent.Name = "chbCheckAssistent";
            this.chbCheckAssistent.Size = new System.Drawing.Size(362, 17);
            this.chbCheckAssistent.TabIndex = 22;
            this.chbCheckAssistent.Text = "Use File Selection Assistant";
            this.chbCheckAssistent.UseVisualStyleBackColor = true;
            // 
            // cbSizeCurency
            // 
            this.cbSizeCurency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSizeCurency.FormattingEnabled = true;
            this.cbSizeCurency.Location = new System.Drawing.Point(71, 117);
            this.cbSizeCurency.Name = "cbSizeCurency";
            this.cbSizeCurency.Size = new System.Drawing.Size(95, 21);
            this.cbSizeCurency.TabIndex = 24;
            // 
            // lblSizeCurency
            // 
            this.lblSizeCurency.AutoSize = true;
            this.lblSizeCurency.Location = new System.Drawing.Point(68, 101);
            this.lblSizeCurency.Name = "lblSizeCurency";
            this.lblSizeCurency.Size = new System.Drawing.Size(133, 13);
            this.lblSizeCurency.TabIndex = 24;
            this.lblSizeCurency.Text = "File size measurement unit:";
            // 
            // chbDeleteEmptyFolder
            // 
            this.chbDeleteEmptyFolder.AutoEllipsis = true;
            this.chbDeleteEmptyFolder.Location = new System.Drawing.Point(71, 45);
            this.chbDeleteEmptyFolder.Name = "chbDeleteEmptyFolder";
            this.chbDeleteEmptyFolder.Size = new System.Drawing.Size(362, 17);
            this.chbDeleteEmptyFolder.TabIndex = 20;
            this.chbDeleteEmptyFolder.Text = "Delete resulting empty folders";
            this.chbDeleteEmptyFolder.UseVisualStyleBackColor = true;
            // 
            // chbShowSplash
            // 
            this.chbShowSplash.AutoEllipsis = true;
            this.chbShowSplash.Location = new System.Drawing.Point(71, 22);
            this.chbShowSplash.Name = "chbShowSplash";
            this.chbShowSplash.Size = new System.Drawing.Size(362, 17);
            this.chbShowSplash.TabIndex = 16;
            this.chbShowSplash.Text = "Show splash screen";
            this.chbShowSplash.UseVisualStyleBackColor = true;
            // 
            // picCommon
            // 
            this.picCommon.Image = global::DuplicateFileRemover.Properties.Resources.gears_preferences;
            this.picCommon.Location = new System.Drawing.Point(17, 22);
            this.picCommon.Name = "picCommon";
            this.picCommon.Size = new System.Drawing.Size(48, 48);
            this.picCommon.TabIndex = 15;
            this.picCommon.TabStop = false;
            // 
            // tpConfirmations
            // 
            this.tpConfirmations.Controls.Add(this.chbConfirmAction);
            this.tpConfirmations.Controls.Add(this.chbConfirmReinitOriginal);
            this.tpConfirmations.Controls.Add(this.chbConfirmBreakSearch);
            this.tpConfirmations.Controls.Add(this.chbConfirmShutDown);
            this.tpConfirmations.Controls.Add(this.picConfirmation);
            this.tpConfirmations.Location = new System.Drawing.Point(4, 22);
            this.tpConfirmations.Name = "tpConfirmations";
            this.tpConfirmations.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfirmations.Size = new System.Drawing.Size(439, 357);
            this.tpConfirmations.TabIndex = 1;
            this.tpConfirmations.Text = "Confirmations";
            this.tpConfirmations.UseVisualStyleBackColor = true;
            // 
            // chbConfirmAction
            // 
            this.chbConfirmAction.AutoEllipsis = true;
            this.chbConfirmAction.Location = new System.Drawing.Point(71, 91);
            this.chbConfirmAction.Name = "chbConfirmAction";
            this.chbConfirmAction.Size = new System.Drawing.Size(362, 17);
            this.chbConfirmAction.TabIndex = 19;
            this.chbConfirmAction.Text = "Confirm the action with the files";
            this.chbConfirmAction.UseVisualStyleBackColor = true;
            // 
            // chbConfirmReinitOriginal
            // 
            this.chbConfirmReinitOriginal.AutoEllipsis = true;
            this.chbConfirmReinitOriginal.Location = new System.Drawing.Point(71, 68);
            this.chbConfirmReinitOriginal.Name = "chbConfirmReinitOriginal";
            this.chbConfirmReinitOriginal.Size = new System.Drawing.Size(362, 17);
            this.chbConfirmReinitOriginal.TabIndex = 18;
            this.chbConfirmReinitOriginal.Text = "Confirmation of overriding duplicates after changing settings";
            this.chbConfirmReinitOriginal.UseVisualStyleBackColor = true;
            // 
            // chbConfirmBreakSearch
            // 
            this.chbConfirmBreakSearch.AutoEllipsis = true;
            this.chbConfirmBreakSearch.Location = new System.Drawing.Point(71, 45);
            this.chbConfirmBreakSearch.Name = "chbConfirmBreakSearch";
            this.chbConfirmBreakSearch.Size = new System.Drawing.Size(362, 17);
            this.chbConfirmBreakSearch.TabIndex = 17;
            this.chbConfirmBreakSearch.Text = "Confirm stop search";
            this.chbConfirmBreakSearch.UseVisualStyleBackColor = true;
            // 
            // chbConfirmShutDown
            // 
            this.chbConfirmShutDown.AutoEllipsis = true;
            this.chbConfirmShutDown.Location = new System.Drawing.Point(71, 22);
            this.chbConfirmShutDown.Name = "chbConfirmShutDown";
            this.chbConfirmShutDown.Size = new System.Drawing.Size(362, 17);
            this.chbConfirmShutDown.TabIndex = 16;
            this.chbConfirmShutDown.Text = "Confirm application shutdown";
            this.chbConfirmShutDown.UseVisualStyleBackColor = true;
            // 
            // picConfirmation
            // 
            this.picConfirmation.Image = global::DuplicateFileRemover.Properties.Resources.checks;
            this.picConfirmation.Location = new System.Drawing.Point(17, 22);
            this.picConfirmation.Name = "picConfirmation";
            this.picConfirmation.Size = new System.Drawing.Size(48, 48);
            this.picConfirmation.TabIndex = 15;
            this.picConfirmation.TabStop = false;
            // 
            // tpWhichCopy
            // 
            this.tpWhichCopy.Controls.Add(this.tbValue);
            this.tpWhichCopy.Controls.Add(this.cbValue);
            this.tpWhichCopy.Controls.Add(this.lblWhichCopyNote);
            this.tpWhichCopy.Controls.Add(this.buttonDown);
            this.tpWhichCopy.Controls.Add(this.buttonUp);
            this.tpWhichCopy.Controls.Add(this.lvAutoDefineOriginals);
            this.tpWhichCopy.Controls.Add(this.cbAutoDefine);
            this.tpWhichCopy.Controls.Add(this.picWhichCopy);
            this.tpWhichCopy.Location = new System.Drawing.Point(4, 22);
            this.tpWhichCopy.Name = "tpWhichCopy";
            this.tpWhichCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tpWhichCopy.Size = new System.Drawing.Size(439, 357);
            this.tpWhichCopy.TabIndex = 2;
            this.tpWhichCopy.Text = "Which copy to keep";
            this.tpWhichCopy.UseVisualStyleBackColor = true;
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(201, 314);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(123, 20);
            this.tbValue.TabIndex = 38;
            this.tbValue.Visible = false;
            this.tbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbValue_KeyPress);
            this.tbValue.Leave += new System.EventHandler(this.tbValue_Leave);
            // 
            // cbValue
            // 
            this.cbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbValue.DropDownWidth = 250;
            this.cbValue.FormattingEnabled = true;
            this.cbValue.Location = new System.Drawing.Point(72, 313);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(123, 21);
            this.cbValue.TabIndex = 42;
            this.cbValue.Visible = false;
            this.cbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbValue_KeyPress);
            this.cbValue.Leave += new System.EventHandler(this.cbValue_Leave);
            // 
            // lblWhichCopyNote
            // 
            this.lblWhichCopyNote.Location = new System.Drawing.Point(69, 226);
            this.lblWhichCopyNote.Name = "lblWhichCopyNote";
            this.lblWhichCopyNote.Size = new System.Drawing.Size(316, 66);
            this.lblWhichCopyNote.TabIndex = 37;
            this.lblWhichCopyNote.Text = "Note: Higher positions in the list take precedence. If two or more duplicates do " +
    "not conform to any rule, then the file found first will be deemed the original.";
            // 
            // buttonDown
            // 
            this.buttonDown.Enabled = false;
            this.buttonDown.Image = global::DuplicateFileRemover.Properties.Resources.down;
            this.buttonDown.Location = new System.Drawing.Point(391, 123);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(31, 23);
            this.buttonDown.TabIndex = 36;
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.Enabled = false;
            this.buttonUp.Image = global::DuplicateFileRemover.Properties.Resources.up;
            this.buttonUp.Location = new System.Drawing.Point(391, 94);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(31, 23);
            this.buttonUp.TabIndex = 35;
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // lvAutoDefineOriginals
            // 
            this.lvAutoDefineOriginals.CheckBoxes = true;
            this.lvAutoDefineOriginals.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmOptions,
            this.clmValue});
            this.lvAutoDefineOriginals.FullRowSelect = true;
            this.lvAutoDefineOriginals.HideSelection = false;
            this.lvAutoDefineOriginals.Location = new System.Drawing.Point(71, 45);
            this.lvAutoDefineOriginals.MultiSelect = false;
            this.lvAutoDefineOriginals.Name = "lvAutoDefineOriginals";
            this.lvAutoDefineOriginals.ShowGroups = false;
            this.lvAutoDefineOriginals.ShowItemToolTips = true;
            this.lvAutoDefineOriginals.Size = new System.Drawing.Size(314, 178);
            this.lvAutoDefineOriginals.TabIndex = 34;
            this.lvAutoDefineOriginals.UseCompatibleStateImageBehavior = false;
            this.lvAutoDefineOriginals.View = System.Windows.Forms.View.Details;
            this.lvAutoDefineOriginals.SelectedIndexChanged += new System.EventHandler(this.lvAutoDefineOriginals_SelectedIndexChanged);
            this.lvAutoDefineOriginals.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvAutoDefineOriginals_MouseUp);
            // 
            // clmOptions
            // 
            this.clmOptions.Text = "Options";
            this.clmOptions.Width = 150;
            // 
            // clmValue
            // 
            this.clmValue.Text = "Value";
            this.clmValue.Width = 158;
            // 
            // cbAutoDefine
            // 
            this.cbAutoDefine.AutoSize = true;
            this.cbAutoDefine.Location = new System.Drawing.Point(71, 22);
            this.cbAutoDefine.Name = "cbAutoDefine";
            this.cbAutoDefine.Size = new System.Drawing.Size(226, 17);
            this.cbAutoDefine.TabIndex = 33;
            this.cbAutoDefine.Text = "Auto-define originals using the rules below:";
            this.cbAutoDefine.UseVisualStyleBackColor = true;
            // 
            // picWhichCopy
            // 
            this.picWhichCopy.Image = global::DuplicateFileRemover.Properties.Resources.check;
            this.picWhichCopy.Location = new System.Drawing.Point(17, 22);
            this.picWhichCopy.Name = "picWhichCopy";
            this.picWhichCopy.Size = new System.Drawing.Size(48, 48);
            this.picWhichCopy.TabIndex = 14;
            this.picWhichCopy.TabStop = false;
            // 
            // tpLanguage
            // 
            this.tpLanguage.Controls.Add(this.lblPleaseLanguage);
            this.tpLanguage.Controls.Add(this.lblNoteLanguage);
            this.tpLanguage.Controls.Add(this.cbLanguage);
            this.tpLanguage.Controls.Add(this.lblTopLanguage);
            this.tpLanguage.Controls.Add(this.picLanguage);
            this.tpLanguage.Location = new System.Drawing.Point(4, 22);
            this.tpLanguage.Name = "tpLanguage";
            this.tpLanguage.Padding = new System.Windows.Forms.Padding(3);
            this.tpLanguage.Size = new System.Drawing.Size(439, 357);
            this.tpLanguage.TabIndex = 3;
            this.tpLanguage.Text = "Interface language";
            this.tpLanguage.UseVisualStyleBackColor = true;
            // 
            // lblPleaseLanguage
            // 
            this.lblPleaseLanguage.Location = new System.Drawing.Point(74, 135);
            this.lblPleaseLanguage.Name = "lblPleaseLanguage";
            this.lblPleaseLanguage.Size = new System.Drawing.Size(334, 94);
            this.lblPleaseLanguage.TabIndex = 19;
            this.lblPleaseLanguage.Text = "Please press F1 for more information about localizing your copy of the program.";
            // 
            // lblNoteLanguage
            // 
            this.lblNoteLanguage.Location = new System.Drawing.Point(74, 61);
            this.lblNoteLanguage.Name = "lblNoteLanguage";
            this.lblNoteLanguage.Size = new System.Drawing.Size(334, 74);
            this.lblNoteLanguage.TabIndex = 18;
            this.lblNoteLanguage.Text = "NOTE: After you change the interface language, the program must be restarted.";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            this.cbLanguage.Location = new System.Drawing.Point(197, 18);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(211, 21);
            this.cbLanguage.TabIndex = 17;
            // 
            // lblTopLanguage
            // 
            this.lblTopLanguage.AutoSize = true;
            this.lblTopLanguage.Location = new System.Drawing.Point(71, 22);
            this.lblTopLanguage.Name = "lblTopLanguage";
            this.lblTopLanguage.Size = new System.Drawing.Size(99, 13);
            this.lblTopLanguage.TabIndex = 16;
            this.lblTopLanguage.Text = "Interface language:";
            // 
            // picLanguage
            // 
            this.picLanguage.Image = global::DuplicateFileRemover.Properties.Resources.earth;
            this.picLanguage.Location = new System.Drawing.Point(17, 22);
            this.picLanguage.Name = "picLanguage";
            this.picLanguage.Size = new System.Drawing.Size(48, 48);
            this.picLanguage.TabIndex = 15;
            this.picLanguage.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(222, 437);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 437);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(384, 437);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 10;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // separatorTop
            // 
            this.separatorTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorTop.Location = new System.Drawing.Point(0, 40);
            this.separatorTop.MaximumSize = new System.Drawing.Size(0, 2);
            this.separatorTop.MinimumSize = new System.Drawing.Size(0, 2);
            this.separatorTop.Name = "separatorTop";
            this.separatorTop.Size = new System.Drawing.Size(471, 2);
            this.separatorTop.TabIndex = 6;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(471, 472);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbSettings);
            this.Controls.Add(this.separatorTop);
            this.Controls.Add(this.pictureTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(477, 900);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(477, 500);
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.pictureTop)).EndInit();
            this.tbSettings.ResumeLayout(false);
            this.tpCommonSetting.ResumeLayout(false);
            this.tpCommonSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCommon)).EndInit();
            this.tpConfirmations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmation)).EndInit();
            this.tpWhichCopy.ResumeLayout(false);
            this.tpWhichCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWhichCopy)).EndInit();
            this.tpLanguage.ResumeLayout(false);
            this.tpLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLanguage)).EndInit();
            this.ResumeLayout(false);

        }
#endregion

        #region private

        private Controls.ucSeparator separatorTop;
        private System.Windows.Forms.PictureBox pictureTop;
        private System.Windows.Forms.TabPage tpCommonSetting;
        private System.Windows.Forms.TabPage tpConfirmations;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TabPage tpWhichCopy;
        private System.Windows.Forms.TabPage tpLanguage;
        private System.Windows.Forms.TabControl tbSettings;
        private System.Windows.Forms.PictureBox picWhichCopy;
        private System.Windows.Forms.PictureBox picCommon;
        private System.Windows.Forms.PictureBox picConfirmation;
        private System.Windows.Forms.PictureBox picLanguage;
        private System.Windows.Forms.Label lblWhichCopyNote;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonUp;
        public FlickerFreeListView lvAutoDefineOriginals;
        private System.Windows.Forms.ColumnHeader clmOptions;
        private System.Windows.Forms.ColumnHeader clmValue;
        private System.Windows.Forms.CheckBox cbAutoDefine;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.ComboBox cbValue;
        private System.Windows.Forms.Label lblPleaseLanguage;
        private System.Windows.Forms.Label lblNoteLanguage;
        private System.Windows.Forms.ComboBox cbLanguage;
        private System.Windows.Forms.Label lblTopLanguage;
        private System.Windows.Forms.CheckBox chbConfirmBreakSearch;
        private System.Windows.Forms.CheckBox chbConfirmShutDown;
        private System.Windows.Forms.CheckBox chbConfirmReinitOriginal;
        private System.Windows.Forms.CheckBox chbShowSplash;
        private System.Windows.Forms.CheckBox chbDeleteEmptyFolder;
        private System.Windows.Forms.ComboBox cbSizeCurency;
        private System.Windows.Forms.Label lblSizeCurency;
        private System.Windows.Forms.CheckBox chbCheckAssistent;
        private System.Windows.Forms.CheckBox chbConfirmAction;
        #endregion
    }
}
