/*
 * Hosts four filter editors in one dialog and switches between them from a side menu. The
 * constructor translates the captions and creates all four editors once. It then builds a flat
 * tree model whose nodes carry an AdvancedSettingsEnum in their Tag, and shows the editor for the
 * requested section. Clicking a node maps it back to its enum and swaps the matching editor into
 * pnlContainer, while the selection handler copies the node's icon and caption into the header. OK
 * saves all four editors, whether or not they were shown, and flags the settings as changed;
 * Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using _explorer.Tree;

namespace DuplicateFileRemover.Preferences
{
    public partial class FormAdvancedSettings : Form
    {
        /// <summary>
        /// Points at the most recently constructed dialog; it is assigned before
        /// InitializeComponent, so it is set even if later setup throws.
        /// </summary>
        public static FormAdvancedSettings formAdvancedSettings = null;
        /// <summary>
        /// Each name must match an image key in imagesMenu, because CreateMenu looks icons up with
        /// set.ToString().
        /// </summary>
        public enum AdvancedSettingsEnum { DateTime, Size, Attributes, ExcludeFolders };

        /// <summary>
        /// The four editors are created once in Initialize and kept in fields, so edits survive
        /// switching sections; only one sits in pnlContainer at a time.
        /// </summary>
        private Controls.ucExcludedFolder ucexcludedfolder = null;
        private Controls.ucDateTimeFilters ucdatetimefilters = null;
        private Controls.ucSizeFilter ucsizefilter = null;
        private Controls.ucAttributeFilters ucattributefilters = null;
        
        public FormAdvancedSettings(AdvancedSettingsEnum set)
        {
            formAdvancedSettings = this;
            InitializeComponent();
            
            Text = Constants.constants.FormAdvancedSettingsTitle;
            btnOk.Text = Constants.constants.FormAdvancedSettingsbtnOk;
            btnCancel.Text = Constants.constants.FormAdvancedSettingsbtnCancel;
            btnHelp.Text = Constants.constants.FormAdvancedSettingsbtnHelp;
            lblFilter.Text = Constants.constants.FormAdvancedSettingsMenuFilters + ":";

            // Initialize must run before SelectNode, which passes these fields to AddControl.
            Initialize();
            CreateMenu();
            SelectNode(set);
        }

        public void SelectNode(AdvancedSettingsEnum set)
        {
            AdvancedSettingsEnum aset;
            // Scans the nodes for the one whose model Node carries the requested enum; once it is
            // selected and its editor swapped in, the loop stops, and if no node matches nothing
            // changes.
            foreach (var node in tvMenu.AllNodes)
            {
                 // The TreeNodeAdv's Tag is the model Node built in CreateMenu, and that Node's
                 // Tag is the enum.
                 var n = node.Tag as Node;
                 aset = (AdvancedSettingsEnum)n.Tag;
                 if (set == aset)
                 {
                     tvMenu.SelectedNode = node;
                     switch (aset)
                     {
                         case AdvancedSettingsEnum.DateTime:
                             AddControl(ucdatetimefilters);
                             break;
                         case AdvancedSettingsEnum.Size:
                             AddControl(ucsizefilter);
                             break;
                         case AdvancedSettingsEnum.Attributes:
                             AddControl(ucattributefilters);
                             break;
                         case AdvancedSettingsEnum.ExcludeFolders:
                             AddControl(ucexcludedfolder);
                             break;
                     }
                     break;
                 }
            }
        }

        private void CreateMenu()
        {
            TreeModel tm = new TreeModel();

            AdvancedSettingsEnum set = AdvancedSettingsEnum.DateTime;
            Node dateTime = new Node(string.Format("{0}", Constants.constants.FormAdvancedSettingsMenuFiltersDateTime));
            dateTime.Tag = set;
            // Looks the icon up by enum name: for example, AdvancedSettingsEnum.Size gives the key
            // "Size", which is index 9 in the designer's image list.
            dateTime.Image = imagesMenu.Images[set.ToString()];
            tm.Nodes.Add(dateTime);
            
            set = AdvancedSettingsEnum.Size;
            Node sizes = new Node(string.Format("{0}", Constants.constants.FormAdvancedSettingsMenuFiltersSize));
            sizes.Tag = set;
            sizes.Image = imagesMenu.Images[set.ToString()];
            tm.Nodes.Add(sizes);

            set = AdvancedSettingsEnum.Attributes;
            Node attributes = new Node(string.Format("{0}", Constants.constants.FormAdvancedSettingsMenuFiltersAttributes));
            attributes.Tag = set;
            attributes.Image = imagesMenu.Images[set.ToString()];
            tm.Nodes.Add(attributes);
            
            set = AdvancedSettingsEnum.ExcludeFolders;
            Node excludefolders = new Node(Constants.constants.FormAdvancedSettingsMenuExcludeFolders);
            excludefolders.Tag = set;
            excludefolders.Image = imagesMenu.Images[set.ToString()];
            tm.Nodes.Add(excludefolders);

            // Nodes are added in enum declaration order, which sets the menu order; the click
            // handler is attached before the model is assigned.
            tvMenu.NodeMouseClick += new EventHandler<TreeNodeAdvMouseEventArgs>(tvMenu_NodeMouseClick);
            tvMenu.Model = tm;
            tvMenu.ExpandAll();
        }

        void tvMenu_NodeMouseClick(object sender, TreeNodeAdvMouseEventArgs e)
        {
            AdvancedSettingsEnum set = (AdvancedSettingsEnum)((Node)e.Node.Tag).Tag;
            SelectNode(set);
        }
        private void Initialize()
        {
            ucdatetimefilters = new DuplicateFileRemover.Controls.ucDateTimeFilters();
            ucsizefilter = new DuplicateFileRemover.Controls.ucSizeFilter();
            ucattributefilters = new DuplicateFileRemover.Controls.ucAttributeFilters();
            ucexcludedfolder = new DuplicateFileRemover.Controls.ucExcludedFolder();
        }
        
        /// <summary>
        /// Keeps at most one editor in pnlContainer. The current one, at index 0, is read before
        /// the new one is added and removed only afterwards, so the panel never goes empty in
        /// between. Asking for the editor already shown does nothing, and a removed editor is not
        /// disposed, so it can be added again later.
        /// </summary>
        private void AddControl(Control control)
        {
            if (!pnlContainer.Controls.Contains(control))
            {
                Control cOld = null;
                if (pnlContainer.Controls.Count > 0)
                    cOld = pnlContainer.Controls[0];
                pnlContainer.Controls.Add(control);
                if (cOld != null)
                    pnlContainer.Controls.Remove(cOld);
            }
        }

        
        /// <summary>
        /// Closes without calling Save on any editor.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void FormAdvancedSettings_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves every editor in a fixed order, then calls Settings.SettingsChangedEnable before
        /// closing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ucdatetimefilters != null)
                ucdatetimefilters.Save();
            if (ucsizefilter != null)
                ucsizefilter.Save();
            if (ucattributefilters != null)
                ucattributefilters.Save();
            if (ucexcludedfolder != null)
                ucexcludedfolder.Save();
            Settings.SettingsChangedEnable();
            Close();
        }

        private void tvMenu_SelectionChanged(object sender, EventArgs e)
        {
            var tvMenu = sender as TreeViewAdv;
            pIco.Image = (tvMenu.SelectedNode.Tag as Node).Image;
            lblTitle.Text = (tvMenu.SelectedNode.Tag as Node).Text;
            // Hides the "Filter:" prefix for the exclude-folders section, which is recognised by
            // comparing its caption with the localized menu text.
            lblFilter.Visible = (Constants.constants.FormAdvancedSettingsMenuExcludeFolders != (tvMenu.SelectedNode.Tag as Node).Text);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the contents page inside the help file named by MainForm.mainform.help.
            Help.ShowHelp(this, MainForm.mainform.help.HelpNamespace, @"files/contents.html");
        }
    }
}
