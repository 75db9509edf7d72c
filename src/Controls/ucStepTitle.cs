/*
 * A header strip with a left-docked bold label for the step name and a right-anchored search panel
 * that starts hidden. StepName, SearchVisible and SearchString pass straight through to those
 * child controls. Both search triggers go through OnSearchNeed, so a listener gets the same event
 * whatever started it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    /// <summary>
    /// The step header: the step name and, on the results step, a search box. Enter in the box or
    /// its button raises SearchNeed; the listener reads SearchString.
    /// </summary>
    public class ucStepTitle : UserControl
    {
        private Label lblStepName;
        private Panel pnlSearch;
        private TextBox tbSearch;
        private Button btnSearch;
        private System.ComponentModel.IContainer components = null;

        public event EventHandler SearchNeed;

        public ucStepTitle()
        {
            InitializeComponent();
        }

        public string StepName
        {
            get { return lblStepName.Text; }
            set { lblStepName.Text = value; }
        }

        public bool SearchVisible
        {
            get { return pnlSearch.Visible; }
            // Showing or hiding the panel shows or hides the box and its button together.
            set { pnlSearch.Visible = value; }
        }

        public string SearchString
        {
            get { return tbSearch.Text; }
            set { tbSearch.Text = value; }
        }

        private void OnSearchNeed()
        {
            // Nothing is raised when no handler is attached; the sender is always this control.
            if (SearchNeed != null) SearchNeed(this, EventArgs.Empty);
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter out of the text box's own key handling, so the key only starts
                // the search.
                e.SuppressKeyPress = true;
                OnSearchNeed();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            OnSearchNeed();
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
            this.lblStepName = new Label();
            this.pnlSearch = new Panel();
            this.tbSearch = new TextBox();
            this.btnSearch = new Button();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStepName
            // 
            this.lblStepName.AutoSize = true;
            this.lblStepName.Dock = DockStyle.Left;
            this.lblStepName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblStepName.Location = new Point(11, 13);
            this.lblStepName.Name = "lblStepName";
            this.lblStepName.Size = new Size(70, 16);
            this.lblStepName.TabIndex = 0;
            this.lblStepName.Text = "Welcome";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlSearch.Controls.Add(this.tbSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Location = new Point(553, 10);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(220, 23);
            this.pnlSearch.TabIndex = 1;
            this.pnlSearch.Visible = false;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new Point(0, 1);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(186, 20);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.KeyDown += new KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(190, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(30, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "»";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // ucStepTitle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.lblStepName);
            this.Name = "ucStepTitle";
            this.Padding = new Padding(11, 13, 11, 13);
            this.Size = new Size(784, 43);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
