namespace DuplicateFileRemover.Controls.Steps.ProgressControls
{
    partial class ucProgress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlProgressDraw = new ucProgress.FlickerFreePanel();
            this.pnlChartItems = new System.Windows.Forms.Panel();
            this.chartCurrent = new chartItem();
            this.chartDoubles = new chartItem();
            this.chartChecked = new chartItem();
            this.chartDeleted = new chartItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.pnlChartItems.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProgressDraw
            // 
            this.pnlProgressDraw.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlProgressDraw.Location = new System.Drawing.Point(119, 13);
            this.pnlProgressDraw.MaximumSize = new System.Drawing.Size(500, 23);
            this.pnlProgressDraw.MinimumSize = new System.Drawing.Size(500, 23);
            this.pnlProgressDraw.Name = "pnlProgressDraw";
            this.pnlProgressDraw.Size = new System.Drawing.Size(500, 23);
            this.pnlProgressDraw.TabIndex = 0;
            // 
            // pnlChartItems
            // 
            this.pnlChartItems.AutoSize = true;
            this.pnlChartItems.Controls.Add(this.chartCurrent);
            this.pnlChartItems.Controls.Add(this.chartDoubles);
            this.pnlChartItems.Controls.Add(this.chartChecked);
            this.pnlChartItems.Controls.Add(this.chartDeleted);
            this.pnlChartItems.Location = new System.Drawing.Point(230, 3);
            this.pnlChartItems.MaximumSize = new System.Drawing.Size(0, 21);
            this.pnlChartItems.MinimumSize = new System.Drawing.Size(0, 21);
            this.pnlChartItems.Name = "pnlChartItems";
            this.pnlChartItems.Size = new System.Drawing.Size(260, 21);
            this.pnlChartItems.TabIndex = 0;
            // 
            // chartCurrent
            // 
            this.chartCurrent.AutoSize = true;
            this.chartCurrent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartCurrent.BoxColor = System.Drawing.SystemColors.Control;
            this.chartCurrent.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartCurrent.Header = "Text";
            this.chartCurrent.Location = new System.Drawing.Point(195, 0);
            this.chartCurrent.MaximumSize = new System.Drawing.Size(0, 18);
            this.chartCurrent.MinimumSize = new System.Drawing.Size(0, 18);
            this.chartCurrent.Name = "chartCurrent";
            this.chartCurrent.Padding = new System.Windows.Forms.Padding(5, 2, 15, 2);
            this.chartCurrent.Size = new System.Drawing.Size(65, 18);
            this.chartCurrent.TabIndex = 3;
            // 
            // chartDoubles
            // 
            this.chartDoubles.AutoSize = true;
            this.chartDoubles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartDoubles.BoxColor = System.Drawing.SystemColors.Control;
            this.chartDoubles.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartDoubles.Header = "Text";
            this.chartDoubles.Location = new System.Drawing.Point(130, 0);
            this.chartDoubles.MaximumSize = new System.Drawing.Size(0, 18);
            this.chartDoubles.MinimumSize = new System.Drawing.Size(0, 18);
            this.chartDoubles.Name = "chartDoubles";
            this.chartDoubles.Padding = new System.Windows.Forms.Padding(5, 2, 15, 2);
            this.chartDoubles.Size = new System.Drawing.Size(65, 18);
            this.chartDoubles.TabIndex = 2;
            // 
            // chartChecked
            // 
            this.chartChecked.AutoSize = true;
            this.chartChecked.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartChecked.BoxColor = System.Drawing.SystemColors.Control;
            this.chartChecked.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartChecked.Header = "Text";
            this.chartChecked.Location = new System.Drawing.Point(65, 0);
            this.chartChecked.MaximumSize = new System.Drawing.Size(0, 18);
            this.chartChecked.MinimumSize = new System.Drawing.Size(0, 18);
            this.chartChecked.Name = "chartChecked";
            this.chartChecked.Padding = new System.Windows.Forms.Padding(5, 2, 15, 2);
            this.chartChecked.Size = new System.Drawing.Size(65, 18);
            this.chartChecked.TabIndex = 1;
            // 
            // chartDeleted
            // 
            this.chartDeleted.AutoSize = true;
            this.chartDeleted.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chartDeleted.BoxColor = System.Drawing.SystemColors.Control;
            this.chartDeleted.Dock = System.Windows.Forms.DockStyle.Left;
            this.chartDeleted.Header = "Text";
            this.chartDeleted.Location = new System.Drawing.Point(0, 0);
            this.chartDeleted.MaximumSize = new System.Drawing.Size(0, 18);
            this.chartDeleted.MinimumSize = new System.Drawing.Size(0, 18);
            this.chartDeleted.Name = "chartDeleted";
            this.chartDeleted.Padding = new System.Windows.Forms.Padding(5, 2, 15, 2);
            this.chartDeleted.Size = new System.Drawing.Size(65, 18);
            this.chartDeleted.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pnlChartItems, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 39);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(721, 26);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTotal.Location = new System.Drawing.Point(625, 20);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 2;
            // 
            // ucProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pnlProgressDraw);
            this.DoubleBuffered = true;
            this.Name = "ucProgress";
            this.Size = new System.Drawing.Size(755, 74);
            this.pnlChartItems.ResumeLayout(false);
            this.pnlChartItems.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ucProgress.FlickerFreePanel pnlProgressDraw;
        private System.Windows.Forms.Panel pnlChartItems;
        private chartItem chartCurrent;
        private chartItem chartDoubles;
        private chartItem chartChecked;
        private chartItem chartDeleted;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTotal;
    }
}
