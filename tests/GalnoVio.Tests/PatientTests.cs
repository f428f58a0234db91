/*
 * Checks what the patient sees with a device attached. PatientFixture resets the database, starts
 * a device with two nights and provider data, then starts one MainForm; xUnit's IClassFixture
 * hands that one fixture to every PatientTests instance, so all its tests share the form, the
 * device and the database. The constructor returns to the login tab and presses the patient button
 * before each test. The tests compare the stored report and the exported file with the device's
 * state file, and read tabs, labels, the dialogs recorded in Ui.Dialogs and the saved fault log.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    // The program started with the device stand-in: two nights, two faults and provider data in its store.
    public class PatientFixture : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the device's link exists before
        /// the form reads the device at start-up.
        /// </summary>
        public readonly Device Device = new Device("--nights 2 --provider Acme,555-0100,care@acme.test");
        public readonly MainForm Form;
        /// <summary>
        /// The database is reset before the form starts, so the form's first read stores into an
        /// empty database.
        /// </summary>
        public PatientFixture() { Ui.ResetDatabase(); Form = Ui.StartForm(); }
        public void Dispose() { Ui.Run(() => Form.Dispose()); Device.Dispose(); }
    }

    // The patient's jobs: detection (J2), login (J9), provider (J10), report (J11), export (J12), fault log (J13).
    public class PatientTests : IClassFixture<PatientFixture>
    {
        readonly MainForm form;
        readonly Device device;

        public PatientTests(PatientFixture fixture)
        {
            form = fixture.Form;
            device = fixture.Device;
            Ui.Run(() =>
            {
                Ui.Find<TabControl>(form, "tabContro").SelectedIndex = 0; // back on the login tab: the device is read again
                // Every test therefore begins on the patient tab, as the settings test asserts.
                Ui.Find<Button>(form, "patientButton").PerformClick();
            });
        }

        string Text(string name) { return Ui.Find<Control>(form, name).Text; }
        string SelectedTab() { return Ui.Find<TabControl>(form, "tabContro").SelectedTab.Text; }

        /// <summary>
        /// Collects the texts of all descendants of parent, each control before its children;
        /// parent's own text is not included.
        /// </summary>
        static string[] Texts(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c.Text }.Concat(Texts(c))).ToArray();
        }

        [Fact]
        public void DeviceIsFoundAndItsComplianceIsStoredUnderItsSerialNumber()
        {
            using (DbConnection connection = DBWrapper.GetConnection())
            {
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = "select reports.reportdata from cpaps, reports where cpaps.id = reports.id and cpaps.serialnumber = 'A1234567'";
                // The first column of the first row is the stored report; with no matching row
                // ExecuteScalar gives null and the reads below throw.
                byte[] report = (byte[])command.ExecuteScalar();
                Assert.True(Ui.Run(() => Ui.Find<Button>(form, "clinicianButton").Enabled && !Ui.Find<Label>(form, "loginCantFindCpapLabel").Visible));
                // Bytes 2 to 9 of a report hold the serial in ASCII and bytes 40 and 41 the event
                // count, read in the machine's byte order and compared with the events entry of
                // the device's state file.
                Assert.Equal("A1234567", System.Text.Encoding.ASCII.GetString(report, 2, 8));
                Assert.Equal(int.Parse(device.State()["events"]), BitConverter.ToUInt16(report, 40));
            }
        }

        [Fact]
        public void PatientSeesTheDeviceSettings()
        {
            Ui.Run(() =>
            {
                Assert.Equal(MainForm.str_TAB_NAME_PATIENT, SelectedTab());
                Assert.Equal("A1234567", Text("serialNumberData"));
                // This device type shows a current pressure but N/A for the minimum; the auto
                // device in the last test shows a range instead.
                Assert.Equal("10.0", Text("currentPressureData"));
                Assert.Equal("N/A", Text("MinPressureData"));
            });
        }

        [Fact]
        public void PatientSeesTheProviderStoredInTheDevice()
        {
            Ui.Run(() => Ui.Find<Button>(form, "patientViewProviderInfo").PerformClick());
            // Pumping lets the dialog opened by the click be recorded; the three provider fields
            // given to the device must appear on separate lines.
            Ui.Pump(300);
            Assert.Contains("Acme\n555-0100\ncare@acme.test", Ui.Dialogs.Last());
        }

        [Fact]
        public void PatientReportShowsTheDevicesNights()
        {
            Ui.Run(() =>
            {
                Ui.Find<Button>(form, "patientViewComplianceButton").PerformClick();
                Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, SelectedTab());
                string[] summary = Texts(Ui.Find<Control>(form, "reportSummaryPanel"));
                Assert.Contains("Usage Report A1234567", summary);
                // The 2 matches the two nights the fixture's device was started with.
                Assert.Contains(summary, t => t.StartsWith("Days with at least 4 hours of therapy: 2 of "));
                string[] detail = Texts(Ui.Find<Control>(form, "patientReportDetailPage"));
                // The nights are dated the two days before today in UTC, written as M/d/yyyy.
                Assert.Contains(DateTime.UtcNow.AddDays(-1).ToString("M/d/yyyy"), detail);
                Assert.Contains(DateTime.UtcNow.AddDays(-2).ToString("M/d/yyyy"), detail);
            });
        }

        [Fact]
        public void PatientExportsTheComplianceForEmail()
        {
            // The export is expected on the desktop under HOME, named by serial and the local date
            // as yyyy-M-d.
            string file = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "Desktop", "A1234567 " + DateTime.Now.ToString("yyyy-M-d") + ".compliance");
            Ui.Run(() =>
            {
                Ui.Find<Button>(form, "patientEmailComplianceButton").PerformClick();
                Assert.Equal(MainForm.str_TAB_NAME_EMAIL, SelectedTab());
                Assert.Equal("care@acme.test", Text("tbProvEmail1"));
                Assert.Equal(file, Path.GetFullPath(Text("textReportFileLocation")));
            });
            // Read after Ui.Run returns; the file has the same layout as the stored report checked
            // in the first test.
            byte[] data = File.ReadAllBytes(file);
            Assert.Equal("A1234567", System.Text.Encoding.ASCII.GetString(data, 2, 8));
            Assert.Equal(int.Parse(device.State()["events"]), BitConverter.ToUInt16(data, 40));
        }

        // The export of the device's stored compliance (no control calls it) with none stored shows the error and stops.
        [Fact]
        public void StoredComplianceExportWithNoneStoredShowsTheError()
        {
            // Empties the stored report of every patient, so the export finds no compliance.
            DatabaseTests.Exec("update reports set reportdata = null");
            // Cleared first, so Assert.Single counts only the dialogs of this call.
            Ui.Dialogs.Clear();
            // The non-public click handler is found by reflection and invoked on the UI thread
            // with a null sender.
            Ui.Run(() => typeof(MainForm).GetMethod("SaveComplianceButton_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
            Assert.Single(Ui.Dialogs);
        }

        [Fact]
        public void PatientFaultLogListsEachFaultOnceAndIsSavedOnTheDesktop()
        {
            Ui.Run(() =>
            {
                Ui.Find<Button>(form, "patientViewLogButton").PerformClick();
                Assert.Equal(MainForm.str_TAB_NAME_PATIENT_LOG, SelectedTab());
                string log = Text("patientLogTextBox");
                // Each fault code must match exactly once in the shown log.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(log, "FAULT_CODE_3_PRESSURE_TOO_HIGH").Cast<object>());
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(log, "FAULT_CODE_12_LOW_POWER").Cast<object>());
                // The shown log from its first fault code on must equal the saved file from its
                // first fault code on, once every "-" just before a CRLF is removed from the
                // file's text.
                Assert.Equal(log.Substring(log.IndexOf("FAULT_CODE")), File.ReadAllText(Text("textFaultLogFileName")).Substring(File.ReadAllText(Text("textFaultLogFileName")).IndexOf("FAULT_CODE")).Replace("-\r\n", "\r\n"));
            });
        }
    }

    /// <summary>
    /// Uses its own devices: an auto device with no nights, then none at all.
    /// </summary>
    public class PatientWithOtherDevicesTests
    {
        [Fact]
        public void AutoDeviceShowsItsPressureRangeAndNoDeviceDisablesThePatient()
        {
            using (new Device("--type auto --nights 0"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    Ui.Find<Button>(form, "patientButton").PerformClick();
                    Assert.Equal("B1234567", Ui.Find<Label>(form, "serialNumberData").Text);
                    Assert.Equal("4.0", Ui.Find<Label>(form, "MinPressureData").Text);
                    Assert.Equal("20.0", Ui.Find<Label>(form, "MaxPressureData").Text);
                    // With no nights the report button leaves the patient tab in place; its dialog
                    // is checked after Ui.Run returns.
                    Ui.Find<Button>(form, "patientViewComplianceButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT, Ui.Find<TabControl>(form, "tabContro").SelectedTab.Text);
                    form.Dispose();
                });
                Assert.Equal("Invalid selection.", Ui.Dialogs.Last());
            }
            // Disposing the device has deleted the link, so this form finds no device.
            MainForm alone = Ui.StartForm();
            Ui.Run(() =>
            {
                Assert.True(Ui.Find<Label>(alone, "loginCantFindCpapLabel").Visible);
                Assert.False(Ui.Find<Button>(alone, "patientButton").Enabled);
                alone.Dispose();
            });
        }
    }
}
