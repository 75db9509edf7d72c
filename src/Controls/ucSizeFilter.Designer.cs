namespace DuplicateFileRemover.Controls
{
    partial class ucSizeFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSizeFilter));
            this.lblFSDescription = new System.Windows.Forms.Label();
            this.lblSDescription = new System.Windows.Forms.Label();
            this.chbSizeFilter = new System.Windows.Forms.CheckBox();
            this.cbSizeComp = new System.Windows.Forms.ComboBox();
            this.numericUD = new System.Windows.Forms.NumericUpDown();
            this.cbSizeDes = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUD)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFSDescription
            // 
            this.lblFSDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFSDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFSDescription.Location = new System.Drawing.Point(-3, 40);
            this.lblFSDescription.Name = "lblFSDescription";
            this.lblFSDescription.Size = new System.Drawing.Size(591, 26);
            this.lblFSDescription.TabIndex = 23;
            this.lblFSDescription.Text = "You can set these filters to ignore huge quantities of irrelevant files and find w" +
                "hat you want much faster:";
            // 
            // lblSDescription
            // 
            this.lblSDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSDescription.Location = new System.Drawing.Point(-3, 0);
            this.lblSDescription.Name = "lblSDescription";
            this.lblSDescription.Size = new System.Drawing.Size(591, 40);
            this.lblSDescription.TabIndex = 22;
            this.lblSDescription.Text = resources.GetString("lblSDescription.Text");
            // 
            // chbSizeFilter
            // 
            this.chbSizeFilter.AutoSize = true;
            this.chbSizeFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chbSizeFilter.Location = new System.Drawing.Point(30, 79);
            this.chbSizeFilter.Name = "chbSizeFilter";
            this.chbSizeFilter.Size = new System.Drawing.Size(103, 17);
            this.chbSizeFilter.TabIndex = 18;
            this.chbSizeFilter.Text = "Find files of size:";
            this.chbSizeFilter.UseVisualStyleBackColor = true;
            this.chbSizeFilter.CheckedChanged += new System.EventHandler(this.chbSizeFilter_CheckedChanged);
            // 
            // cbSizeComp
            // 
            this.cbSizeComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSizeComp.Enabled = false;
            this.cbSizeComp.FormattingEnabled = true;
            this.cbSizeComp.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.cbSizeComp.Location = new System.Drawing.Point(50, 102);
            this.cbSizeComp.Name = "cbSizeComp";
            this.cbSizeComp.Size = new System.Drawing.Size(64, 21);
            this.cbSizeComp.TabIndex = 19;
            // 
            // numericUD
            // 
            this.numericUD.Enabled = false;
            this.numericUD.Location = new System.Drawing.Point(120, 103);
            this.numericUD.Maximum = new decimal(new int[] {
            1661992959,
            1808227885,
            5,
            0});
            this.numericUD.Name = "numericUD";
            this.numericUD.Size = new System.Drawing.Size(96, 20);
            this.numericUD.TabIndex = 20;
            // 
            // cbSizeDes
            // 
            this.cbSizeDes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSizeDes.Enabled = false;
            this.cbSizeDes.FormattingEnabled = true;
            this.cbSizeDes.Location = new System.Drawing.Point(222, 102);
            this.cbSizeDes.Name = "cbSizeDes";
            this.cbSizeDes.Size = new System.Drawing.Size(169, 21);
            this.cbSizeDes.TabIndex = 21;
            // 
            // ucSizeFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblFSDescription);
            this.Controls.Add(this.lblSDescription);
            this.Controls.Add(this.chbSizeFilter);
            this.Controls.Add(this.cbSizeComp);
            this.Controls.Add(this.numericUD);
            this.Controls.Add(this.cbSizeDes);
            this.Name = "ucSizeFilter";
            this.Size = new System.Drawing.Size(588, 438);
            ((System.ComponentModel.ISupportInitialize)(this.numericUD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFSDescription;
        private System.Windows.Forms.Label lblSDescription;
        private System.Windows.Forms.CheckBox chbSizeFilter;
        private System.Windows.Forms.ComboBox cbSizeComp;
        private System.Windows.Forms.NumericUpDown numericUD;
        private System.Windows.Forms.ComboBox cbSizeDes;
    }
}
