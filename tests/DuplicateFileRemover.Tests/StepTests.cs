/*
 * Exercises single wizard steps and dialogs against the running main form. It covers folder
 * picking in the explorer tree, the criteria check boxes, the collect countdown, the filters and
 * settings dialogs, the results menus and marking assistant, the finish page, key entry and the
 * update check. Handlers and controls are reached by their member names as strings through Call
 * and Field, so renaming those members in the forms breaks these tests at run time. Modal dialogs
 * are answered by the handler stored in Answers for their form type, and Shown lists the form
 * types that appeared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using _explorer.Tree;
using DfrLibrary;
using DuplicateFileRemover.Controls.Steps;
using DuplicateFileRemover.Preferences;
using Xunit;
using static DuplicateFileRemover.Tests.App;

namespace DuplicateFileRemover.Tests
{
    public class StepTests
    {
        [Fact]
        public void PickingAFolderGivesTheFoldersToScan()
        {
            string dir = NewFolder();
            // Steps 2 then 3, so the explorer is entered moving forward.
            Ui(() => { Main.wizard.Step = 2; Main.wizard.Step = 3; });
            var tree = Field<TreeViewAdv>(Step<ucStepExplorer>("stepexplorer"), "treeExplorer");
            // Next stays off until some folder is ticked.
            Assert.False(Ui(() => Main.btnNext.Enabled));

            // The same walk that ticks the excluded folders ticks this one, passing over a folder of a drive that isn't there.
            Ui(() => new FormAdwancedSettings.CheckNodesForm(new List<string> { "Z:/gone", dir }, tree).ShowDialog(Main));
            Assert.True(Ui(() => Main.btnNext.Enabled));
            Ui(() => Main.wizard.Step = 4);
            // Only dir is kept; the entry on the missing drive leaves nothing behind.
            Assert.Equal(new[] { dir }, Settings.settings.FoldersForScan);

            // A click on the partly ticked parent clears it: the parent is not left among the ticked folders.
            Ui(() => Main.wizard.Step = 3);
            // The parent is the node whose tag is dir's containing folder; Single throws if the
            // tree doesn't hold exactly one such node.
            var parent = Ui(() => tree.AllNodes.Select(n => n.Tag).Cast<MyNode>().Single(n => n.Tag.ToString() == Path.GetDirectoryName(dir)));
            // Setting Unchecked and then calling ChangeNodeCheck plays a click on the node.
            Ui(() => { parent.CheckState = CheckState.Unchecked; Call(tree.Model, "ChangeNodeCheck", parent); });
            // CheckedNodes is read by reflection from the model's run-time type.
            Assert.DoesNotContain(Path.GetDirectoryName(dir), Ui(() => (List<string>)tree.Model.GetType().GetProperty("CheckedNodes").GetValue(tree.Model)));
        }

        [Fact]
        public void TheCriteriaBoxesSetTheCriteriaAndNoneHoldsTheWizard()
        {
            // Steps 3 then 4, so the settings step is entered moving forward.
            Ui(() => { Main.wizard.Step = 3; Main.wizard.Step = 4; });
            var settings = Step<ucStepSettings>("stepsettings");
            Func<string, CheckBox> box = name => Field<CheckBox>(settings, name);
            // Contents and plugins off, names and size on: the criteria become those two flags
            // together.
            Ui(() => { box("chbIdenticalContents").Checked = box("chbusePlugins").Checked = false; box("chbIdenticalNames").Checked = true; box("chbIdenticalSize").Checked = true; });
            Assert.Equal(Settings.FindCriteria.FindIdenticalNames | Settings.FindCriteria.FindIdenticalSize, Settings.settings.FindCriterias);
            Assert.True(Ui(() => Main.btnNext.Enabled));

            Ui(() => { box("chbIdenticalNames").Checked = false; box("chbIdenticalSize").Checked = false; });
            Assert.Equal(0, (int)Settings.settings.FindCriterias);
            // With no box ticked the criteria are 0 and Next is off.
            Assert.False(Ui(() => Main.btnNext.Enabled));
            Ui(() => box("chbIdenticalContents").Checked = true);

            // A settings change shows the criteria in the boxes and keeps them as they were.
            var criteria = Settings.FindCriteria.FindIdenticalNames | Settings.FindCriteria.FindIdenticalSize;
            Ui(() => { Settings.settings.FindCriterias = criteria; Settings.SettingsChangedEnable(); });
            Assert.Equal(criteria, Settings.settings.FindCriterias);
            // Contents is not among the criteria, so its box shows unticked.
            Assert.False(Ui(() => box("chbIdenticalContents").Checked));
            // Leaves only contents ticked once more.
            Ui(() => { box("chbIdenticalNames").Checked = box("chbIdenticalSize").Checked = false; box("chbIdenticalContents").Checked = true; });
        }

        [Fact]
        public void TheCollectCountdownEndsWhenTheStepIsLeft()
        {
            string dir = NewFolder();
            Write(dir, "a.txt", "a");
            var populate = Step<ucStepPopulate>("steppopulate");
            // counting reports whether the nextStepTimer runs.
            Func<bool> counting = () => Field<System.Windows.Forms.Timer>(populate, "nextStepTimer").Enabled;

            // Stop starts the countdown and goes back: the user stays on step 4.
            Collect(dir);
            Ui(() => Call(populate, "btnStop_Click", null, EventArgs.Empty));
            Assert.Equal(4, Main.wizard.Step);
            Assert.False(Ui(counting));

            // A second collect, with no Stop, leaves the countdown running.
            Collect(dir);
            Assert.True(Ui(counting));
            // Jumping to step 6 leaves the populate step, and that alone has to stop the timer.
            Ui(() => Main.wizard.Step = 6);
            Assert.False(Ui(counting));
        }

        [Fact]
        public void TheFiltersDialogSavesItsPages()
        {
            Settings s = Settings.settings;
            try
            {
                Ui(() =>
                {
                    var form = new FormAdvancedSettings(FormAdvancedSettings.AdvancedSettingsEnum.Size);
                    var size = Field<Controls.ucSizeFilter>(form, "ucsizefilter");
                    Field<CheckBox>(size, "chbSizeFilter").Checked = true;
                    // Index 1 of the comparer box maps to LESS and index 2 of the unit box to MB,
                    // as the asserts below check.
                    Field<ComboBox>(size, "cbSizeComp").SelectedIndex = 1;
                    Field<NumericUpDown>(size, "numericUD").Value = 5;
                    Field<ComboBox>(size, "cbSizeDes").SelectedIndex = 2;
                    Field<CheckBox>(Field<Controls.ucAttributeFilters>(form, "ucattributefilters"), "chbHiddenFolders").Checked = true;
                    // btnOk_Click writes the dialog's pages to Settings.
                    Call(form, "btnOk_Click", null, EventArgs.Empty);
                });
                Assert.True(s.isSizeFilter);
                Assert.Equal(Settings.SizeComparerEnum.LESS, s.SizeComparer);
                Assert.Equal(5, s.SizeFilterValue);
                Assert.Equal(Settings.SizeTypeEnum.MB, s.SizeType);
                Assert.True(s.isHiddenFolders);
                // The settings step follows the change.
                Assert.Equal(Constants.constants.stepSettingsFiltersEnable, Ui(() => Field<Controls.ucFiltersInfoControl>(Step<ucStepSettings>("stepsettings"), "fcFileSize").Value));
            }
            finally
            {
                // Turns off the size and hidden-folder filters and clears the size value.
                Ui(() => { s.isSizeFilter = s.isHiddenFolders = false; s.SizeFilterValue = 0; });
            }
        }

        [Fact]
        public void TheMenusMarkSortAndTheAssistantMarksAFolder()
        {
            string root = NewFolder(), dir = Path.Combine(root, "dir"), other = Path.Combine(root, "dir2");
            // dir holds b.txt "one" and c.txt "two", and dir2 holds a.txt "one" and d.txt "two".
            // Content grouping gives {a, b} and {c, d}, each spanning both folders.
            Write(dir, "b.txt", "one");
            Write(other, "a.txt", "one");
            Write(dir, "c.txt", "two");
            Write(other, "d.txt", "two");
            FileAnalize analize = Search(root, Settings.FindCriteria.FindIdenticalSource);
            var progress = Step<ucStepProgress>("stepprogress");
            Assert.Equal(2, analize.GetGroups.Count);

            Ui(() => Call(progress, "mUncheckAll_Click", null, EventArgs.Empty));
            // After Uncheck all, no group has a marked file.
            Assert.All(analize.GetGroups, g => Assert.Equal(0, g.CheckedCount));

            // The assistant's "every file in this folder" marks both files of dir.
            Answers[typeof(CheckHelperForm)] = f => { Field<RadioButton>(f, "rbAll").Checked = true; return Click(f, "btnOk"); };
            FileNode b = analize.GetGroups.SelectMany(g => g.Files).Single(f => f.name == "b.txt");
            Func<string[]> marked = () => analize.GetGroups.SelectMany(g => g.Files).Where(f => f.checkState == CheckState.Checked).Select(f => f.name).OrderBy(n => n).ToArray();
            // Ticking b.txt brings up the assistant, and with rbAll every file in dir is marked:
            // c.txt joins b.txt, while a.txt and d.txt in dir2 stay clear.
            Ui(() => Call(progress, "CheckFile", b, CheckState.Checked, false));
            Assert.Equal(new[] { "b.txt", "c.txt" }, Ui(marked));

            // "This folder and its subfolders" leaves a sibling folder whose name starts the same.
            Ui(() => Call(progress, "mUncheckAll_Click", null, EventArgs.Empty));
            Answers[typeof(CheckHelperForm)] = f => { Field<RadioButton>(f, "rbIncluded").Checked = true; return Click(f, "btnOk"); };
            Ui(() => Call(progress, "CheckFile", b, CheckState.Checked, false));
            // dir2 begins with the text "dir" but is not below dir, so the same two files are
            // marked.
            Assert.Equal(new[] { "b.txt", "c.txt" }, Ui(marked));

            // A menu button turned into a separator and back gets its drop-down arrow again.
            var sort = Field<Controls.Steps.ProgressControls.ucMenuButton>(progress, "btnSort");
            // Turning IsSeparator on and off has to leave ShowDropDown true again.
            Ui(() => { sort.IsSeparator = true; sort.IsSeparator = false; });
            Assert.True(Ui(() => sort.ShowDropDown));

            Ui(() => Call(progress, "mSortName_Click", null, EventArgs.Empty));
            Assert.Equal(Settings.SortType.byName, Settings.settings.SortTypeFile);
            // Within each group the names must be in ascending order after the sort.
            Assert.All(analize.GetGroups, g => Assert.Equal(g.Files.Select(f => f.name).OrderBy(n => n), g.Files.Select(f => f.name)));

            // Search selects the next file whose name holds the text.
            Ui(() => { Main.StepTitle.SearchString = "D.TXT"; Call(Main.StepTitle, "OnSearchNeed"); });
            int row = Ui(() => Field<DataGridView>(progress, "dgFiles").SelectedRows[0].Index);
            // The selected row's index points into GetGlobalListFiles, where that row's file is
            // d.txt.
            Assert.Equal("d.txt", ((FileNode)analize.GetGlobalListFiles[row]).name);
        }

        [Fact]
        public void TheSettingsDialogSavesAndReappliesTheRules()
        {
            string dir = NewFolder();
            // long-name.txt is three days old and b.txt one day old, so the default rule picks
            // long-name.txt.
            Write(dir, "long-name.txt", "same", DateTime.Now.AddDays(-3));
            Write(dir, "b.txt", "same", DateTime.Now.AddDays(-1));
            GroupNode group = Search(dir, Settings.FindCriteria.FindIdenticalSource).GetGroups.Single();
            Assert.Equal("long-name.txt", group.original.name);
            Settings s = Settings.settings;
            var rules = s.WhichCopyItems;
            try
            {
                // The shortest file name, moved to the top and ticked, now decides.
                Answers[typeof(SettingsForm)] = form =>
                {
                    var list = Field<ListView>(form, "lvAutoDefineOriginals");
                    ListViewItem filename = list.Items["filename"];
                    filename.Checked = true;
                    // Up is clicked with the item selected until its index reaches 0.
                    while (filename.Index > 0)
                    {
                        filename.Selected = true;
                        Call(form, "buttonUp_Click", null, EventArgs.Empty);
                    }
                    Field<CheckBox>(form, "chbShowSplash").Checked = false;
                    return Click(form, "btnOk");
                };
                // Opens the dialog on its which-copy page, and the handler stored above fills it
                // in and presses OK.
                Ui(() => new SettingsForm(SettingsForm.OpenPage.WhichCopy).ShowDialog(Main));
                Assert.Equal("filename", s.WhichCopyItems[0].Name);
                Assert.False(s.IsShowSplash);
                // b.txt has the shorter name, and the group found before the dialog is decided
                // again, so long-name.txt is now marked.
                Assert.Equal("b.txt", group.original.name);
                Assert.Equal(CheckState.Checked, group.Files.Single(f => f.name == "long-name.txt").checkState);
            }
            finally
            {
                // Puts back the old rule list and turns the splash back on.
                Ui(() => { s.WhichCopyItems = rules; s.IsShowSplash = true; });
            }
        }

        [Fact]
        public void TheFinishPageClearsTheLogAndStartsANewSearch()
        {
            string dir = NewFolder();
            Write(dir, "a.txt", "same");
            Write(dir, "b.txt", "same");
            Search(dir, Settings.FindCriteria.FindIdenticalSource);
            Ui(() => Main.wizard.Step = 7);
            var finished = Field<ucStepFinished>(Main.wizard, "stepfinished");

            Ui(() => Call(finished, "lnkClearLog_LinkClicked", null, null));
            // The log file next to the executable has to be empty but still present, since
            // ReadAllText throws on a missing file.
            Assert.Equal("", File.ReadAllText(Path.Combine(Application.StartupPath, "Duplicate File Remover.log")));

            // An unregistered copy goes by the registration step again.
            Ui(() => Call(finished, "clNewTask_Click", null, EventArgs.Empty));
            Assert.IsType<ucStepRegistration>(Ui(() => Main.panelContainer.Controls[0]));
        }

        [Fact]
        public void AKeyIsRefusedWithoutTheLicenceHelper()
        {
            var registration = Field<ucStepRegistration>(Main.wizard, "stepregistration");
            int before = Shown.Count(t => t == typeof(customMessageBox));
            Ui(() =>
            {
                Field<RichTextBox>(registration, "keyBox").Text = "AAAA-BBBB-CCCC";
                Call(registration, "btnEnter_Click", null, EventArgs.Empty);
            });
            // Entering the key brings up exactly one message box and leaves the status
            // Unregistered.
            Assert.Equal(before + 1, Shown.Count(t => t == typeof(customMessageBox)));
            Assert.Equal(Settings.RegisterStatus.Unregistered, Settings.settings.registeredStatus);
        }

        [Fact]
        public void TheUpdateCheckOffersANewerVersionOnce()
        {
            var listener = new HttpListener();
            // The port is picked at random from 20000 to 29999 on the loopback address.
            string address = "http://127.0.0.1:" + new Random().Next(20000, 30000) + "/";
            listener.Prefixes.Add(address);
            listener.Start();
            // Serves a single request with a three-line body that starts with the version and a
            // download link, then the thread ends.
            new Thread(() =>
            {
                var context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("9.9.9\nhttp://127.0.0.1/download\n2026-12-01\n");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();
            try
            {
                // The update page stored under UpdatePage now points at the local server.
                RegisterHelper.Save("", "UpdatePage", address + "update.txt");
                Answers[typeof(frmNewVersion)] = f => Click(f, "btnSkip");
                Ui(() => new CheckNewVersion().Check());
                // Passes once the new-version dialog was shown and its Skip answer stored 9.9.9
                // under SkipUpdate.
                Wait(() => Shown.Contains(typeof(frmNewVersion)) && RegisterHelper.Load("", "SkipUpdate") == "9.9.9");
            }
            finally
            {
                listener.Stop();
                // Stopping the listener and pointing UpdatePage back at NoUpdates keeps later
                // update checks off this server.
                RegisterHelper.Save("", "UpdatePage", NoUpdates);
            }
        }
    }
}
