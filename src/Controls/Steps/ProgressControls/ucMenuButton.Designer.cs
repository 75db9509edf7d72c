namespace DuplicateFileRemover.Controls.Steps.ProgressControls
{
    public class ucMenuButton : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.PictureBox pIco;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.PictureBox pDown;
        private System.Windows.Forms.Panel pnlSeparator;

        private System.ComponentModel.IContainer components = null;

        public event System.EventHandler MyClick;
        private bool isseparator = false;
        private bool showdropdown = false;
        private System.Drawing.Color textForeColor = System.Drawing.Color.White;
        private System.Windows.Forms.ContextMenuStrip menu = null;
        public ucMenuButton()
        {
            InitializeComponent();
            //event
            this.MouseEnter += new System.EventHandler(pIco_MouseEnter);
            this.MouseLeave += new System.EventHandler(pIco_MouseLeave);
            this.Click += new System.EventHandler(ucMenuButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseUp);
            pIco.MouseEnter += new System.EventHandler(pIco_MouseEnter);
            pIco.MouseLeave += new System.EventHandler(pIco_MouseLeave);
            pIco.Click += new System.EventHandler(ucMenuButton_Click);
            pIco.MouseDown += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseDown);
            pIco.MouseUp += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseUp);
            lblName.MouseEnter += new System.EventHandler(pIco_MouseEnter);
            lblName.MouseLeave += new System.EventHandler(pIco_MouseLeave);
            lblName.Click += new System.EventHandler(ucMenuButton_Click);
            lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseDown);
            lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseUp);
            pDown.MouseEnter += new System.EventHandler(pIco_MouseEnter);
            pDown.MouseLeave += new System.EventHandler(pIco_MouseLeave);
            pDown.Click += new System.EventHandler(ucMenuButton_Click);
            pDown.MouseDown += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseDown);
            pDown.MouseUp += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseUp);
            pnlSeparator.MouseEnter += new System.EventHandler(pIco_MouseEnter);
            pnlSeparator.MouseLeave += new System.EventHandler(pIco_MouseLeave);
            pnlSeparator.Click += new System.EventHandler(ucMenuButton_Click);
            pnlSeparator.MouseDown += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseDown);
            pnlSeparator.MouseUp += new System.Windows.Forms.MouseEventHandler(ucMenuButton_MouseUp);
            HighLithColor = System.Drawing.Color.Orange;
            HighLithTextColor = System.Drawing.Color.White;
            ShowDropDown = true;
        }

        void ucMenuButton_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!isseparator && this.Parent != null)
                this.BackColor = this.Parent.BackColor;
        }

        void ucMenuButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!isseparator)
                this.BackColor = System.Drawing.Color.FromArgb(150, this.HighLithColor);
        }

        void ucMenuButton_Click(object sender, System.EventArgs e)
        {
            if (!isseparator && this.menu != null) this.menu.Show(this, 0, this.Height);
            else if (!isseparator)
            {
                if (this.MyClick != null) this.MyClick(this, null);
            }
        }

        public bool IsSeparator
        {
            get
            {
                return this.isseparator;
            }
            set
            {
                this.isseparator = value;
                this.pIco.Visible = !isseparator;
                this.lblName.Visible = !isseparator;
                this.pDown.Visible = !isseparator && ShowDropDown;
                this.pnlSeparator.Width = (!isseparator ? 5 : 10);
                this.Cursor = (isseparator ? System.Windows.Forms.Cursors.Arrow : System.Windows.Forms.Cursors.Hand);
                this.MinimumSize = new System.Drawing.Size((isseparator ? 15 : 0), this.Height);                
            }
        }

        void pIco_MouseLeave(object sender, System.EventArgs e)
        {
            this.lblName.ForeColor = this.TextForeColor;
            if(this.Parent != null)
                this.BackColor = this.Parent.BackColor;
        }

        void pIco_MouseEnter(object sender, System.EventArgs e)
        {
            if (!isseparator)
            {
                this.lblName.ForeColor = this.HighLithTextColor;
                this.BackColor = this.HighLithColor;
            }
        }

        public string Header
        {
            get
            {
                return lblName.Text;
            }
            set
            {
                lblName.Text = value;
            }
        }

        public System.Drawing.Image Ico
        {
            get
            {
                return pIco.Image;
            }
            set
            {
                pIco.Image = value;
            }
        }

        System.Drawing.Color highLithColor;

        public System.Drawing.Color HighLithColor { get => highLithColor; set => highLithColor = value; }
        System.Drawing.Color highLithTextColor;

        public System.Drawing.Color HighLithTextColor { get => highLithTextColor; set => highLithTextColor = value; }

        public bool ShowDropDown
        {
            get
            {
                return showdropdown;
            }
            set
            {
                showdropdown = value;
                pDown.Visible = value;
            }
        }

        public System.Drawing.Color TextForeColor
        {
            get
            {
                return textForeColor;
            }
            set
            {
                textForeColor = value;
                lblName.ForeColor = textForeColor;
            }
        }

        public System.Windows.Forms.ContextMenuStrip Menu
        {
            get
            {
                return menu;
            }
            set
            {
                menu = value;
            }
        }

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
            this.pIco = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pDown = new System.Windows.Forms.PictureBox();
            this.pnlSeparator = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pIco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pIco
            // 
            this.pIco.BackColor = System.Drawing.Color.Transparent;
            this.pIco.Dock = System.Windows.Forms.DockStyle.Left;
            this.pIco.Location = new System.Drawing.Point(13, 2);
            this.pIco.MaximumSize = new System.Drawing.Size(24, 24);
            this.pIco.MinimumSize = new System.Drawing.Size(24, 24);
            this.pIco.Name = "pIco";
            this.pIco.Size = new System.Drawing.Size(24, 24);
            this.pIco.TabIndex = 0;
            this.pIco.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblName.Location = new System.Drawing.Point(37, 2);
            this.lblName.Margin = new System.Windows.Forms.Padding(3);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lblName.Size = new System.Drawing.Size(41, 23);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name";
            // 
            // pDown
            // 
            this.pDown.BackColor = System.Drawing.Color.Transparent;
            this.pDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.pDown.Image = global::DuplicateFileRemover.Properties.Resources.mdown;
            this.pDown.Location = new System.Drawing.Point(78, 2);
            this.pDown.Name = "pDown";
            this.pDown.Size = new System.Drawing.Size(16, 24);
            this.pDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pDown.TabIndex = 2;
            this.pDown.TabStop = false;
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator.Location = new System.Drawing.Point(8, 2);
            this.pnlSeparator.MinimumSize = new System.Drawing.Size(5, 5);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(5, 24);
            this.pnlSeparator.TabIndex = 3;
            // 
            // ucMenuButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.pDown);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pIco);
            this.Controls.Add(this.pnlSeparator);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ucMenuButton";
            this.Padding = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.Size = new System.Drawing.Size(102, 28);
            ((System.ComponentModel.ISupportInitialize)(this.pIco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
