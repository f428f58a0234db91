/*
 * Exercises the compliance report screens: opening a report from the patient list or from the
 * patient and Welcome pages, the summary report of sessions, PDF export, deleting stored
 * compliance, date ranges and the three hour thresholds. Each test starts a device with options
 * for its type and number of nights and then a MainForm, which reads the device at start-up; Store
 * runs one such form first, so the database also keeps B1234567 for an auto device or C1234567 for
 * an ezex one beside the attached A1234567. Helpers click through the screens, gather control
 * texts from the summary panel and run pdfinfo, pdftotext and pdffonts on saved PDFs, while
 * StorePatient writes report bytes straight to the database. Settings outlive the form, so tests
 * that change the range, the hours or the language put the defaults back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    // Compliance reports (J29-J34). The stand-in's nights end today-5, -3, -2 and -1 (22:30 + 5n min, lasting
    // 6:50, 8:30, 7:20 and 6:10) with a nap on today-1 at 14:00-14:50; the report's days start at 15:00, so the
    // nap counts to the night of today-2 (8:10).
    public class ReportTests
    {
        /// <summary>
        /// Local midnight, read once for the class; every expected date and session time below is
        /// counted from it.
        /// </summary>
        static readonly DateTime today = DateTime.Today;

        // The program reads a device at start-up and keeps its data in the database as a patient of that serial.
        static void Store(string device)
        {
            // This device is killed and its link deleted before the caller starts the next one on
            // the same link.
            using (new Device(device))
            {
                MainForm form = Ui.StartForm();
                // Only the start-up read matters, so the form is disposed straight away.
                Ui.Run(() => form.Dispose());
            }
        }

        static string Tab(MainForm form)
        {
            return Ui.Find<TabControl>(form, "tabContro").SelectedTab.Name;
        }

        // From the login page to the patient list, as a clinician who has given the password before.
        static void OpenPatientList(MainForm form)
        {
            // Written before the click that reads it.
            Ui.SetSetting("isClinician", true);
            Ui.Find<Button>(form, "clinicianButton").PerformClick();
            Ui.Find<Button>(form, "patientdbbutton").PerformClick();
        }

        /// <summary>
        /// Rows of the patient list are sibling controls named by a prefix plus a row id: the
        /// control named serial plus an id whose text is the serial gives the id, skipping the six
        /// letters of serial, and the control named name plus that id is returned. For serial7
        /// showing A1234567, Row(form, "statusBar", "A1234567") returns statusBar7. First throws
        /// when no row shows the serial, and the indexer gives null for an unknown name.
        /// </summary>
        static Control Row(MainForm form, string name, string serial)
        {
            Control list = Ui.Find<Control>(form, "patientDatabasePanel");
            string id = list.Controls.Cast<Control>().First(c => c.Name.StartsWith("serial") && c.Text == serial).Name.Substring(6);
            return list.Controls[name + id];
        }

        /// <summary>
        /// The row's statusBar control is a Button; clicking it opens that patient's stored report.
        /// </summary>
        static void ClickStatusIcon(MainForm form, string serial)
        {
            ((Button)Row(form, "statusBar", serial)).PerformClick();
        }

        // The report's buttons are on its Compliance Detail page.
        static void ShowDetailPage(MainForm form)
        {
            Ui.Find<TabControl>(form, "patientReportTabPage").SelectedTab = Ui.Find<TabPage>(form, "patientReportDetailPage");
        }

        /// <summary>
        /// Every descendant of c, each before its own children; c itself is left out.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        static string Summary(MainForm form)
        {
            // Joined with newlines, so the .* in the Nights pattern cannot run past one control's
            // line.
            return string.Join("\n", All(Ui.Find<Control>(form, "reportSummaryPanel")).Select(c => c.Text));
        }

        static int Nights(string summary)
        {
            // Reads N from "Compliance period: ... (N days,"; with no match the group is empty and
            // int.Parse throws a FormatException.
            return int.Parse(Regex.Match(summary, @"Compliance period: .* \((\d+) days,").Groups[1].Value);
        }

        static string Run(string program, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // All output is read before WaitForExit, so the child never blocks on a full output
            // pipe while the test waits for it to exit.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        static int Pages(string pdf)
        {
            // Page count from the Pages line pdfinfo prints.
            return int.Parse(Regex.Match(Run("pdfinfo", "\"" + pdf + "\""), @"Pages:\s+(\d+)").Groups[1].Value);
        }

        // Stores a patient whose device logged these events, each as minutes after today-5 00:00, event code and data byte.
        static void StorePatient(string serial, params int[] events)
        {
            // A 50-byte header plus 5 bytes for each event triple; with 7 triples (21 numbers)
            // that is 50 + 5 * 21 / 3 = 85 bytes, the multiplication done before the division.
            byte[] data = new byte[50 + 5 * events.Length / 3];
            // The serial goes to bytes 2 to 9, where the patient tests also read it.
            System.Text.Encoding.ASCII.GetBytes(serial).CopyTo(data, 2);
            // Only byte 40 takes the event count, so a count above 255 keeps only its low byte.
            data[40] = (byte)(events.Length / 3);
            for (int i = 0; i < events.Length; i += 3)
            {
                // Minutes count from today-5 at 00:00: 1320 is 22:00 that day and 2040 is 10:00 on
                // today-4.
                DateTime t = today.AddDays(-5).AddMinutes(events[i]);
                // The date packs year minus 2000 from bit 9 up, the month in bits 5 to 8 and the
                // day in bits 0 to 4; the time packs the hour from bit 11 up, the minute in bits 5
                // to 10 and the event code in bits 0 to 4. At 1320 minutes with code 1, time = 22
                // << 11 | 0 << 5 | 1 = 45057, and the fifth triple (i = 12) starts at o = 50 + 5 *
                // 12 / 3 = 70.
                int o = 50 + 5 * i / 3, date = (t.Year - 2000) << 9 | t.Month << 5 | t.Day, time = t.Hour << 11 | t.Minute << 5 | events[i + 1];
                // Both words go low byte first, followed by the data byte: five bytes per event.
                new byte[] { (byte)date, (byte)(date >> 8), (byte)time, (byte)(time >> 8), (byte)events[i + 2] }.CopyTo(data, o);
            }
            // The record goes into the database through DatabaseTests.AddPatient, with no device
            // read.
            DatabaseTests.AddPatient("", "", serial, "", "0", "0", "true", data);
        }

        static ZedGraph.ZedGraphControl[] Graphs(MainForm form)
        {
            // The day graphs are the ZedGraph controls found anywhere under the detail page.
            return All(Ui.Find<TabPage>(form, "patientReportDetailPage")).OfType<ZedGraph.ZedGraphControl>().ToArray();
        }

        [Fact]
        public void StatusIconOpensThePatientsStoredReportWithSummaryAndGraphs()
        {
            // Store leaves B1234567 from an auto device; the attached default device is A1234567.
            Store("--type auto --nights 5");
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    OpenPatientList(form);
                    ClickStatusIcon(form, "A1234567");
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                    string a = Summary(form);
                    int nights = Nights(a);
                    // At least four: the device's four nights, the nap counted with the night of
                    // today-2.
                    Assert.True(nights >= 4);
                    // Lines every device's summary carries; the days with at least 4 hours must
                    // equal the night count.
                    foreach (string line in new[] { "Usage Report A1234567", "Average hours per night:", "Median hours per night:",
                        "Days with at least 4 hours of therapy: " + nights + " of", "Days with 4 to 6 hours of therapy:",
                        "Days with 6 to 8 hours of therapy:", "Days with 8 or more hours of therapy:", "Days not used:",
                        "Starting Therapy Pressure 10.0 cmH2O", "AHI:", "Mean leak:" })
                        Assert.Contains(line, a);
                    // The pressure summary shows only for the auto device, as the B1234567 report
                    // below does.
                    Assert.DoesNotContain("Therapy Pressure Summary", a);
                    // One day graph per night.
                    Assert.Equal(nights, All(Ui.Find<TabPage>(form, "patientReportDetailPage")).Count(c => c is ZedGraph.ZedGraphControl));

                    // Back from a report opened in the list returns to the list, where the next
                    // icon is clicked.
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    ClickStatusIcon(form, "B1234567");
                    string b = Summary(form);
                    Assert.Contains("Usage Report B1234567", b);
                    Assert.Contains("Therapy Pressure Summary", b);
                    Assert.Contains("Lowest pressure:", b);
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void ComplianceSummaryReportListsTheSessionsAndEventsOfTheReportShown()
        {
            Store("--type auto --nights 5");
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    // The device's own report, on the patient's side: 4 nights and the nap, each with its events.
                    Ui.Find<Button>(form, "patientButton").PerformClick();
                    Ui.Find<Button>(form, "patientViewComplianceButton").PerformClick();
                    ShowDetailPage(form);
                    Button open = Ui.Find<Button>(form, "patientreportComplianceDetailButton");
                    Assert.True(open.Parent.ClientRectangle.Contains(open.Bounds));  // to be seen and clicked
                    open.PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT, Tab(form));
                    // Blank lines are dropped before counting.
                    string[] lines = Ui.Find<TextBox>(form, "tbEventsSumRep").Lines.Where(l => l.Trim() != "").ToArray();
                    // Five sessions: the four nights and the nap each make their own session here,
                    // though the report's days put the nap with the night of today-2.
                    Assert.Equal(5, lines.Count(l => l.StartsWith("Session # ")));
                    // Five headers, 9 event lines for each of four sessions and 3 for the nap: 5 +
                    // 36 + 3 = 44 lines.
                    Assert.Equal(5 + 4 * 9 + 3, lines.Length);
                    // The first session starts today-5 at 22:55 and lasts 6:50; both ends are
                    // printed in the default DateTime format.
                    DateTime first = today.AddDays(-5).AddMinutes(22 * 60 + 55);
                    Assert.Equal("Session # 1  " + first + " - " + first.AddMinutes(6 * 60 + 50), lines[0]);
                    // Each event line starts with its time, the first one with the session's
                    // start.
                    Assert.StartsWith(first.ToString(), lines[1]);
                    Assert.Equal("Session # 4  " + today.AddDays(-1).AddHours(14) + " - " + today.AddDays(-1).AddMinutes(14 * 60 + 50), lines[3 * 10]);
                    // Three backs: summary report to patient report, to the patient page, to the
                    // login page, from which the patient list is opened.
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT, Tab(form));
                    Ui.Find<Button>(form, "backButton").PerformClick();

                    // A stored patient's report: its own sessions, the last one that of today-1.
                    OpenPatientList(form);
                    // B1234567 is the auto device's patient stored by Store.
                    ClickStatusIcon(form, "B1234567");
                    ShowDetailPage(form);
                    Ui.Find<Button>(form, "patientreportComplianceDetailButton").PerformClick();
                    string events = Ui.Find<TextBox>(form, "tbEventsSumRep").Text;
                    DateTime last = today.AddDays(-1).AddMinutes(22 * 60 + 35);
                    // The last session header after splitting on '\n'; TrimEnd drops the trailing
                    // '\r' and spaces.
                    Assert.EndsWith("  " + last + " - " + last.AddMinutes(6 * 60 + 10), events.Split('\n').Last(l => l.StartsWith("Session # ")).TrimEnd());
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void SaveReportAsPdfWritesTheSummaryTableAndGraphPages()
        {
            Store("--type auto --nights 5");
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    // Both files go to the scratch folder.
                    string device = Path.Combine(Ui.Scratch, "device.pdf"), stored = Path.Combine(Ui.Scratch, "stored.pdf");
                    {
                        // The device's data, from the patient's side: summary, nights table, graphs of 4 nights (3 a page).
                        Ui.Find<Button>(form, "patientButton").PerformClick();
                        Ui.Find<Button>(form, "patientViewComplianceButton").PerformClick();
                        ShowDetailPage(form);
                        // The next save dialog is answered with this path.
                        PathDialog.Answer(device);
                        Ui.Find<Button>(form, "patientreportSaveReportAsPDFButton").PerformClick();
                        Assert.Equal(form.successSaveReport, Ui.Dialogs.Last());
                        // Four pages: the summary, the nights table on page 2, and four night
                        // graphs at three a page on pages 3 and 4.
                        Assert.Equal(4, Pages(device));
                        string text = Run("pdftotext", "-layout \"" + device + "\" -");
                        // The table shows today-5 in the short date format and each night's
                        // length; 8:10 is the 7:20 night of today-2 plus the 50-minute nap.
                        foreach (string line in new[] { "Usage Report A1234567", "Days with at least 4 hours of therapy: 4 of", "Compliance Summary A1234567",
                            "Page 2", today.AddDays(-5).ToString("d"), "6:50", "8:30", "8:10", "6:10", "Page3", "Page4" })
                            Assert.Contains(line, text);

                        // Cancelled: no file, no message.
                        int shown = Ui.Dialogs.Count;
                        // A null answer stands for a cancelled dialog.
                        PathDialog.Answer(null);
                        Ui.Find<Button>(form, "patientreportSaveReportAsPDFButton").PerformClick();
                        Assert.Equal(shown, Ui.Dialogs.Count);

                        // A stored patient of another device.
                        Ui.Find<Button>(form, "backButton").PerformClick();
                        Ui.Find<Button>(form, "backButton").PerformClick();
                        OpenPatientList(form);
                        ClickStatusIcon(form, "B1234567");
                        ShowDetailPage(form);
                        PathDialog.Answer(stored);
                        Ui.Find<Button>(form, "patientreportSaveReportAsPDFButton").PerformClick();
                        // Only a lower bound, since the stored auto device's nights decide how
                        // many graph pages follow.
                        Assert.True(Pages(stored) >= 4);
                        text = Run("pdftotext", "-layout \"" + stored + "\" -");
                        Assert.Contains("Usage Report B1234567", text);
                        Assert.Contains("Therapy Pressure Summary", text);
                        Assert.Contains("Compliance Summary B1234567", text);
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void ChineseAndJapanesePdfShowTheirTextInTheEmbeddedTrueTypeFont()
        {
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    ComboBox language = Ui.Find<ComboBox>(form, "loginChooseLanguageComboBox");
                    try
                    {
                        // Each row: language, the report title expected in its script, and the
                        // font expected in the PDF, which also names the output file.
                        foreach (string[] expected in new[] { new[] { MainForm.LANGUAGE_CHINESE, "使用报告 A1234567", "WenQuanYiMicroHei" },
                            new[] { MainForm.LANGUAGE_JAPANESE, "使用レポート A1234567", "IPAGothic" } })
                        {
                            string pdf = Path.Combine(Ui.Scratch, expected[2] + ".pdf");
                            // A language's combo box index is its position in MainForm.languages.
                            language.SelectedIndex = Array.IndexOf(MainForm.languages, expected[0]);
                            Ui.Find<Button>(form, "patientButton").PerformClick();
                            Ui.Find<Button>(form, "patientViewComplianceButton").PerformClick();
                            ShowDetailPage(form);
                            PathDialog.Answer(pdf);
                            Ui.Find<Button>(form, "patientreportSaveReportAsPDFButton").PerformClick();
                            Assert.Equal(form.successSaveReport, Ui.Dialogs.Last());
                            Assert.Equal(4, Pages(pdf));
                            string text = Run("pdftotext", "-layout \"" + pdf + "\" -");
                            Assert.Contains(expected[1], text);
                            Assert.Contains(today.AddDays(-5).ToString("d"), text);
                            // pdffonts must list the font by name with type CID TrueType, encoding
                            // Identity-H and yes in the embedded column.
                            Assert.Matches(expected[2] + @"\s+CID TrueType\s+Identity-H\s+yes", Run("pdffonts", "\"" + pdf + "\""));
                            // Back to the login page before the next language is chosen.
                            Ui.Find<Button>(form, "backButton").PerformClick();
                            Ui.Find<Button>(form, "backButton").PerformClick();
                        }
                    }
                    finally
                    {
                        // Index 0 stored again, so later tests start in the first language.
                        language.SelectedIndex = 0;
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void DeletingStoredComplianceAfterConfirmingEmptiesThatPatientOnly()
        {
            // Store leaves C1234567 from an ezex device with three nights.
            Store("--type ezex --nights 3");
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    OpenPatientList(form);
                    // Patient A's percentages are kept to show later that deleting C's compliance
                    // leaves them alone.
                    string aAll = Row(form, "allCompliancePercent", "A1234567").Text, a30 = Row(form, "30DayCompliancePercent", "A1234567").Text;
                    Assert.NotEqual("0%", Row(form, "30DayCompliancePercent", "C1234567").Text);
                    ClickStatusIcon(form, "C1234567");
                    ShowDetailPage(form);
                    Button delete = Ui.Find<Button>(form, "patientreportDeleteAllComplianceInfoButton");
                    // Opened from the patient list, the report offers the delete button; the
                    // Welcome test checks the other case.
                    Assert.True(delete.Visible);
                    try
                    {
                        // The confirmation is answered No once; the finally restores Yes, which
                        // the second click relies on.
                        Ui.Answer = "No";
                        delete.PerformClick();
                    }
                    finally
                    {
                        Ui.Answer = "Yes";
                    }
                    // Refused, the report stays open and the confirmation question was the last
                    // dialog.
                    Assert.Equal(form.mb_eraseComplianceFromDB, Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));

                    // Answered Yes, the data is erased, the success message shows and the list is
                    // shown again.
                    delete.PerformClick();
                    Assert.Equal(form.mb_eraseComplianceFromDBSuccess, Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    // The list shows the all-time share as " 0%" with a leading space and the
                    // 30-day share as "0%".
                    Assert.Equal(" 0%", Row(form, "allCompliancePercent", "C1234567").Text);
                    Assert.Equal("0%", Row(form, "30DayCompliancePercent", "C1234567").Text);
                    Assert.Equal(aAll, Row(form, "allCompliancePercent", "A1234567").Text);
                    Assert.Equal(a30, Row(form, "30DayCompliancePercent", "A1234567").Text);

                    // Its report has no nights left to show.
                    ClickStatusIcon(form, "C1234567");
                    // Pumping lets the dialog be recorded; with no nights left the report is not
                    // opened and the list stays.
                    Ui.Pump(300);
                    Assert.Equal(form.invalidSelection, Ui.Dialogs.Last());
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    form.Dispose();
                });
            }
        }

        // The device's report, opened from the Welcome page, offers no deleting, also after a range is applied.
        [Fact]
        public void WelcomeReportOffersNoDeletingAlsoAfterARangeIsApplied()
        {
            using (new Device("--nights 3"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    try
                    {
                        // Clinician path to the Welcome page, whose retrieve button opens the
                        // device's report.
                        Ui.SetSetting("isClinician", true);
                        Ui.Find<Button>(form, "clinicianButton").PerformClick();
                        Ui.Find<Button>(form, "patientsetupbutton").PerformClick();
                        Ui.Find<Button>(form, "welcomeRetrieveComplianceButton").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                        ShowDetailPage(form);
                        Button delete = Ui.Find<Button>(form, "patientreportDeleteAllComplianceInfoButton");
                        Assert.False(delete.Visible);
                        // Applying the last-week range rebuilds the report; the same button,
                        // checked again, stays hidden.
                        Ui.Find<Button>(form, "buttonReportRange").PerformClick();
                        Ui.Find<RadioButton>(form, "rbLastWeek").PerformClick();
                        Ui.Find<Button>(form, "buttonMakeDateRangePerminent").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                        ShowDetailPage(form);
                        Assert.False(delete.Visible);
                    }
                    finally
                    {
                        // Type 0 is the all-data range the tests start with.
                        Ui.SetSetting("DateRangeType", 0);
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void ReportRangeIsKeptByApplyNotByCancelAndRebuildsTheOpenReport()
        {
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    try
                    {
                        OpenPatientList(form);
                        ClickStatusIcon(form, "A1234567");
                        // The night count with all data, compared once all data is chosen again.
                        int all = Nights(Summary(form));
                        Button range = Ui.Find<Button>(form, "buttonReportRange");

                        range.PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_SET_DATE_RANGE, Tab(form));
                        Assert.True(Ui.Find<RadioButton>(form, "rbAllData").Checked);
                        // Last 24 hours is stored as type 4 and leaves one night.
                        Ui.Find<RadioButton>(form, "rbLast24Hrs").PerformClick();
                        Ui.Find<Button>(form, "buttonMakeDateRangePerminent").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                        Assert.Equal(4, Ui.Setting("DateRangeType"));
                        Assert.Equal(1, Nights(Summary(form)));

                        // Cancel discards both the new choice and the changed start date: the type
                        // stays 4 and the report still shows one night.
                        range.PerformClick();
                        Assert.True(Ui.Find<RadioButton>(form, "rbLast24Hrs").Checked);
                        Ui.Find<RadioButton>(form, "rbSekectRange").PerformClick();
                        Ui.Find<DateTimePicker>(form, "dateTimePickerStartRange").Value = today.AddDays(-3);
                        Ui.Find<Button>(form, "buttonDateRangeCancel").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, Tab(form));
                        Assert.Equal(4, Ui.Setting("DateRangeType"));
                        Assert.Equal(1, Nights(Summary(form)));

                        range.PerformClick();
                        Assert.True(Ui.Find<RadioButton>(form, "rbLast24Hrs").Checked);
                        // All data is type 0 and brings back the first count.
                        Ui.Find<RadioButton>(form, "rbAllData").PerformClick();
                        Ui.Find<Button>(form, "buttonMakeDateRangePerminent").PerformClick();
                        Assert.Equal(0, Ui.Setting("DateRangeType"));
                        Assert.Equal(all, Nights(Summary(form)));
                        Ui.Find<Button>(form, "backButton").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    }
                    finally
                    {
                        Ui.SetSetting("DateRangeType", 0);
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void EachReportRangeShowsItsDatesAndTheNightsWithinThem()
        {
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    try
                    {
                        OpenPatientList(form);
                        Ui.SetSetting("ReportStartingDate", today.AddDays(-3));
                        Ui.SetSetting("ReportEndingDate", today.AddDays(-2));
                        // type, first day shown, last day shown, nights (-1: all stored nights)
                        foreach (object[] range in new[] {
                            new object[] { 1, today.AddYears(-1), today, -1 }, new object[] { 2, today.AddMonths(-1), today, -1 },
                            new object[] { 3, today.AddDays(-7), today, -1 }, new object[] { 4, today.AddDays(-1), today, 1 },
                            new object[] { 5, today.AddDays(-3), today.AddDays(-2), 2 } })
                        {
                            // Each row sets the type, then opens the report anew: 1 a year, 2 a
                            // month and 3 a week back to today, 4 from today-1 with one night, and
                            // 5 the stored dates today-3 to today-2 with two nights; the stored
                            // dates are read only by type 5.
                            Ui.SetSetting("DateRangeType", range[0]);
                            ClickStatusIcon(form, "A1234567");
                            string summary = Summary(form);
                            // Both ends are shown in the long date format.
                            Assert.Contains("Date range: " + ((DateTime)range[1]).ToString("D") + " to " + ((DateTime)range[2]).ToString("D"), summary);
                            // Rows with -1 only need the device's nights, at least four.
                            if ((int)range[3] > 0)
                                Assert.Equal(range[3], Nights(summary));
                            else
                                Assert.True(Nights(summary) >= 4);
                            // Back to the list, so the next row's click rebuilds the report with
                            // the new type.
                            Ui.Find<Button>(form, "backButton").PerformClick();
                        }
                    }
                    finally
                    {
                        Ui.SetSetting("DateRangeType", 0);
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void ReportHoursAreSavedAndTheScreenTextsAndReportBandsFollowThem()
        {
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    try
                    {
                        Ui.Find<Button>(form, "buttonReportConfig").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_CONFIGURE_REPORT, Tab(form));
                        NumericUpDown low = Ui.Find<NumericUpDown>(form, "numComplianceHrLow"), mid = Ui.Find<NumericUpDown>(form, "numComplianceHrMid"),
                            high = Ui.Find<NumericUpDown>(form, "numComplianceHrHigh");
                        // 4, 6 and 8 are the stored defaults.
                        Assert.Equal(new decimal[] { 4, 6, 8 }, new[] { low.Value, mid.Value, high.Value });
                        // A change followed by Cancel is not kept: reopened, low is 4 again.
                        low.Value = 5;
                        Ui.Find<Button>(form, "buttonComplianceHoursCancel").PerformClick();
                        Ui.Find<Button>(form, "buttonReportConfig").PerformClick();
                        Assert.Equal(4, low.Value);
                        Assert.Equal("Days between 4 and", Ui.Find<Label>(form, "txtLowtoMidHours").Text);
                        // Raised from the top down, so no value is ever set at or past its upper
                        // neighbour and pulled back.
                        high.Value = 9;
                        mid.Value = 7;
                        low.Value = 5;
                        Assert.Equal("Days between 5 and", Ui.Find<Label>(form, "txtLowtoMidHours").Text);
                        Assert.Equal("Days between 7 and", Ui.Find<Label>(form, "txtMidtoHighHours").Text);
                        Assert.Equal("Days with more than 9 hours of therapy", Ui.Find<Label>(form, "txtHighHours").Text);
                        // Apply stores the three hours and returns to the login page.
                        Ui.Find<Button>(form, "butMakeChangePerminent").PerformClick();
                        Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, Tab(form));
                        Assert.Equal(new object[] { 5, 7, 9 }, new[] { Ui.Setting("iComplianceHoursLow"), Ui.Setting("iCiomplianceHourMid"), Ui.Setting("iComplianceHourHigh") });

                        // The report's band texts follow the new hours.
                        OpenPatientList(form);
                        ClickStatusIcon(form, "A1234567");
                        string summary = Summary(form);
                        foreach (string band in new[] { "Days with at least 5 hours of therapy:", "Days with 5 to 7 hours of therapy:",
                            "Days with 7 to 9 hours of therapy:", "Days with 9 or more hours of therapy:" })
                            Assert.Contains(band, summary);
                    }
                    finally
                    {
                        Ui.SetSetting("iComplianceHoursLow", 4);
                        Ui.SetSetting("iCiomplianceHourMid", 6);
                        Ui.SetSetting("iComplianceHourHigh", 8);
                    }
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void HoursSetOutOfOrderArePulledBackBetweenTheirNeighbours()
        {
            using (new Device("--nights 5"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    Ui.Find<Button>(form, "buttonReportConfig").PerformClick();
                    NumericUpDown low = Ui.Find<NumericUpDown>(form, "numComplianceHrLow"), mid = Ui.Find<NumericUpDown>(form, "numComplianceHrMid"),
                        high = Ui.Find<NumericUpDown>(form, "numComplianceHrHigh");
                    // Each value is held inside its neighbours: low at most mid - 1, mid from low
                    // + 1 to high - 1, high at least mid + 1. From 4, 6, 8: low 6 and low 9 both
                    // become 5; with low 5, mid 5 becomes 6 and mid 8 becomes 7; with mid 7, high
                    // 7 becomes 8.
                    low.Value = 6;   // at the middle one
                    Assert.Equal(5, low.Value);
                    low.Value = 9;   // above it
                    Assert.Equal(5, low.Value);
                    mid.Value = 5;   // at the low one
                    Assert.Equal(6, mid.Value);
                    mid.Value = 8;   // at the high one
                    Assert.Equal(7, mid.Value);
                    high.Value = 7;  // at the middle one
                    Assert.Equal(8, high.Value);
                    Assert.Equal("Days between 5 and", Ui.Find<Label>(form, "txtLowtoMidHours").Text);
                    Assert.Equal("Days between 7 and", Ui.Find<Label>(form, "txtMidtoHighHours").Text);
                    // Cancel returns to the login page and the stored low stays 4.
                    Ui.Find<Button>(form, "buttonComplianceHoursCancel").PerformClick();
                    Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, Tab(form));
                    Assert.Equal(4, Ui.Setting("iComplianceHoursLow"));
                    form.Dispose();
                });
            }
        }

        [Fact]
        public void HourBandsCountEachNightByTheThresholds()
        {
            // The nights of today-3..today-1: 8:30, 8:10 and 6:10.
            try
            {
                // Range type 5 from today-3 to today-1 keeps the three nights counted below.
                Ui.SetSetting("DateRangeType", 5);
                Ui.SetSetting("ReportStartingDate", today.AddDays(-3));
                Ui.SetSetting("ReportEndingDate", today.AddDays(-1));
                // low, mid, high; at least low, low to mid, mid to high, high or more
                foreach (int[] t in new[] { new[] { 4, 6, 8, 3, 0, 1, 2 }, new[] { 6, 7, 9, 3, 1, 2, 0 }, new[] { 7, 8, 10, 2, 0, 2, 0 } })
                {
                    // Rows give low, mid, high and the expected counts. With 4, 6, 8 all three
                    // nights reach 4, none lies from 4 to 6, 6:10 lies from 6 to 8, and 8:30 and
                    // 8:10 reach 8. With 6, 7, 9 the counts are 3, 1, 2, 0. With 7, 8, 10 the 6:10
                    // night is below 7, giving 2, 0, 2, 0.
                    Ui.SetSetting("iComplianceHoursLow", t[0]);
                    Ui.SetSetting("iCiomplianceHourMid", t[1]);
                    Ui.SetSetting("iComplianceHourHigh", t[2]);
                    // Settings are written before each form starts, so every row gets its own
                    // device and form.
                    using (new Device("--nights 5"))
                    {
                        MainForm form = Ui.StartForm();
                        Ui.Run(() =>
                        {
                            OpenPatientList(form);
                            ClickStatusIcon(form, "A1234567");
                            string summary = Summary(form);
                            Assert.Contains("Days with at least " + t[0] + " hours of therapy: " + t[3] + " of 3", summary);
                            Assert.Contains("Days with " + t[0] + " to " + t[1] + " hours of therapy: " + t[4] + " of 3", summary);
                            Assert.Contains("Days with " + t[1] + " to " + t[2] + " hours of therapy: " + t[5] + " of 3", summary);
                            Assert.Contains("Days with " + t[2] + " or more hours of therapy: " + t[6] + " of 3", summary);
                            form.Dispose();
                        });
                    }
                }
            }
            finally
            {
                Ui.SetSetting("DateRangeType", 0);
                Ui.SetSetting("iComplianceHoursLow", 4);
                Ui.SetSetting("iCiomplianceHourMid", 6);
                Ui.SetSetting("iComplianceHourHigh", 8);
            }
        }

        [Fact]
        public void StoredReportOfAPatientWithoutNightsShowsInvalidSelection()
        {
            // Store leaves C1234567 with three nights; the ezex device attached now has no nights.
            Store("--type ezex --nights 3");
            using (new Device("--type ezex --nights 0"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    // Its stored nights deleted, the patient's device is read again: the database keeps a record without nights.
                    OpenPatientList(form);
                    ClickStatusIcon(form, "C1234567");
                    ShowDetailPage(form);
                    Ui.Find<Button>(form, "patientreportDeleteAllComplianceInfoButton").PerformClick();
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    // Two backs reach the login page, where the device is read again.
                    Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, Tab(form));
                    OpenPatientList(form);
                    // Only the dialogs of this click are compared.
                    int shown = Ui.Dialogs.Count;
                    ClickStatusIcon(form, "C1234567");
                    Ui.Pump(300);
                    Assert.Equal(new[] { form.invalidSelection }, Ui.Dialogs.Skip(shown));
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_REPORT, form.previousTab); // the report was tried, then left
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tab(form));
                    form.Dispose();
                });
            }
        }

        // A recording interrupted before its end joins the next session; split at the report's day start (17:00, as the
        // sessions cover every hour), that session leaves a day with an end of therapy but no start: each day has its graph.
        [Fact]
        public void DailyGraphIsDrawnForADayWithoutATherapyStart()
        {
            MainForm form = Ui.StartForm();
            // From today-5 00:00: 1320 is today-5 22:00, 2040 today-4 10:00, 2160 today-4 12:00,
            // 3600 today-3 12:00, 4080 today-3 20:00, 4110 today-3 20:30 and 5040 today-2 12:00.
            StorePatient("A7654321", 1320, 1, 100, 2040, 2, 0, 2160, 1, 100, 3600, 1, 100, 4080, 2, 0, 4110, 1, 100, 5040, 2, 0);
            Ui.Run(() =>
            {
                OpenPatientList(form);
                ClickStatusIcon(form, "A7654321");
                // One graph for each of the three days.
                Assert.Equal(3, Graphs(form).Length);
                form.Dispose();
            });
        }

        // Pressures are logged in tenths of cmH2O: the graph shows 9.5, 4.5 and 15.5, not 9, 4 and 15.
        [Fact]
        public void DailyGraphShowsFractionalTherapyMinimumAndMaximumPressures()
        {
            MainForm form = Ui.StartForm();
            // The three readings at 22:00 on today-5 carry 95, 45 and 155; 1800 minutes is 06:00
            // on today-4.
            StorePatient("A7654322", 1320, 1, 95, 1320, 13, 45, 1320, 14, 155, 1800, 2, 0);
            Ui.Run(() =>
            {
                OpenPatientList(form);
                ClickStatusIcon(form, "A7654322");
                ZedGraph.CurveList curves = Graphs(form).Single().GraphPane.CurveList;
                // Curves are looked up by the form's legend texts, and each curve's highest Y is
                // compared.
                Assert.Equal(new[] { 9.5, 4.5, 15.5 }, new[] { form.strActPress, form.strMinPressAchieved, form.strMaxPressAchieved }
                    .Select(name => Enumerable.Range(0, curves[name].Points.Count).Max(i => curves[name].Points[i].Y)));
                form.Dispose();
            });
        }
    }
}
