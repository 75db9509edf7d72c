/*
 * Sets up a panel of three date filters (created, modified, accessed), each with an enable
 * checkbox, a start and end picker, and a preset list. The constructor reads the three flags and
 * six dates from Settings.settings, and Save writes the current control state back to the same
 * fields, so the object keeps its values only once Save is called. The checkboxes switch each
 * row's controls on or off. Picking a preset sets that row's start through GetPresetDate and its
 * end to now. The pickers' ValueChanged handlers keep each start no later than its end.
 */
using System;

using System.Windows.Forms;

namespace DuplicateFileRemover.Controls
{
    /// <summary>
    /// This class is responsible for collecting the Date and Time user inputs.
    /// </summary>
    public partial class ucDateTimeFilters : UserControl, ISettings
    {
        #region ucDateTimeFilters
        /// <summary>
        /// Creates the control and loads the saved date and time filters.
        /// </summary>
        public ucDateTimeFilters()
        {
            //Needed for WinForms
            InitializeComponent();

            // Fill the parent container so the control takes all the space it is given.
            Dock = DockStyle.Fill;
            
            // InitializeComponent has already wired CheckedChanged, so a saved true flag fires the
            // handler and enables that row. A false flag matches the default, so no event fires
            // and the row stays disabled as the designer left it.
            chbAccessed.Checked = Settings.settings.isDateTimeAccessed;
            chbCreated.Checked = Settings.settings.isDateTimeCreated;
            chbModified.Checked = Settings.settings.isDateTimeModified;

            // Assigning a DateTimePicker.Value outside its MinDate..MaxDate range throws
            // ArgumentOutOfRangeException. Each start is set before its end, and both fire
            // ValueChanged. If a stored start is later than its stored end, the start handler
            // first pushes the end up. Setting the stored end then pulls the start down, so both
            // end up equal to the stored end.
            try
            {
                dCreatedS.Value = Settings.settings.DateCreatedStart;
                dCreatedE.Value = Settings.settings.DateCreatedEnd;
                dModifiedS.Value = Settings.settings.DateModifiedStart;
                dModifiedE.Value = Settings.settings.DateModifiedEnd;
                dAccessedS.Value = Settings.settings.DateAccessedStart;
                dAccessedE.Value = Settings.settings.DateAccessedEnd;
            }
            catch (Exception ex)
            {
                // A single failing assignment discards all six saved dates, including any set
                // before the failure, and resets every picker to the current time.
                LogEvent.Log.Add(ex.Message, LogEvent.MessageType.NotSet, "DateTimeFilters");
                dCreatedS.Value = DateTime.Now;
                dCreatedE.Value = DateTime.Now;
                dModifiedS.Value = DateTime.Now;
                dModifiedE.Value = DateTime.Now;
                dAccessedS.Value = DateTime.Now;
                dAccessedE.Value = DateTime.Now;
            }

            // Filled after the dates are loaded. AddItemsToComboBox sets SelectedIndex to 0, which
            // fires SelectedIndexChanged, and the handler returns at once for index 0.
            AddItemsToComboBox(cbAccessed);
            AddItemsToComboBox(cbCreated);
            AddItemsToComboBox(cbModified);

            // Replaces the designer's placeholder texts with strings from Constants.constants.
            lblDTDescription.Text = Constants.constants.FiltersDateTimeTop;
            lblFDTDescription.Text = Constants.constants.FiltersDateTimeTop2;
            chbCreated.Text = Constants.constants.FiltersDateTimeCreated;
            chbModified.Text = Constants.constants.FiltersDateTimeModified;
            chbAccessed.Text = Constants.constants.FiltersDateTimeAccessed;
            lblAnd1.Text = Constants.constants.FiltersDateTimeAnd;
            lblAnd2.Text = Constants.constants.FiltersDateTimeAnd;
            lblAnd3.Text = Constants.constants.FiltersDateTimeAnd;
        }
        #endregion

        /// <summary>
        /// This function saves all user inputs through the Settings object.
        /// </summary>
        public void Save()
        {
            // Each picker value is stored even when its row is unchecked. The flags tell the
            // consumer whether to use the range.
            Settings.settings.isDateTimeAccessed = chbAccessed.Checked;
            Settings.settings.isDateTimeCreated = chbCreated.Checked;
            Settings.settings.isDateTimeModified = chbModified.Checked;

            // Each stored pair is already ordered with start no later than end, because the
            // ValueChanged handlers keep that rule while the user edits.
            Settings.settings.DateCreatedStart = dCreatedS.Value;
            Settings.settings.DateCreatedEnd = dCreatedE.Value;
            Settings.settings.DateModifiedStart = dModifiedS.Value;
            Settings.settings.DateModifiedEnd = dModifiedE.Value;
            Settings.settings.DateAccessedStart = dAccessedS.Value;
            Settings.settings.DateAccessedEnd = dAccessedE.Value;
        }

