/*
 * Checks the state the application starts in and the main form's own controls. It covers the
 * language and trial dialogs recorded in App.Shown at launch, the unregistered status, the step
 * order for an unregistered copy and the small banner width. It also checks that closing shows a
 * confirmation box and still writes the settings to the registry.
 */
using System.Linq;
using System.Windows.Forms;
using DuplicateFileRemover.Controls.Steps;
using Xunit;

namespace DuplicateFileRemover.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsUnregisteredOnWelcomeAndWalksTheSteps()
        {
            MainForm main = App.Main;
            Assert.Contains(typeof(CommonLibrary.LangForm), App.Shown);
            Assert.Contains(typeof(Trial), App.Shown);
            Assert.Equal(Settings.RegisterStatus.Unregistered, Settings.settings.registeredStatus);
            Assert.True(Settings.settings.IsInit);

            App.Ui(() => main.wizard.Step = 0);
            Assert.IsType<ucStepWelcome>(App.Ui(() => main.panelContainer.Controls[0]));
            // An unregistered copy is shown the registration step on the way.
            App.Ui(() => main.btnNext.PerformClick());
            Assert.IsType<ucStepRegistration>(App.Ui(() => main.panelContainer.Controls[0]));
            App.Ui(() => main.btnNext.PerformClick());
            Assert.IsType<ucStepSelectMode>(App.Ui(() => main.panelContainer.Controls[0]));
            App.Ui(() => main.btnBack.PerformClick());
            // Back from select mode lands on step 1, the registration step that an unregistered
            // copy passes through.
            Assert.Equal(1, main.wizard.Step);

            // The results step narrows the banner to its small form.
            App.Ui(() => main.Splash.isBig = false);
            Assert.Equal(40, App.Ui(() => main.Splash.Width));
            // The banner is made large again so that later tests see it as it was.
            App.Ui(() => main.Splash.isBig = true);
        }

        [Fact]
        public void CloseAsksAndSavesTheSettingsEvenWhenCancelled()
        {
            // Counting the boxes already shown lets the assert below see exactly the one that this
            // close adds.
            int asked = App.Shown.Count(t => t == typeof(customMessageBox));
            App.Answers[typeof(customMessageBox)] = f => App.Click(f, "btnCancel");
            try
            {
                App.Ui(() => { Settings.settings.SizeFilterValue = 42; App.Main.btnClose.PerformClick(); });
                // With Cancel as the answer, the form stays open.
                Assert.True(App.Ui(() => App.Main.Visible));
                Assert.Equal(asked + 1, App.Shown.Count(t => t == typeof(customMessageBox)));
                // The value 42, set just before the click, is found under the settings key even
                // though the close was cancelled.
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Settings.RegistryPath))
                    Assert.Equal("42", key.GetValue("SizeFilterValue").ToString());
            }
            finally
            {
                // Sets the box's answer back to OK.
                App.Answers[typeof(customMessageBox)] = f => App.Click(f, "btnOk");
                App.Ui(() => Settings.settings.SizeFilterValue = 0);
            }
        }
    }
}
