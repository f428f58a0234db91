/*
 * Handles the main form's patient database tools and its therapy pressure setup pages. Backup and
 * restore work on the database file itself, copying it to or from a location the user picks.
 * Compliance erasure, patient removal and device reassignment go through SQL commands or helper
 * queries keyed by currentPatientDetailID. Pressures are held as integers in tenths, so a radio
 * button labelled 4 to 20 stands for 40 to 200. Click and scroll handlers write the screen-value
 * and clinician fields, and the Update methods push those fields back into the controls, clamping
 * them against the clinician minimum and maximum. The device type is decoded from bits of
 * iDeviceType, and the make_valid helpers clamp raw values into allowed ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

using System.Management;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using GalnoVio;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.DirectoryServices;
using System.Security.Principal;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Asks for confirmation, lets the user pick a folder starting at the desktop location, and
        /// copies the database file there under a date-stamped name. Every outcome, including
        /// cancel and any exception, ends in a message box.
        /// </summary>
        private void backupDatabaseButton_Click(object sender, EventArgs e)
        {
            ObneriaMessageBox DBBackupQuestionbox = new ObneriaMessageBox(wouldYouLikeToBackupDatabaseText, backupDatabaseText, strYes, strNo, "");
            DBBackupQuestionbox.ShowDialog();
            DialogResult userSelection = DBBackupQuestionbox.TheResult;
            if (userSelection == DialogResult.Yes)
            {
                FolderBrowserDialog folderbrowserdialog = new FolderBrowserDialog();
                try
                {
                    folderbrowserdialog.SelectedPath = desktopLocation;
                }
                catch (Exception ex)
                {
                    folderbrowserdialog.SelectedPath = desktopLocation;
                    Console.WriteLine(ex.ToString());
                }
                folderbrowserdialog.Description = selectLocationToSaveDatabaseText;
                userSelection = folderbrowserdialog.ShowDialog();
                // Month and day are not zero-padded. The name has no time of day, so a second
                // backup on the same day into the same folder replaces the first.
                string DBFileName = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + " ObneriaPatientDatabase.sdf.backup";
                try
                {
                    // userSelection now holds the folder dialog result, not the earlier Yes/No
                    // answer.
                    if (userSelection == DialogResult.OK)
                    {
                        //Fetch the selected folder...
                        string folderName = folderbrowserdialog.SelectedPath;
                        //See if there is a file already there with the same name, if so - delete it...
                        if (File.Exists(folderName + "\\" + DBFileName))
                            File.Delete(folderName + "\\" + DBFileName);
                        //Copy the DB
                        string theDBFile = DBWrapper.DBLocation();
                        // File.Copy without an overwrite flag throws if the target exists, which
                        // is why any same-named backup is deleted just above.
                        File.Copy(theDBFile, folderName + "\\" + DBFileName);
                        ObneriaMessageBox messageBox = new ObneriaMessageBox(databaseSaved, "", "", "", strOKString);
                        messageBox.ShowDialog();
                    }
                    else
                    {
                        ObneriaMessageBox messageBox = new ObneriaMessageBox(strUserCanceledBackup, "", "", "", strOKString);
                        messageBox.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is appended so the user sees the cause, such as a
                    // denied folder or a locked database file.
                    ObneriaMessageBox messageBox = new ObneriaMessageBox(errorBackingUpDatabase + ex.Message.ToString(), "", "", "", strOKString);
                    messageBox.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Replaces the database file with a chosen backup, first keeping the current database
        /// beside it as "&lt;db&gt;.&lt;year&gt;-&lt;month&gt;-&lt;day&gt;.Overwritten".
        /// </summary>
        private void restoreDatabaseButton_Click(object sender, EventArgs e)
        {
            ObneriaMessageBox DBRestoreQuestionbox = new ObneriaMessageBox(restoreDatabaseText, restoreDatabaseTextLiteral, strYes, strNo, "");
            DBRestoreQuestionbox.ShowDialog();
            DialogResult userSelection = DBRestoreQuestionbox.TheResult;
            if (userSelection == DialogResult.Yes)
            {
                //Prompt them with an open file dialog that searches for "*.backup"
                OpenFileDialog theOpenFileDialog = new OpenFileDialog();
                try
                {
                    theOpenFileDialog.InitialDirectory = desktopLocation;
                }
                catch (Exception ex)
                {
                    theOpenFileDialog.InitialDirectory = desktopLocation;
                    Console.WriteLine(ex.ToString());
                }
                // Only files ending in .backup are offered, matching the extension the backup
                // handler writes.
                theOpenFileDialog.Filter = "Obneria Database Files (*.backup)|*.backup";
                string backupDBLocation = "";

                if (theOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        //If they said 'yes', then we document the current db by renaming the database to
                        //current date, then copy what is in the open file window over the database name...
                        backupDBLocation = theOpenFileDialog.FileName;
                        //Get the DB file location
                        string theDBFile = DBWrapper.DBLocation();
                        //Check to see if there is a database already sitting there...
                        if (File.Exists(theDBFile))
                        {
                            //There is, so we need to move it to a file named: <db>.<date>.Overwritten
                            if (File.Exists(theDBFile + "." + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".Overwritten"))
                            {
                                // File.Move throws when the target exists, so an earlier copy from
                                // the same day is removed first; only the latest overwritten
                                // database of a day is kept.
                                File.Delete(theDBFile + "." + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".Overwritten");
                            }
                            try
                            {
                                File.Move(theDBFile, theDBFile + "." + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".Overwritten");
                            }
                            catch
                            {
                                // If the move throws, copying and then deleting reaches the same
                                // end state: the old database is kept under the Overwritten name
                                // and the database path is free for the restore copy.
                                File.Copy(theDBFile, theDBFile + "." + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + ".Overwritten");
                                File.Delete(theDBFile);
                            }
                        }
                        //Now we copy in the version the user wants...
                        File.Copy(backupDBLocation, theDBFile);
                        ObneriaMessageBox successBox = new ObneriaMessageBox(databaseSuccessfullyRestoredText, "", "", "", strOKString);
                        successBox.ShowDialog();
                    }
                    catch (Exception)
                    {
                        // Any failure in the steps above lands here with one generic message and
                        // no exception detail.
                        ObneriaMessageBox successBox = new ObneriaMessageBox(errorRestoringDatabase, "", "", "", strOKString);
                        successBox.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Goes back to the welcome tab.
        /// </summary>
        private void patientsetupbutton_Click(object sender, EventArgs e)
        {
            switchTabs(str_TAB_NAME_WELCOME);
        }
        /// <summary>
        /// The loading label and bar are shown and then hidden at once, so both end hidden, with
        /// the bar at 0, when the patient database tab opens.
        /// </summary>
        private void patientdbbutton_Click(object sender, System.EventArgs e)
        {
            loadingDBlabel.Text = loadingDBlabelText;
            this.loadingdbbar.Value = 0;
            this.loadingDBlabel.Visible = true;
            this.loadingdbbar.Visible = true;
            this.loadingDBlabel.Visible = false;
            this.loadingdbbar.Visible = false;
            switchTabs(str_TAB_NAME_PATIENT_DB);
        }
        /// <summary>
        /// Loads the report for the patient shown in detail, with the wait cursor on during the
        /// load. The byte array is passed by reference so loadPatientReport can fill it.
        /// </summary>
        private void patientDetailReportButton_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            byte[] report = null;
            loadPatientReport(currentPatientDetailID, ref report);
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Builds a PDF of the current report. Coming from the welcome or patient tab, the report
        /// bytes are already in allData; from any other tab they are read from the reports table by
        /// currentPatientDetailID.
        /// </summary>
        private void saveReportAsPDF_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            byte[] theData = null;
            if (previousTab == "Welcome" || previousTab == str_TAB_NAME_PATIENT)
            {
                theData = allData;
            }
            else
            {
                using (DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception ex)
                    {
                        // On a failed open the cursor is reset here, because the early return
                        // skips the reset at the end.
                        MessageBox.Show(ex.ToString());
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "Select reportdata from reports where id = @id;";
                    cmd.Parameters.Add(GalnoVio.DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                        currentPatientDetailID.Length, new System.Guid(currentPatientDetailID)));
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        // The result of Read is not checked. If the cast below fails, for instance
                        // with no row or a null column, the exception is only logged and theData
                        // stays null.
                        reader.Read();
                        try
                        {
                            theData = (byte[])reader[0];
                        }
                        catch (Exception x)
                        {
                            Console.WriteLine(x.ToString());
                        }
                    }
                }
            }
            // With null or empty data no PDF is made and only the cursor is reset.
            if (theData != null && theData.Length != 0)
            {
                classDateRange dateRange = new classDateRange();
                startDate = dateRange.ReportStartingDate;
                endDate = dateRange.ReportEndingDate;
                // setupStructures gets the report bytes before CreatePDFReport runs, after
                // startDate and endDate are taken from a new classDateRange.
                setupStructures(theData);
                Panel BGPanel = new System.Windows.Forms.Panel();
                BGPanel.BackColor = Color.White;
                System.Drawing.Font graphFont = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
                // Page margins read by CreatePDFReport.
                marginX = 96;
                marginY = 72;
                CreatePDFReport();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// After confirmation, clears the stored compliance for the current patient. The report
        /// blob becomes an empty byte array and both compliance percentages become "0", while the
        /// patient row itself stays.
        /// </summary>
        private void deleteAllComplianceInfo_Click(object sender, EventArgs e)
        {
            ObneriaMessageBox DB_ComplianceQuestionbox = new ObneriaMessageBox(mb_eraseComplianceFromDB, mb_eraseComplianceFromDBHeader, strYes, strNo, "");
            DB_ComplianceQuestionbox.ShowDialog();
            DialogResult userSelection = DB_ComplianceQuestionbox.TheResult;
            if (userSelection == DialogResult.Yes)
            {
                byte[] dataArray = new byte[0];
                using (DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        // Returning here skips the tab switch and the success message.
                        return;
                    }
                    DbCommand cmd2 = conn.CreateCommand();
                    cmd2.CommandText = "update reports set reportdata=@reportdata, percentcompliant=@percentcompliant, percentcompliantlast30days=@percentcompliantlast30days where (id=@id);";
                    cmd2.Parameters.Add(GalnoVio.DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                        currentPatientDetailID.Length, new System.Guid(currentPatientDetailID)));
                    cmd2.Parameters.Add(GalnoVio.DBWrapper.CreateParameter("@reportdata", System.Data.SqlDbType.Image, dataArray.Length,
                        dataArray));
                    cmd2.Parameters.Add(GalnoVio.DBWrapper.CreateParameter("@percentcompliant", System.Data.SqlDbType.NVarChar,
                        percentCompliantString.Length, "0"));
                    cmd2.Parameters.Add(GalnoVio.DBWrapper.CreateParameter("@percentcompliantlast30days", System.Data.SqlDbType.NVarChar,
                        percentcompliantlast30daysString.Length, "0"));
                    int result = cmd2.ExecuteNonQuery();
                }
                // The database tab is shown again before the success box appears.
                switchTabs(str_TAB_NAME_PATIENT_DB);
                ObneriaMessageBox messageBox = new ObneriaMessageBox(mb_eraseComplianceFromDBSuccess, "", "", "", strOKString);
                messageBox.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the compliance summary report tab.
        /// </summary>
        private void patientreportComplianceDetailButton_Click(object sender, System.EventArgs e)
        {
            switchTabs(str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT);
        }
        /// <summary>
        /// Pushes the auto-PAP settings into the clinician page. AUTOezexScreenValue holds the
        /// relief level times ten, so 20 selects radbutEPR2; a level outside 0 to 3 leaves the
        /// radio buttons as they were.
        /// </summary>
        private void UpdateAutoPAPPressureDisplay()
        {
            switch (AUTOezexScreenValue / 10)
            {
                case 3:
                    {
                        radbutEPR3.Checked = true;
                    }
                    break;
                case 2:
                    {
                        radbutEPR2.Checked = true;
                    }
                    break;
                case 1:
                    {
                        radbutEPR1.Checked = true;
                    }
                    break;
                case 0:
                    {
                        radbutEPR0.Checked = true;
                    }
                    break;
            }
            tbarAutoPAPMinPressure.Enabled = true;
            // Values are in tenths and shown with one decimal, so 65 shows as "6.5".
            lblAutoPAPMinPressure.Text = ((float)clinician_cpap_pressureGoalMin / 10.0).ToString("0.0");
            tbarAutoPAPMaxPressure.Enabled = true;
            lblAutoPAPMaxPressure.Text = ((float)clinician_cpap_pressureGoalMax / 10.0).ToString("0.0");
            tbarAutoPAPStartPressure.Enabled = true;
            lblAutoPAPStartPressure.Text = ((float)clinician_cpap_pressuregoal / 10.0).ToString("0.0");
            // All three labels start green; the scroll handlers turn one red when a trackbar is
            // pushed back to stay within another.
            lblAutoPAPMinPressure.BackColor = Color.Green;
            lblAutoPAPMaxPressure.BackColor = Color.Green;
            lblAutoPAPStartPressure.BackColor = Color.Green;
            // Setting a TrackBar Value outside its Minimum to Maximum range throws
            // ArgumentOutOfRangeException, so the stored values must lie inside the trackbars'
            // ranges.
            tbarAutoPAPMinPressure.Value = clinician_cpap_pressureGoalMin;
            tbarAutoPAPMaxPressure.Value = clinician_cpap_pressureGoalMax;
            tbarAutoPAPStartPressure.Value = clinician_pressuregoal;
        }
        /// <summary>
        /// Selects the fixed or auto radio button from bActLikeFixedCPAPScreen.
        /// </summary>
        private void UpdateSelectDeviceTypePage()
        {
            if (bActLikeFixedCPAPScreen)
                rbFixedType.Checked = true;
            else
                rbAutoType.Checked = true;
        }
        /// <summary>
        /// The change-device button works in two clicks, told apart by its text. When the text
        /// reads pserialnumberSaveText the click saves; otherwise it builds a serial number combo
        /// box to choose from.
        /// </summary>
        private void pchangeCPAP_Click(object sender, EventArgs e)
        {
            // The report summary and detail panel are hidden while this runs and shown again at
            // the end on both paths.
            this.reportSummary.Visible = false;
            Control found = findPanel("reportDetailPanel", patientReportDetailPage);
            found.Visible = false;
            Control nextControl = findControl("pchangeCPAP", patientDetailPanel);
            if (nextControl.Text == pserialnumberSaveText)
            {
                totalButtonClicks = 2;
            }
            else
            {
                totalButtonClicks = 1;
            }
            if (totalButtonClicks == 1)
            {
                createSerialNumberComboBox();
            }
            else if (totalButtonClicks == 2)
            {
                string serialNumber = getComboboxValueByName(comboBoxName, patientDetailPanel);
                // Looks up the id of the chosen serial number among unassigned devices, and the
                // serial number assigned to this patient; [0] takes the first result of each.
                string serialNumberUUID = selectQuery("cpaps", "id", "serialnumber", serialNumber, "assigned", "false")[0];
                string patientSerialNumber = selectQuery("cpaps", "serialnumber", "id", currentPatientDetailID, "assigned", "true")[0];
                // Assignment runs only when the chosen serial differs from the patient's current
                // one and the looked-up id differs from the patient id; otherwise the click only
                // resets the combo box.
                if ((patientSerialNumber != serialNumber) && (serialNumberUUID != currentPatientDetailID))
                {
                    assignNewPatient(serialNumber, serialNumberUUID, currentPatientDetailID);
                }

                // Resetting to 0 makes the next click start over; resetComboBoxControl then
                // restores the control for this patient.
                totalButtonClicks = 0;
                resetComboBoxControl(currentPatientDetailID);
            }
            this.reportSummary.Visible = true;
            found.Visible = true;
        }
        /// <summary>
        /// After confirmation, removes the current patient together with their reports, resets the
        /// navigation buttons and loading indicators, and returns to the database tab.
        /// </summary>
        private void deletePatientFromDatabase_Click(object sender, EventArgs e)
        {
            ObneriaMessageBox DB_PatientQuestionbox = new ObneriaMessageBox(removePatientFromDatabase, "", strYes, strNo, "");
            DB_PatientQuestionbox.ShowDialog();
            DialogResult userSelection = DB_PatientQuestionbox.TheResult;
            if (userSelection == DialogResult.Yes)
            {
                RemoveSerialNumberFromDB(); // Get rid of patient and all their reports from database!
                enableBackAndNextButtons(true, false, false);
                patientdbbutton.Enabled = true;
                loadingDBlabel.Visible = false;
                loadingdbbar.Visible = false;
                ObneriaMessageBox messageBox = new ObneriaMessageBox(patientSucessfullyRemoved, "", "", "", strOKString);
                messageBox.ShowDialog();
                switchTabs(str_TAB_NAME_PATIENT_DB);
            }
        }
        /// <summary>
        /// After confirmation, blanks the current patient's serial number, disables this button and
        /// refreshes the detail buttons.
        /// </summary>
        private void removeSerialNumberButton_Click(object sender, EventArgs e)
        {
            ObneriaMessageBox DB_RemoveSNQuestionbox = new ObneriaMessageBox(mb_removeSerialNumber, 
                mb_removeSerialNumberHeader, strYes, strNo, "");
            DB_RemoveSNQuestionbox.ShowDialog();
            DialogResult userSelection = DB_RemoveSNQuestionbox.TheResult;
            if (userSelection == DialogResult.Yes)
            {
                ReplaceSNwithBlank(currentPatientDetailID); // Blank out the patient's serial number
                resetComboBoxControl(currentPatientDetailID);
                removeSerialNumberButton.Enabled = false;
                ObneriaMessageBox messageBox = new ObneriaMessageBox(mb_removeSerialNumberSuccess, "", "", "", strOKString);
                messageBox.ShowDialog();
                patientDetailButtons();
            }
        }
        /// <summary>
        /// Checks the minimum pressure radio button that matches AUTOpressureMinScreenValue and
        /// enables all of them. The 17 buttons stand for 4 to 20 in steps of 1, stored as 40 to 200
        /// in steps of 10.
        /// </summary>
        private void UpdateMinPressurePage()
        {
            List<RadioButton> thePageRadioButtons = new List<RadioButton>();
            thePageRadioButtons.Add(rbMinPress4);
            thePageRadioButtons.Add(rbMinPress5);
            thePageRadioButtons.Add(rbMinPress6);
            thePageRadioButtons.Add(rbMinPress7);
            thePageRadioButtons.Add(rbMinPress8);
            thePageRadioButtons.Add(rbMinPress9);
            thePageRadioButtons.Add(rbMinPress10);
            thePageRadioButtons.Add(rbMinPress11);
            thePageRadioButtons.Add(rbMinPress12);
            thePageRadioButtons.Add(rbMinPress13);
            thePageRadioButtons.Add(rbMinPress14);
            thePageRadioButtons.Add(rbMinPress15);
            thePageRadioButtons.Add(rbMinPress16);
            thePageRadioButtons.Add(rbMinPress17);
            thePageRadioButtons.Add(rbMinPress18);
            thePageRadioButtons.Add(rbMinPress19);
            thePageRadioButtons.Add(rbMinPress20);
            bool isFirst = true;
            // theValue is the stored value of the button in the loop: 40 for rbMinPress4, 50 for
            // rbMinPress5, and so on up to 200 for rbMinPress20.
            int theValue = 40;
            foreach (RadioButton thisRB in thePageRadioButtons)
            {
                thisRB.Enabled = true;
                if (theValue == AUTOpressureMinScreenValue)
                {
                    thisRB.Checked = true;
                    isFirst = false; // Forget the 'first in the list'
                }
                theValue = theValue + 10;
            }
            // Was that first one?
            if (isFirst) 
            {
                rbMinPress4.Checked = true;
                AUTOpressureMinScreenValue = 40; // Prepare the default scree Var
            }
        }
        /// <summary>
        /// Checks the maximum pressure radio button that matches AUTOpressureMaxScreenValue, after
        /// first raising that value to clinician_PressureGoalMin if it was lower.
        /// </summary>
        private void UpdateMaxPressurePage()
        {
            if (AUTOpressureMaxScreenValue < clinician_PressureGoalMin)
            {
                AUTOpressureMaxScreenValue = clinician_PressureGoalMin;
            }
            List<RadioButton> thePageRadioButtons = new List<RadioButton>();
            thePageRadioButtons.Add(rbMaxPress4);
            thePageRadioButtons.Add(rbMaxPress5);
            thePageRadioButtons.Add(rbMaxPress6);
            thePageRadioButtons.Add(rbMaxPress7);
            thePageRadioButtons.Add(rbMaxPress8);
            thePageRadioButtons.Add(rbMaxPress9);
            thePageRadioButtons.Add(rbMaxPress10);
            thePageRadioButtons.Add(rbMaxPress11);
            thePageRadioButtons.Add(rbMaxPress12);
            thePageRadioButtons.Add(rbMaxPress13);
            thePageRadioButtons.Add(rbMaxPress14);
            thePageRadioButtons.Add(rbMaxPress15);
            thePageRadioButtons.Add(rbMaxPress16);
            thePageRadioButtons.Add(rbMaxPress17);
            thePageRadioButtons.Add(rbMaxPress18);
            thePageRadioButtons.Add(rbMaxPress19);
            thePageRadioButtons.Add(rbMaxPress20);
            int theValue = 40;
            foreach (RadioButton thisRB in thePageRadioButtons)
            {
                // Buttons below the selected minimum are disabled: with a minimum of 60, buttons 4
                // and 5 are off and 6 to 20 are on.
                if (theValue >= AUTOpressureMinScreenValue)
                {
                    thisRB.Enabled = true;
                }
                else
                {
                    thisRB.Enabled = false;
                }
                // A value that is not a multiple of ten from 40 to 200, such as 125, checks no
                // button.
                if (theValue == AUTOpressureMaxScreenValue)
                {
                    thisRB.Checked = true;
                }
                theValue = theValue + 10;
            }
        }
        /// <summary>
        /// Splits CPAPpressureScreenValue between the whole-number radio buttons and the tenths
        /// trackbar, which gets the value minus even_cm of it.
        /// </summary>
        private void UpdateTherapyPressureDisplay()
        {
            therapypressureTenthsTrackBar.Enabled = true;
            therapypressureTenthsTrackBar.Value = CPAPpressureScreenValue - even_cm(CPAPpressureScreenValue);
            // 20 is the top. At 200 or more the value is clamped to 200 and the tenths trackbar is
            // disabled and zeroed, so nothing can be added above it.
            if (CPAPpressureScreenValue >= 200)
            {
                this.TherapyPressure20RadioButton.Checked = true;
                therapypressureTenthsTrackBar.Enabled = false;
                therapypressureTenthsTrackBar.Value = 0;
                CPAPpressureScreenValue = 200;
            }
            // "#.0" shows one decimal, so 85 shows as "8.5".
            therapyPressureScreenPressureDisplayValue.Text = (CPAPpressureScreenValue / 10.0f).ToString("#.0");
        }
        /// <summary>
        /// Shows the start pressure. The whole part picks a radio button and the remainder goes to
        /// the tenths trackbar; only buttons between clinician_PressureGoalMin and
        /// clinician_PressureGoalMax are enabled.
        /// </summary>
        private void UpdateStartPressurePage()
        {
            StartpressureTenthsTrackBar.Enabled = true;
            StartpressureTenthsTrackBar.Value = AUTOpressureStartScreenValue - even_cm(AUTOpressureStartScreenValue);
            List<RadioButton> thePageRadioButtons = new List<RadioButton>();
            thePageRadioButtons.Add(rbStartPress4);
            thePageRadioButtons.Add(rbStartPress5);
            thePageRadioButtons.Add(rbStartPress6);
            thePageRadioButtons.Add(rbStartPress7);
            thePageRadioButtons.Add(rbStartPress8);
            thePageRadioButtons.Add(rbStartPress9);
            thePageRadioButtons.Add(rbStartPress10);
            thePageRadioButtons.Add(rbStartPress11);
            thePageRadioButtons.Add(rbStartPress12);
            thePageRadioButtons.Add(rbStartPress13);
            thePageRadioButtons.Add(rbStartPress14);
            thePageRadioButtons.Add(rbStartPress15);
            thePageRadioButtons.Add(rbStartPress16);
            thePageRadioButtons.Add(rbStartPress17);
            thePageRadioButtons.Add(rbStartPress18);
            thePageRadioButtons.Add(rbStartPress19);
            thePageRadioButtons.Add(rbStartPress20);
            int theValue = 40;
            // The start value is clamped into the clinician range only for an auto device not
            // acting as fixed CPAP; with a minimum of 60, a start of 35 becomes 60.
            if (TheTetheredDeviceType() == DeviceType.TranscendAuto && (!bActLikeFixedCPAP))
            {
                if (AUTOpressureStartScreenValue < clinician_PressureGoalMin)
                {
                    AUTOpressureStartScreenValue = clinician_PressureGoalMin;
                }
                else if (AUTOpressureStartScreenValue > clinician_PressureGoalMax)
                {
                    AUTOpressureStartScreenValue = clinician_PressureGoalMax;
                }
            }
            // Integer division followed by multiplication drops the tenths to find the button: 87
            // becomes 80, which checks rbStartPress8.
            int AUTOpressureStartScreenValueReady = AUTOpressureStartScreenValue / 10;
            AUTOpressureStartScreenValueReady = AUTOpressureStartScreenValueReady * 10;
            foreach (RadioButton thisRB in thePageRadioButtons)
            {
                if ((theValue >= clinician_PressureGoalMin) && (theValue <= clinician_PressureGoalMax))
                {
                    thisRB.Enabled = true;
                }
                else
                {
                    thisRB.Enabled = false;
                }
                if (theValue == AUTOpressureStartScreenValueReady)
                {
                    thisRB.Checked = true;
                    // When the chosen whole value equals the maximum, the trackbar is disabled and
                    // zeroed so the tenths cannot take the start above the maximum.
                    if (theValue == clinician_PressureGoalMax) // Touch the track bar & it is enabled - fix that!
                    {
                        StartpressureTenthsTrackBar.Enabled = false;
                        StartpressureTenthsTrackBar.Value = 0;
                    }
                }
                theValue = theValue + 10;
            }
            // The text shows the full value with tenths, so 87 shows as "8.7", while the radio
            // button shows only the whole part.
            StartPressureScreenPressureDisplayValue.Text = (AUTOpressureStartScreenValue / 10.0f).ToString("#.0");
        }
        /// <summary>
        /// Checks the relief radio button for AUTOezexScreenValue divided by ten; values outside 0
        /// to 3 check none.
        /// </summary>
        private void UpdateSelectEPR()
        {
            switch (AUTOezexScreenValue / 10)
            {
                case 0:
                    {
                        rbEZEX0.Checked = true;
                        return;
                    }
                case 1:
                    {
                        rbEZEX1.Checked = true;
                        return;
                    }
                case 2:
                    {
                        rbEZEX2.Checked = true;
                        return;
                    }
                case 3:
                    {
                        rbEZEX3.Checked = true;
                        return;
                    }
            }
        }
        /// <summary>
        /// Keeps the whole part of the start pressure and replaces the tenths with the trackbar
        /// position, then redraws the page, which may clamp the result.
        /// </summary>
        private void StartPressureTenthsTrackBar_Scroll(object sender, EventArgs e)
        {
            AUTOpressureStartScreenValue = even_cm(AUTOpressureStartScreenValue) + StartpressureTenthsTrackBar.Value;
            this.UpdateStartPressurePage();
        }
        /// <summary>
        /// Keeps the minimum trackbar at or below the maximum, and turns the maximum label red when
        /// the value is pushed back. The result goes to clinician_PressureGoalMin, the field the
        /// start and maximum pages check against.
        /// </summary>
        private void tbarAutoPAPMinPressure_Scroll(object sender, EventArgs e)
        {
            if (tbarAutoPAPMinPressure.Value > tbarAutoPAPMaxPressure.Value)
            {
                tbarAutoPAPMinPressure.Value = tbarAutoPAPMaxPressure.Value;
                lblAutoPAPMaxPressure.BackColor = Color.Red;
            }
            else
            {
                lblAutoPAPMaxPressure.BackColor = Color.Green;
            }
            lblAutoPAPMinPressure.Text = ((float)tbarAutoPAPMinPressure.Value / 10.0).ToString("0.0");
            clinician_PressureGoalMin = tbarAutoPAPMinPressure.Value;
        }
        
        /// <summary>
        /// Mirrors the minimum handler: the maximum cannot fall below the minimum, the minimum
        /// label turns red when it would, and the value goes to clinician_PressureGoalMax.
        /// </summary>
        private void tbarAutoPAPMaxPressure_Scroll(object sender, EventArgs e)
        {
            if (tbarAutoPAPMaxPressure.Value < tbarAutoPAPMinPressure.Value)
            {
                tbarAutoPAPMaxPressure.Value = tbarAutoPAPMinPressure.Value;
                lblAutoPAPMinPressure.BackColor = Color.Red;
            }
            else
            {
                lblAutoPAPMinPressure.BackColor = Color.Green;
            }
            lblAutoPAPMaxPressure.Text = ((float)tbarAutoPAPMaxPressure.Value / 10.0).ToString("0.0");
            clinician_PressureGoalMax = tbarAutoPAPMaxPressure.Value;
        }

        /// <summary>
        /// Holds the start trackbar between the minimum and maximum trackbars and reddens whichever
        /// limit it was pushed back to, then stores the value in clinician_pressuregoal.
        /// </summary>
        private void tbarAutoPAPStartPressure_Scroll(object sender, EventArgs e)
        {
            if (tbarAutoPAPStartPressure.Value < tbarAutoPAPMinPressure.Value)
            {
                tbarAutoPAPStartPressure.Value = tbarAutoPAPMinPressure.Value;
                lblAutoPAPMinPressure.BackColor = Color.Red;
            }
            else
            {
                lblAutoPAPMinPressure.BackColor = Color.Green;
            }
            if (tbarAutoPAPStartPressure.Value > tbarAutoPAPMaxPressure.Value)
            {
                tbarAutoPAPStartPressure.Value = tbarAutoPAPMaxPressure.Value;
                lblAutoPAPMaxPressure.BackColor = Color.Red;
            }
            else
            {
                lblAutoPAPMaxPressure.BackColor = Color.Green;
            }
            lblAutoPAPStartPressure.Text = ((float)tbarAutoPAPStartPressure.Value / 10.0).ToString("0.0");
            clinician_pressuregoal = tbarAutoPAPStartPressure.Value;
        }
        /// <summary>
        /// Changes only the whole part of the therapy pressure and keeps the tenths: 85 with button
        /// 12 becomes 125.
        /// </summary>
        private void PressureRadioButton_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                int val = 4;
                // TryParse sets val to 0 when the text is not a number, so the 4 assigned above
                // does not survive a failed parse.
                Int32.TryParse(((RadioButton)sender).Text, out val);
                CPAPpressureScreenValue = (CPAPpressureScreenValue -
                    even_cm(CPAPpressureScreenValue)) + (val * 10);
                UpdateTherapyPressureDisplay();
            }
        }
        /// <summary>
        /// Stores the chosen minimum in tenths, so button 6 gives 60; the page is not redrawn here.
        /// </summary>
        private void MinPressureRadioButton_Click(object sender, EventArgs e)
        {
            int val = 4;
            Int32.TryParse(((RadioButton)sender).Text, out val);
            AUTOpressureMinScreenValue = val * 10;
        }
        /// <summary>
        /// Stores the chosen maximum in tenths, so button 14 gives 140.
        /// </summary>
        private void MaxPressureRadioButton_Click(object sender, EventArgs e)
        {
            int val = 4;
            Int32.TryParse(((RadioButton)sender).Text, out val);
            AUTOpressureMaxScreenValue = val * 10;
        }
        /// <summary>
        /// Picks a new whole start value. Choosing the button equal to the clinician maximum drops
        /// the tenths so the start lands exactly on the maximum. Other buttons keep the tenths: 87
        /// with button 10 becomes 107, and with a maximum of 120, button 12 gives exactly 120.
        /// </summary>
        private void StartPressureRadioButton_Click(object sender, EventArgs e)
        {
            int val = 4;
            Int32.TryParse(((RadioButton)sender).Text, out val);
            if (val == (clinician_PressureGoalMax / 10))
            {
                AUTOpressureStartScreenValue = val * 10;
            }
            else
            {
                // This is the start value modulo ten, which is its tenths digit.
                int val2 = AUTOpressureStartScreenValue - (AUTOpressureStartScreenValue / 10) * 10;
                val2 += (val * 10);
                AUTOpressureStartScreenValue = val2;
            }
            this.UpdateStartPressurePage();
        }
        /// <summary>
        /// Stores the relief level times ten, which UpdateSelectEPR and
        /// UpdateAutoPAPPressureDisplay divide by ten to read back.
        /// </summary>
        private void EZEXRadioButton_Click(object sender, EventArgs e)
        {
            int val = 4;
            Int32.TryParse(((RadioButton)sender).Text, out val);
            AUTOezexScreenValue = val * 10;
        }

        /// <summary>
        /// Reads rbFixedType rather than the clicked button, so the flag follows the fixed button's
        /// state whichever button of the pair raised the click.
        /// </summary>
        private void rbAutoType_Click(object sender, EventArgs e)
        {
            if (rbFixedType.Checked)
                this.bActLikeFixedCPAPScreen = true;
            else
                this.bActLikeFixedCPAPScreen = false;
        }
        #region functionsForcompliancesumreport
        /// <summary>
        /// Rebuilds the events text box. Each session gets a numbered header, starting at 1, with
        /// its start and end times, then one line per event: the time padded to
        /// ET_PRESSURE_CHANGE_APNEA_HYPOPNEA characters, followed by the description.
        /// </summary>
        private void UpdateComplianceSumReport()
        {
            tbEventsSumRep.Text = "";
            int iSessionCount = 1;
            string theString = "";
            foreach (therapySession theSession in allSessionsList)
            {
                theString = theString + System.Environment.NewLine + "Session # " + iSessionCount++ + "  " + theSession.startTime + " - " +
                    theSession.endTime + System.Environment.NewLine;
                foreach (therapyEvent theEvent in theSession.eventList)
                {
                    string thisString = theEvent.time.ToString();
                    theString = theString + thisString.PadRight(ET_PRESSURE_CHANGE_APNEA_HYPOPNEA) + theEvent.description + System.Environment.NewLine;
                }
            }
            tbEventsSumRep.Text = theString;
        }
        #endregion
        /// <summary>
        /// Decodes iDeviceType by masking it with ET_MAX_PRESS_USED. A masked result of 1 means
        /// EZEX, all mask bits set means Auto, and anything else means plain Transcend.
        /// </summary>
        public DeviceType TheTetheredDeviceType()
        {
            int TheType = iDeviceType & ET_MAX_PRESS_USED;
            switch (TheType)
            {
                case 1:
                    {
                        return DeviceType.TranscendEZEX;
                    }
                case ET_MAX_PRESS_USED:
                    {
                        return DeviceType.TranscendAuto;
                    }
            }
            return DeviceType.Transcend;
        }
        public string strTheAttachedDevice()
        {
            string ToReturn;
            // -1 has every bit set, so TheTetheredDeviceType would report it as Auto; that is why
            // the no-device case is tested first.
            if (iDeviceType == -1) // SetNoDevice
            {
                ToReturn = strDeviceNameNone;
            }
            else if (TheTetheredDeviceType() == DeviceType.Transcend)
            {
                ToReturn = strDeviceNameTransend;
            }
            else if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
            {
                ToReturn = strDeviceNameTransendAuto;
            }
            else if (TheTetheredDeviceType() == DeviceType.TranscendEZEX)
            {
                ToReturn = strDeviceNameTransendEZEX;
            }
            else
            {
                ToReturn = strDeviceNameNone;
            }
            return ToReturn;
        }
        /// <summary>
        /// Stores the raw device code as given; it is decoded only when TheTetheredDeviceType reads
        /// it.
        /// </summary>
        public void SetDeviceType(int iDT)
        {
            iDeviceType = iDT;
            return;
        }
        /// <summary>
        /// Marks no device with -1, which strTheAttachedDevice checks before decoding.
        /// </summary>
        public void SetNoDevice()
        {
            iDeviceType = -1;
            return;
        }

        #region make_valid_functions
        /// <summary>
        /// Clamps val to the range 40 through max. The lower bound is applied last, so if max is
        /// under 40 the result is 40. With max 200, 250 gives 200 and 30 gives 40.
        /// </summary>
        private int make_valid_cm(int val, int max)
        {
            if (val > max)
                val = max;
            if (val < 40)
                val = 40;
            return val;
        }
        /// <summary>
        /// Turns a raw byte offset into a signed value from -9 to 9.
        /// </summary>
        private int make_valid_offset(int val)
        {
            // When bits 4 to 7 are all set, the low four bits are read as a negative number: 0xFE
            // gives -1 - 1 = -2, 0xFF gives -1, and 0xF0 gives -16, which is then clamped to -9.
            if ((val & 0xf0) == 0xf0)
            {
                val = -1 - ((val ^ 0x0f) & 0x0f);
            }
            // Any other value over 9, such as 0x0C, is clamped to 9.
            if (val > 9)
            {
                val = 9;
            }
            if (val < -9)
            {
                val = -9;
            }
            return val;
        }
        /// <summary>
        /// Accepts only multiples of 5 from 0 to 45; anything else, such as 12 or 50, becomes 0.
        /// </summary>
        private int make_valid_accimationtime(int val)
        {
            switch (val)
            {
                case 0:
                case 5:
                case 10:
                case 15:
                case 20:
                case 25:
                case 30:
                case 35:
                case 40:
                case 45:
                    break;
                default:
                    {
                        val = 0;
                        break;
                    }
            }
            return val;
        }
        #endregion
    }
}
