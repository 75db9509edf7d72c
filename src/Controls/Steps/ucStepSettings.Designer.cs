namespace DuplicateFileRemover.Controls.Steps
{
    partial class ucStepSettings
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
            this.components = new System.ComponentModel.Container();
            this.lblSearchCriteria = new System.Windows.Forms.Label();
            this.chbIdenticalNames = new System.Windows.Forms.CheckBox();
            this.chbIdenticalContents = new System.Windows.Forms.CheckBox();
            this.chbIdenticalSize = new System.Windows.Forms.CheckBox();
            this.chbusePlugins = new System.Windows.Forms.CheckBox();
            this.lblFilters = new System.Windows.Forms.Label();
            this.lblExcludeFolders = new System.Windows.Forms.Label();
            this.lvPlugins = new DuplicateFileRemover.Controls.Steps.ucStepSettings.FlickerFreeListView();
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmSupportExtensions = new System.Windows.Forms.ColumnHeader();
            this.clmDescription = new System.Windows.Forms.ColumnHeader();
            this.clmEdit = new System.Windows.Forms.ColumnHeader();
            this.menuPlugin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.pluginIcons = new System.Windows.Forms.ImageList(this.components);
            this.fcExcludedFolders = new ucFiltersInfoControl();
            this.fcAttributes = new ucFiltersInfoControl();
            this.fcFileSize = new ucFiltersInfoControl();
            this.fcDateTime = new ucFiltersInfoControl();
            this.lRefresh = new System.Windows.Forms.LinkLabel();
            this.pnlPluginContainer = new System.Windows.Forms.Panel();
            this.menuPlugin.SuspendLayout();
            this.pnlPluginContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSearchCriteria
            // 
            this.lblSearchCriteria.AutoSize = true;
            this.lblSearchCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSearchCriteria.Location = new System.Drawing.Point(3, 0);
            this.lblSearchCriteria.Name = "lblSearchCriteria";
            this.lblSearchCriteria.Size = new System.Drawing.Size(78, 13);
            this.lblSearchCriteria.TabIndex = 0;
            this.lblSearchCriteria.Text = "Search criteria:";
            // 
            // chbIdenticalNames
            // 
            this.chbIdenticalNames.AutoSize = true;
            this.chbIdenticalNames.Location = new System.Drawing.Point(25, 16);
            this.chbIdenticalNames.Name = "chbIdenticalNames";
            this.chbIdenticalNames.Size = new System.Drawing.Size(218, 17);
            this.chbIdenticalNames.TabIndex = 1;
            this.chbIdenticalNames.Text = "Find identical names (Not recommended)";
            this.chbIdenticalNames.UseVisualStyleBackColor = true;
            this.chbIdenticalNames.CheckedChanged += new System.EventHandler(this.Criteria_CheckedChanged);
            this.chbIdenticalNames.Click += new System.EventHandler(this.chbIdenticalNames_Click);
            // 
            // chbIdenticalContents
            // 
            this.chbIdenticalContents.AutoSize = true;
            this.chbIdenticalContents.Location = new System.Drawing.Point(25, 39);
            this.chbIdenticalContents.Name = "chbIdenticalContents";
            this.chbIdenticalContents.Size = new System.Drawing.Size(132, 17);
            this.chbIdenticalContents.TabIndex = 2;
            this.chbIdenticalContents.Text = "Find identical contents";
            this.chbIdenticalContents.UseVisualStyleBackColor = true;
            this.chbIdenticalContents.CheckedChanged += new System.EventHandler(this.Criteria_CheckedChanged);
            this.chbIdenticalContents.Click += new System.EventHandler(this.chbIdenticalNames_Click);
            // 
            // chbIdenticalSize
            // 
            this.chbIdenticalSize.AutoSize = true;
            this.chbIdenticalSize.Location = new System.Drawing.Point(25, 62);
            this.chbIdenticalSize.Name = "chbIdenticalSize";
            this.chbIdenticalSize.Size = new System.Drawing.Size(109, 17);
            this.chbIdenticalSize.TabIndex = 3;
            this.chbIdenticalSize.Text = "Find identical size";
            this.chbIdenticalSize.UseVisualStyleBackColor = true;
            this.chbIdenticalSize.CheckedChanged += new System.EventHandler(this.Criteria_CheckedChanged);
            // 
            // chbusePlugins
            // 
            this.chbusePlugins.AutoSize = true;
            this.chbusePlugins.Location = new System.Drawing.Point(25, 85);
            this.chbusePlugins.Name = "chbusePlugins";
            this.chbusePlugins.Size = new System.Drawing.Size(287, 17);
            this.chbusePlugins.TabIndex = 4;
            this.chbusePlugins.Text = "Use plugins (advanced opportunities to find duplicates):";
            this.chbusePlugins.UseVisualStyleBackColor = true;
            this.chbusePlugins.CheckedChanged += new System.EventHandler(this.Criteria_CheckedChanged);
            // 
            // lblFilters
            // 
            this.lblFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilters.AutoSize = true;
            this.lblFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFilters.Location = new System.Drawing.Point(3, 358);
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Size = new System.Drawing.Size(37, 13);
            this.lblFilters.TabIndex = 5;
            this.lblFilters.Text = "Filters:";
            // 
            // lblExcludeFolders
            // 
            this.lblExcludeFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExcludeFolders.AutoSize = true;
            this.lblExcludeFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblExcludeFolders.Location = new System.Drawing.Point(3, 447);
            this.lblExcludeFolders.Name = "lblExcludeFolders";
            this.lblExcludeFolders.Size = new System.Drawing.Size(54, 13);
            this.lblExcludeFolders.TabIndex = 9;
            this.lblExcludeFolders.Text = "Excluded:";
            // 
            // lvPlugins
            // 
            this.lvPlugins.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvPlugins.CheckBoxes = true;
            this.lvPlugins.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmSupportExtensions,
            this.clmDescription,
            this.clmEdit});
            this.lvPlugins.ContextMenuStrip = this.menuPlugin;
            this.lvPlugins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPlugins.Enabled = false;
            this.lvPlugins.ForeColor = System.Drawing.Color.Gray;
            this.lvPlugins.FullRowSelect = true;
            this.lvPlugins.GridLines = true;
            this.lvPlugins.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvPlugins.Location = new System.Drawing.Point(1, 1);
            this.lvPlugins.Name = "lvPlugins";
            this.lvPlugins.ShowItemToolTips = true;
            this.lvPlugins.Size = new System.Drawing.Size(653, 216);
            this.lvPlugins.SmallImageList = this.pluginIcons;
            this.lvPlugins.TabIndex = 11;
            this.lvPlugins.UseCompatibleStateImageBehavior = false;
            this.lvPlugins.View = System.Windows.Forms.View.Details;
            this.lvPlugins.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvPlugins_ItemChecked);
            this.lvPlugins.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvPlugins_ItemDrag);
            this.lvPlugins.EnabledChanged += new System.EventHandler(this.lvPlugins_EnabledChanged);
            this.lvPlugins.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvPlugins_DragEnter);
            this.lvPlugins.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvPlugins_MouseClick);
            this.lvPlugins.MouseLeave += new System.EventHandler(this.lvPlugins_MouseLeave);
            this.lvPlugins.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvPlugins_MouseMove);
            // 
            // clmName
            // 
            this.clmName.Text = "Plugin";
            this.clmName.Width = 130;
            // 
            // clmSupportExtensions
            // 
            this.clmSupportExtensions.Text = "Extension";
            this.clmSupportExtensions.Width = 120;
            // 
            // clmDescription
            // 
            this.clmDescription.Text = "Description";
            this.clmDescription.Width = 230;
            // 
            // clmEdit
            // 
            this.clmEdit.Text = "";
            // 
            // menuPlugin
            // 
            this.menuPlugin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSettings});
            this.menuPlugin.Name = "menuPlugin";
            this.menuPlugin.Size = new System.Drawing.Size(126, 26);
            this.menuPlugin.Opening += new System.ComponentModel.CancelEventHandler(this.menuPlugin_Opening);
            // 
            // mSettings
            // 
            this.mSettings.Name = "mSettings";
            this.mSettings.Size = new System.Drawing.Size(125, 22);
            this.mSettings.Text = "Settings...";
            this.mSettings.Click += new System.EventHandler(this.mSettings_Click);
            // 
            // pluginIcons
            // 
            this.pluginIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.pluginIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.pluginIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // fcExcludedFolders
            // 
            this.fcExcludedFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fcExcludedFolders.AutoSize = true;
            this.fcExcludedFolders.FilterName = "Excluded folders (system, temporary, etc.):";
            this.fcExcludedFolders.Location = new System.Drawing.Point(20, 463);
            this.fcExcludedFolders.MaximumSize = new System.Drawing.Size(0, 16);
            this.fcExcludedFolders.MinimumSize = new System.Drawing.Size(0, 16);
            this.fcExcludedFolders.Name = "fcExcludedFolders";
            this.fcExcludedFolders.Settings = "(Change)";
            this.fcExcludedFolders.Size = new System.Drawing.Size(315, 16);
            this.fcExcludedFolders.TabIndex = 10;
            this.fcExcludedFolders.Value = "Unknown";
            // 
            // fcAttributes
            // 
            this.fcAttributes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fcAttributes.AutoSize = true;
            this.fcAttributes.FilterName = "Filter by file attributes:";
            this.fcAttributes.Location = new System.Drawing.Point(20, 418);
            this.fcAttributes.MaximumSize = new System.Drawing.Size(0, 16);
            this.fcAttributes.MinimumSize = new System.Drawing.Size(0, 16);
            this.fcAttributes.Name = "fcAttributes";
            this.fcAttributes.Settings = "(Change)";
            this.fcAttributes.Size = new System.Drawing.Size(218, 16);
            this.fcAttributes.TabIndex = 8;
            this.fcAttributes.Value = "Unknown";
            // 
            // fcFileSize
            // 
            this.fcFileSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fcFileSize.AutoSize = true;
            this.fcFileSize.FilterName = "Filter by file size:";
            this.fcFileSize.Location = new System.Drawing.Point(20, 396);
            this.fcFileSize.MaximumSize = new System.Drawing.Size(0, 16);
            this.fcFileSize.MinimumSize = new System.Drawing.Size(0, 16);
            this.fcFileSize.Name = "fcFileSize";
            this.fcFileSize.Settings = "(Change)";
            this.fcFileSize.Size = new System.Drawing.Size(193, 16);
            this.fcFileSize.TabIndex = 7;
            this.fcFileSize.Value = "Unknown";
            // 
            // fcDateTime
            // 
            this.fcDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fcDateTime.AutoSize = true;
            this.fcDateTime.FilterName = "Filter by date and time:";
            this.fcDateTime.Location = new System.Drawing.Point(20, 374);
            this.fcDateTime.MaximumSize = new System.Drawing.Size(0, 16);
            this.fcDateTime.MinimumSize = new System.Drawing.Size(0, 16);
            this.fcDateTime.Name = "fcDateTime";
            this.fcDateTime.Settings = "(Change)";
            this.fcDateTime.Size = new System.Drawing.Size(223, 16);
            this.fcDateTime.TabIndex = 6;
            this.fcDateTime.Value = "Unknown";
            // 
            // lRefresh
            // 
            this.lRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lRefresh.AutoSize = true;
            this.lRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lRefresh.Enabled = false;
            this.lRefresh.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lRefresh.LinkColor = System.Drawing.Color.Blue;
            this.lRefresh.Location = new System.Drawing.Point(22, 329);
            this.lRefresh.Name = "lRefresh";
            this.lRefresh.Size = new System.Drawing.Size(44, 13);
            this.lRefresh.TabIndex = 12;
            this.lRefresh.TabStop = true;
            this.lRefresh.Text = "Refresh";
            this.lRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lRefresh_LinkClicked);
            // 
            // pnlPluginContainer
            // 
            this.pnlPluginContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPluginContainer.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pnlPluginContainer.Controls.Add(this.lvPlugins);
            this.pnlPluginContainer.Location = new System.Drawing.Point(25, 108);
            this.pnlPluginContainer.Name = "pnlPluginContainer";
            this.pnlPluginContainer.Padding = new System.Windows.Forms.Padding(1);
            this.pnlPluginContainer.Size = new System.Drawing.Size(655, 218);
            this.pnlPluginContainer.TabIndex = 13;
            // 
            // ucStepSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlPluginContainer);
            this.Controls.Add(this.lRefresh);
            this.Controls.Add(this.chbusePlugins);
            this.Controls.Add(this.fcExcludedFolders);
            this.Controls.Add(this.lblExcludeFolders);
            this.Controls.Add(this.fcAttributes);
            this.Controls.Add(this.fcFileSize);
            this.Controls.Add(this.fcDateTime);
            this.Controls.Add(this.lblFilters);
            this.Controls.Add(this.chbIdenticalSize);
            this.Controls.Add(this.chbIdenticalContents);
            this.Controls.Add(this.chbIdenticalNames);
            this.Controls.Add(this.lblSearchCriteria);
            this.Name = "ucStepSettings";
            this.Size = new System.Drawing.Size(708, 528);
            this.menuPlugin.ResumeLayout(false);
            this.pnlPluginContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearchCriteria;
        private System.Windows.Forms.CheckBox chbIdenticalNames;
        private System.Windows.Forms.CheckBox chbIdenticalContents;
        private System.Windows.Forms.CheckBox chbIdenticalSize;
        private System.Windows.Forms.CheckBox chbusePlugins;
        private System.Windows.Forms.Label lblFilters;
        private ucFiltersInfoControl fcDateTime;
        private ucFiltersInfoControl fcFileSize;
        private ucFiltersInfoControl fcAttributes;
        private System.Windows.Forms.Label lblExcludeFolders;
        private ucFiltersInfoControl fcExcludedFolders;
        private ucStepSettings.FlickerFreeListView lvPlugins;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ColumnHeader clmSupportExtensions;
        private System.Windows.Forms.ColumnHeader clmDescription;
        private System.Windows.Forms.ImageList pluginIcons;
        private System.Windows.Forms.LinkLabel lRefresh;
        private System.Windows.Forms.ContextMenuStrip menuPlugin;
        private System.Windows.Forms.ToolStripMenuItem mSettings;
        private System.Windows.Forms.Panel pnlPluginContainer;
        private System.Windows.Forms.ColumnHeader clmEdit;
    }
}
