/*
 * Starts the program's main form through Ui and checks its tab navigation. The form must open on
 * the login tab. Each tab header must have no size, and a left mouse-down at its centre must leave
 * the login tab selected. The patient button must select the patient tab. With the isClinician
 * setting false, the clinician button must select the password tab.
 */
using System.Drawing;
using System.Reflection;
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
                // StartForm creates and shows the form on the shared UI thread, so every later use
                // of it goes inside Ui.Run.
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    TabControl tabs = Ui.Find<TabControl>(form, "tabContro");
                    Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, tabs.SelectedTab.Text);

                    // The page headers are neither shown nor clicked: the program moves between pages by its own buttons.
                    MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    for (int i = 0; i < tabs.TabCount; i++)
                    {
                        Rectangle header = tabs.GetTabRect(i);
                        Assert.True(header.Width <= 0 || header.Height <= 0, tabs.TabPages[i].Text + " header is shown");
                        // OnMouseDown is protected, so it is called by reflection to stand in for
                        // a click on the header.
                        mouseDown.Invoke(tabs, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0) });
                        Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, tabs.SelectedTab.Text);
                    }

                    Ui.Find<Button>(form, "patientButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT, tabs.SelectedTab.Text);

                    tabs.SelectedIndex = 0;
                    // The setting is changed just before the click, so the clinician button reads
                    // false.
                    Ui.SetSetting("isClinician", false);
                    Ui.Find<Button>(form, "clinicianButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PASSWORD, tabs.SelectedTab.Text);
                    // Disposing on the UI thread also runs the Disposed handler that StartForm
                    // added, which disposes the form's folder watcher.
                    form.Dispose();
                });
            }
        }
    }
}
