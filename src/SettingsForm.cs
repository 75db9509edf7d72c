/*
 * Shows the program's preferences in four tabs. The constructor copies values from
 * Settings.settings into the controls, and SettingsApply writes them back; SettingsApply is called
 * only from the OK handler. Each row in the which-copy rules list is keyed by its Name. GetName
 * supplies the row's caption and GetValue its display text, and SetValueFilter turns that text
 * back into settings. Values are edited in place: a hidden text box or combo box is laid over the
 * clicked value cell, and the Item field links the mouse handler to the editor handlers. The
 * public originalchange flag records edits to the original-selection rules, and btnOk_Click uses
 * it to decide whether to raise the change event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DfrLibrary;
using System.Drawing;
using System.IO;

namespace DuplicateFileRemover
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Chooses the tab that is selected when the form opens; Init maps each value to one tab
        /// page.
        /// </summary>
        public enum OpenPage { Common, Confirmation, WhichCopy, Language }
        /// <summary>
        /// Becomes true when the auto-define switch, a rule's enabled state, the rule order or a
        /// rule value changes, and nothing but Cancel resets it. Moving a rule up and then back
        /// down still leaves it true. It is public, so the caller can read it after the dialog
        /// closes.
        /// </summary>
        public bool originalchange = false;

        /// <summary>
        /// InitializeComponent must run first, because every later step reads or writes the
        /// designer-created controls. Next come the localized texts, then the starting tab, then
        /// the values loaded from Settings.settings.
        /// </summary>
        public SettingsForm(OpenPage openpage)
        {
            InitializeComponent();

            // Replaces the designer's English captions with the strings held in
            // Constants.constants.
            Text = Constants.constants.PreferencesTitle;
            tpCommonSetting.Text = Constants.constants.PreferencesTabCommonSettings;
            tpConfirmations.Text = Constants.constants.PreferencesTabConfirmations;
            tpWhichCopy.Text = Constants.constants.PreferencesTabWhichCopy;
            tpLanguage.Text = Constants.constants.PreferencesTabLanguage;
            btnOk.Text = Constants.constants.PreferencesBtnOk;
            btnCancel.Text = Constants.constants.PreferencesBtnCancel;
            btnHelp.Text = Constants.constants.PreferencesBtnHelp;

            clmOptions.Text = Constants.constants.PreferencesClmOptions;
            clmValue.Text = Constants.constants.PreferencesClmValue;
            cbAutoDefine.Text = Constants.constants.PreferencesAutoDefineTop;
            lblWhichCopyNote.Text = Constants.constants.PreferencesAutoDefineNote;

            chbShowSplash.Text = Constants.constants.PreferencesCommonSplash;
            chbDeleteEmptyFolder.Text = Constants.constants.PreferencesCommonDeleteFolder;
            chbCheckAssistent.Text = Constants.constants.PreferencesCommonAssistant;
            lblSizeCurency.Text = Constants.constants.PreferencesCommonMUnit;

            chbConfirmShutDown.Text = Constants.constants.PreferencesConfirmShutdown;
            chbConfirmBreakSearch.Text = Constants.constants.PreferencesConfirmStop;
            chbConfirmReinitOriginal.Text = Constants.constants.PreferencesConfirmOverrideDuplicates;
            chbConfirmAction.Text = Constants.constants.PreferencesConfirmAction;

            lblTopLanguage.Text = Constants.constants.PreferencesLanguageTop;
            lblNoteLanguage.Text = Constants.constants.PreferencesLanguageNote;            
            lblPleaseLanguage.Text = Constants.constants.PreferencesLanguageHint;
            

            Init(openpage);

            cbAutoDefine.Checked = Settings.settings.UseAutoDefainOriginal;
            // Adds one row per stored rule, in stored order, so the list position is the rule's
            // precedence. The row Name is the key used by GetName, GetValue, SetValueFilter and
            // the mouse handler. An unknown key produces a row with empty caption and value.
            foreach (Settings.WhichCopyItem item in Settings.settings.WhichCopyItems)
            {
                ListViewItem listitem = lvAutoDefineOriginals.Items.Add(item.Name, GetName(item.Name), 0);
                listitem.Checked = item.IsEnable;
                // SubItems[1] is the Value column; every editor reads and writes this subitem.
                listitem.SubItems.Add(GetValue(item.Name));
            }



            // Index 0 is the built-in English entry, present even when no Languages folder exists.
            cbLanguage.Items.Add("English (Default)");
            if (Directory.Exists(Application.StartupPath + Path.DirectorySeparatorChar + "Languages"))
            {
                // Language files are the *.lng files in a Languages folder next to the executable.
                string[] langs = Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Languages", "*.lng");
                foreach (string lang in langs)
                {
                    string name = Path.GetFileNameWithoutExtension(lang);
                    name = name.ToLower();
                    // Lower-cases the file name and then capitalizes its first letter, e.g.
                    // "fRENCH.lng" gives "fRENCH", then "french", then "French".
                    name = name[0].ToString().ToUpper() + name.Remove(0, 1);
                    cbLanguage.Items.Add(name);
                }
            }
            // English is the default selection. The loop below overrides it with the last entry
            // whose lower-cased name, without extension, equals the stored Language, so a stored
            // "French" or "french.lng" both select "French".
            cbLanguage.SelectedIndex = 0;
            for (int i = 0; i < cbLanguage.Items.Count; i++)
            {
                if (Path.GetFileNameWithoutExtension(cbLanguage.Items[i].ToString().ToLower()) == Path.GetFileNameWithoutExtension(Settings.settings.Language.ToLower())) { cbLanguage.SelectedIndex = i; }
            }

            chbConfirmShutDown.Checked = Settings.settings.IsConfirmShutdown;
            chbConfirmBreakSearch.Checked = Settings.settings.IsConfirmSearchBreak;
            chbConfirmReinitOriginal.Checked = Settings.settings.IsConfirmReInitOriginals;
            chbShowSplash.Checked = Settings.settings.IsShowSplash;

            chbDeleteEmptyFolder.Checked = Settings.settings.IsDeleteEmptyFolder;

            // The item order fixes the index mapping used both here and in SettingsApply: 0 Bytes,
            // 1 Kb, 2 Mb, 3 Gb, 4 Auto. A stored value outside these cases leaves nothing
            // selected.
            cbSizeCurency.Items.Clear();
            cbSizeCurency.Items.Add(Constants.constants.EnumSizeBytes);
            cbSizeCurency.Items.Add(Constants.constants.EnumSizeKb);
            cbSizeCurency.Items.Add(Constants.constants.EnumSizeMb);
            cbSizeCurency.Items.Add(Constants.constants.EnumSizeGb);
            cbSizeCurency.Items.Add(Constants.constants.EnumSizeAuto);
            switch (Settings.settings.sizeCurency)
            { 
                case Settings.SizeCurency.Bytes:
                    cbSizeCurency.SelectedIndex = 0;
                    break;
                case Settings.SizeCurency.Kb:
                    cbSizeCurency.SelectedIndex = 1;
                    break;
                case Settings.SizeCurency.Mb:
                    cbSizeCurency.SelectedIndex = 2;
                    break;
                case Settings.SizeCurency.Gb:
                    cbSizeCurency.SelectedIndex = 3;
                    break;
                case Settings.SizeCurency.Auto:
                    cbSizeCurency.SelectedIndex = 4;
                    break;
            }

            chbCheckAssistent.Checked = Settings.settings.IsShowCheckHelper;

            chbConfirmAction.Checked = Settings.settings.IsConfirmAction;
        }
        
        /// <summary>
        /// Writes every control back into Settings.settings and sets originalchange when the
        /// auto-define switch or any rule's enabled state differs from the stored one.
        /// </summary>
        private void SettingsApply()
        {
            if (!(Settings.settings.UseAutoDefainOriginal == cbAutoDefine.Checked))
                originalchange = true;
            Settings.settings.UseAutoDefainOriginal = cbAutoDefine.Checked;
            // The new rule list follows the rows' current display order, which stores any
            // reordering made with the arrow buttons. SetValueFilter writes each row's value text
            // into its matching setting.
            List<Settings.WhichCopyItem> newwcitems=new List<Settings.WhichCopyItem>();
            foreach (ListViewItem item in lvAutoDefineOriginals.Items)
            {
                newwcitems.Add(new Settings.WhichCopyItem(item.Name, item.Checked));
                SetValueFilter(item);
            }
            // Compares enabled flags position by position, so a reorder can also register here.
            // Example: stored [name on, filepath off] and rows [filepath off, name on] differ at
            // index 0. The rows were built one per stored item and are only moved, so both lists
            // have the same length.
            for (int i = 0; i <= Settings.settings.WhichCopyItems.Count - 1; i++)
            {
                Settings.WhichCopyItem item = Settings.settings.WhichCopyItems[i];
                if (item.IsEnable != newwcitems[i].IsEnable)
                {
                    originalchange = true;
                    break;
                }
            }
            Settings.settings.WhichCopyItems =new List<Settings.WhichCopyItem>(newwcitems);

            // Stores the display text of the chosen entry, e.g. "French" or "English (Default)",
            // which the constructor matches on the next opening.
            Settings.settings.Language = cbLanguage.Items[cbLanguage.SelectedIndex].ToString();

            Settings.settings.IsConfirmShutdown = chbConfirmShutDown.Checked;
            Settings.settings.IsConfirmSearchBreak = chbConfirmBreakSearch.Checked;
            Settings.settings.IsConfirmReInitOriginals = chbConfirmReinitOriginal.Checked;
            Settings.settings.IsShowSplash = chbShowSplash.Checked;

            Settings.settings.IsDeleteEmptyFolder = chbDeleteEmptyFolder.Checked;

            // The reverse of the constructor's mapping; with no selection (-1), no case matches
            // and the stored unit is kept.
            switch (cbSizeCurency.SelectedIndex)
            {
                case 0:
                    Settings.settings.sizeCurency = Settings.SizeCurency.Bytes;
                    break;
                case 1:
                    Settings.settings.sizeCurency = Settings.SizeCurency.Kb;
                    break;
                case 2:
                    Settings.settings.sizeCurency = Settings.SizeCurency.Mb;
                    break;
                case 3:
                    Settings.settings.sizeCurency = Settings.SizeCurency.Gb;
                    break;
                case 4:
                    Settings.settings.sizeCurency = Settings.SizeCurency.Auto;
                    break;
            }

            Settings.settings.IsShowCheckHelper = chbCheckAssistent.Checked;

            Settings.settings.IsConfirmAction = chbConfirmAction.Checked;
        }

        /// <summary>
        /// Any value outside the four named pages falls back to the Common tab.
        /// </summary>
        private void Init(OpenPage openpage)
        {
            switch (openpage)
            {
                case OpenPage.Common:
                    tbSettings.SelectedTab = tpCommonSetting;
                    break;
                case OpenPage.Confirmation:
                    tbSettings.SelectedTab = tpConfirmations;
                    break;
                case OpenPage.WhichCopy:
                    tbSettings.SelectedTab = tpWhichCopy;
                    break;
                case OpenPage.Language:
                    tbSettings.SelectedTab = tpLanguage;
                    break;
                default:
                    tbSettings.SelectedTab = tpCommonSetting;
                    break;
            }

        }

        

        /// <summary>
        /// Settings stay untouched because SettingsApply is not called. Clearing the flag means a
        /// caller reading originalchange sees no change. This button is also the form's
        /// CancelButton, so Esc ends here too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            originalchange = false;
            Close();
        }

        /// <summary>
        /// Settings are applied before the dialog result is set and the form closed. The change
        /// event is raised last, so its handlers see the new settings.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SettingsApply();
            DialogResult = DialogResult.OK;
            Close();
            if (originalchange)
                DuplicateFileRemover.Events.SendOriginalSettingsChange();
        }

        /// <summary>
        /// Parses a row's display text back into settings by key. For "filepath" and "filename",
        /// only the exact Shortest string gives true; any other text means longest. For "original",
        /// text matching none of the four strings leaves DateModifyOrCreate unchanged. "name" and
        /// "notcontains" store the raw text.
        /// </summary>
        void SetValueFilter(ListViewItem item)
        {
            switch (item.Name)
            {
                case "name":
                    Settings.settings.FullPathContains = item.SubItems[1].Text;
                    break;
                case "filepath":
                    Settings.settings.IsShortFilePath = item.SubItems[1].Text == Constants.constants.PreferencesAutoDefineFileNameShortest;
                    break;
                case "notcontains":
                    Settings.settings.FullPathNotContains = item.SubItems[1].Text;
                    break;
                case "original":
                    if (Constants.constants.PreferencesAutoDefineFileMC == item.SubItems[1].Text) Settings.settings.DateModifyOrCreate = Settings.DateModifyCreate.ModifyMin;
                    if (Constants.constants.PreferencesAutoDefineFileOC == item.SubItems[1].Text) Settings.settings.DateModifyOrCreate = Settings.DateModifyCreate.CreateMin;
                    if (Constants.constants.PreferencesAutoDefineFileMM == item.SubItems[1].Text) Settings.settings.DateModifyOrCreate = Settings.DateModifyCreate.ModifyMax;
                    if (Constants.constants.PreferencesAutoDefineFileOM == item.SubItems[1].Text) Settings.settings.DateModifyOrCreate = Settings.DateModifyCreate.CreateMax;
                    break;
                case "filename":
                    Settings.settings.IsShortFileName = item.SubItems[1].Text == Constants.constants.PreferencesAutoDefineFileNameShortest;
                    break;
            }
        }

        /// <summary>
        /// Returns the localized caption for a rule key, or an empty string for an unknown key.
        /// </summary>
        string GetName(string key)
        {
            string str = "";
            switch (key)
            {
                case "name":
                    str = Constants.constants.PreferencesAutoDefineName;
                    break;
                case "filepath":
                    str = Constants.constants.PreferencesAutoDefineFilePath;
                    break;
                case "notcontains":
                    str = Constants.constants.PreferencesAutoDefineNotContains;
                    break;
                case "original":
                    str = Constants.constants.PreferencesAutoDefineOriginal;
                    break;
                case "filename":
                    str = Constants.constants.PreferencesAutoDefineFileName;
                    break;
            }
            return str;
        }

        /// <summary>
        /// The inverse of SetValueFilter. Both sides compare against the same Constants strings, so
        /// a value shown here parses back to the same setting.
        /// </summary>
        string GetValue(string key)
        {
            string str = "";
            switch (key)
            {
                case "name":
                    str = Settings.settings.FullPathContains;
                    break;
                case "filepath":
                    str = Settings.settings.IsShortFilePath ? Constants.constants.PreferencesAutoDefineFileNameShortest: Constants.constants.PreferencesAutoDefineFileNameLongest;
                    break;
                case "notcontains":
                    str = Settings.settings.FullPathNotContains;
                    break;
                case "original":
                    switch (Settings.settings.DateModifyOrCreate)
                    {
                        case Settings.DateModifyCreate.ModifyMin:
                            str = Constants.constants.PreferencesAutoDefineFileMC;
                            break;
                        case Settings.DateModifyCreate.CreateMin:
                            str = Constants.constants.PreferencesAutoDefineFileOC;
                            break;
                        case Settings.DateModifyCreate.ModifyMax:
                            str = Constants.constants.PreferencesAutoDefineFileMM;
                            break;
                        case Settings.DateModifyCreate.CreateMax:
                            str = Constants.constants.PreferencesAutoDefineFileOM;
                            break;
                    }
                    break;
                case "filename":
                    str = Settings.settings.IsShortFileName ? Constants.constants.PreferencesAutoDefineFileNameShortest: Constants.constants.PreferencesAutoDefineFileNameLongest;
                    break;
            }
            return str;
        }

        /// <summary>
        /// MultiSelect is off, so index 0 is the only selection. Down is disabled on the last row;
        /// WhichCopyItems.Count equals the row count because the rows were built one per item. Up
        /// is disabled on the first row.
        /// </summary>
        private void lvAutoDefineOriginals_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvAutoDefineOriginals.SelectedIndices.Count > 0)
            {
                buttonDown.Enabled = lvAutoDefineOriginals.SelectedIndices[0] < Settings.settings.WhichCopyItems.Count - 1;
                buttonUp.Enabled = lvAutoDefineOriginals.SelectedIndices[0] > 0;
            }
            else
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the selected row up by removing it and inserting it at index - 1. The button is
        /// enabled only when the index is above 0, so the target is never negative. Example: a row
        /// at 2 is removed and re-inserted at 1. List order is precedence, so the flag is set.
        /// </summary>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (lvAutoDefineOriginals.SelectedItems.Count > 0)
            {
                ListViewItem item = lvAutoDefineOriginals.SelectedItems[0];
                int ind = item.Index;
                lvAutoDefineOriginals.Items.Remove(item);
                item = lvAutoDefineOriginals.Items.Insert(ind - 1, item);
                if (!originalchange) originalchange = true;
            }
        }

        /// <summary>
        /// After removal the list is one shorter, so index + 1 still fits. Example: with 3 rows,
        /// the row at 1 is removed, leaving 2, and is re-inserted at 2, the end. The button is
        /// disabled on the last row.
        /// </summary>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (lvAutoDefineOriginals.SelectedItems.Count > 0)
            {
                ListViewItem item = lvAutoDefineOriginals.SelectedItems[0];
                int ind = item.Index;
                lvAutoDefineOriginals.Items.Remove(item);
                item = lvAutoDefineOriginals.Items.Insert(ind + 1, item);
                if (!originalchange) originalchange = true;
            }
        }
        
        /// <summary>
        /// The row being edited. It is set by the mouse handler and read by the editor handlers,
        /// which write into it, and it stays set after editing ends.
        /// </summary>
        private ListViewItem Item=null;      
        /// <summary>
        /// Opens an in-place editor over the clicked row's value cell; the editor's type depends on
        /// the row key.
        /// </summary>
        private void lvAutoDefineOriginals_MouseUp(object sender, MouseEventArgs e)
        {
            // e.X is relative to the list, so any click inside the first column opens no editor.
            if (e.X < lvAutoDefineOriginals.Columns[0].Width) return;
            Item = lvAutoDefineOriginals.GetItemAt(e.X, e.Y);
            if (Item!=null)
            {
                Rectangle r = Item.Bounds;
                // Item.Bounds is relative to the list and has a negative Left when the list is
                // scrolled sideways. If the whole value column lies left of the visible area, no
                // editor opens.
                if (r.Left + lvAutoDefineOriginals.Columns[1].Width < 0) return;
                if (r.Left < 0)
                    if (r.Left + lvAutoDefineOriginals.Columns[1].Width > lvAutoDefineOriginals.Width)
                    {
                        r.Width = lvAutoDefineOriginals.Width;
                        r.X = 0;
                    }
                    else
                    {
                        r.Width = lvAutoDefineOriginals.Columns[1].Width + r.Left;
                        r.X = 2;
                    }
                else
                    if (lvAutoDefineOriginals.Columns[1].Width + lvAutoDefineOriginals.Columns[0].Width > lvAutoDefineOriginals.Width)
                        r.Width = lvAutoDefineOriginals.Width - lvAutoDefineOriginals.Columns[0].Width - 2;
                    else
                    {
                        // Example with the designer sizes: 150 + 158 = 308 fits in 314, so the
                        // width is 158 and X is 2. After the offsets below, X becomes 2 + 71 + 150
                        // = 223.
                        r.Width = lvAutoDefineOriginals.Columns[1].Width;
                        r.X = 2;
                    }
                // The editors are children of the tab page beside the list, so list coordinates
                // are shifted by the list's position. BringToFront puts the editor above the list.
                r.Y = r.Y + lvAutoDefineOriginals.Top;
                r.X = r.X + lvAutoDefineOriginals.Left + lvAutoDefineOriginals.Columns[0].Width;
                switch (Item.Name)
                {
                    // "name" and "notcontains" use the free-text box, preloaded with the row's
                    // current text.
                    case "name":
                        tbValue.Bounds = r;
                        tbValue.Text = Item.SubItems[1].Text;
                        tbValue.Visible = true;
                        tbValue.BringToFront();
                        tbValue.Focus();
                        break;
                    case "filepath":
                        cbValue.Items.Clear();
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileNameShortest);
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileNameLongest);
                        cbValue.Bounds = r;
                        // The initial selection comes from the row text, so a value picked earlier
                        // in this session but not yet applied is shown.
                        cbValue.SelectedIndex = Item.SubItems[1].Text == Constants.constants.PreferencesAutoDefineFileNameShortest ? 0 : 1;
                        cbValue.Visible = true;
                        cbValue.BringToFront();
                        cbValue.Focus();
                        break;
                    case "notcontains":
                        tbValue.Bounds = r;
                        tbValue.Text = Item.SubItems[1].Text;
                        tbValue.Visible = true;
                        tbValue.BringToFront();
                        tbValue.Focus();
                        break;
                    // Unlike "filepath" and "filename", the first selection comes from the stored
                    // DateModifyOrCreate rather than from the row text.
                    case "original":
                        cbValue.Items.Clear();
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileMC);
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileOC);
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileMM);
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileOM);
                        cbValue.Bounds = r;
                        switch (Settings.settings.DateModifyOrCreate)
                        {
                            case Settings.DateModifyCreate.ModifyMin:
                                cbValue.SelectedIndex = 0;
                                break;
                            case Settings.DateModifyCreate.CreateMin:
                                cbValue.SelectedIndex = 1;
                                break;
                            case Settings.DateModifyCreate.ModifyMax:
                                cbValue.SelectedIndex = 2;
                                break;
                            case Settings.DateModifyCreate.CreateMax:
                                cbValue.SelectedIndex = 3;
                                break;
                        }
                        cbValue.Visible = true;
                        cbValue.BringToFront();
                        cbValue.Focus();
                        break;
                    case "filename":
                        cbValue.Items.Clear();
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileNameShortest);
                        cbValue.Items.Add(Constants.constants.PreferencesAutoDefineFileNameLongest);
                        cbValue.Bounds = r;
                        // Same two choices and the same row-text selection as "filepath".
                        cbValue.SelectedIndex = Item.SubItems[1].Text == Constants.constants.PreferencesAutoDefineFileNameShortest ? 0 : 1;
                        cbValue.Visible = true;
                        cbValue.BringToFront();
                        cbValue.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Esc first puts the row's text back into the box, then hides it; Enter only hides it.
        /// Hiding the focused box moves focus away and raises tbValue_Leave, which commits the box
        /// text. After Esc that text is the row's own value, so nothing changes.
        /// </summary>
        private void tbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Item != null)
            {
                switch (e.KeyChar)
                {
                    case '\x001B':
                        tbValue.Text = Item.SubItems[1].Text;
                        tbValue.Visible = false;
                        break;
                    case '\r':
                        tbValue.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the box text into the row. The flag becomes true only when the text differs, and
        /// it is never cleared here.
        /// </summary>
        private void tbValue_Leave(object sender, EventArgs e)
        {
            if (Item != null)
            {
                if (!originalchange)
                    originalchange = (Item.SubItems[1].Text != tbValue.Text);
                Item.SubItems[1].Text = tbValue.Text;
                tbValue.Visible = false;
            }
        }




        /// <summary>
        /// Esc and Enter both just hide the list. The current selection is then committed by
        /// cbValue_Leave in either case.
        /// </summary>
        private void cbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Item != null)
            {
                switch (e.KeyChar)
                {
                    case '\x001B':
                        cbValue.Visible = false;
                        break;
                    case '\r':
                        cbValue.Visible = false;
                        break;
                }

            }
        }

        /// <summary>
        /// With the DropDownList style, Text is the selected item's string, which SetValueFilter
        /// later matches against the Constants strings.
        /// </summary>
        private void cbValue_Leave(object sender, EventArgs e)
        {
            if (Item != null)
            {
                if (!originalchange)
                    originalchange = (Item.SubItems[1].Text != cbValue.Text);
                Item.SubItems[1].Text = cbValue.Text;
                cbValue.Visible = false;
            }
        }
        
        /// <summary>
        /// Opens the contents page of the help file named by MainForm's help provider.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, MainForm.mainform.help.HelpNamespace, @"files/contents.html");
        }

        /// <summary>
        /// A ListView with DoubleBuffered turned on; that property is protected, so it can only be
        /// set from a subclass. The rules list uses it to cut flicker when rows are moved or
        /// editors are laid over it.
        /// </summary>
        public class FlickerFreeListView : ListView
        {
            public FlickerFreeListView()
            {
                DoubleBuffered = true;
            }
        }
    }
}
