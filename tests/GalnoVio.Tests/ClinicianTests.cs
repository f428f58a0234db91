/*
 * Drives the real MainForm through the clinician's screens against a Device built with
 * DeviceStandIn's command-line options. It checks what each step leaves: the selected tab page,
 * control texts, the messages in Ui.Dialogs, the device's saved state and the program's database.
 * Each test opens a Device in a using block, starts the form, does all control work inside Ui.Run
 * and disposes the form there; Welcome also logs in as clinician and reaches the device functions
 * page. Clicks go through PerformClick followed by a message pump, typing sets Text directly, and
 * Ui.Answer sets the reply given to the questions that follow. device.State() is indexed by the
 * keys DeviceStandIn writes: serial, config, calibration, blower, provider and events.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    // The clinician's device jobs (J14-J21, J5) against the device stand-in, driven through the program's controls.
    public class ClinicianTests
    {
        /// <summary>
        /// These equal the configurations DeviceStandIn starts with for --type fixed and for --type
        /// auto; tests compare the device's config state with them to show that logging in or an
        /// unchanged wizard wrote nothing.
        /// </summary>
        const string FixedConfig = "00640000AA5500000010000002D10028001400000046", AutoConfig = "00640000AA550000001002800C810028001400140046";

        /// <summary>
        /// Assertions compare this caption with the MainForm.str_TAB_NAME_* constants, so they hold
        /// only while each page's Text equals its constant.
        /// </summary>
        static string Tab(Form form) { return Ui.Find<TabControl>(form, "tabContro").SelectedTab.Text; }
        static string Text(Form form, string name) { return Ui.Find<Control>(form, name).Text; }
        /// <summary>
        /// PerformClick runs the button's Click handlers before returning, and the pump lets
        /// messages they posted be handled before the next assertion; a disabled or hidden button
        /// ignores PerformClick, so such a click does nothing rather than fail.
        /// </summary>
        static void Click(Form form, string name) { Ui.Find<Button>(form, name).PerformClick(); Ui.Pump(50); }
        /// <summary>
        /// On a radio button PerformClick checks it as a user's click would, raising Click as well
        /// as CheckedChanged.
        /// </summary>
        static void Choose(Form form, string name) { Ui.Find<RadioButton>(form, name).PerformClick(); }
        /// <summary>
        /// Assigning Text raises TextChanged at once, so anything reacting to it has run by the
        /// next line without a pump.
        /// </summary>
        static void Type(Form form, string name, string text) { Ui.Find<TextBox>(form, name).Text = text; }

        // A user drags the track bar: its value changes and it raises Scroll.
        static void Drag(Form form, string name, int value)
        {
            TrackBar bar = Ui.Find<TrackBar>(form, name);
            // Assigning Value alone raises ValueChanged but not Scroll, and OnScroll is protected,
            // hence the reflection call, so handlers that listen only to Scroll run as on a real
            // drag.
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        // Pumps messages (the calibration screen works on a timer) until the stand-in's state shows the value, for at most 5 s.
        static void Until(Device device, string key, string value)
        {
            // The file is read directly each round, and the key and value are matched with a
            // newline on each side, so only a whole line counts and a longer value that begins
            // with the awaited one does not end the wait.
            DateTime end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end && !(File.ReadAllText(device.StateFile).Contains("\n" + key + "=" + value + "\n"))) Ui.Pump(20);
            // Once the file shows the value this re-reads it through device.State(); after a
            // timeout it fails and reports the value the device actually holds.
            Assert.Equal(value, device.State()[key]);
        }

        // The program started with the stand-in, logged in as clinician, on the device functions (Welcome) screen.
        static MainForm Welcome()
        {
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                // With isClinician already true the clinician button skips the password page (J14
                // shows where it goes otherwise) and opens the clinician default page, from which
                // patientsetupbutton reaches the device functions page.
                Ui.SetSetting("isClinician", true);
                Click(form, "clinicianButton");
                Click(form, "patientsetupbutton");
                Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
            });
            return form;
        }

        static void Provider(Form form, string email, string phone, string company)
        {
            // Fields are set email, phone, company, each raising TextChanged, so the space warning
            // is recomputed three times and a later assertion sees the result for all three
            // values.
            Type(form, "ProviderCEmailTextBox", email);
            Type(form, "ProviderPhoneTextBox", phone);
            Type(form, "ProviderCompanyNameTextBox", company);
        }

        // The provider text as the device stores it: keyword, value and NUL per field, UTF-16 big-endian, zero-filled to 496 bytes.
        static string ProviderHex(string email, string phone, string company)
        {
            // PadRight counts hex digits, two per byte, hence 992. For example, blank email and
            // phone with an 11-character company give 25 + 11 = 36 characters, 72 bytes, 144
            // digits, then 848 zero digits. A longer text is left uncut.
            byte[] bytes = Encoding.BigEndianUnicode.GetBytes("\u00aaPCMAIL:" + email + "\0\u00aaPPHON:" + phone + "\0\u00aaPUID:" + company + "\0\0");
            return BitConverter.ToString(bytes).Replace("-", "").PadRight(992, '0');
        }

        static string[] Review(Form form)
        {
            // This order is the order of every expected array compared with it: pressure, ramp
            // state, ramp time, ramp pressure, minimum, maximum, EZEX level (shown in
            // EPRReviewActual), then email, phone and company.
            return new[] { "PressureReviewActual", "RampReviewState", "RampTimeReviewLabel", "RampPressureReviewlabel", "MinPressureReviewActual",
                           "MaxPressureReviewActual", "EPRReviewActual", "companyEmailReview", "companyPhoneReview", "companyNameReview" }.Select(n => Text(form, n)).ToArray();
        }

        // Mono draws a label's caption only where its line, as measured, fits whole in the label's height.
        static void AssertCaptionsFit(Control c)
        {
            // Recurses through every descendant, not only direct children, and skips empty labels.
            // MeasureText without a width measures one line per explicit line break, so a caption
            // the label would wrap is measured as a single line.
            foreach (Control child in c.Controls)
            {
                if (child is Label && child.Text != "")
                    Assert.True(child.Height >= TextRenderer.MeasureText(child.Text, child.Font).Height, child.Name + " fits its line");
                AssertCaptionsFit(child);
            }
        }

        // The prescription row the database holds for a serial number: pressure, ramp pressure, ramp time, date set up.
        static string[] Prescription(string serial)
        {
            // Goes around the UI to the program's own database through DBWrapper, so the tests see
            // what programming the device stored.
            using (DbConnection conn = DBWrapper.GetConnection())
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                // The pressure column holds start:min:max:EZEX as text, for example 12.5:0:0:0 for
                // a fixed 12.5 and 8.5:6:14:3 for an auto device. datesetup is M/D/YYYY without
                // leading zeros.
                cmd.CommandText = "select p.pressure, p.ramppressure, p.ramptime, p.datesetup from prescriptionsettings p join cpaps c on c.id = p.id where c.serialnumber = @serial;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@serial", System.Data.SqlDbType.NVarChar, serial.Length, serial));
                using (DbDataReader r = cmd.ExecuteReader())
                {
                    // A serial with no row fails here; with several rows only the first is
                    // returned.
                    Assert.True(r.Read());
                    return new[] { r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString() };
                }
            }
        }

        static IEnumerable<string> Texts(Control c)
        {
            // Yields the control's own Text first and then each descendant's, depth first in
            // Controls order, empty texts included; J16 searches this flattened list for report
            // lines.
            yield return c.Text;
            foreach (Control child in c.Controls)
                foreach (string t in Texts(child)) yield return t;
        }

        [Fact]
        public void J14_ClinicianGetsInWithThePasswordAndIsRemembered()
        {
            using (Device device = new Device())
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    // Starting from isClinician false makes the clinician button open the password
                    // page instead of skipping it.
                    Ui.SetSetting("isClinician", false);
                    Click(form, "clinicianButton");
                    Assert.Equal(MainForm.str_TAB_NAME_PASSWORD, Tab(form));
                    // The check tells case apart: the capitalised password is refused, the message
                    // is shown, the page stays and the setting remains false.
                    Type(form, "passwordText", "Juniper");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_PASSWORD, Tab(form));
                    Assert.Equal("Incorrect password", Text(form, "passwordResultText"));
                    Assert.False((bool)Ui.Setting("isClinician"));

                    // The right password leads to the clinician default page, clears the box and
                    // stores isClinician, so the later clinician click goes straight through.
                    Type(form, "passwordText", "juniper");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_CLINICIAN_DEFAULT, Tab(form));
                    Assert.Equal("", Text(form, "passwordText"));
                    Assert.True((bool)Ui.Setting("isClinician"));

                    // Back on the login page the password-required label is now hidden.
                    Click(form, "backButton");
                    Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, Tab(form));
                    Assert.False(Ui.Find<Label>(form, "loginPasswordReqLabel").Visible);
                    Click(form, "clinicianButton");
                    Assert.Equal(MainForm.str_TAB_NAME_CLINICIAN_DEFAULT, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J15_WelcomeShowsTheDevicesTotalDeviceAndPatientHours()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    // These are DeviceStandIn's fixed replies BC1234,05,09 and B8987,12,30, with
                    // the three comma-separated fields joined by colons.
                    Assert.Equal("Total Device Hours - 1234:05:09", Text(form, "lblTotalDeviceHours"));
                    Assert.Equal("Total Patient Hours - 987:12:30", Text(form, "lblTotalPatientHours"));
                    Assert.True(Ui.Find<Button>(form, "welcomeRetrieveComplianceButton").Enabled);
                    Click(form, "backButton");
                    Assert.Equal(MainForm.str_TAB_NAME_CLINICIAN_DEFAULT, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J16_RetrievedComplianceReportShowsTheDevicesNights()
        {
            // With --nights 3 the device logs nights 3, 2 and 1, none of them the skipped night 4.
            // By (5 + n mod 4) h + 10n min they last 8 h 30 min, 7 h 20 min and 6 h 10 min, so all
            // three reach 4 hours.
            using (Device device = new Device("--nights 3"))
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeRetrieveComplianceButton");
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                    List<string> report = Texts(Ui.Find<TabControl>(form, "tabContro").SelectedTab).ToList();
                    // The title carries the serial DeviceStandIn reports for a fixed device.
                    Assert.Contains("Usage Report A1234567", report);
                    Assert.Contains(report, t => t.StartsWith("Compliance period:") && t.Contains("(3 days"));
                    Assert.Contains(report, t => t.StartsWith("Days with at least 4 hours of therapy: 3 of"));
                    Click(form, "backButton");
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J17_EraseComplianceEmptiesTheDeviceLogOnlyWhenConfirmed()
        {
            using (Device device = new Device("--nights 2"))
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Ui.Dialogs.Clear();
                    Ui.Answer = "No";
                    Click(form, "welcomeResetComplianceButton");
                    Assert.Equal(new[] { "Do you want to erase the compliance data on the connected CPAP?" }, Ui.Dialogs);
                    // --nights 2 gives 9 records for each of nights 2 and 1 plus 3 for the nap, 21
                    // events, and answering No must leave all of them.
                    Assert.Equal("21", device.State()["events"]);

                    Ui.Answer = "Yes";
                    Click(form, "welcomeResetComplianceButton");
                    // Yes sends the erase command, after which the device header counts 0 events.
                    Assert.Equal("0", device.State()["events"]);
                    Assert.Equal("The compliance data on the CPAP was erased.", Ui.Dialogs.Last());

                    // With the log empty, retrieving compliance only shows a message and stays on
                    // the device functions page.
                    Click(form, "welcomeRetrieveComplianceButton");
                    Assert.Equal("Invalid selection.", Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J18_ClinicianFaultLogIsShownAndWrittenToTheDesktop()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeViewFaultLogButton");
                    Assert.Equal(MainForm.str_TAB_NAME_CLINICIAN_LOG, Tab(form));
                    string shown = Text(form, "clinicianLogTextBox");
                    // Each fault code is counted once in the summary, and exactly one FN3 entry is
                    // listed.
                    Assert.Contains("FAULT_CODE_3_PRESSURE_TOO_HIGH:    1", shown);
                    Assert.Contains("FAULT_CODE_12_LOW_POWER:    1", shown);
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(shown, "FN3\r\n"));
                    Assert.Contains("State:Standby\r\n      FN12", shown);

                    // The file name starts with a space and uses month-day-year without zero
                    // padding, taken from the clock when the assertion runs.
                    string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
                        " Fault Log A1234567 " + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Year + ".txt");
                    string written = File.ReadAllText(file);
                    Assert.Contains("FAULT_CODE_12_LOW_POWER:    1", written);
                    Assert.Contains("State:Therapy\r\n      FN3", written);

                    Click(form, "backButton");
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));

                    // The log is then opened a second time after the device is read again. Neither
                    // FN3 on screen nor the faults in the same day's file may appear twice.
                    Click(form, "backButton");
                    Click(form, "backButton"); // the login screen reads the device again
                    Click(form, "clinicianButton");
                    Click(form, "patientsetupbutton");
                    Click(form, "welcomeViewFaultLogButton");
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(Text(form, "clinicianLogTextBox"), "FN3\r\n"));
                    Assert.Single(System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(file), "FAULT_CODE_12_LOW_POWER"));
                    form.Dispose();
                });
            }
        }

        [Theory]
        [InlineData("fixed", FixedConfig, "N/A", "N/A", "N/A")]
        [InlineData("auto", AutoConfig, "4.0", "20.0", "2")]
        public void J19_ReviewShowsTheSettingsTheDeviceHolds(string type, string config, string min, string max, string ezex)
        {
            // The expected review values come from the configuration DeviceStandIn starts with for
            // each type. Provider texts are empty because no --provider option fills the
            // user-defined area.
            using (Device device = new Device("--type " + type))
            {
                MainForm form = Welcome();
                // Read after logging in: reaching the device functions page must leave the
                // device's configuration as it started.
                Assert.Equal(config, device.State()["config"]);
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Assert.Equal(MainForm.str_TAB_NAME_REVIEW, Tab(form));
                    Assert.False(Ui.Find<Button>(form, "nextButton").Visible);
                    Assert.Equal(new[] { "10.0", "Enabled", "20", "7.0", min, max, ezex, "", "", "" }, Review(form));
                    // The pressure caption depends on the device type the device reports.
                    Assert.Equal(type == "fixed" ? "Therapy Pressure" : "Starting Therapy Pressure", Text(form, "reviewTherapyPressureLabel"));
                    Assert.Equal("CPAP Settings (SN:" + device.State()["serial"] + ")", Text(form, "reviewReviewCpapSettingsGroupBox"));
                    AssertCaptionsFit(Ui.Find<TabPage>(form, MainForm.str_TAB_NAME_REVIEW));
                    Click(form, "backButton");
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J20_CalibrationChangesTheDeviceLiveOkKeepsItCancelRestoresIt()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewCalibrateCpapButton");
                    Assert.Equal(MainForm.str_TAB_NAME_CALIBRATION, Tab(form));
                    Ui.Pump(100);
                    Assert.False(Ui.Find<Button>(form, "calibrationUpButton").Enabled); // blower off: no adjusting

                    // Start Blower reaches the device as the power button, which toggles its
                    // blower.
                    Click(form, "calibrationStartBlowerButton");
                    Until(device, "blower", "on");
                    Ui.Pump(100);
                    Assert.Equal("Stop Blower", Text(form, "calibrationStartBlowerButton"));
                    // Two presses from 0 give 2; the device accepts only -9 to 9.
                    Click(form, "calibrationUpButton");
                    Click(form, "calibrationUpButton");
                    Until(device, "calibration", "2");
                    Drag(form, "calibrationTrackBar", 9);
                    Until(device, "calibration", "9");
                    Click(form, "calibrationUpButton"); // 9 is the top
                    Ui.Pump(100);
                    // The extra press at the top changed nothing, on screen or on the device.
                    Assert.Equal("9", Text(form, "calibrationValueLabel"));
                    Assert.Equal("9", device.State()["calibration"]);
                    Drag(form, "calibrationTrackBar", -3);
                    Until(device, "calibration", "-3");

                    Click(form, "nextButton"); // OK
                    Until(device, "blower", "off");
                    Ui.Pump(100);
                    Assert.Equal(MainForm.str_TAB_NAME_REVIEW, Tab(form));
                    // OK keeps the last value sent, -3, and turns the blower off.
                    Assert.Equal("-3", device.State()["calibration"]);

                    Click(form, "reviewCalibrateCpapButton");
                    Ui.Pump(100);
                    Click(form, "calibrationStartBlowerButton");
                    Until(device, "blower", "on");
                    Ui.Pump(100);
                    // On the second visit the step to -4 is live on the device while the screen is
                    // open, and Cancel sends back the value the screen opened with, -3.
                    Click(form, "calibrationDownButton");
                    Until(device, "calibration", "-4");
                    Click(form, "backButton"); // Cancel
                    Until(device, "blower", "off");
                    Ui.Pump(100);
                    Assert.Equal(MainForm.str_TAB_NAME_REVIEW, Tab(form));
                    Assert.Equal("-3", device.State()["calibration"]);
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J21_WizardWritesAFixedPressureDeviceAndItReadsBack()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    Assert.Equal(MainForm.str_TAB_NAME_PROVIDER_INFO, Tab(form));
                    // These texts end up in the device's user-defined area, checked later through
                    // ProviderHex.
                    Provider(form, "care@clinic.example", "555-0100", "Sleep Clinic");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_THERAPY_PRESSURE, Tab(form));
                    // The whole-number radio button and the tenths track bar together make the
                    // pressure: 12 and 5 tenths show 12.5.
                    Choose(form, "TherapyPressure12RadioButton");
                    Drag(form, "therapypressureTenthsTrackBar", 5);
                    Assert.Equal("12.5", Text(form, "therapyPressureScreenPressureDisplayValue"));
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_RAMP_TIME, Tab(form));
                    // Ramp comes preselected as enabled because the device held it enabled, so
                    // Next keeps it.
                    Assert.True(Ui.Find<RadioButton>(form, "rampEnableRampRadioButton").Checked);
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_RAMP_PRESSURE, Tab(form));
                    Choose(form, "RampTime30RadioButton");
                    Choose(form, "RampPressure8RadioButton");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SUMMARY, Tab(form));
                    Assert.Equal(new[] { "12.5", "Enabled", "30", "8.0", "Sleep Clinic" },
                        new[] { "PressureSummaryLabel", "RampSummaryState", "RampTimeSummaryLabel", "RampPressureSummaryLabel", "companyNameSummary" }.Select(n => Text(form, n)));
                    AssertCaptionsFit(Ui.Find<TabPage>(form, MainForm.str_TAB_NAME_SUMMARY));

                    // Programming shows the success message and returns to the device functions
                    // page.
                    Click(form, "buttonProgramCPAP");
                    Assert.Equal("The CPAP was updated successfully.", Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
                    // pressure 12.5, calibration 0, AA55, flags, |cal|, ramp allowed, time min/max 0/45, start allowed, min 4.0, 30 min, type 0, 8.0
                    Assert.Equal("007D0000AA5500000010000002D10028001E00000050", device.State()["config"]);
                    Assert.Equal(ProviderHex("care@clinic.example", "555-0100", "Sleep Clinic"), device.State()["provider"]);
                    // Ramp pressure is stored as 8 without a decimal, ramp time as 30, and the
                    // date set up is today.
                    Assert.Equal(new[] { "12.5:0:0:0", "8", "30", DateTime.Today.Month + "/" + DateTime.Today.Day + "/" + DateTime.Today.Year }, Prescription("A1234567"));

                    Click(form, "backButton");
                    Click(form, "backButton"); // the login screen reads the device again
                    Click(form, "clinicianButton");
                    Click(form, "patientsetupbutton");
                    Click(form, "welcomeCpapSettingsButton");
                    // The review now shows the written values read back, including the three
                    // provider texts from the user-defined area.
                    Assert.Equal(new[] { "12.5", "Enabled", "30", "8.0", "N/A", "N/A", "N/A", "care@clinic.example", "555-0100", "Sleep Clinic" }, Review(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J21_WizardWritesAnAutoDeviceAsAutoAndAsFixed()
        {
            using (Device device = new Device("--type auto"))
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    Provider(form, "", "", "Auto Clinic");
                    Click(form, "nextButton");
                    // For a device reporting the auto type the wizard inserts the device type page
                    // after provider info, with Auto preselected.
                    Assert.Equal(MainForm.str_TAB_NAME_SELECT_DEVICE_TYPE, Tab(form));
                    Assert.True(Ui.Find<RadioButton>(form, "rbAutoType").Checked);
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SET_MINIMUIM_PRESSURE, Tab(form));
                    Choose(form, "rbMinPress6");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SET_MAXIMUIM_PRESSURE, Tab(form));
                    // With the minimum set to 6, a maximum of 5 is offered disabled.
                    Assert.False(Ui.Find<RadioButton>(form, "rbMaxPress5").Enabled);
                    Choose(form, "rbMaxPress14");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SET_START_PRESSURE, Tab(form));
                    Choose(form, "rbStartPress8");
                    // Start pressure 8 plus 5 tenths gives 8.5.
                    Drag(form, "StartpressureTenthsTrackBar", 5);
                    Assert.Equal("8.5", Text(form, "StartPressureScreenPressureDisplayValue"));
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_RAMP_TIME, Tab(form));
                    // Ramp time and ramp pressure are both chosen on the ramp pressure page
                    // reached by this Next.
                    Click(form, "nextButton");
                    Choose(form, "RampTime15RadioButton");
                    Choose(form, "RampPressure5RadioButton");
                    Click(form, "nextButton");
                    // Auto devices also get the EZEX page before the summary.
                    Assert.Equal(MainForm.str_TAB_NAME_SELECT_EZEX, Tab(form));
                    Choose(form, "rbEZEX3");
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SUMMARY, Tab(form));
                    Assert.Equal(new[] { "8.5", "6.0", "14.0", "3", "15", "5.0" },
                        new[] { "PressureSummaryLabel", "PressureMinSummaryLabel", "PressureMaxSummaryLabel", "EPRPressureSummaryLabel", "RampTimeSummaryLabel", "RampPressureSummaryLabel" }.Select(n => Text(form, n)));
                    Click(form, "buttonProgramCPAP");
                    Assert.Equal(MainForm.str_TAB_NAME_WELCOME, Tab(form));
                    // start pressure 8.5, calibration 0, AA55, flags, |cal|, ramp allowed, min/max 6.0/14.0, start allowed, min 4.0, 15 min, EZEX 3, ramp 5.0
                    Assert.Equal("00550000AA550000001003C008C10028000F001E0032", device.State()["config"]);
                    Assert.Equal(ProviderHex("", "", "Auto Clinic"), device.State()["provider"]);
                    // B1234567 is the serial DeviceStandIn gives an auto device; its row packs
                    // start 8.5, min 6, max 14 and EZEX 3.
                    Assert.Equal(new[] { "8.5:6:14:3", "5", "15" }, Prescription("B1234567").Take(3));

                    // the same device set to a fixed pressure of 9.0 without ramp
                    Click(form, "welcomeCpapSettingsButton");
                    // Only the company name shows among the provider texts, since email and phone
                    // were left blank.
                    Assert.Equal(new[] { "8.5", "Enabled", "15", "5.0", "6.0", "14.0", "3", "", "", "Auto Clinic" }, Review(form));
                    Click(form, "reviewChangeCpapSettingsButton");
                    Provider(form, "", "", "Auto Clinic");
                    Click(form, "nextButton");
                    Ui.Find<RadioButton>(form, "rbFixedType").PerformClick();
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_THERAPY_PRESSURE, Tab(form));
                    Choose(form, "TherapyPressure9RadioButton");
                    Drag(form, "therapypressureTenthsTrackBar", 0);
                    Click(form, "nextButton");
                    // Checked is set directly here rather than through Choose, which raises
                    // CheckedChanged but not Click. With ramp disabled the ramp pressure page is
                    // skipped and Next leads to the EZEX page.
                    Ui.Find<RadioButton>(form, "rampDisableRampRadioButton").Checked = true;
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_SELECT_EZEX, Tab(form));
                    Click(form, "nextButton");
                    // For a fixed pressure on this device the summary shows minimum and maximum
                    // equal to the pressure.
                    Assert.Equal(new[] { "9.0", "9.0", "9.0", "Disabled" },
                        new[] { "PressureSummaryLabel", "PressureMinSummaryLabel", "PressureMaxSummaryLabel", "RampSummaryState" }.Select(n => Text(form, n)));
                    Click(form, "buttonProgramCPAP");
                    Assert.Equal("005A0000AA550000001005A005A100280000001E0032", device.State()["config"]); // 9.0, min = max = 9.0, no ramp time
                    // EZEX stays 3 and ramp pressure 5 from the earlier write; only the ramp time
                    // drops to 0.
                    Assert.Equal(new[] { "9.0:9:9:3", "5", "0" }, Prescription("B1234567").Take(3));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void ProviderInfoStepChecksTheSpaceLeftAndAsksAboutBlankFields()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    Label warning = Ui.Find<Label>(form, "providerinfoWarningLabel");
                    // 248 characters fit; keywords and separators take 25 of them
                    Provider(form, "", "", new string('x', 180));
                    // By the expected texts the three values may take 222 characters together: 180
                    // leave 42, and 8 + 220 = 228 are 6 too many, turning the warning red.
                    Assert.Equal("Space for data remaining = 42 characters...", warning.Text);
                    Assert.Equal(System.Drawing.Color.Black, warning.ForeColor);
                    Provider(form, "", "555-0100", new string('x', 220));
                    Assert.Equal("Space exceeded by 6 characters...", warning.Text);
                    Assert.Equal(System.Drawing.Color.Red, warning.ForeColor);
                    Ui.Dialogs.Clear();
                    // Next refuses to go on and names how many characters to remove.
                    Click(form, "nextButton");
                    Assert.Equal(new[] { "Too much data to store. Please remove 6 characters." }, Ui.Dialogs);
                    Assert.Equal(MainForm.str_TAB_NAME_PROVIDER_INFO, Tab(form));

                    Ui.SetSetting("companyName", "Sleep Clinic"); // as an earlier run of the wizard stored it
                    Provider(form, "", "", "");
                    // With all three fields blank the space warning is hidden.
                    Assert.False(warning.Visible);
                    Ui.Answer = "No";
                    // No keeps the page and leaves the stored companyName as it was; Yes then
                    // moves on to the pressure page.
                    Click(form, "nextButton");
                    Assert.Equal("Some fields are blank. Do you want to save them anyway?", Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_PROVIDER_INFO, Tab(form));
                    Assert.Equal("Sleep Clinic", Ui.Setting("companyName"));
                    Ui.Answer = "Yes";
                    Click(form, "nextButton");
                    Assert.Equal(MainForm.str_TAB_NAME_THERAPY_PRESSURE, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void AutoPapSetupShowsTheDevicesEzexLevel()
        {
            using (Device device = new Device("--type auto"))
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    // Yes answers the blank-provider question that the first Next raises.
                    Ui.Answer = "Yes";
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    for (int i = 0; i < 7; i++) Click(form, "nextButton"); // provider (blank: Yes), type, pressures, ramp: as the device holds them
                    Assert.Equal(MainForm.str_TAB_NAME_SELECT_EZEX, Tab(form));
                    // EZEX 2 is preselected from the device's configuration.
                    Assert.True(Ui.Find<RadioButton>(form, "rbEZEX2").Checked);
                    // no control is wired to this handler
                    typeof(MainForm).GetMethod("reviewChangeAutoPAPSettingsButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal(MainForm.str_TAB_NAME_AUTOPAP_SETUP, Tab(form));
                    // The AutoPAP setup page preselects the same level, 2, as its EPR choice.
                    Assert.True(Ui.Find<RadioButton>(form, "radbutEPR2").Checked);
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void WizardWithNothingChangedSaysSoAndWritesNothing()
        {
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    // Blank provider fields match the device's empty user-defined area, so they
                    // count as unchanged.
                    Provider(form, "", "", "");
                    Click(form, "nextButton"); // blank fields: Yes
                    Click(form, "nextButton"); // 10.0 as before
                    Click(form, "nextButton"); // ramp on as before
                    Assert.Equal(MainForm.str_TAB_NAME_RAMP_PRESSURE, Tab(form));
                    Click(form, "nextButton"); // 20 min from 7.0 as before
                    // The comparison happens on leaving the ramp pressure page. The program shows
                    // the message, returns to the review page and leaves the device's
                    // configuration untouched.
                    Assert.Equal("No changes detected.", Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_REVIEW, Tab(form));
                    Assert.Equal(FixedConfig, device.State()["config"]);
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void J5_CloseQuitsAndFirstAsksWhenSettingsAreNotWritten()
        {
            // Application.Exit gives each form its FormClosing first; the test cancels it there, which keeps the test host's forms alive.
            List<CloseReason> closing = new List<CloseReason>();
            // Besides cancelling, the handler records each close reason, so the test sees whether
            // and how closing was started.
            FormClosingEventHandler keepOpen = (s, e) => { closing.Add(e.CloseReason); e.Cancel = true; };
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    form.FormClosing += keepOpen;
                    Click(form, "welcomeCpapSettingsButton");
                    Click(form, "reviewChangeCpapSettingsButton");
                    Type(form, "ProviderCompanyNameTextBox", "Not Yet Written");
                    Ui.Dialogs.Clear();
                    Ui.Answer = "No";
                    // An edited but unwritten provider field makes Exit ask first. No neither
                    // starts closing nor sets closingFlag, and the page stays.
                    Click(form, "ExitButton");
                    Assert.Equal(new[] { "The new settings have not been saved on the CPAP. Do you want to exit anyway?" }, Ui.Dialogs);
                    Assert.Empty(closing);
                    Assert.False(form.closingFlag);
                    Assert.Equal(MainForm.str_TAB_NAME_PROVIDER_INFO, Tab(form));

                    Ui.Answer = "Yes";
                    Click(form, "ExitButton");
                    // The second click asked the same question again, two messages in all. Yes
                    // then sets closingFlag and closes through Application.Exit.
                    Assert.Equal(2, Ui.Dialogs.Count);
                    Assert.True(form.closingFlag);
                    Assert.Equal(CloseReason.ApplicationExitCall, Assert.Single(closing));
                    form.Dispose();
                });
            }
            // Cleared so that the second part's Assert.Single counts only its own close.
            closing.Clear();
            using (Device device = new Device())
            {
                MainForm form = Welcome();
                Ui.Run(() =>
                {
                    form.FormClosing += keepOpen;
                    Ui.Dialogs.Clear();
                    // With nothing edited, Exit closes at once without asking.
                    Click(form, "ExitButton");
                    Assert.Empty(Ui.Dialogs);
                    Assert.True(form.closingFlag);
                    Assert.Equal(CloseReason.ApplicationExitCall, Assert.Single(closing));
                    form.Dispose();
                });
            }
        }
    }
}
