/*
 * Binds the settings step of the wizard to the shared Settings object: it shows the search
 * criteria as check boxes, shows a short enabled or disabled summary for each filter, and lists
 * the loaded plugins. The constructor subscribes to Settings.SettingsChanged, so every settings
 * change calls Init, which copies settings into the controls. Only after the first Init do check
 * box changes write back to Settings.settings.FindCriterias and to the main form's Next button.
 * Plugins are loaded once, on that first Init, and again from the Refresh link. Each list row
 * keeps its IPlugin in Tag, so checking a row or opening its settings acts on that plugin.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DfrLibrary;
using static DuplicateFileRemover.LogEvent;
using static DuplicateFileRemover.Constants;
using DuplicateFileRemover.Preferences;

namespace DuplicateFileRemover.Controls.Steps
{
    /// <summary>
    /// Wizard step with search criteria, filters and plugins
    /// </summary>
    public partial class ucStepSettings : UserControl
    {
        public ucStepSettings()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            // Because of this subscription, closing any of the filter dialogs below reruns Init
            // and refreshes the summaries.
            Settings.SettingsChanged += new EventHandler(Settings_SettingsChanged);

            //Rename label
            lblSearchCriteria.Text = constants.stepSettingsSearchCriteria;
            lblFilters.Text = constants.stepSettingsFilters;
            lblExcludeFolders.Text = constants.stepSettingsExcludeFolders;

            chbIdenticalContents.Text = constants.stepSettingsIsUseContent;
            chbIdenticalNames.Text = constants.stepSettingsIsUseName;
            chbIdenticalSize.Text = constants.stepSettingsIsUseSize;
            chbusePlugins.Text = constants.stepSettingsIsUseTags;

            fcAttributes.Settings = constants.stepSettingsFiltersChange;
            fcDateTime.Settings = constants.stepSettingsFiltersChange;
            fcExcludedFolders.Settings = constants.stepSettingsFiltersChange;
            fcFileSize.Settings = constants.stepSettingsFiltersChange;

            fcAttributes.FilterName = constants.stepSettingsFilterAttributes;
            fcDateTime.FilterName = constants.stepSettingsFilterDateTime;
            fcExcludedFolders.FilterName = constants.stepSettingsFilterExcludeFolders;
            fcFileSize.FilterName = constants.stepSettingsFilterSize;

            //sub form should be shown
            fcDateTime.lblSettings.Click += new EventHandler(lblSettingsDateTime_Click);
            fcFileSize.lblSettings.Click += new EventHandler(lblSettingsSize_Click);
            fcAttributes.lblSettings.Click += new EventHandler(lblSettingsAttributes_Click);
            fcExcludedFolders.lblSettings.Click += new EventHandler(lblSettingsExcludedFolders_Click);

            //plugin manager
            lRefresh.Text = constants.stepSettingsPluginRefresh;
            clmName.Text = constants.stepSettingsClmName;
            clmSupportExtensions.Text = constants.stepSettingsClmExtension;
            clmDescription.Text = constants.stepSettingsClmDescription;
            mSettings.Text = constants.stepSettingsSettings;

        }

        private void lblSettingsDateTime_Click(object sender, EventArgs e)
        {
            FormAdvancedSettings formSettings = new FormAdvancedSettings(FormAdvancedSettings.AdvancedSettingsEnum.DateTime);
            formSettings.ShowDialog(MainForm.mainform);
        }

        private void lblSettingsSize_Click(object sender, EventArgs e)
        {
            FormAdvancedSettings formSettings = new FormAdvancedSettings(FormAdvancedSettings.AdvancedSettingsEnum.Size);
            formSettings.ShowDialog(MainForm.mainform);
        }

        private void lblSettingsAttributes_Click(object sender, EventArgs e)
        {
            FormAdvancedSettings formSettings = new FormAdvancedSettings(FormAdvancedSettings.AdvancedSettingsEnum.Attributes);
            formSettings.ShowDialog(MainForm.mainform);
        }

        private void lblSettingsExcludedFolders_Click(object sender, EventArgs e)
        {
            FormAdvancedSettings formSettings = new FormAdvancedSettings(FormAdvancedSettings.AdvancedSettingsEnum.ExcludeFolders);
            formSettings.ShowDialog(MainForm.mainform);
        }

        private void Settings_SettingsChanged(object sender, EventArgs e)
        {
            Init();
        }

        public void Init()
        {
            // The date filter counts as enabled if any of its three flags is set, whether
            // accessed, created or modified.
            fcDateTime.Value = (Settings.settings.isDateTimeAccessed || Settings.settings.isDateTimeCreated || Settings.settings.isDateTimeModified) ? constants.stepSettingsFiltersEnable : constants.stepSettingsFiltersDisable;
            fcFileSize.Value = (Settings.settings.isSizeFilter == true) ? constants.stepSettingsFiltersEnable : constants.stepSettingsFiltersDisable;
            fcAttributes.Value = (Settings.settings.isHiddenFolders || Settings.settings.isSystemFolders || Settings.settings.isSystemFiles || Settings.settings.isHiddenFiles) ? constants.stepSettingsFiltersEnable : constants.stepSettingsFiltersDisable;
            // Each box change rebuilds FindCriterias from the boxes, so the boxes read a copy.
            Settings.FindCriteria criterias = Settings.settings.FindCriterias;
            chbIdenticalNames.Checked = (criterias & Settings.FindCriteria.FindIdenticalNames) > 0;
            chbIdenticalContents.Checked = (criterias & Settings.FindCriteria.FindIdenticalSource) > 0;
            chbIdenticalSize.Checked = (criterias & Settings.FindCriteria.FindIdenticalSize) > 0;
            chbusePlugins.Checked = (criterias & Settings.FindCriteria.FindIdenticalPlugins) > 0;
            fcExcludedFolders.Value = (Settings.settings.isUseExcludedFolders == true) ? constants.stepSettingsFiltersEnable : constants.stepSettingsFiltersDisable;

            // Items are loaded before IsInit is set, so the ItemChecked events raised while
            // filling the list take the early return in Criteria_CheckedChanged and do not touch
            // FindCriterias.
            if (!IsInit) PluginLoad();
            IsInit = true;
            Log.Add("--> Initialize", MessageType.Debug, typeof(ucStepSettings).Name);
        }

        private void Criteria_CheckedChanged(object sender, EventArgs e)
        {
            // Checking contents greys out size and plugins but does not uncheck them. A box that
            // is greyed but still checked still adds its flag below and still counts toward
            // enabling Next.
            chbIdenticalSize.Enabled = !chbIdenticalContents.Checked;
            chbusePlugins.Enabled = !chbIdenticalContents.Checked;
            // The plugin list is usable only while the plugins box is both enabled and checked.
            // Its EnabledChanged handler then sets the Refresh link and the text colour to match.
            lvPlugins.Enabled = chbusePlugins.Enabled && chbusePlugins.Checked;

            // This runs on every Checked change, including those made by Init, but settings are
            // written only after the first Init has finished.
            if (!IsInit) return;
            // Plugins count as a criterion only with at least one plugin row checked. For example,
            // with only plugins checked and no rows checked, Next stays disabled.
            MainForm.mainform.btnNext.Enabled = (chbIdenticalNames.Checked || chbIdenticalSize.Checked || (chbusePlugins.Checked && lvPlugins.CheckedIndices.Count > 0)) || chbIdenticalContents.Checked;

            // The flags are rebuilt from zero on every change. For example, with contents and size
            // both checked the result is FindIdenticalSource | FindIdenticalSize, even though the
            // size box is greyed.
            Settings.settings.FindCriterias = 0;
            if (chbIdenticalContents.Checked) Settings.settings.FindCriterias |= Settings.FindCriteria.FindIdenticalSource;
            if (chbIdenticalNames.Checked) Settings.settings.FindCriterias |= Settings.FindCriteria.FindIdenticalNames;
            if (chbIdenticalSize.Checked) Settings.settings.FindCriterias |= Settings.FindCriteria.FindIdenticalSize;
            if( chbusePlugins.Checked) Settings.settings.FindCriterias |= Settings.FindCriteria.FindIdenticalPlugins;
        }
        #region Plugins

        private void PluginLoad()
        {
            if (lvPlugins != null) lvPlugins.Items.Clear();
            if (pluginIcons != null) pluginIcons.Images.Clear();

            // A fresh dictionary replaces the old registry. The loop below reads whatever the
            // PluginHelper built from the startup folder puts into it.
            Settings.settings.RegisteredPlugins = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<IPlugin>>();
            PluginHelper pluginsLoader = new PluginHelper(Application.StartupPath, Settings.settings.RegisteredPlugins);

            System.Collections.Generic.List<IPlugin> addedPlugins = new System.Collections.Generic.List<IPlugin>();
            // One plugin can sit in more than one list. addedPlugins keeps it to a single row.
            foreach (System.Collections.Generic.List<IPlugin> plugins in Settings.settings.RegisteredPlugins.Values)
            {
                foreach (IPlugin plugin in plugins)
                {
                    //If we get single instance of plugin (avoid incorrect dictionary data)
                    if (!addedPlugins.Contains(plugin))
                    {
                        addedPlugins.Add(plugin);
                        //General list
                        ListViewItem listViewItem = new ListViewItem(plugin.PluginInfo.name);
                        listViewItem.Checked = plugin.Enable;
                        listViewItem.SubItems.Add(Utils.StringArrayToString(plugin.PluginInfo.supportExtensions));
                        listViewItem.SubItems.Add(plugin.PluginInfo.description);
                        listViewItem.SubItems.Add(constants.stepSettingsSettings);
                        // The icon is added to the shared image list, and the index it returns
                        // links the row to that icon. Clearing both at the top keeps the indices
                        // in step on Refresh.
                        listViewItem.ImageIndex = pluginIcons.Images.Add(plugin.PluginInfo.ico, Color.Transparent);
                        listViewItem.Tag = plugin;

                        lvPlugins.Items.Add(listViewItem);
                    }
                }
            }
            addedPlugins.Clear();
        }

        private void lvPlugins_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Recomputes the Next button, since it depends on how many rows are checked, and then
            // copies the row's check state into the plugin's Enable.
            Criteria_CheckedChanged(null, null);
            if (e.Item.Tag != null)
            {
                IPlugin plugin = e.Item.Tag as IPlugin;
                plugin.Enable = e.Item.Checked;
            }
        }

        #endregion

        #region Drag-n-drop +dragover

        private void lvPlugins_EnabledChanged(object sender, EventArgs e)
        {
            lRefresh.Enabled = lvPlugins.Enabled;

            if (lvPlugins.Enabled) lvPlugins.ForeColor = SystemColors.WindowText;
            else lvPlugins.ForeColor = Color.Gray;
        }

        private void lRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PluginLoad();
        }

        /// <summary>
        /// The Settings item is enabled only while a row is selected, so mSettings_Click can safely
        /// read SelectedIndices[0].
        /// </summary>
        private void menuPlugin_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            mSettings.Enabled = lvPlugins.SelectedIndices.Count > 0;
        }

        private void mSettings_Click(object sender, EventArgs e)
        {
            if (lvPlugins.Items[lvPlugins.SelectedIndices[0]].Tag is IPlugin)
            {
                ShowPlagin(lvPlugins.Items[lvPlugins.SelectedIndices[0]].Tag as IPlugin);
            }
        }

        /// <summary>
        /// Maps an x position in the list to a column index by adding up column widths from the
        /// left. With widths 130, 120 and 230, x = 300 falls in (250, 480) and gives 2. Edges are
        /// exclusive, so x = 130 gives -1, as does any x past the last column.
        /// </summary>
        private int GetColumn(int x)
        {
            int sumWidth = 0;
            for (int i = 0; i < lvPlugins.Columns.Count; i++)
            {
                if (x < (sumWidth + lvPlugins.Columns[i].Width) && x > sumWidth) return i;
                sumWidth += lvPlugins.Columns[i].Width;
            }
            return -1;
        }

        private void lvPlugins_MouseMove(object sender, MouseEventArgs e)
        {
            bool isNeedCust = false;

            // The item field holds the hovered row only while the pointer is over its fourth
            // column, the one showing the settings text. That row is drawn in the highlight colour
            // with a hand cursor.
            if (lvPlugins.Enabled)
            {
                Point p = e.Location;
                ListViewItem currentItem = lvPlugins.GetItemAt(p.X, p.Y);
                // When the pointer moves to another row, the previous row's colour is restored
                // before item is replaced.
                if (currentItem != item)
                    if (item != null) item.ForeColor = SystemColors.WindowText;
                item = currentItem;

                if (item != null)
                    if (GetColumn(e.X) == 3) isNeedCust = true;
            }

            if (isNeedCust)
            {
                lvPlugins.Cursor = Cursors.Hand;
                if (item != null) item.ForeColor = SystemColors.Highlight;
            }
            else
            {
                lvPlugins.Cursor = Cursors.Arrow;
                if (item != null) item.ForeColor = SystemColors.WindowText;
                // Clearing item here means a later click outside the settings column opens
                // nothing.
                item = null;
            }
        }

        private void lvPlugins_MouseLeave(object sender, EventArgs e)
        {
            lvPlugins.Cursor = Cursors.Arrow;
            if (item != null) item.ForeColor = SystemColors.WindowText;
            item = null;
        }

        /// <summary>
        /// Shows the plugin's own settings dialog, then copies its Enable back into the selected
        /// row. Setting Checked raises ItemChecked, which updates the plugin and the criteria
        /// again. This requires a selected row.
        /// </summary>
        private void ShowPlagin(IPlugin plugin)
        {
            plugin.ShowSetting(MainForm.mainform);
            lvPlugins.Items[lvPlugins.SelectedIndices[0]].Checked = plugin.Enable;
        }

        private void lvPlugins_MouseClick(object sender, MouseEventArgs e)
        {
            // Fires only when the click lands on the settings column of a row, because MouseMove
            // leaves item set only in that case.
            if (item != null)
                if (item.Tag != null)
                    ShowPlagin(item.Tag as IPlugin);
        }

        private void lvPlugins_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Starts a drag of the row itself with the Link effect. DragEnter below accepts Link
            // for anything dragged over the list.
            DoDragDrop(e.Item, DragDropEffects.Link);
        }

        private void lvPlugins_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }
        #endregion

        /// <summary>
        /// Wired to the Click of both the names box and the contents box, so the warning appears
        /// whenever a click leaves both checked.
        /// </summary>
        private void chbIdenticalNames_Click(object sender, EventArgs e)
        {
            if (chbIdenticalContents.Checked && chbIdenticalNames.Checked)
            {
                customMessageBox msg = new customMessageBox(constants.DialogInformation, constants.DialogWarningIdentNameAndSource, customMessageBox.MessageType.Ok);
                msg.ShowDialog(MainForm.mainform);
            }
        }

        /// <summary>
        /// False until the first Init completes. It keeps plugins from reloading on later Init
        /// calls and blocks writes to the settings during the first fill.
        /// </summary>
        private bool IsInit = false;
        /// <summary>
        /// The row currently shown as a settings link under the pointer, or null. Both the mouse
        /// handlers and the click handler read it.
        /// </summary>
        private ListViewItem item = null;

        #region Flicker free listview

        /// <summary>
        /// Double buffering reduces flicker while MouseMove recolours rows and changes the cursor.
        /// </summary>
        public class FlickerFreeListView : ListView
        {
            public FlickerFreeListView()
            {
                this.DoubleBuffered = true;
            }
        }

        #endregion
    }
}
