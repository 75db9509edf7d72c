/*
 * Edits the size filter settings: an on/off flag, a comparison, a number and a unit. The
 * constructor loads them from Settings into the controls and Save writes them back, each mapping
 * enums to combo box indices in the same fixed order.
 */
using System;
using System.Windows.Forms;

using DuplicateFileRemover;
using static DuplicateFileRemover.Constants;

namespace DuplicateFileRemover.Controls
{
    public partial class ucSizeFilter : UserControl, ISettings
    {
        #region Constructor
		public ucSizeFilter()
		{
			InitializeComponent();
			this.Dock = DockStyle.Fill;

            // Items are added in the order Byte, KB, MB, GB, matching indices 0 to 3 in both
            // switches on SizeType; reordering them changes which unit is saved.
            cbSizeDes.Items.Add(constants.FileSizesByte);
            cbSizeDes.Items.Add(constants.FileSizesKb);
            cbSizeDes.Items.Add(constants.FileSizesMb);
            cbSizeDes.Items.Add(constants.FileSizesGb);

            lblSDescription.Text = constants.FiltersSizeTop;
            lblFSDescription.Text = constants.FiltersSizeTop2;
            chbSizeFilter.Text = constants.FiltersSizeCheck;

            // When the saved flag is true this raises CheckedChanged, which enables the three
            // inputs; otherwise they stay disabled as designed.
            chbSizeFilter.Checked = Settings.settings.isSizeFilter;
            // Indices 0, 1, 2 follow the designer items "=", "<", ">"; an enum value with no case
            // leaves SelectedIndex at -1.
            switch (Settings.settings.SizeComparer)
            {
                case Settings.SizeComparerEnum.EQU: cbSizeComp.SelectedIndex = 0; break;
                case Settings.SizeComparerEnum.LESS: cbSizeComp.SelectedIndex = 1; break;
                case Settings.SizeComparerEnum.MORE: cbSizeComp.SelectedIndex = 2; break;
            }
            // NumericUpDown throws if the saved value lies outside its Minimum, which defaults to
            // 0, or its Maximum.
            numericUD.Value = Settings.settings.SizeFilterValue;
            switch (Settings.settings.SizeType)
            {
                case Settings.SizeTypeEnum.BYTE: cbSizeDes.SelectedIndex = 0; break;
                case Settings.SizeTypeEnum.KB: cbSizeDes.SelectedIndex = 1; break;
                case Settings.SizeTypeEnum.MB: cbSizeDes.SelectedIndex = 2; break;
                case Settings.SizeTypeEnum.GB: cbSizeDes.SelectedIndex = 3; break;
            }
		}
        #endregion

        #region Public methors
        public void Save()
        {
            Settings.settings.isSizeFilter = chbSizeFilter.Checked;
            // With SelectedIndex -1 no case matches and the stored setting keeps its old value.
            switch (cbSizeComp.SelectedIndex)
            {
                case 0: Settings.settings.SizeComparer = Settings.SizeComparerEnum.EQU; break;
                case 1: Settings.settings.SizeComparer = Settings.SizeComparerEnum.LESS; break;
                case 2: Settings.settings.SizeComparer = Settings.SizeComparerEnum.MORE; break;
            }
            Settings.settings.SizeFilterValue = (long)numericUD.Value;
            switch (cbSizeDes.SelectedIndex)
            {
                case 0: Settings.settings.SizeType = Settings.SizeTypeEnum.BYTE; break;
                case 1: Settings.settings.SizeType = Settings.SizeTypeEnum.KB; break;
                case 2: Settings.settings.SizeType = Settings.SizeTypeEnum.MB; break;
                case 3: Settings.settings.SizeType = Settings.SizeTypeEnum.GB; break;
            }
        }
        #endregion

        #region Handlers
        private void chbSizeFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbSizeComp.Enabled = chbSizeFilter.Checked;
            cbSizeDes.Enabled = chbSizeFilter.Checked;
            numericUD.Enabled = chbSizeFilter.Checked;
        }
        #endregion
    }
}
