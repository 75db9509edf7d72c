namespace DuplicateFileRemover
{
    partial class FileExistsForm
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnAutorename = new System.Windows.Forms.Button();
            this.btnAutorenameAll = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.btnSkipAll = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.DimGray;
            this.pnlTop.Controls.Add(this.lblName);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(337, 60);
            this.pnlTop.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoEllipsis = true;
            this.lblName.ForeColor = System.Drawing.Color.Gold;
            this.lblName.Location = new System.Drawing.Point(12, 26);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(313, 34);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "...";
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTop.ForeColor = System.Drawing.Color.White;
            this.lblTop.Location = new System.Drawing.Point(12, 9);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(70, 17);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = "File Exists";
            // 
            // btnRename
            // 
            this.btnRename.Enabled = false;
            this.btnRename.Location = new System.Drawing.Point(25, 110);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(286, 23);
            this.btnRename.TabIndex = 1;
            this.btnRename.Text = "Rename";
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // btnAutorename
            // 
            this.btnAutorename.Location = new System.Drawing.Point(25, 151);
            this.btnAutorename.Name = "btnAutorename";
            this.btnAutorename.Size = new System.Drawing.Size(140, 23);
            this.btnAutorename.TabIndex = 2;
            this.btnAutorename.Text = "&Auto rename";
            this.btnAutorename.UseVisualStyleBackColor = true;
            this.btnAutorename.Click += new System.EventHandler(this.btnAutorename_Click);
            // 
            // btnAutorenameAll
            // 
            this.btnAutorenameAll.Location = new System.Drawing.Point(171, 151);
            this.btnAutorenameAll.Name = "btnAutorenameAll";
            this.btnAutorenameAll.Size = new System.Drawing.Size(140, 23);
            this.btnAutorenameAll.TabIndex = 3;
            this.btnAutorenameAll.Text = "Auto &rename All";
            this.btnAutorenameAll.UseVisualStyleBackColor = true;
            this.btnAutorenameAll.Click += new System.EventHandler(this.btnAutorenameAll_Click);
            // 
            // btnSkip
            // 
            this.btnSkip.Location = new System.Drawing.Point(25, 180);
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Size = new System.Drawing.Size(140, 23);
            this.btnSkip.TabIndex = 6;
            this.btnSkip.Text = "Skip";
            this.btnSkip.UseVisualStyleBackColor = true;
            this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
            // 
            // btnSkipAll
            // 
            this.btnSkipAll.Location = new System.Drawing.Point(171, 180);
            this.btnSkipAll.Name = "btnSkipAll";
            this.btnSkipAll.Size = new System.Drawing.Size(140, 23);
            this.btnSkipAll.TabIndex = 7;
            this.btnSkipAll.Text = "Skip All";
            this.btnSkipAll.UseVisualStyleBackColor = true;
            this.btnSkipAll.Click += new System.EventHandler(this.btnSkipAll_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(25, 84);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(286, 20);
            this.tbFileName.TabIndex = 8;
            this.tbFileName.TextChanged += new System.EventHandler(this.tbFileName_TextChanged);
            // 
            // FileExistsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 227);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.btnSkipAll);
            this.Controls.Add(this.btnSkip);
            this.Controls.Add(this.btnAutorenameAll);
            this.Controls.Add(this.btnAutorename);
            this.Controls.Add(this.btnRename);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileExistsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "...";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnAutorename;
        private System.Windows.Forms.Button btnAutorenameAll;
        private System.Windows.Forms.Button btnSkip;
        private System.Windows.Forms.Button btnSkipAll;
        private System.Windows.Forms.TextBox tbFileName;


    }
}
