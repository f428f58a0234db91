/*
 * Tests the clinician's patient database, compliance import, database setup, backup, restore and
 * about box by driving a started MainForm and then reading the database file directly with
 * Mono.Data.Sqlite. Each database test first calls FreshDatabase, seeds rows with AddPatient or
 * Exec, then starts the form and performs clicks inside Ui.Run. It then checks control texts, the
 * message texts in Ui.Dialogs and the rows returned by Rows. The helpers at the end find list
 * controls by name prefix plus patient id and raise protected event methods by reflection. They
 * also read or rewrite fields of the binary compliance data: the event count, the serial and the
 * dated event records.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NorraLix;
using Xunit;

namespace GalnoVio.Tests
{
    // The clinician's patient database (jobs J23-J28), the compliance-file import (J8), database setup, backup and
    // restore (J35-J37) and the about box (J4), each driven through the real MainForm.
    public class DatabaseTests
    {
        // J23: the list shows every patient; each column button sorts by its column, first descending, then ascending,
        // whatever column was sorted before; dates and percentages by their value, not their text.
        [Fact]
        public void PatientListShowsEveryPatientAndEachColumnButtonSortsByItsColumnAndTogglesTheOrder()
        {
            // The four seeds disagree across columns, so each column's sort gives a different
            // order. Dates are given as M/d/yyyy and percentages as bare numbers.
            FreshDatabase();
            AddPatient("Ann", "Adams", "S2", "2/1/2024", "100", "35");
            AddPatient("Ben", "Baker", "S4", "11/5/2023", "20", "5");
            AddPatient("Cid", "Clark", "S1", "12/18/2024", "30", "25");
            AddPatient("Dee", "Dunn", "S3", "10/1/2024", "9", "100");
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                Assert.Equal("4", Ui.Find<Label>(form, "patientdbTotalPatientsData").Text);
                // Column orders controls by Top, so this string is the visual order before any
                // sort button is pressed.
                Assert.Equal("Ann Adams|Ben Baker|Cid Clark|Dee Dunn", Column(form, typeof(LinkLabel), ""));
                Assert.Equal("S2|S4|S1|S3", Column(form, typeof(Label), "serial"));
                // The stored M/d/yyyy dates are expected to show as yyyy-MM-dd: 11/5/2023 shows as
                // 2023-11-05.
                Assert.Equal("2024-02-01|2023-11-05|2024-12-18|2024-10-01", Column(form, typeof(Label), "datesetup"));
                // The all-time percentage is expected with a leading space and the 30-day one
                // without.
                Assert.Equal(" 100%| 20%| 30%| 9%", Column(form, typeof(Label), "allCompliancePercent"));
                Assert.Equal("35%|5%|25%|100%", Column(form, typeof(Label), "30DayCompliancePercent"));
                // One status button per patient row, each named with the statusBar prefix.
                Assert.Equal(4, Panel(form).Controls.OfType<Button>().Count(b => b.Name.StartsWith("statusBar")));
                Assert.All(Panel(form).Controls.OfType<LinkLabel>(), l => Assert.True(l.Height >= l.PreferredHeight, "the name's line fits whole: it is drawn"));

                // Each entry holds the button name, the last names after the first click and the
                // last names after the second. Percent-all descending runs 100, 30, 20, 9, whereas
                // a text sort would put "9" first. Date descending runs 12/18/2024, 10/1/2024,
                // 2/1/2024, 11/5/2023, whereas the raw strings would put 2/1/2024 first. The
                // status column is expected to order exactly as the 30-day percentage does.
                string[][] sorts =
                {
                    new[] { "patientdbPatientNameButton", "Dunn Clark Baker Adams", "Adams Baker Clark Dunn" },
                    new[] { "patientdbSerialNumberButton", "Baker Dunn Adams Clark", "Clark Adams Dunn Baker" },
                    new[] { "patientdbDateSetupButton", "Clark Dunn Adams Baker", "Baker Adams Dunn Clark" },
                    new[] { "patientdbPercentAllButton", "Adams Clark Baker Dunn", "Dunn Baker Clark Adams" },
                    new[] { "patientdbPercentThirtyButton", "Dunn Adams Clark Baker", "Baker Clark Adams Dunn" },
                    new[] { "patientdbStatusButton", "Dunn Adams Clark Baker", "Baker Clark Adams Dunn" },
                };
                // The list is walked twice. In the first pass the name button starts from the
                // initial order, so the second pass also clicks it right after the status column's
                // ascending sort. Every other button already follows a different column in each
                // pass.
                foreach (string[] sort in sorts.Concat(sorts))
                {
                    Ui.Find<Button>(form, sort[0]).PerformClick();
                    // Prefixing the button name on both sides makes a failed assertion show which
                    // button was clicked.
                    Assert.Equal(sort[0] + ": " + sort[1], sort[0] + ": " + LastNames(form));
                    Ui.Find<Button>(form, sort[0]).PerformClick();
                    Assert.Equal(sort[0] + ": " + sort[2], sort[0] + ": " + LastNames(form));
                }
                form.Dispose();
            });
        }

        // J24: a new patient gets a row in all four tables and its detail screen opens. The button is hidden and
        // disabled by the designer and nothing shows it, so no control reaches its handler: it is called directly.
        [Fact]
        public void NewPatientGetsARowInAllFourTablesAndItsDetailScreenOpens()
        {
            // One seeded patient, so the per-table row counts below start at one.
            FreshDatabase();
            AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                // The handler is looked up as a private instance method by its name. If the
                // handler is renamed, GetMethod returns null and the Invoke below fails.
                MethodInfo create = typeof(MainForm).GetMethod("createNewPatientButton_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // Two creations check that each adds exactly one row per table: after the i-th
                // creation each table holds 1 + i rows, so 3 after the second.
                for (int i = 1; i <= 2; i++)
                {
                    create.Invoke(form, new object[] { Ui.Find<Button>(form, "patientdbCreateNewPatientButton"), EventArgs.Empty });
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DETAIL, Tabs(form).SelectedTab.Text);
                    Assert.Equal("", Ui.Find<TextBox>(form, "pfname").Text);
                    Assert.Equal("", Ui.Find<TextBox>(form, "pserialnumber").Text);
                    foreach (string table in new[] { "patient", "cpaps", "reports", "prescriptionsettings" })
                    {
                        Assert.Equal(1 + i, Rows("select id from " + table).Count);
                        // currentPatientDetailID must be the id of the new row in every one of the
                        // four tables.
                        Assert.Single(Rows("select id from " + table + " where id = @p0", form.currentPatientDetailID));
                    }
                    // Back returns to the list, so the second creation starts from the same screen
                    // as the first.
                    Ui.Find<Button>(form, "backButton").PerformClick();
                }
                // Both new rows show the createPatientText placeholder and are expected above the
                // seeded patient.
                Assert.Equal(form.createPatientText + "|" + form.createPatientText + "|Ann Adams", Column(form, typeof(LinkLabel), ""));
                form.Dispose();
            });
        }

        // The text boxes of the detail screen, in the order of the values below (then state and gender).
        static readonly string[] DetailBoxes = { "pfname", "plname", "pphone", "paddress1", "paddress2", "pcity", "pCountry", "pzip", "pemail",
                                                 "pinsurancename", "ppolicynumber", "pholdername", "prelationshiptopolicyholder", "pgroupnumber" };

        // J25: the fields are saved and shown again;
        // with no first and no last name the invalid-entry message shows and nothing is saved.
        [Fact]
        public void EditedPatientIsSavedAndShownAgainAndANamelessOneIsRefused()
        {
            FreshDatabase();
            string ann = AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            // A patient with both names empty: first refused, then saved below with a last name
            // only.
            string ben = AddPatient("", "", "S4", "1/1/2024", "20", "15");
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                Ui.Dialogs.Clear();
                Open(form, ben);
                // Next is the save action on this screen. With both names empty, only the
                // invalid-entry message appears, the detail screen stays and the stored first name
                // remains empty.
                Ui.Find<Button>(form, "nextButton").PerformClick();
                Assert.Equal(new[] { form.mb_invalidEntry }, Ui.Dialogs);
                Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DETAIL, Tabs(form).SelectedTab.Text);
                Assert.Equal("", Rows("select fname from patient where id = @p0", ben)[0][0]);

                // Each row holds the id, the fourteen DetailBoxes values in order, then state and
                // gender at indexes 15 and 16. The second row keeps an empty first name, which
                // shows that a last name alone is enough to save. It also leaves country and the
                // insurance fields empty.
                string[][] people =
                {
                    new[] { ann, "Anna", "Adams-Lee", "555 0101", "1 Main St", "Flat 2", "Oslo", "Norway", "0150", "anna@example.org", "Care Co", "P-1", "Lars Lee", "Spouse", "G-7", "California", "Female" },
                    new[] { ben, "", "Baker", "555 0202", "2 High St", "", "Bergen", "", "5003", "", "", "", "", "", "", "New York", "Male" },
                };
                foreach (string[] p in people)
                {
                    Ui.Dialogs.Clear();
                    Open(form, p[0]);
                    for (int i = 0; i < DetailBoxes.Length; i++)
                        Ui.Find<Control>(form, DetailBoxes[i]).Text = p[i + 1];
                    Ui.Find<ComboBox>(form, "pstate").SelectedItem = p[15];
                    Ui.Find<ComboBox>(form, "pgender").SelectedItem = p[16];
                    // Both pickers get fixed days, so the stored date strings are known in
                    // advance.
                    Ui.Find<DateTimePicker>(form, "pbirthdate").Value = new DateTime(1960, 5, 17);
                    Ui.Find<DateTimePicker>(form, "pprescriptiondate").Value = new DateTime(2024, 3, 9);
                    Ui.Find<Button>(form, "nextButton").PerformClick();
                    // Saving shows only the saved message and returns to the list.
                    Assert.Equal(new[] { form.mb_patientSavedSuccess }, Ui.Dialogs);
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tabs(form).SelectedTab.Text);
                    // The expected values follow the select list, not the order of p. City and
                    // country share the city column as city:country, so an empty country stores
                    // the city followed by a bare colon. Both dates are stored with unpadded month
                    // and day.
                    Assert.Equal(new object[] { p[1], p[2], p[3], p[4], p[5], p[6] + ":" + p[7], p[15], p[8], p[9], p[10], p[11], p[12], p[13], "* 2024 3 9", "* 1960 5 17", p[14], p[16] },
                                 Rows("select fname, lname, phone, street1, street2, city, state, zip, email, insurancename, ipolicynumber, iholdername, irelationshiptopolicyholder, iprescriptiondate, birthdate, igroupnumber, gender from patient where id = @p0", p[0])[0]);
                    // The cpaps row is still marked assigned, as text, after the save.
                    Assert.Equal("true", Rows("select assigned from cpaps where id = @p0", p[0])[0][0]);
                }
                // The empty first name leaves a leading space before the last name in the list.
                Assert.Equal("Anna Adams-Lee| Baker", Column(form, typeof(LinkLabel), ""));

                // Reopening each patient checks the round trip, including the city:country value
                // split back into the city and country boxes.
                foreach (string[] p in people)
                {
                    Open(form, p[0]);
                    for (int i = 0; i < DetailBoxes.Length; i++)
                        Assert.Equal(DetailBoxes[i] + "=" + p[i + 1], DetailBoxes[i] + "=" + Ui.Find<Control>(form, DetailBoxes[i]).Text);
                    Assert.Equal(p[15], Ui.Find<ComboBox>(form, "pstate").Text);
                    Assert.Equal(p[16], Ui.Find<ComboBox>(form, "pgender").Text);
                    // Only the day is compared, so any time of day the picker holds is ignored.
                    Assert.Equal(new DateTime(1960, 5, 17), Ui.Find<DateTimePicker>(form, "pbirthdate").Value.Date);
                    Assert.Equal(new DateTime(2024, 3, 9), Ui.Find<DateTimePicker>(form, "pprescriptiondate").Value.Date);
                    Ui.Find<Button>(form, "backButton").PerformClick();
                }
                form.Dispose();
            });
        }

        // An unchanged patient is not reported as changed: state and gender empty, ramp pressure empty or 3 (shown as disabled).
        [Fact]
        public void UnchangedPatientIsNotReportedAsChanged()
        {
            FreshDatabase();
            string ann = AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            string ben = AddPatient("Ben", "Baker", "S4", "1/1/2024", "20", "15");
            // Only the second patient gets prescription values: pressure 8, ramp pressure 3, ramp
            // time 10. The first keeps the empty settings row AddPatient inserts.
            Exec("update prescriptionsettings set pressure = '8', ramppressure = '3', ramptime = '10' where id = @p0", ben);
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                foreach (string id in new[] { ann, ben })
                {
                    Open(form, id);
                    // Called right after opening with no edits, so any reported change could only
                    // come from how the screen loaded the stored values.
                    Assert.False(form.changesToPatient(id));
                    Ui.Find<Button>(form, "backButton").PerformClick();
                }
                form.Dispose();
            });
        }

        // The detail screen reads a stored date in each form the reader knows: "* y M d" (as it saves them), a date
        // of the current culture, and d/M/yyyy.
        [Fact]
        public void StoredDatesInEveryFormTheReaderKnowsShowTheSameDay()
        {
            FreshDatabase();
            // Three encodings of the same day: the saved form, the current culture's default
            // ToString (date and time), and day-first text whose 17 cannot be read as a month.
            string[] stored = { "* 1960 5 17", new DateTime(1960, 5, 17).ToString(System.Globalization.CultureInfo.CurrentCulture), "17/5/1960" };
            // The Select ignores its element; it only makes one patient id per stored format.
            string[] ids = stored.Select(d => AddPatient("Ann", "Adams", "", "", "", "")).ToArray();
            for (int i = 0; i < ids.Length; i++)
                Exec("update patient set birthdate = @p0, iprescriptiondate = @p0 where id = @p1", stored[i], ids[i]);
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                foreach (string id in ids)
                {
                    Open(form, id);
                    Assert.Equal(new DateTime(1960, 5, 17), Ui.Find<DateTimePicker>(form, "pbirthdate").Value.Date);
                    Assert.Equal(new DateTime(1960, 5, 17), Ui.Find<DateTimePicker>(form, "pprescriptiondate").Value.Date);
                    Ui.Find<Button>(form, "backButton").PerformClick();
                }
                form.Dispose();
            });
        }

        // J26: a patient without a device is given an unassigned serial: the patient takes the serial and its
        // compliance data (merged with the patient's own older data), and the serial's former row goes.
        [Fact]
        public void AssigningASerialGivesThePatientTheSerialAndMergesItsComplianceData()
        {
            FreshDatabase();
            // The query below requires a cpaps row for serial A1234567 to exist after the form
            // starts while this object is alive.
            using (Device device = new Device("--nights 3"))
            {
                MainForm form = Ui.StartForm();
                Ui.Run(() =>
                {
                    string deviceRow = Rows("select id from cpaps where serialnumber = 'A1234567'")[0][0].ToString();
                    // That row's compliance data is the template for the other patients' data.
                    byte[] deviceData = Data(deviceRow);
                    byte[] otherData = (byte[])deviceData.Clone();
                    "A7654321".Select(c => (byte)c).ToArray().CopyTo(otherData, 2);
                    // An unassigned, nameless patient holding serial A7654321 and the cloned data;
                    // the first step assigns this serial.
                    AddPatient("", "", "A7654321", "5/6/2024", "0", "0", "false", otherData);
                    // No serial and no data, so this patient's own event count is 0.
                    string eve = AddPatient("Eve", "Stone", "", "", "", "", "true", null);
                    // No serial, and data moved 40 days earlier, so none of its nights coincide
                    // with the device's and the merge should keep both sets. Its own event count
                    // equals the device's.
                    string olga = AddPatient("Olga", "Old", "", "", "", "", "false", ShiftDays(deviceData, -40));
                    OpenPatientDatabase(form);

                    // The first step gives the cloned serial to the patient without data; the
                    // second gives the device's own serial to the patient with older data.
                    foreach (string[] step in new[] { new[] { eve, "A7654321" }, new[] { olga, "A1234567" } })
                    {
                        // serialRow is the id of the row that currently holds the serial; after
                        // the merge it must be gone from all four tables.
                        string serialRow = Rows("select id from cpaps where serialnumber = @p0", step[1])[0][0].ToString();
                        int ownEvents = Events(Data(step[0]));
                        Open(form, step[0]);
                        Button assign = Ui.Find<Button>(form, "pchangeCPAP");
                        Assert.True(assign.Enabled);
                        // The first click shows the serial combo box and turns the button into the
                        // save button.
                        assign.PerformClick();
                        ComboBox serials = Ui.Find<ComboBox>(form, "serialNumberComboBox");
                        Assert.Contains(step[1], serials.Items.Cast<string>());
                        Assert.Equal(form.pserialnumberSaveText, assign.Text);
                        // Answering No leaves both the patient (still without a serial) and the
                        // serial's own patient row in place.
                        Ui.Answer = "No";
                        serials.SelectedItem = step[1];
                        assign.PerformClick();
                        Assert.Equal("", Rows("select serialnumber from cpaps where id = @p0", step[0])[0][0].ToString());
                        Assert.Single(Rows("select id from patient where id = @p0", serialRow));
                        // The sequence is repeated with Yes: click, choose the serial again,
                        // click. The dialog list is cleared before the last click so that only the
                        // merge message is asserted.
                        Ui.Answer = "Yes";
                        assign.PerformClick();
                        Ui.Find<ComboBox>(form, "serialNumberComboBox").SelectedItem = step[1];
                        Ui.Dialogs.Clear();
                        assign.PerformClick();
                        Assert.Equal(new[] { form.mb_mergeCompliance }, Ui.Dialogs);
                        Assert.Equal(step[1], Ui.Find<TextBox>(form, "pserialnumber").Text);
                        Assert.False(assign.Enabled);
                        Assert.Equal(new object[] { step[1], "true" }, Rows("select serialnumber, assigned from cpaps where id = @p0", step[0])[0]);
                        // For the patient without data, ownEvents is 0, so the count equals the
                        // device's. For the patient with shifted data, ownEvents equals the
                        // device's count, so the merged count is twice it: 6 if the device data
                        // held 3 events.
                        Assert.Equal(Events(deviceData) + ownEvents, Events(Data(step[0])));
                        foreach (string table in new[] { "patient", "cpaps", "reports", "prescriptionsettings" })
                            Assert.Empty(Rows("select id from " + table + " where id = @p0", serialRow));
                        Ui.Find<Button>(form, "backButton").PerformClick();
                    }
                    // Both serials now belong to the named patients, listed top to bottom.
                    Assert.Equal("A1234567|A7654321", Column(form, typeof(Label), "serial"));
                    form.Dispose();
                });
            }
        }

        // J27: the serial number is removed from the patient (and only from that one); "No" keeps it.
        [Fact]
        public void RemovingTheSerialLeavesThePatientWithoutADevice()
        {
            FreshDatabase();
            string ann = AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            string ben = AddPatient("Ben", "Baker", "S4", "1/1/2024", "20", "15");
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                foreach (string id in new[] { ann, ben })
                {
                    Open(form, id);
                    Button remove = Ui.Find<Button>(form, "removeSerialNumberButton");
                    Assert.True(remove.Enabled);
                    Ui.Answer = "No";
                    remove.PerformClick();
                    // After No the serial is still stored.
                    Assert.NotEqual("", Rows("select serialnumber from cpaps where id = @p0", id)[0][0]);
                    Ui.Answer = "Yes";
                    Ui.Dialogs.Clear();
                    remove.PerformClick();
                    // Confirmation first, then the success message.
                    Assert.Equal(new[] { form.mb_removeSerialNumber, form.mb_removeSerialNumberSuccess }, Ui.Dialogs);
                    // The serial is emptied and assigned is set to the text "false".
                    Assert.Equal(new object[] { "", "false" }, Rows("select serialnumber, assigned from cpaps where id = @p0", id)[0]);
                    Assert.Equal("", Ui.Find<TextBox>(form, "pserialnumber").Text);
                    Assert.False(remove.Enabled);
                    Ui.Find<Button>(form, "backButton").PerformClick();
                    // Only the opened patient loses its serial. After the first removal the column
                    // reads an empty serial then S4; after the second it reads two empty serials.
                    Assert.Equal(id == ann ? "|S4" : "|", Column(form, typeof(Label), "serial"));
                }
                form.Dispose();
            });
        }

        // J28: after confirming, the patient is gone from all four tables and from the list; "No" keeps it.
        [Fact]
        public void DeletedPatientIsGoneFromAllFourTablesAndFromTheList()
        {
            FreshDatabase();
            string ann = AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            string ben = AddPatient("Ben", "Baker", "S4", "1/1/2024", "20", "15");
            // A third patient survives, showing that the deletions went by id.
            string cid = AddPatient("Cid", "Clark", "S1", "4/1/2024", "30", "25");
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                OpenPatientDatabase(form);
                Open(form, ben);
                Ui.Answer = "No";
                // Answering No keeps the patient's row.
                Ui.Find<Button>(form, "deletePatientFromDatabase").PerformClick();
                Assert.Single(Rows("select id from patient where id = @p0", ben));
                Ui.Answer = "Yes";
                foreach (string id in new[] { ben, ann })
                {
                    Open(form, id);
                    Ui.Dialogs.Clear();
                    Ui.Find<Button>(form, "deletePatientFromDatabase").PerformClick();
                    // Confirmation then success, after which the screen is back on the list.
                    Assert.Equal(new[] { form.removePatientFromDatabase, form.patientSucessfullyRemoved }, Ui.Dialogs);
                    Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tabs(form).SelectedTab.Text);
                    foreach (string table in new[] { "patient", "cpaps", "reports", "prescriptionsettings" })
                        Assert.Empty(Rows("select id from " + table + " where id = @p0", id));
                }
                Assert.Equal("Cid Clark", Column(form, typeof(LinkLabel), ""));
                Assert.Equal("1", Ui.Find<Label>(form, "patientdbTotalPatientsData").Text);
                // The survivor's reports row is untouched.
                Assert.Single(Rows("select id from reports where id = @p0", cid));
                form.Dispose();
            });
        }

        // J8: a .compliance file (as the patient's export writes it) placed in the compliance folder while the program
        // runs, or found there at start-up, is stored under its serial number (a new patient if the serial is unknown,
        // merged without duplicates if known) and renamed .imported; other files are left alone.
        [Fact]
        public void ComplianceFilesAreImportedWhileRunningAndAtStartUp()
        {
            FreshDatabase();
            string folder = MainForm.strComplianceFolder;
            // Leftover files from earlier runs are removed. strComplianceFolder is joined to file
            // names directly, so it is expected to end with a separator.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            using (Device device = new Device("--nights 3"))
            {
                MainForm form = Ui.StartForm();
                // The export comes from the patient screen's email-compliance button, so the test
                // uses bytes the program itself writes. The shown path uses backslashes, which are
                // turned into '/' as DbFile does.
                byte[] export = Ui.Run(() =>
                {
                    Ui.Find<Button>(form, "patientButton").PerformClick();
                    Ui.Find<Button>(form, "patientEmailComplianceButton").PerformClick();
                    return File.ReadAllBytes(Ui.Find<TextBox>(form, "textReportFileLocation").Text.Replace('\\', '/'));
                });
                int deviceEvents = Events(export);
                // File names carry the day as unpadded y-M-d, for example 2024-3-9.
                string date = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
                // A file without the .compliance extension must stay as it is.
                File.WriteAllText(folder + "notes.txt", "not a compliance file");
                // Unknown serial: the data is rewritten with Z9000001 so that it becomes a new
                // patient.
                Drop(folder + "Z9000001 " + date + ".compliance", WithSerial(export, "Z9000001"));
                // The device's own serial, already in the database, so this import merges.
                Drop(folder + "A1234567 " + date + ".compliance", export);
                // Gives the running program time to notice and process both files.
                Ui.Run(() => Ui.Pump(300));
                AssertImported(folder + "Z9000001 " + date, WithSerial(export, "Z9000001"));
                Assert.True(File.Exists(folder + "A1234567 " + date + ".imported"));
                Assert.True(File.Exists(folder + "notes.txt"));
                Assert.Single(Rows("select id from cpaps where serialnumber = 'A1234567'"));
                string known = Rows("select id from cpaps where serialnumber = 'A1234567'")[0][0].ToString();
                // Importing the same nights again adds no duplicates: the count still equals the
                // export's.
                Assert.Equal(deviceEvents, Events(Data(known)));
                // a file with the 512-byte trailer gives a known serial the same prescription as one without
                object[] rx = Rows("select pressure, ramppressure, ramptime from prescriptionsettings where id = @p0", known)[0];
                // Clearing the prescription first means the equality below holds only if this
                // import writes the settings again.
                Exec("update prescriptionsettings set pressure = '', ramppressure = '', ramptime = '' where id = @p0", known);
                // The two bytes 0xCD, 0xAB plus 510 zero bytes form the 512-byte trailer appended
                // to the export.
                Drop(folder + "A1234567 " + date + ".compliance", export.Concat(new byte[] { 0xCD, 0xAB }).Concat(new byte[510]).ToArray());
                // Waits up to 100 rounds of 100 ms until the file is renamed away.
                for (int i = 0; i < 100 && File.Exists(folder + "A1234567 " + date + ".compliance"); i++)
                    Ui.Run(() => Ui.Pump(100));
                Assert.Equal(rx, Rows("select pressure, ramppressure, ramptime from prescriptionsettings where id = @p0", known)[0]);
                // a file gone before its turn (here deleted while the program is busy) does not hang the program
                Task gone = Task.Run(() => Ui.Run(() =>
                {
                    Drop(folder + "Z9000003 " + date + ".compliance", export);
                    System.Threading.Thread.Sleep(1000);
                    File.Delete(folder + "Z9000003 " + date + ".compliance");
                    Ui.Pump(500);
                }));
                // Twenty seconds is the limit before the program counts as hung.
                Assert.True(gone.Wait(20000), "hangs on a file that is gone");
                Ui.Run(() => form.Dispose());

                // Written directly rather than with Drop, since no form is running; the next start
                // must find and import it.
                File.WriteAllBytes(folder + "Z9000002 " + date + ".compliance", WithSerial(export, "Z9000002"));
                form = Ui.StartForm();
                AssertImported(folder + "Z9000002 " + date, WithSerial(export, "Z9000002"));
                Ui.Run(() =>
                {
                    OpenPatientDatabase(form);
                    // Sorted before comparing, since this test does not fix the list order of
                    // these patients.
                    Assert.Equal("A1234567|Z9000001|Z9000002", string.Join("|", Column(form, typeof(Label), "serial").Split('|').OrderBy(n => n)));
                    form.Dispose();
                });
            }
        }

        // J35: the settings screen shows the compact mode; Test Connection and Save against an unreachable SQL Server
        // (a loopback port with nothing listening) show the failure and keep the mode; saving the compact mode rewrites
        // the exe's config file as ConfigurationManager opens it (here the test assembly's copy of App.config).
        [Fact]
        public void DatabaseSetupKeepsCompactModeWhenTheServerIsUnreachableAndSavesCompactMode()
        {
            // The config file path is read before the form starts and is used for the timestamp
            // check later.
            string config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath;
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                Ui.Find<Button>(form, "dbSetupButton").PerformClick();
                Assert.Equal(MainForm.str_TAB_NAME_DB_SETUP, Tabs(form).SelectedTab.Text);
                // The screen starts in compact mode, with the server fields hidden.
                Assert.False(Ui.Find<RadioButton>(form, "rbDBSetupFull").Checked);
                Assert.False(Ui.Find<TextBox>(form, "tbDBSetupServer").Visible);
                Ui.Find<RadioButton>(form, "rbDBSetupFull").PerformClick();
                Assert.True(Ui.Find<TextBox>(form, "tbDBSetupServer").Visible);
                // SQL Server's host,port form, pointing at port 1.
                Ui.Find<TextBox>(form, "tbDBSetupServer").Text = "127.0.0.1,1";
                Ui.Find<TextBox>(form, "tbDBSetupDatabase").Text = "patients";
                Ui.Find<TextBox>(form, "tbDBSetupUser").Text = "clinic";
                Ui.Find<TextBox>(form, "tbDBSetupPassword").Text = "secret";
                Ui.Find<Button>(form, "btnDBSetupTestConnection").PerformClick();
                Assert.Equal(form.strDBConnectionFailed, Ui.Find<Label>(form, "lblTestPassFail").Text);
                // The label is cleared so the next assertion proves that Save itself reported the
                // failure.
                Ui.Find<Label>(form, "lblTestPassFail").Text = "";
                Ui.Find<Button>(form, "btnDBSetupSave").PerformClick();
                Assert.Equal(form.strDBConnectionFailed, Ui.Find<Label>(form, "lblTestPassFail").Text);
                Assert.Equal(MainForm.str_TAB_NAME_DB_SETUP, Tabs(form).SelectedTab.Text);
                // After the failed Save the stored mode is still SqlCe and the screen stays on
                // setup.
                Assert.Equal("SqlCe", ConfigurationManager.AppSettings["SqlMode"]);

                // Back-dated, so the later-than check below proves that Save rewrote the file.
                File.SetLastWriteTime(config, new DateTime(2020, 1, 1));
                Ui.Find<RadioButton>(form, "rbDBSetupCompact").PerformClick();
                Assert.False(Ui.Find<TextBox>(form, "tbDBSetupServer").Visible);
                Ui.Find<Button>(form, "btnDBSetupSave").PerformClick();
                // Saving compact mode returns to the login screen.
                Assert.Equal(MainForm.str_TAB_NAME_LOG_IN, Tabs(form).SelectedTab.Text);
                Assert.True(File.GetLastWriteTime(config) > new DateTime(2020, 1, 2));
                Configuration written = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                Assert.Equal("SqlCe", written.AppSettings.Settings["SqlMode"].Value);
                Assert.Equal(@"Data Source=|DataDirectory|\Resources\ObneriaPatientDatabase.sdf;", written.ConnectionStrings.ConnectionStrings["SATMUConnectionString"].ConnectionString);
                // DBWrapper's connection type is the compact one after the save as well.
                Assert.Equal(typeof(System.Data.SqlServerCe.SqlCeConnection), DBWrapper.ConnectionType);
                form.Dispose();
            });
        }

        // J35: the embedded script that PopulateDB would run on a new SQL Server database is one batch (no GO) and
        // makes the four tables with the columns, in the order, of the compact database the program reads.
        [Fact]
        public void TheEmbeddedSchemaScriptMakesTheTablesOfTheCompactDatabase()
        {
            string script;
            using (Stream stream = typeof(MainForm).Assembly.GetManifestResourceStream("GalnoVio.Resources.ObneriaSATMU.sql"))
                script = new StreamReader(stream).ReadToEnd();
            // GO is a batch separator of SQL Server tools, not a statement, so a script containing
            // it could not run as one command.
            Assert.DoesNotContain(script.Split('\n'), line => line.Trim().ToUpper() == "GO");
            string file = Path.Combine(Ui.Scratch, "schema.sdf");
            // Removes any earlier schema.sdf, so the script runs against an empty database.
            File.Delete(file);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                SqliteCommand cmd = c.CreateCommand();
                cmd.CommandText = script;
                // The whole script runs as a single command.
                cmd.ExecuteNonQuery();
            }
            foreach (string table in new[] { "patient", "cpaps", "reports", "prescriptionsettings" })
                Assert.Equal(Columns(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pristine.sdf"), table), Columns(file, table));
        }

        // J36: the database is copied into the chosen folder (a copy of the same day is replaced); cancelling the folder
        // choice says so; "No" does nothing.
        [Fact]
        public void BackupCopiesTheDatabaseIntoTheChosenFolder()
        {
            FreshDatabase();
            AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            string folder = Path.Combine(Ui.Scratch, "backups");
            Directory.CreateDirectory(folder);
            // The backup name is the unpadded y-M-d day followed by the database file name and
            // .backup.
            string backup = Path.Combine(folder, DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " ObneriaPatientDatabase.sdf.backup");
            // Deleted first, so its existence afterwards proves this run wrote it.
            File.Delete(backup);
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                Ui.SetSetting("isClinician", true);
                Ui.Find<Button>(form, "clinicianButton").PerformClick();
                Button backupButton = Ui.Find<Button>(form, "backupDatabaseButton");
                Assert.True(backupButton.Visible);
                Ui.Answer = "No";
                // Answering No writes no file.
                backupButton.PerformClick();
                Assert.False(File.Exists(backup));
                Ui.Answer = "Yes";
                // Two rounds with a patient added after each, so the second backup must replace
                // the first to match the grown database.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Dialogs.Clear();
                    PathDialog.Answer(folder);
                    backupButton.PerformClick();
                    // Confirmation first, then the saved message.
                    Assert.Equal(new[] { form.wouldYouLikeToBackupDatabaseText, form.databaseSaved }, Ui.Dialogs);
                    Assert.Equal(File.ReadAllBytes(DbFile), File.ReadAllBytes(backup));
                    AddPatient("Ben", "Baker", "S4", "1/1/2024", "20", "15");
                }
                Ui.Dialogs.Clear();
                // No folder chosen.
                PathDialog.Answer(null);
                backupButton.PerformClick();
                Assert.Equal(new[] { form.wouldYouLikeToBackupDatabaseText, form.strUserCanceledBackup }, Ui.Dialogs);
                // The database now holds three patients, but the backup still holds the two of the
                // second round, so the cancelled run wrote nothing.
                Assert.Equal(2, RowsIn(backup, "select id from patient").Count);
                form.Dispose();
            });
        }

        // J37: the chosen backup replaces the database, the current file is kept as <db>.<date>.Overwritten (replacing
        // one of the same day), and the list shows the restored patients; cancelling the file choice changes nothing.
        [Fact]
        public void RestoreReplacesTheDatabaseWithTheChosenBackupAndKeepsTheCurrentOne()
        {
            FreshDatabase();
            AddPatient("Ann", "Adams", "S2", "2/1/2024", "40", "35");
            AddPatient("Ben", "Baker", "S4", "1/1/2024", "20", "15");
            string folder = Path.Combine(Ui.Scratch, "restore");
            Directory.CreateDirectory(folder);
            // The day in the backup's name need not be today.
            string backup = Path.Combine(folder, "2024-3-9 ObneriaPatientDatabase.sdf.backup");
            // The backup holds the two patients added above.
            File.Copy(DbFile, backup, true);
            // Only the patient table is emptied before a third patient is added, so the current
            // database differs from the backup.
            Exec("delete from patient");
            AddPatient("Cid", "Clark", "S1", "4/1/2024", "30", "25");
            // The kept copy is named after the database path plus the unpadded day and
            // .Overwritten.
            string overwritten = DbFile + "." + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".Overwritten";
            File.Delete(overwritten);
            MainForm form = Ui.StartForm();
            Ui.Run(() =>
            {
                Ui.SetSetting("isClinician", true);
                Ui.Find<Button>(form, "clinicianButton").PerformClick();
                Button restore = Ui.Find<Button>(form, "restoreDatabaseButton");
                // Cancelling the file choice must not produce the .Overwritten copy.
                PathDialog.Answer(null);
                restore.PerformClick();
                Assert.False(File.Exists(overwritten));
                // The current bytes are kept for comparison with the .Overwritten copy.
                byte[] current = File.ReadAllBytes(DbFile);
                PathDialog.Answer(backup);
                // Restoring the same backup twice shows that the second run replaces the first
                // run's same-day .Overwritten file with the database as restored the first time.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Dialogs.Clear();
                    restore.PerformClick();
                    Assert.Equal(new[] { form.restoreDatabaseText, form.databaseSuccessfullyRestoredText }, Ui.Dialogs);
                    Assert.Equal(File.ReadAllBytes(backup), File.ReadAllBytes(DbFile));
                    Assert.Equal(current, File.ReadAllBytes(overwritten));
                    current = File.ReadAllBytes(DbFile);
                }
                // Reopening the list shows the restored patients rather than the third one.
                Ui.Find<Button>(form, "patientdbbutton").PerformClick();
                Assert.Equal("Ann Adams|Ben Baker", Column(form, typeof(LinkLabel), ""));
                form.Dispose();
            });
            // Removed after the test, so the database folder does not keep it.
            File.Delete(overwritten);
        }

        // J4: the about box shows the program, its version and the attached device type; right-click shows where the
        // database is. The program starts with no device ("None") (one was attached before: its port's registry key stays,
        // empty); a fixed, then an auto CPAP plugged in is found when the login screen is shown again.
        [Fact]
        public void AboutShowsTheVersionAndTheAttachedDeviceAndRightClickTheDatabase()
        {
            new Device().Dispose();
            MainForm form = Ui.StartForm();
            Ui.Dialogs.Clear();
            // Left click with no device attached: the message ends in the None device name.
            Ui.Run(() => MouseUp(Ui.Find<Button>(form, "aboutButton"), MouseButtons.Left));
            foreach (string type in new[] { "fixed", "auto" })
                using (Device device = new Device("--type " + type))
                    Ui.Run(() =>
                    {
                        // Setup then Cancel shows the login screen again before each About click.
                        Ui.Find<Button>(form, "dbSetupButton").PerformClick();
                        Ui.Find<Button>(form, "btnDBSetupCancel").PerformClick();
                        MouseUp(Ui.Find<Button>(form, "aboutButton"), MouseButtons.Left);
                    });
            Ui.Run(() =>
            {
                MouseUp(Ui.Find<Button>(form, "aboutButton"), MouseButtons.Right);
                // Every left-click message shares this prefix: program line, version, revision,
                // then the attached-device label.
                string version = "GalnoVio\n" + form.strSoftwareVersion + "\nRev: " + MainForm.REVISION + "\n" + form.strDeviceAttached + ": ";
                // Four messages in order: none, fixed, auto, then the right-click database
                // location.
                Assert.Equal(new[] { version + form.strDeviceNameNone, version + form.strDeviceNameTransend, version + form.strDeviceNameTransendAuto, " DataBase = " + DBWrapper.DBLocation() }, Ui.Dialogs);
                form.Dispose();
            });
        }

        /// <summary>
        /// The database location with backslashes turned into '/', the form in which File and
        /// SqliteConnection get it throughout these tests.
        /// </summary>
        static string DbFile { get { return DBWrapper.DBLocation().Replace('\\', '/'); } }

        // A fresh database, no message box texts, message boxes answered with Yes.
        static void FreshDatabase()
        {
            // Called first in each database test, before AddPatient and before the form starts, so
            // the seeded rows land in the reset database.
            Ui.Dialogs.Clear();
            Ui.Answer = "Yes";
            Ui.ResetDatabase();
        }

        static List<object[]> Rows(string sql, params object[] values)
        {
            // Runs against the program's own database file.
            return RowsIn(DbFile, sql, values);
        }

        static List<object[]> RowsIn(string file, string sql, params object[] values)
        {
            // Each call opens its own connection and closes it before returning.
            List<object[]> rows = new List<object[]>();
            using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
            {
                c.Open();
                SqliteCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        object[] row = new object[r.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = r[i] is string || r[i] is byte[] || r[i] is DBNull ? r[i] : r[i].ToString();
                        rows.Add(row);
                    }
            }
            return rows;
        }

        internal static void Exec(string sql, params object[] values)
        {
            // Reuses the reader path and discards the rows, which also serves inserts, updates and
            // deletes.
            Rows(sql, values);
        }

        static string Columns(string file, string table)
        {
            return string.Join(",", RowsIn(file, "pragma table_info(" + table + ")").Select(r => r[1] + " " + r[2]));
        }

        // A patient row in the four tables, as the program would have stored it.
        internal static string AddPatient(string fname, string lname, string serial, string datesetup, string all, string last30, string assigned = "true", byte[] data = null)
        {
            // Hyphenated GUID form. This is the suffix Column parses from control names and the
            // control name Open finds the link by.
            string id = Guid.NewGuid().ToString("D");
            Exec("insert into patient (id, fname, lname) values (@p0, @p1, @p2)", id, fname, lname);
            // assigned is stored as the text "true" or "false".
            Exec("insert into cpaps (id, serialnumber, datesetup, assigned) values (@p0, @p1, @p2, @p3)", id, serial, datesetup, assigned);
            // data may be null for a patient without compliance data.
            Exec("insert into reports (id, reportdata, percentcompliant, percentcompliantlast30days) values (@p0, @p1, @p2, @p3)", id, data, all, last30);
            Exec("insert into prescriptionsettings (id) values (@p0)", id);
            return id;
        }

        static TabControl Tabs(MainForm form)
        {
            return Ui.Find<TabControl>(form, "tabContro");
        }

        static Panel Panel(MainForm form)
        {
            return Ui.Find<Panel>(form, "patientDatabasePanel");
        }

        // The clinician (remembered as logged in) opens the patient database from the clinician's home.
        static void OpenPatientDatabase(MainForm form)
        {
            Ui.SetSetting("isClinician", true);
            Ui.Find<Button>(form, "clinicianButton").PerformClick();
            Ui.Find<Button>(form, "patientdbbutton").PerformClick();
            // Fails at once if the clicks did not land on the patient database tab.
            Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DB, Tabs(form).SelectedTab.Text);
        }

        // One column of the list, top to bottom: the controls of the type whose name is the prefix and a patient id.
        static string Column(MainForm form, Type type, string prefix)
        {
            // The type is compared exactly, so a Label column never picks up LinkLabels, which
            // derive from Label. Only names made of the prefix plus a GUID count, which leaves out
            // headers and buttons.
            return string.Join("|", Panel(form).Controls.Cast<Control>()
                .Where(c => c.GetType() == type && c.Name.StartsWith(prefix) && Guid.TryParse(c.Name.Substring(prefix.Length), out Guid id))
                .OrderBy(c => c.Top).Select(c => c.Text));
        }

        static string LastNames(MainForm form)
        {
            // Keeps the text after the first space: "First Last" gives "Last", " Last" gives
            // "Last", and a name without a space stays whole because IndexOf returns -1.
            return string.Join(" ", Column(form, typeof(LinkLabel), "").Split('|').Select(n => n.Substring(n.IndexOf(' ') + 1)));
        }

        // Clicks the patient's name in the list, which opens the detail screen.
        static void Open(MainForm form, string id)
        {
            // The name link's control name is the patient id.
            LinkLabel link = Ui.Find<LinkLabel>(form, id);
            // The protected OnLinkClicked is invoked by reflection to raise the click, passing the
            // label's first link when it has one.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links.Count > 0 ? link.Links[0] : null) });
            Assert.Equal(MainForm.str_TAB_NAME_PATIENT_DETAIL, Tabs(form).SelectedTab.Text);
        }

        static void MouseUp(Control control, MouseButtons button)
        {
            // Raises OnMouseUp with one click at (5, 5), for handlers that check which button was
            // released.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
        }

        // The number of 5-byte event records in compliance data (header bytes 40-41).
        static int Events(object data)
        {
            // Little-endian 16-bit count: bytes 0x03, 0x00 give 3 and bytes 0x2C, 0x01 give 300.
            // Anything that is not a byte array, such as null or DBNull, counts as 0.
            return data is byte[] ? ((byte[])data)[40] | ((byte[])data)[41] << 8 : 0;
        }

        static byte[] Data(string id)
        {
            // The as cast yields null when reportdata is NULL.
            return Rows("select reportdata from reports where id = @p0", id)[0][0] as byte[];
        }

        static byte[] WithSerial(byte[] data, string serial)
        {
            byte[] copy = (byte[])data.Clone();
            // The serial field is 32 bytes from offset 2, zero-padded: "Z9000001" fills bytes 2 to
            // 9 and zeroes bytes 10 to 33.
            for (int i = 0; i < 32; i++)
                copy[2 + i] = i < serial.Length ? (byte)serial[i] : (byte)0;
            return copy;
        }

        // The same compliance data with every event moved by the given number of days (date word: year-2000, month, day).
        static byte[] ShiftDays(byte[] data, int days)
        {
            byte[] copy = (byte[])data.Clone();
            // Records start at offset 50 and are five bytes each; only each record's first two
            // bytes, the little-endian date word, are changed.
            for (int o = 50; o < 50 + 5 * Events(data); o += 5)
            {
                int w = copy[o] | copy[o + 1] << 8;
                // The year offset sits in bits 9 and up, the month in bits 5 to 8 and the day in
                // bits 0 to 4. Year offset 24, month 3, day 9 encode as 12288 + 96 + 9 = 12393.
                DateTime d = new DateTime(2000 + (w >> 9), (w >> 5) & 15, w & 31).AddDays(days);
                // Re-encoding the year as an offset requires the shifted date to stay in 2000 or
                // later.
                w = (d.Year - 2000) << 9 | d.Month << 5 | d.Day;
                copy[o] = (byte)w;
                copy[o + 1] = (byte)(w >> 8);
            }
            return copy;
        }

        // Places a file into the compliance folder while the program runs, as a user copies one there.
        static void Drop(string path, byte[] data)
        {
            string temp = Path.Combine(Ui.Scratch, Path.GetFileName(path));
            // The file is written whole in the scratch folder first, then copied in.
            File.WriteAllBytes(temp, data);
            // File.Copy without overwrite throws if the name already exists, so a second drop of
            // the same name needs the earlier file renamed or deleted first.
            File.Copy(temp, path);
        }

        // The file was renamed .imported and its data stored under its serial as a new patient's, assigned, set up today.
        static void AssertImported(string pathWithoutExtension, byte[] data)
        {
            // Polls up to 100 times with a 100 ms pump each, about ten seconds.
            for (int i = 0; i < 100 && !File.Exists(pathWithoutExtension + ".imported"); i++)
                Ui.Run(() => Ui.Pump(100));
            Assert.True(File.Exists(pathWithoutExtension + ".imported"));
            Assert.False(File.Exists(pathWithoutExtension + ".compliance"));
            // The serial is the part of the file name before the first space.
            string serial = Path.GetFileName(pathWithoutExtension).Split(' ')[0];
            // Joins the three tables on the shared id; exactly one match is expected.
            List<object[]> rows = Rows("select cpaps.id, assigned, cpaps.datesetup, reportdata, pressure from cpaps, reports, prescriptionsettings where serialnumber = @p0 and reports.id = cpaps.id and prescriptionsettings.id = cpaps.id", serial);
            Assert.Single(rows);
            Assert.Equal("true", rows[0][1]);
            // The setup date is stored as unpadded M/d/yyyy, for example 3/9/2024.
            Assert.Equal(DateTime.Today.Month + "/" + DateTime.Today.Day + "/" + DateTime.Today.Year, rows[0][2]);
            Assert.Equal(data, rows[0][3]);
            // A non-empty pressure shows that the import filled in the prescription.
            Assert.NotEqual("", rows[0][4].ToString());
            // The matching patient row exists too.
            Assert.Single(Rows("select id from patient where id = @p0", rows[0][0]));
        }
    }
}
