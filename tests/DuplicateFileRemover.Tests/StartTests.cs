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
            Assert.Equal(1, main.wizard.Step);
        }
    }
}
