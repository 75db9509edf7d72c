namespace DuplicateFileRemover.Controls
{
    partial class ucDateTimeFilters
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFDTDescription = new System.Windows.Forms.Label();
            this.cbAccessed = new System.Windows.Forms.ComboBox();
            this.cbModified = new System.Windows.Forms.ComboBox();
            this.cbCreated = new System.Windows.Forms.ComboBox();
            this.dAccessedE = new System.Windows.Forms.DateTimePicker();
            this.lblAnd3 = new System.Windows.Forms.Label();
            this.dAccessedS = new System.Windows.Forms.DateTimePicker();
            this.chbAccessed = new System.Windows.Forms.CheckBox();
            this.dModifiedE = new System.Windows.Forms.DateTimePicker();
            this.lblAnd2 = new System.Windows.Forms.Label();
            this.dModifiedS = new System.Windows.Forms.DateTimePicker();
            this.chbModified = new System.Windows.Forms.CheckBox();
            this.lblDTDescription = new System.Windows.Forms.Label();
            this.chbCreated = new System.Windows.Forms.CheckBox();
            this.dCreatedE = new System.Windows.Forms.DateTimePicker();
            this.lblAnd1 = new System.Windows.Forms.Label();
            this.dCreatedS = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lblFDTDescription
            // 
            this.lblFDTDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblFDTDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFDTDescription.Location = new System.Drawing.Point(-3, 40);
            this.lblFDTDescription.Name = "lblFDTDescription";
            this.lblFDTDescription.Size = new System.Drawing.Size(507, 26);
            this.lblFDTDescription.TabIndex = 1;
            this.lblFDTDescription.Text = "You can set these filters to ignore huge quantities of irrelevant files and find " +
    "what you want much faster:";
            // 
            // cbAccessed
            // 
            this.cbAccessed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccessed.Enabled = false;
            this.cbAccessed.FormattingEnabled = true;
            this.cbAccessed.Location = new System.Drawing.Point(50, 274);
            this.cbAccessed.Name = "cbAccessed";
            this.cbAccessed.Size = new System.Drawing.Size(391, 21);
            this.cbAccessed.TabIndex = 13;
            this.cbAccessed.SelectedIndexChanged += new System.EventHandler(this.cbAccessed_SelectedIndexChanged);
            // 
            // cbModified
            // 
            this.cbModified.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModified.Enabled = false;
            this.cbModified.FormattingEnabled = true;
            this.cbModified.Location = new System.Drawing.Point(50, 187);
            this.cbModified.Name = "cbModified";
            this.cbModified.Size = new System.Drawing.Size(391, 21);
            this.cbModified.TabIndex = 8;
            this.cbModified.SelectedIndexChanged += new System.EventHandler(this.cbModified_SelectedIndexChanged);
            // 
            // cbCreated
            // 
            this.cbCreated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCreated.Enabled = false;
            this.cbCreated.FormattingEnabled = true;
            this.cbCreated.Location = new System.Drawing.Point(50, 102);
            this.cbCreated.Name = "cbCreated";
            this.cbCreated.Size = new System.Drawing.Size(391, 21);
            this.cbCreated.TabIndex = 3;
            this.cbCreated.SelectedIndexChanged += new System.EventHandler(this.cbCreated_SelectedIndexChanged);
            // 
            // dAccessedE
            // 
            this.dAccessedE.CustomFormat = "yyyy/M/dd HH:mm";
            this.dAccessedE.Enabled = false;
            this.dAccessedE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dAccessedE.Location = new System.Drawing.Point(271, 301);
            this.dAccessedE.Name = "dAccessedE";
            this.dAccessedE.Size = new System.Drawing.Size(170, 20);
            this.dAccessedE.TabIndex = 16;
            this.dAccessedE.Value = new System.DateTime(2009, 12, 28, 14, 17, 13, 0);
            this.dAccessedE.ValueChanged += new System.EventHandler(this.dAccessedE_ValueChanged);
            // 
            // lblAnd3
            // 
            this.lblAnd3.Enabled = false;
            this.lblAnd3.Location = new System.Drawing.Point(222, 304);
            this.lblAnd3.Name = "lblAnd3";
            this.lblAnd3.Size = new System.Drawing.Size(43, 13);
            this.lblAnd3.TabIndex = 15;
            this.lblAnd3.Text = "and";
            this.lblAnd3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dAccessedS
            // 
            this.dAccessedS.CustomFormat = "yyyy/M/dd HH:mm";
            this.dAccessedS.Enabled = false;
            this.dAccessedS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dAccessedS.Location = new System.Drawing.Point(50, 301);
            this.dAccessedS.Name = "dAccessedS";
            this.dAccessedS.Size = new System.Drawing.Size(166, 20);
            this.dAccessedS.TabIndex = 14;
            this.dAccessedS.ValueChanged += new System.EventHandler(this.dAccessedS_ValueChanged);
            // 
            // chbAccessed
            // 
            this.chbAccessed.AutoSize = true;
            this.chbAccessed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbAccessed.Location = new System.Drawing.Point(30, 251);
            this.chbAccessed.Name = "chbAccessed";
            this.chbAccessed.Size = new System.Drawing.Size(160, 17);
            this.chbAccessed.TabIndex = 12;
            this.chbAccessed.Text = "Date and time last accessed";
            this.chbAccessed.UseVisualStyleBackColor = true;
            this.chbAccessed.CheckedChanged += new System.EventHandler(this.chbAccessed_CheckedChanged);
            // 
            // dModifiedE
            // 
            this.dModifiedE.CustomFormat = "yyyy/M/dd HH:mm";
            this.dModifiedE.Enabled = false;
            this.dModifiedE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dModifiedE.Location = new System.Drawing.Point(271, 214);
            this.dModifiedE.Name = "dModifiedE";
            this.dModifiedE.Size = new System.Drawing.Size(170, 20);
            this.dModifiedE.TabIndex = 11;
            this.dModifiedE.Value = new System.DateTime(2009, 12, 28, 14, 17, 13, 0);
            this.dModifiedE.ValueChanged += new System.EventHandler(this.dModifiedE_ValueChanged);
            // 
            // lblAnd2
            // 
            this.lblAnd2.Enabled = false;
            this.lblAnd2.Location = new System.Drawing.Point(222, 217);
            this.lblAnd2.Name = "lblAnd2";
            this.lblAnd2.Size = new System.Drawing.Size(43, 13);
            this.lblAnd2.TabIndex = 10;
            this.lblAnd2.Text = "and";
            this.lblAnd2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dModifiedS
            // 
            this.dModifiedS.CustomFormat = "yyyy/M/dd HH:mm";
            this.dModifiedS.Enabled = false;
            this.dModifiedS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dModifiedS.Location = new System.Drawing.Point(50, 214);
            this.dModifiedS.Name = "dModifiedS";
            this.dModifiedS.Size = new System.Drawing.Size(166, 20);
            this.dModifiedS.TabIndex = 9;
            this.dModifiedS.ValueChanged += new System.EventHandler(this.dModifiedS_ValueChanged);
            // 
            // chbModified
            // 
            this.chbModified.AutoSize = true;
            this.chbModified.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbModified.Location = new System.Drawing.Point(30, 164);
            this.chbModified.Name = "chbModified";
            this.chbModified.Size = new System.Drawing.Size(153, 17);
            this.chbModified.TabIndex = 7;
            this.chbModified.Text = "Date and time last modified";
            this.chbModified.UseVisualStyleBackColor = true;
            this.chbModified.CheckedChanged += new System.EventHandler(this.chbModified_CheckedChanged);
            // 
            // lblDTDescription
            // 
            this.lblDTDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblDTDescription.Location = new System.Drawing.Point(-3, 0);
            this.lblDTDescription.Name = "lblDTDescription";
            this.lblDTDescription.Size = new System.Drawing.Size(507, 40);
            this.lblDTDescription.TabIndex = 0;
            this.lblDTDescription.Text = "Several date and time stamps are maintained by the file system for each file: dat" +
    "e created, date last modified, date last accessed.";
            // 
            // chbCreated
            // 
            this.chbCreated.AutoSize = true;
            this.chbCreated.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbCreated.Location = new System.Drawing.Point(30, 79);
            this.chbCreated.Name = "chbCreated";
            this.chbCreated.Size = new System.Drawing.Size(131, 17);
            this.chbCreated.TabIndex = 2;
            this.chbCreated.Text = "Date and time created";
            this.chbCreated.UseVisualStyleBackColor = true;
            this.chbCreated.CheckedChanged += new System.EventHandler(this.chbCreated_CheckedChanged);
            // 
            // dCreatedE
            // 
            this.dCreatedE.CustomFormat = "yyyy/M/dd HH:mm";
            this.dCreatedE.Enabled = false;
            this.dCreatedE.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dCreatedE.Location = new System.Drawing.Point(271, 129);
            this.dCreatedE.Name = "dCreatedE";
            this.dCreatedE.Size = new System.Drawing.Size(170, 20);
            this.dCreatedE.TabIndex = 6;
            this.dCreatedE.Value = new System.DateTime(2009, 12, 28, 14, 17, 13, 0);
            this.dCreatedE.ValueChanged += new System.EventHandler(this.dCreatedE_ValueChanged);
            // 
            // lblAnd1
            // 
            this.lblAnd1.Enabled = false;
            this.lblAnd1.Location = new System.Drawing.Point(222, 132);
            this.lblAnd1.Name = "lblAnd1";
            this.lblAnd1.Size = new System.Drawing.Size(43, 13);
            this.lblAnd1.TabIndex = 5;
            this.lblAnd1.Text = "and";
            this.lblAnd1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dCreatedS
            // 
            this.dCreatedS.CustomFormat = "yyyy/M/dd HH:mm";
            this.dCreatedS.Enabled = false;
            this.dCreatedS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dCreatedS.Location = new System.Drawing.Point(50, 129);
            this.dCreatedS.Name = "dCreatedS";
            this.dCreatedS.Size = new System.Drawing.Size(166, 20);
            this.dCreatedS.TabIndex = 4;
            this.dCreatedS.ValueChanged += new System.EventHandler(this.dCreatedS_ValueChanged);
            // 
            // ucDateTimeFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbAccessed);
            this.Controls.Add(this.dAccessedS);
            this.Controls.Add(this.chbModified);
            this.Controls.Add(this.lblAnd3);
            this.Controls.Add(this.dModifiedE);
            this.Controls.Add(this.dAccessedE);
            this.Controls.Add(this.chbCreated);
            this.Controls.Add(this.cbAccessed);
            this.Controls.Add(this.lblAnd2);
            this.Controls.Add(this.cbCreated);
            this.Controls.Add(this.dModifiedS);
            this.Controls.Add(this.cbModified);
            this.Controls.Add(this.dCreatedE);
            this.Controls.Add(this.lblFDTDescription);
            this.Controls.Add(this.dCreatedS);
            this.Controls.Add(this.lblDTDescription);
            this.Controls.Add(this.lblAnd1);
            this.Name = "ucDateTimeFilters";
            this.Size = new System.Drawing.Size(504, 364);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFDTDescription;
        private System.Windows.Forms.ComboBox cbAccessed;
        private System.Windows.Forms.ComboBox cbModified;
        private System.Windows.Forms.ComboBox cbCreated;
        private System.Windows.Forms.DateTimePicker dAccessedE;
        private System.Windows.Forms.Label lblAnd3;
        private System.Windows.Forms.DateTimePicker dAccessedS;
        private System.Windows.Forms.CheckBox chbAccessed;
        private System.Windows.Forms.DateTimePicker dModifiedE;
        private System.Windows.Forms.Label lblAnd2;
        private System.Windows.Forms.DateTimePicker dModifiedS;
        private System.Windows.Forms.CheckBox chbModified;
        private System.Windows.Forms.Label lblDTDescription;
        private System.Windows.Forms.CheckBox chbCreated;
        private System.Windows.Forms.DateTimePicker dCreatedE;
        private System.Windows.Forms.Label lblAnd1;
        private System.Windows.Forms.DateTimePicker dCreatedS;

    }
}