        //cbCreated, cbModified, cbAccessed Combo Boxes
        #region AddItemsToComboBox
        /// <summary>
        /// This functions adds set items to a comboBox.
        /// </summary>
        /// <param name="cb">The ComboBox you wish to add items to.</param>
        private void AddItemsToComboBox(ComboBox cb)
        {
            // Nine entries: entry 0 is the neutral one, and entries 1 to 8 map to GetPresetDate
            // cases 0 to 7. Inserting or reordering items shifts that mapping.
            cb.Items.Add(Constants.constants.cbEnum0);
            cb.Items.Add(Constants.constants.cbEnum1);
            cb.Items.Add(Constants.constants.cbEnum2);
            cb.Items.Add(Constants.constants.cbEnum3);
            cb.Items.Add(Constants.constants.cbEnum4);
            cb.Items.Add(Constants.constants.cbEnum5);
            cb.Items.Add(Constants.constants.cbEnum6);
            cb.Items.Add(Constants.constants.cbEnum7);
            cb.Items.Add(Constants.constants.cbEnum8);

            // Item 0 must remain the non-preset entry, since the handlers treat index 0 as no
            // action and subtract 1 before calling GetPresetDate.
            cb.SelectedIndex = 0;
        }
        #endregion

        #region Checkboxes CheckedChanged
        /// <summary>
        /// Disabling a row leaves its picker values intact.
        /// </summary>
        private void chbCreated_CheckedChanged(object sender, EventArgs e)
        {
            cbCreated.Enabled = chbCreated.Checked;
            dCreatedS.Enabled = chbCreated.Checked;
            dCreatedE.Enabled = chbCreated.Checked;
            lblAnd1.Enabled = chbCreated.Checked;
        }

        private void chbModified_CheckedChanged(object sender, EventArgs e)
        {
            cbModified.Enabled = chbModified.Checked;
            dModifiedS.Enabled = chbModified.Checked;
            dModifiedE.Enabled = chbModified.Checked;
            lblAnd2.Enabled = chbModified.Checked;
        }

        private void chbAccessed_CheckedChanged(object sender, EventArgs e)
        {
            cbAccessed.Enabled = chbAccessed.Checked;
            dAccessedS.Enabled = chbAccessed.Checked;
            dAccessedE.Enabled = chbAccessed.Checked;
            lblAnd3.Enabled = chbAccessed.Checked;
        }
        #endregion

