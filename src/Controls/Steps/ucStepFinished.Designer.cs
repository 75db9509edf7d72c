namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepFinished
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
            this.clFeedBack = new LinkNet.CommandLink();
            this.clNewTask = new LinkNet.CommandLink();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.lblMouseCount = new System.Windows.Forms.Label();
            this.lnkOpenLog = new System.Windows.Forms.LinkLabel();
            this.lnkClearLog = new System.Windows.Forms.LinkLabel();
            this.cmlReport = new LinkNet.CommandLink();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.lblSeparator = new System.Windows.Forms.Label();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // clFeedBack
            // 
            this.clFeedBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.clFeedBack.ActionImage = global::DuplicateFileRemover.Properties.Resources.mail;
            this.clFeedBack.ActionText = "Send your feedback";
            this.clFeedBack.ActionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 10.3125F);
            this.clFeedBack.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clFeedBack.EnterTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.clFeedBack.ExplanationText = "We put great effort in our work and we would really like to know your opinion. Pl" +
                "ease feel free to leave your comment.";
            this.clFeedBack.ExplanationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.clFeedBack.Image = global::DuplicateFileRemover.Properties.Resources.mail;
            this.clFeedBack.Location = new System.Drawing.Point(47, 187);
            this.clFeedBack.LostFocus = false;
            this.clFeedBack.LostTextColor = System.Drawing.SystemColors.ControlText;
            this.clFeedBack.Name = "clFeedBack";
            this.clFeedBack.Size = new System.Drawing.Size(611, 86);
            this.clFeedBack.TabIndex = 3;
            this.clFeedBack.Text = "Send your feedback";
            this.clFeedBack.ThisFocus = false;
            this.clFeedBack.UseVisualStyleBackColor = true;
            this.clFeedBack.Click += new System.EventHandler(this.clFeedBack_Click);
            // 
            // clNewTask
            // 
            this.clNewTask.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.clNewTask.ActionImage = global::DuplicateFileRemover.Properties.Resources.dfr_icon_48;
            this.clNewTask.ActionText = "Start a new search";
            this.clNewTask.ActionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 10.3125F);
            this.clNewTask.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clNewTask.EnterTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.clNewTask.ExplanationText = "Click here to start a new search.";
            this.clNewTask.ExplanationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.clNewTask.Location = new System.Drawing.Point(47, 95);
            this.clNewTask.LostFocus = false;
            this.clNewTask.LostTextColor = System.Drawing.SystemColors.ControlText;
            this.clNewTask.Name = "clNewTask";
            this.clNewTask.Size = new System.Drawing.Size(611, 86);
            this.clNewTask.TabIndex = 2;
            this.clNewTask.Text = "Start a new search";
            this.clNewTask.ThisFocus = false;
            this.clNewTask.UseVisualStyleBackColor = true;
            this.clNewTask.Click += new System.EventHandler(this.clNewTask_Click);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(44, 297);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(207, 13);
            this.lblTotalTime.TabIndex = 2;
            this.lblTotalTime.Text = "Elapsed time since the start of the program";
            // 
            // lblMouseCount
            // 
            this.lblMouseCount.AutoSize = true;
            this.lblMouseCount.Location = new System.Drawing.Point(44, 310);
            this.lblMouseCount.Name = "lblMouseCount";
            this.lblMouseCount.Size = new System.Drawing.Size(102, 13);
            this.lblMouseCount.TabIndex = 4;
            this.lblMouseCount.Text = "Mouse clicks count:";
            // 
            // lnkOpenLog
            // 
            this.lnkOpenLog.AutoSize = true;
            this.lnkOpenLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkOpenLog.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkOpenLog.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkOpenLog.Location = new System.Drawing.Point(0, 0);
            this.lnkOpenLog.Name = "lnkOpenLog";
            this.lnkOpenLog.Size = new System.Drawing.Size(51, 13);
            this.lnkOpenLog.TabIndex = 4;
            this.lnkOpenLog.TabStop = true;
            this.lnkOpenLog.Text = "View Log";
            this.lnkOpenLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenLog_LinkClicked);
            // 
            // lnkClearLog
            // 
            this.lnkClearLog.AutoSize = true;
            this.lnkClearLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkClearLog.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkClearLog.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkClearLog.Location = new System.Drawing.Point(63, 0);
            this.lnkClearLog.Name = "lnkClearLog";
            this.lnkClearLog.Size = new System.Drawing.Size(52, 13);
            this.lnkClearLog.TabIndex = 5;
            this.lnkClearLog.TabStop = true;
            this.lnkClearLog.Text = "Clear Log";
            this.lnkClearLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearLog_LinkClicked);
            // 
            // cmlReport
            // 
            this.cmlReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmlReport.ActionImage = global::DuplicateFileRemover.Properties.Resources.otchet;
            this.cmlReport.ActionText = "Open report";
            this.cmlReport.ActionTextFont = new System.Drawing.Font("Microsoft Sans Serif", 10.3125F);
            this.cmlReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmlReport.EnterTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.cmlReport.ExplanationText = "View detailed report.";
            this.cmlReport.ExplanationTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cmlReport.Location = new System.Drawing.Point(47, 3);
            this.cmlReport.LostFocus = false;
            this.cmlReport.LostTextColor = System.Drawing.SystemColors.ControlText;
            this.cmlReport.Name = "cmlReport";
            this.cmlReport.Size = new System.Drawing.Size(611, 86);
            this.cmlReport.TabIndex = 1;
            this.cmlReport.Text = "Open report";
            this.cmlReport.ThisFocus = true;
            this.cmlReport.UseVisualStyleBackColor = true;
            this.cmlReport.Click += new System.EventHandler(this.cmlReport_Click);
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.Controls.Add(this.lnkClearLog);
            this.pnlContainer.Controls.Add(this.lblSeparator);
            this.pnlContainer.Controls.Add(this.lnkOpenLog);
            this.pnlContainer.Location = new System.Drawing.Point(47, 367);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(611, 25);
            this.pnlContainer.TabIndex = 6;
            // 
            // lblSeparator
            // 
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSeparator.ForeColor = System.Drawing.Color.Blue;
            this.lblSeparator.Location = new System.Drawing.Point(51, 0);
            this.lblSeparator.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(12, 13);
            this.lblSeparator.TabIndex = 6;
            this.lblSeparator.Text = "\\";
            // 
            // ucStepFinished
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.cmlReport);
            this.Controls.Add(this.lblMouseCount);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.clNewTask);
            this.Controls.Add(this.clFeedBack);
            this.Name = "ucStepFinished";
            this.Size = new System.Drawing.Size(719, 503);
            this.pnlContainer.ResumeLayout(false);
            this.pnlContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LinkNet.CommandLink clFeedBack;
        private LinkNet.CommandLink clNewTask;
        private System.Windows.Forms.Label lblTotalTime;
        private System.Windows.Forms.Label lblMouseCount;
        private System.Windows.Forms.LinkLabel lnkOpenLog;
        private System.Windows.Forms.LinkLabel lnkClearLog;
        private LinkNet.CommandLink cmlReport;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.Label lblSeparator;
    }
}
