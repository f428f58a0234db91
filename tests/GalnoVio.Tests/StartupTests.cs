using System.Windows.Forms;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    public class StartupTests
    {
        [Fact]
        public void ProgramStartsOnTheLoginTabAndItsButtonsReachTheirHandlers()
        {
            using (Device device = new Device())
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    TabControl tabs = Ui.Find<TabControl>(form, "tabContro");
                    Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, tabs.SelectedTab.Text);

                    Ui.Find<Button>(form, "patientButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT, tabs.SelectedTab.Text);

                    tabs.SelectedIndex = 0;
                    Ui.SetSetting("isClinician", false);
                    Ui.Find<Button>(form, "clinicianButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PASSWORD, tabs.SelectedTab.Text);
                    form.Dispose();
                });
            }
        }
    }
}