        #region SelectedIndexChanged
        /// <summary>
        /// This function works out the date of a preset, and returns that date.
        /// </summary>
        /// <param name="i">The date that needs to be set.</param>
        /// <returns>The date that needs to be set set as a DateTime</returns>
        private DateTime GetPresetDate(int i)      
        {
            // Each preset subtracts calendar units from the current local time and keeps hour,
            // minute and second. The day is clamped with Math.Min to the length of the target
            // month, so a day that does not exist there cannot throw.
            DateTime dt;
            int iMonth;

            switch (i)
            {
                case 0: //one week ago
                    // Subtracts exactly seven days of ticks, so unlike the other cases it keeps
                    // the sub-second part of the time.
                    dt = new DateTime(DateTime.Now.Ticks - 7 * TimeSpan.TicksPerDay);
                    return dt;

                case 1: //one month ago
                    iMonth = DateTime.Now.Month;
                    // In January the previous month is December of last year (1 + 11 = 12).
                    // Otherwise it is the current month minus one. Example: 31 March 2024 clamps
                    // to 29 February 2024.
                    if (iMonth == 1)
                    {
                        dt = new DateTime(DateTime.Now.Year - 1, 
                            (DateTime.Now.Month + 11), 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 1, DateTime.Now.Month + 11)), 
                            DateTime.Now.Hour,
                            DateTime.Now.Minute,
                            DateTime.Now.Second);
                    }
                    else
                    {
                        dt = new DateTime(DateTime.Now.Year, 
                            (DateTime.Now.Month - 1), 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month - 1)), 
                            DateTime.Now.Hour,
                            DateTime.Now.Minute,
                            DateTime.Now.Second);
                    }
                    return dt;

                case 2: //six months ago
                    iMonth = DateTime.Now.Month;
                    // For months 1 to 6, six months back lands in month + 6 of last year; for
                    // example, 31 May becomes 30 November. For later months it is month - 6 of
                    // this year; for example, 31 August 2023 becomes 28 February 2023.
                    if (iMonth <= 6)
                    {
                        dt = new DateTime(DateTime.Now.Year - 1, 
                                DateTime.Now.Month + 6, 
                                Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 1, DateTime.Now.Month + 6)),
                                DateTime.Now.Hour,
                                DateTime.Now.Minute,
                                DateTime.Now.Second);
                    }
                    else
                    {
                        dt = new DateTime(DateTime.Now.Year, 
                                DateTime.Now.Month - 6, 
                                Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month - 6)),
                                DateTime.Now.Hour,
                                DateTime.Now.Minute,
                                DateTime.Now.Second);
                    }
                    return dt;

                case 3: //one year ago
                    // Example: 29 February 2024 becomes 28 February 2023, because the clamp takes
                    // the day count of February in the earlier year.
                    dt = new DateTime(DateTime.Now.Year - 1, 
                            DateTime.Now.Month, 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 1, DateTime.Now.Month)), 
                            DateTime.Now.Hour, 
                            DateTime.Now.Minute, 
                            DateTime.Now.Second);
                    return dt;

                case 4: //two years ago
                    // Same clamping as the one-year case. Going back 2, 3, 5 or 10 years from 29
                    // February lands on the 28th unless the target year is also a leap year.
                    dt = new DateTime(DateTime.Now.Year - 2, 
                            DateTime.Now.Month, 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 2, DateTime.Now.Month)),
                            DateTime.Now.Hour,
                            DateTime.Now.Minute,
                            DateTime.Now.Second);
                    return dt;

                case 5: //three years ago
                    dt = new DateTime(DateTime.Now.Year - 3, 
                            DateTime.Now.Month, 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 3, DateTime.Now.Month)), 
                            DateTime.Now.Hour, 
                            DateTime.Now.Minute, 
                            DateTime.Now.Second);
                    return dt;

                case 6: //five years ago
                    dt = new DateTime(DateTime.Now.Year - 5, 
                            DateTime.Now.Month, 
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 5, DateTime.Now.Month)),
                            DateTime.Now.Hour,
                            DateTime.Now.Minute,
                            DateTime.Now.Second);
                    return dt;

                case 7: //ten years ago
                    dt = new DateTime(DateTime.Now.Year - 10,
                            DateTime.Now.Month,
                            Math.Min(DateTime.Now.Day, DateTime.DaysInMonth(DateTime.Now.Year - 10, DateTime.Now.Month)),
                            DateTime.Now.Hour,
                            DateTime.Now.Minute,
                            DateTime.Now.Second);

                    return dt;

                // Any index outside 0 to 7 returns now. The three handlers pass SelectedIndex - 1,
                // which is 0 to 7 for entries 1 to 8.
                default:
                    return DateTime.Now;
            }

        }

        private void cbCreated_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCreated.SelectedIndex == 0) return;

            // Item 0 of the list is not a preset, so index 1 maps to GetPresetDate(0) (one week) and
            // index 8 maps to GetPresetDate(7) (ten years). The start is set before the end. If the new
            // start passes the old end, the start's ValueChanged handler pushes the end forward,
            // and the next line then sets the end to now.
            dCreatedS.Value = GetPresetDate(cbCreated.SelectedIndex - 1);
            // The end is set after the start, so the final pair is preset start to now.
            dCreatedE.Value = DateTime.Now;
            // Resetting to the neutral entry fires this handler again, which returns at once. It
            // also lets the user pick the same preset again, since choosing it changes the index.
            cbCreated.SelectedIndex = 0;
        }

        private void cbModified_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbModified.SelectedIndex == 0) return;

            // Same preset handling as the created row: the start goes back by the preset, the end
            // goes to now, and the list resets.
            dModifiedS.Value = GetPresetDate(cbModified.SelectedIndex - 1);
            dModifiedE.Value = DateTime.Now;
            cbModified.SelectedIndex = 0;
        }

        private void cbAccessed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAccessed.SelectedIndex == 0) return;

            // Same preset handling as the created row, applied to the accessed pickers.
            dAccessedS.Value = GetPresetDate(cbAccessed.SelectedIndex - 1);
            dAccessedE.Value = DateTime.Now;
            cbAccessed.SelectedIndex = 0;
        }
        #endregion

        #region ValueChanged
        /*wether you add or remove from the following, make sure you update the Save()*/

        //these so that the dates can't overlap
        //Created
        private void dCreatedS_ValueChanged(object sender, EventArgs e)
        {
            // Moving the start past the end drags the end along. For example, with the end at 10
            // January, a start of 15 January moves the end to 15 January. That change fires the
            // end handler, which finds the pair ordered and stops, so the handlers cannot loop.
            if (dCreatedS.Value > dCreatedE.Value) dCreatedE.Value = dCreatedS.Value;
        }

        private void dCreatedE_ValueChanged(object sender, EventArgs e)
        {
            // Moving the end before the start pulls the start down to the same value.
            if (dCreatedS.Value > dCreatedE.Value) dCreatedS.Value = dCreatedE.Value;
        }

        //Modified
        private void dModifiedS_ValueChanged(object sender, EventArgs e)
        {
            // Same ordering rule for the modified pair.
            if (dModifiedS.Value > dModifiedE.Value) dModifiedE.Value = dModifiedS.Value;
        }

        private void dModifiedE_ValueChanged(object sender, EventArgs e)
        {
            if (dModifiedS.Value > dModifiedE.Value) dModifiedS.Value = dModifiedE.Value;
        }

        //Accessed
        private void dAccessedS_ValueChanged(object sender, EventArgs e)
        {
            // Same ordering rule for the accessed pair.
            if (dAccessedS.Value > dAccessedE.Value) dAccessedE.Value = dAccessedS.Value;
        }

        private void dAccessedE_ValueChanged(object sender, EventArgs e)
        {
            if (dAccessedS.Value > dAccessedE.Value) dAccessedS.Value = dAccessedE.Value;
        }
        #endregion
    }
}
