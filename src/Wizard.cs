/*
 * Runs an eight-screen wizard, numbered 0 to 7, by showing one step control at a time in the main
 * form's container panel and setting the title, bottom text and Back/Next buttons for each screen.
 * All step controls are created once and reused, except the explorer control, which is rebuilt on
 * forward entry. Moving forward copies the previous screen's results into the shared settings:
 * extensions on entering step 3, folders on entering step 4. Step 1 appears only for unregistered
 * users and otherwise jumps to step 2 or step 0, depending on direction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DuplicateFileRemover;
using DuplicateFileRemover.Controls.Steps;
namespace DuplicateFileRemover
{
    public class Wizard
    {
        /// <summary>
        /// Current screen index. The Step setter clamps it to 0..maxstep, but UpdateStep writes it
        /// without any check.
        /// </summary>
        private Int32 step;
        private ucStepWelcome stepwelcome = null;
        private ucStepSelectMode stepselectmode = null;
        private ucStepExplorer stepexplorer = null;
        private ucStepSettings stepsettings = null;
        private ucStepPopulate steppopulate = null;
        private ucStepProgress stepprogress = null;       
        private ucStepFinished stepfinished = null;
        private ucStepRegistration stepregistration = null;
        /// <summary>
        /// Highest step index, matching the last case in UpdateStep.
        /// </summary>
        private int   maxstep = 7;
        
        /// <summary>
        /// Builds every step control up front, so going back shows the same instance with its state
        /// intact.
        /// </summary>
        public Wizard()
        {
            stepwelcome = new ucStepWelcome();
            stepselectmode = new ucStepSelectMode();
            stepexplorer = new ucStepExplorer();
            stepsettings = new ucStepSettings();
            steppopulate = new ucStepPopulate();
            stepprogress = new ucStepProgress();
            stepfinished = new ucStepFinished();
            stepregistration = new ucStepRegistration();
            LogEvent.Log.Add("--> Wizard", LogEvent.MessageType.Info, typeof(Wizard).Name);
        }
        
        /// <summary>
        /// Swaps the panel's content to the given control. Only the first child is removed, so this
        /// relies on the panel holding at most one control. Nothing happens if the control is
        /// already shown.
        /// </summary>
        private void ClearContainer(Control control)
        {
            if (!MainForm.mainform.panelContainer.Controls.Contains(control))
            {
                System.Windows.Forms.Control c = null;
                if (MainForm.mainform.panelContainer.Controls.Count > 0) c=MainForm.mainform.panelContainer.Controls[0];
                MainForm.mainform.panelContainer.Controls.Add(control);
                if (c!=null) MainForm.mainform.panelContainer.Controls.Remove(c);
            }
            LogEvent.Log.Add("--> ClearContainer", LogEvent.MessageType.Info, typeof(Wizard).Name);
        }
        
        public Int32 Step
        {
            get
            {
                return step;
            }
            // Clamps the value, works out the direction and redraws the screen with reinit set to
            // true.
            set
            {
                if (value < 0) value = 0;
                // Any value of maxstep or more disables Next and is pinned to maxstep. For
                // example, setting 9 gives 7.
                if (value >= maxstep)
                {
                    MainForm.mainform.btnNext.Enabled = false;
                    value = maxstep;
                }
                // The direction is taken before step is overwritten. An equal value counts as
                // forward, so setting 3 while on 3 re-runs the forward setup.
                Boolean next = step <= value;
                step = value;
                UpdateStep(next, step, true);
            }
        }
        
        /// <summary>
        /// isnext tells which way the user moved. reinit controls whether the previous screen's
        /// results are copied into the settings again, and whether the settings control is
        /// re-initialised.
        /// </summary>
        public void UpdateStep(bool isnext, int ustep, bool reinit)
        {
            // ustep must be 0..7. Other values match no case, so only the splash size and the
            // search box are reset.
            step = ustep;
            LogEvent.Log.Add(String.Format("--> Step:{0} IsNext:{1}", Step, isnext), LogEvent.MessageType.Info, typeof(Wizard).Name);
            // These defaults are reset on every call, and only step 6 overrides them.
            MainForm.mainform.Splash.isBig          = true;
            MainForm.mainform.StepTitle.SearchVisible  = false;
            switch (ustep)
            {
                case 0:
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepWelcomeTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepWelcomeBottomText;
                    MainForm.mainform.btnNext.Enabled          = true;
                    MainForm.mainform.btnBack.Enabled          = false;
                    ClearContainer(stepwelcome);
                    break;
                case 1:
                    // The registration screen is shown only while the status is Unregistered.
                    if (Settings.settings.registeredStatus==Settings.RegisterStatus.Unregistered)
                    {
                        MainForm.mainform.StepTitle.StepName       = Constants.constants.stepRegistrationTitle;
                        MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepRegistrationBottomText;
                        MainForm.mainform.btnNext.Enabled          = true;
                        MainForm.mainform.btnBack.Enabled          = true;
                        ClearContainer(stepregistration);
                    }
                    else 
                    {
                        // Goes through the Step setter, which calls UpdateStep again. Forward from
                        // 0 lands on 2, and back from 2 lands on 0.
                        if (isnext) Step = 2; else Step = 0;    
                    }
                    break;
                case 2:
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepSelectModeTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepSelectModeBottomText;
                    MainForm.mainform.btnNext.Enabled          = true;
                    MainForm.mainform.btnBack.Enabled          = true;
                    stepselectmode.Init(isnext);
                    ClearContainer(stepselectmode);
                    break;
                case 3:
                    // Extensions are read only on forward entry with reinit. Going back from step
                    // 4 keeps the earlier list. If the read throws, the error is logged and the
                    // settings keep their old value.
                    if (isnext && reinit)
                    {
                        try
                        {
                            Settings.settings.ExtensionsForSearch = new List<String>(stepselectmode.GetExtensionForSearch());
                        }
                        catch (Exception ex)
                        {
                            LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "Wizard --> GetGetExtensionForSearch");
                        }
                    }
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepExplorerTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepExplorerBottomText;
                    // Next starts disabled on this screen.
                    MainForm.mainform.btnNext.Enabled          = false;
                    MainForm.mainform.btnBack.Enabled          = true;
                    if (isnext)
                    {
                        // Forward entry gets a fresh explorer, so earlier folder choices are
                        // dropped. Going back reuses the existing explorer.
                        stepexplorer = new ucStepExplorer();
                    }
                    stepexplorer.Init();
                    ClearContainer(stepexplorer);
                    break;
                case 4:
                    if (isnext && reinit)
                    {
                        try
                        {
                            // The chosen folders are captured under the same rule as the
                            // extensions: forward entry with reinit only, with failures logged and
                            // the old value kept.
                            Settings.settings.FoldersForScan = new List<String>(stepexplorer.GetFoldersForSearch());
                        }
                        catch(Exception ex)
                        {
                            LogEvent.Log.Add(ex.Message, LogEvent.MessageType.Error, "Wizard --> GetFoldersForSearch");
                        } 
                    }
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepSettingsTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepSettingsBottomText;
                    MainForm.mainform.btnNext.Enabled          = true;
                    MainForm.mainform.btnBack.Enabled          = true;
                    // Re-initialised only on forward entry, so values already edited survive a
                    // return from step 5.
                    if (isnext && reinit)
                    {
                        stepsettings.Init();
                    }
                    ClearContainer(stepsettings);
                    break;
                case 5:
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepPopulateTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepPopulateBottomTextWait;
                    MainForm.mainform.btnNext.Enabled          = true;
                    // Back is disabled here, so the user cannot return from this screen to the
                    // settings screen.
                    MainForm.mainform.btnBack.Enabled          = false;               
                    ClearContainer(steppopulate);
                    // Unlike most cases, Init runs after the control is placed in the panel.
                    steppopulate.Init();
                    break;
                case 6:
                    // The only step that shrinks the splash and shows the search box.
                    MainForm.mainform.Splash.isBig         = false;
                    MainForm.mainform.StepTitle.SearchVisible = true;
                    MainForm.mainform.StepTitle.StepName      = Constants.constants.stepProgressTitle;
                    ClearContainer(stepprogress);  
                    if (isnext)
                    {
                        MainForm.mainform.btnNext.Enabled            = false;
                        MainForm.mainform.btnBack.Enabled = false;
                        MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepProgressBottomTextWait;
                        // Clear runs before Init, and Init is then given the populate control's
                        // file list and total size.
                        steppopulate.Clear();
                        stepprogress.Init(steppopulate.FilesForAnalize, steppopulate.TotalSize);
                    }
                    else
                    {
                        // Coming back from step 7 calls Finished instead of starting the analysis
                        // again.
                        stepprogress.Finished();
                    }
                    break;
                case 7:
                    MainForm.mainform.StepTitle.StepName       = Constants.constants.stepFinishedTitle;
                    MainForm.mainform.StepBottomTitle.BottomText = Constants.constants.stepFinishedBottom;
                    MainForm.mainform.btnNext.Enabled          = false;
                    MainForm.mainform.btnBack.Enabled          = true;
                    // Receives the progress step's file analysis result each time this screen is
                    // entered.
                    stepfinished.Init(stepprogress.GetFileAnalize);
                    ClearContainer(stepfinished);
                    break;
            }
        }
    }
}
