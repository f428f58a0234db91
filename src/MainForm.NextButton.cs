/*
 * Drives the clinician and patient set-up wizard. NextButton_Click reads which tab is showing and,
 * for each step, copies on-screen values into clinician, provider or patient fields, writes to the
 * database or settings store, and moves on with switchTabs. Every pass starts with the wait cursor
 * and with Next, Back and Exit disabled. A case that stays on its tab after a failed check or a
 * refusal turns them back on, while cases that switch tabs leave them as they are. ProcessCmdKey
 * routes Enter to the same handler. The database helpers key rows by a patient id string that must
 * parse as a GUID.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalnoVio;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        #region CLINICIAN METHODS

        /// Insert Rx data for ClinicianDefaults.
        /// Updates the ClinicianDefault settings in the sqlce database
        public void InsertRXDataWithNewDate(string id)
        {
            string dateString;
            // The date is built as an unpadded month/day/year string from today: month 3 and day 7
            // give "3/7/" followed by the year. It is stored as NVarChar text.
            dateString = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();

            // The goal is divided as a float and formatted with one decimal, so 105 becomes
            // "10.5". ToString uses the current culture, so the separator can be a comma.
            float pressure_tmp = (float)clinician_pressuregoal / 10f;
            string pressure = pressure_tmp.ToString("0.0");

            // The other three parts use integer division and drop the tenths. With min 45, max 150
            // and EPR 20, the full string becomes "10.5:4:15:2".
            pressure += ":" + (clinician_cpap_pressureGoalMin / 10).ToString() + ":" + (clinician_cpap_pressureGoalMax / 10).ToString() + ":" + (clinician_cpap_EPR / 10).ToString();
            // The same truncating division applies: 42 gives "4".
            string rampPressure = (clinician_cpap_acclimationStartingPressure / 10).ToString();
            // Ramp time is written as the raw duration, not divided by 10, and each parameter's
            // length is the length of its string value. new Guid(id) throws FormatException for a
            // non-GUID id before the command runs.
            insertCommand("update prescriptionsettings set pressure=@pressure, datesetup=@datesetup, ramppressure=@ramppressure, ramptime=@ramptime where id=@id;",
             id,
             DBWrapper.CreateParameter("@pressure", System.Data.SqlDbType.NVarChar, pressure.Length, pressure),
             DBWrapper.CreateParameter("@ramppressure", System.Data.SqlDbType.NVarChar, rampPressure.Length, rampPressure),
             DBWrapper.CreateParameter("@ramptime", System.Data.SqlDbType.NVarChar, clinician_cpap_acclimationDuration.ToString().Length, clinician_cpap_acclimationDuration.ToString()),
             DBWrapper.CreateParameter("@datesetup", System.Data.SqlDbType.NVarChar, dateString.Length, dateString),
             DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id))
             );
        }

        /// <summary>
        /// Deletes the rows for currentPatientDetailID from patient, cpaps, reports and
        /// prescriptionsettings, in that order. Each table gets its own command, and all four use
        /// the same id as key.
        /// </summary>
        public void RemoveSerialNumberFromDB()
        {
            // removes patient from the database
            insertCommand("Delete from patient where id=@id",
                currentPatientDetailID,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
                );
            // removes patient link from the serial number table
            insertCommand("Delete from cpaps where id=@id",
                currentPatientDetailID,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
                );
            // removes link from the report table
            insertCommand("Delete from reports where id=@id",
                currentPatientDetailID,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
                );
            // removes link from the prrsciption 
            insertCommand("Delete from prescriptionsettings where id=@id",
                currentPatientDetailID,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
                );
        }

        /// <summary>
        /// Creates a patient row holding only its id. It then gives the cpaps row with that id the
        /// current serialNumber field, today's date and assigned='false', and finally clears the
        /// serial on the current patient's cpaps row.
        /// </summary>
        public void CreateBlankPatient(string id)
        {
            string dateString;
            dateString = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();
            // If id equals currentPatientDetailID, the last update clears the serial that the
            // update before it just wrote.
            insertCommand("insert into patient (id) values (@id);",
                id,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
            // This method is for patients 
            insertCommand("update cpaps set serialnumber=@serialNumber, datesetup=@datesetup, assigned='false' where id=@id;",
                id,
                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)),
                DBWrapper.CreateParameter("@serialnumber", System.Data.SqlDbType.NVarChar, serialNumber.Length, serialNumber),
                DBWrapper.CreateParameter("@datesetup", System.Data.SqlDbType.NVarChar, dateString.Length, dateString)
                );
            // This sets the old user to point to a blank serial number
            insertCommand("update cpaps set assigned='false', serialnumber='' where id=@currentpatientid;",
            currentPatientDetailID,
            DBWrapper.CreateParameter("@currentpatientid", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
            );
        }

        /// <summary>
        /// Lazily read from the ProgramPath registry value and cached in ProgPath. getValueFromReg
        /// returns "" when the key is missing, so a missing key is cached as "" and not read again.
        /// </summary>
        public string TheProgramPath
        {
            get
            {
                if (ProgPath != null)
                    return ProgPath;

                ProgPath = getValueFromReg("ProgramPath");

                return ProgPath;
            }
        }

        /// <summary>
        /// Reads from HKEY_LOCAL_MACHINE, unlike the per-user language setting, and returns "" when
        /// the key is absent.
        /// </summary>
        public static string getValueFromReg(string name)
        {
            string value = "";
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Obneria");

            if (key != null)
            {
                value = key.GetValue(name).ToString();
                key.Close();
            }

            return value;
        }
        /// <summary>
        /// Keeps a two-step history: the old previousTab moves to previouspreviousTab, and the
        /// current tab's Name becomes previousTab. The target is found by Name with IndexOfKey, so
        /// an unknown name gives -1 and the TabPages indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void switchTabs(string tabname)
        {
            previouspreviousTab = previousTab;
            previousTab = tabContro.SelectedTab.Name;
            tabContro.SelectedTab = tabContro.TabPages[tabContro.TabPages.IndexOfKey(tabname)];
        }

        // Overload the ProcessCmdKey method
        // so we can trap the ENTER keyboard key
        // and treat it like the NEXT button being pressed
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is consumed (returns true) even when Next is disabled, so it never reaches the
            // focused control; all other keys go to the base handler.
            if ((keyData == Keys.Enter))
            {
                // The user pressed Enter, treat it like the NEXT button has been pressed
                if (nextButton.Enabled)
                {
                    // Passed a fresh sender object; NextButton_Click does not read its arguments.
                    NextButton_Click(new object(), new EventArgs());
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region CLINICIAN MENU
        private void NextButton_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            nextButton.Enabled = false;
            backButton.Enabled = false;
            ExitButton.Enabled = false;
            // The switch matches the tab's Text, while switchTabs finds tabs by Name. A tab is
            // reached and handled only if both equal its str_TAB_NAME constant.
            string tabname = tabContro.SelectedTab.Text;
            switch (tabname)
            {

                #region PATIENT Detail
                case str_TAB_NAME_PATIENT_DETAIL:
                    string pSerialNumber = "";

                    // Looked up first as a text box and then as a combo box. If neither exists,
                    // control stays null and reading Text throws NullReferenceException.
                    System.Windows.Forms.Control control = findControl("pserialnumber", pannelCurrentPrescription);

                    // if not found try for a combobox
                    if (control == null) control = findControl("serialNumberComboBox", pannelCurrentPrescription);

                    pSerialNumber = control.Text;

                    // At least one of first or last name must be filled in; otherwise the
                    // invalid-entry message is shown and navigation is re-enabled.
                    if ((PatientFirstNameText.Text != "") || (plname.Text != ""))
                    {
                        // Each lookup takes its first result: the unassigned cpaps id that owns
                        // the entered serial, and the serial currently assigned to this patient.
                        String oldPatientId = selectQuery("cpaps", "id", "serialnumber", pSerialNumber, "assigned", "false")[0];
                        String oldSerialNumber = selectQuery("cpaps", "serialnumber", "id", currentPatientDetailID, "assigned", "true")[0];
                        // Reassignment needs both to differ. Entering a serial held by another
                        // unassigned record while this patient has a different serial calls
                        // assignNewPatient. If either matches, the existing record is only marked
                        // assigned.
                        if ((oldSerialNumber != pSerialNumber) && (oldPatientId != currentPatientDetailID))
                        {
                            assignNewPatient(pSerialNumber, oldPatientId, currentPatientDetailID);
                        }
                        else // not a new patient just save the data
                        {
                            // assure assignment is set to true
                            insertCommand("update cpaps set assigned='true' where id=@id;",
                                currentPatientDetailID,
                                DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID))
                            );
                        }

                        HintLabel.Text = "";
                        HintLabel.Visible = false;
                        // The detail is saved after the cpaps assignment is settled, then the
                        // combo box is rebuilt around this patient's id before the patient
                        // database tab is shown.
                        savePatientDetail(); // saves patient data to the Database
                        resetComboBoxControl(currentPatientDetailID);
                        GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                            mb_patientSavedSuccess, "", "", "", strOKString);
                        sb.ShowDialog();
                        switchTabs(str_TAB_NAME_PATIENT_DB);
                    }
                    else
                    {
                        GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                            mb_invalidEntry, "", "", "", strOKString);
                        sb.ShowDialog();

                        this.Cursor = Cursors.Default;
                        nextButton.Enabled = true;
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                    }

                    break;
                #endregion

                #region Password

                case str_TAB_NAME_PASSWORD:
                    // Plain string comparison with the constant. On a match the entry and result
                    // text are cleared, and the clinician flag is saved to the user settings, so
                    // it is persisted.
                    if (passwordText.Text == CLINICIAN_PASSWORD)
                    {
                        passwordText.Text = "";
                        passwordResultText.Text = "";
                        GalnoVio.Properties.Settings.Default.isClinician = true;
                        GalnoVio.Properties.Settings.Default.Save();
                        switchTabs(str_TAB_NAME_CLINICIAN_DEFAULT);
                        loginPasswordReqLabel.Visible = false;
                    }
                    else
                    {
                        // A wrong password keeps the tab, shows the message and re-enables
                        // navigation.
                        passwordResultText.Text = incorrectPasswordText;
                        nextButton.Enabled = true;
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                    break;
                #endregion

                #region CALIBRATION

                case str_TAB_NAME_CALIBRATION:
                    // Only copies the value and raises nextbuttonrequest. No tab switch happens
                    // here, and the buttons stay disabled in this method.
                    clinician_calibrationAdjustment = calibrationScreenValue;
                    nextbuttonrequest = true;
                    break;
                #endregion

                #region RAMP TIME
                case str_TAB_NAME_RAMP_TIME:
                    // With ramp enabled, the ramp pressure tab collects duration and pressure.
                    // Otherwise the duration is zeroed and the flow goes on as it does after ramp
                    // pressure.
                    if (rampEnableRampRadioButton.Checked == true)
                    {
                        switchTabs(str_TAB_NAME_RAMP_PRESSURE);
                    }
                    else
                    {
                        clinician_acclimationDuration = 0;
                        // For the device type tested here, the flow skips EZEX: it shows the
                        // summary tab when HighlightClinicianSettingsThatAreNotStored reports
                        // unsaved changes, and otherwise shows a no-changes message and then
                        // review. Other devices go to the EZEX selection.
                        if (TheTetheredDeviceType() == DeviceType.Transcend)
                        {
                            if (HighlightClinicianSettingsThatAreNotStored())
                            {
                                switchTabs(str_TAB_NAME_SUMMARY);
                            }
                            else
                            {
                                GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                                    mb_noChangesDetected, "", "", "", strOKString);
                                sb.ShowDialog();
                                System.Windows.Forms.DialogResult dr = sb.TheResult;

                                // They decided not to save the data, that is okay. Move on.
                                switchTabs(str_TAB_NAME_REVIEW);
                            }
                        }
                        else
                        {
                            switchTabs(str_TAB_NAME_SELECT_EZEX);
                        }
                    }
                    break;
                #endregion

                #region RAMP PRESSURE
                case str_TAB_NAME_RAMP_PRESSURE:
                    // Both ramp values are taken from the screen here. Then the same device-type
                    // branch as in the ramp time case picks summary, review or EZEX.
                    clinician_acclimationDuration = rampDurationScreenValue;
                    clinician_acclimationStartingPressure = rampPressureScreenValue;
                    if (TheTetheredDeviceType() == DeviceType.Transcend)
                    {
                        if (HighlightClinicianSettingsThatAreNotStored())
                        {
                            switchTabs(str_TAB_NAME_SUMMARY);
                        }
                        else
                        {
                            GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                                mb_noChangesDetected, "", "", "", strOKString);
                            sb.ShowDialog();
                            System.Windows.Forms.DialogResult dr = sb.TheResult;

                            // They decided not to save the data, that is okay. Move on.
                            switchTabs(str_TAB_NAME_REVIEW);
                        } 
                    }
                    else
                    {
                        switchTabs(str_TAB_NAME_SELECT_EZEX);
                    }
                    break;
                #endregion

                #region REVIEW
                case str_TAB_NAME_REVIEW:
                    // Review always leads to provider information, from which the pressure steps
                    // follow.
                    switchTabs(str_TAB_NAME_PROVIDER_INFO);
                    break;
                #endregion

                #region CPAP FAULT GENERATION
                case str_TAB_NAME_PATIENT_LOG:
                    this.Cursor = Cursors.WaitCursor;
                    // The log text holds a header with the serial number, the totals per fault
                    // type, then the detailed entries, separated by CRLF lines.
                    string toFile = faultLogForCpapText + ": " + device_serialnumber.ToString() + "\r\n-" + totalFaultsByTypeText + totalFaultsByType + "\r\n\r\n-" + detailedFaultEntriesText + "\r\n\r\n" + faultEntriesDetailed;
                    // The file goes on the desktop. Its name is the company name, the translated
                    // log word, the serial and the current month-day-year without padding, so
                    // there is one file per device per day.
                    string faultLog = desktopLocation + provider_cpap_companyName + " " + faultLogText + " " + device_serialnumber.ToString() + " " + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Year.ToString() + ".txt";
                    try
                    {
                        // An existing file for the same day is deleted first, so AppendAllText
                        // leaves only this content instead of adding to it.
                        if (System.IO.File.Exists(faultLog))
                        {
                            System.IO.File.Delete(faultLog);
                        }
                        System.IO.File.AppendAllText(faultLog, toFile);
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure shows one of two messages, the provider variant only when a
                        // compliance email is set, each with the file path and the exception text.
                        if (provider_cpap_complianceEmail != "")
                        {
                            ObneriaMessageBox sb = new ObneriaMessageBox(mb_errorSendingEmailWithProvider + " " + provider_cpap_complianceEmail + "\n\n" + mb_fileLocatedAt + ": " + faultLog + "\n\n" + ex.Message.ToString(), "", "", "", strOKString);
                            sb.ShowDialog();
                        }
                        else
                        {
                            ObneriaMessageBox sb = new ObneriaMessageBox(mb_errorSendingEmailWithOutProvider + "\n\n" + mb_fileLocatedAt + ": " + faultLog + "\n\n" + ex.Message.ToString(), "", "", "", strOKString);
                            sb.ShowDialog();
                        }
                    }
                    finally
                    {
                        // Navigation is restored whether or not the write succeeded.
                        nextButton.Enabled = true;
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                    break;
                #endregion

                #region CLINICIAN FAULT LOG GENERATION
                case str_TAB_NAME_CLINICIAN_LOG:
                    // Same content as the patient log, but the file name uses the fixed word
                    // "faultLog" instead of the translated one.
                    string toFileClinLog = faultLogForCpapText + ": " + device_serialnumber.ToString() + "\r\n-" + totalFaultsByTypeText + totalFaultsByType + "\r\n\r\n-" + detailedFaultEntriesText + "\r\n\r\n" + faultEntriesDetailed;
                    string faultClinLog = desktopLocation + provider_cpap_companyName + " faultLog " + device_serialnumber.ToString() + " " + System.DateTime.Now.Month.ToString() + "-" + System.DateTime.Now.Day.ToString() + "-" + System.DateTime.Now.Year.ToString() + ".txt";

                    try
                    {
                        if (System.IO.File.Exists(faultClinLog))
                        {
                            System.IO.File.Delete(faultClinLog);
                        }
                        System.IO.File.AppendAllText(faultClinLog, toFileClinLog);
                        // On success Back and Exit return but Next stays disabled; the error path
                        // below re-enables all three.
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                    catch (System.Exception ex)
                    {
                        nextButton.Enabled = true;
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                        this.Cursor = Cursors.Default;
                        ObneriaMessageBox sb = new ObneriaMessageBox(mb_errorSendingEmailWithProvider + " " + "support@device-maker.example" + "\n\n" + mb_fileLocatedAt + ": " + faultClinLog + "\n\n" + ex.Message.ToString(), "", "", "", strOKString);
                        sb.ShowDialog();
                    }
                    break;
                #endregion

                #region PROVIDER INFO
                case str_TAB_NAME_PROVIDER_INFO:
                    int i = 0;
                    // Records whether any of the three provider fields on screen is non-empty.
                    dataExists = false;
                    // On failure the message reports Math.Abs(i) + 1 characters: i = -4 gives 5.
                    if (!checkUserFieldStringLength(out i))
                    {
                        GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                            toMuchDataToStoreText + " " + (Math.Abs(i) + 1).ToString() + " " + charactersText + ".", applicationtitle, "", "", strOKString);
                        sb.ShowDialog();
                        nextButton.Enabled = true;
                        backButton.Enabled = true;
                        ExitButton.Enabled = true;
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else
                    {
                        // Email, company name and phone follow the same rule. A non-empty screen
                        // value goes into the settings object and the in-memory field and sets
                        // dataExists. An empty one clears only the in-memory field.
                        if (provider_Screen_complianceEmail != "")
                        {
                            GalnoVio.Properties.Settings.Default.companyEmailAddress = provider_Screen_complianceEmail; 
                            provider_complianceEmail = provider_Screen_complianceEmail; // Save it in memory
                            dataExists = true;
                        }
                        else
                        {
                            provider_complianceEmail = ""; // Nothing
                        }

                        if (provider_Screen_companyName != "")
                        {
                            GalnoVio.Properties.Settings.Default.companyName = provider_Screen_companyName;
                            provider_companyName = provider_Screen_companyName; // Save it in memory
                            dataExists = true;
                        }
                        else
                        {
                            provider_companyName = ""; // Nothing
                        }

                        if (provider_Screen_phone != "")
                        {
                            GalnoVio.Properties.Settings.Default.companyPhone = provider_Screen_phone;
                            provider_phone = provider_Screen_phone; // Save it in memory
                            dataExists = true;
                        }
                        else
                        {
                            provider_phone = ""; // Nothing
                        }

                        // All three are empty, so the user is asked before blanks are saved. Yes
                        // saves and moves on like the normal path. No keeps the tab with
                        // navigation re-enabled and nothing saved.
                        if (dataExists == false)
                        {
                            GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(mb_areYouSureYouWantToWriteBlankFields + "?", applicationtitle, strYes, strNo, "");
                            sb.ShowDialog();
                            System.Windows.Forms.DialogResult dr = sb.TheResult;
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Write the blank fields to the settings store
                                GalnoVio.Properties.Settings.Default.companyEmailAddress = provider_Screen_complianceEmail;
                                GalnoVio.Properties.Settings.Default.companyName = provider_Screen_companyName; 
                                GalnoVio.Properties.Settings.Default.companyPhone = provider_Screen_phone; 
                                GalnoVio.Properties.Settings.Default.Save();
                                // One device type goes to device-type selection, to choose fixed
                                // or auto pressure; every other type goes straight to therapy
                                // pressure.
                                if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
                                    switchTabs(str_TAB_NAME_SELECT_DEVICE_TYPE);
                                else
                                    switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                nextButton.Enabled = true;
                                backButton.Enabled = true;
                                ExitButton.Enabled = true;
                            }
                        }
                        else
                        {
                            // Write it to the settings store
                            GalnoVio.Properties.Settings.Default.companyEmailAddress = provider_Screen_complianceEmail;
                            // All three settings are written again before Save, empty ones
                            // included, so a cleared field is stored as blank.
                            GalnoVio.Properties.Settings.Default.companyName = provider_Screen_companyName; 
                            GalnoVio.Properties.Settings.Default.companyPhone = provider_Screen_phone; 
                            GalnoVio.Properties.Settings.Default.Save();
                            // The hint label is cleared only on this path.
                            HintLabel.Text = "";
                            if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
                                switchTabs(str_TAB_NAME_SELECT_DEVICE_TYPE);
                            else
                                switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                        }
                    }
                    break;
                #endregion

                #region SELECT DEVICE TYPE
                case str_TAB_NAME_SELECT_DEVICE_TYPE:

                    // Are we in auto mode?  If yes, we will be reporting pressure ranges
                    // If no, then we will be reporting a single pressure

                    bActLikeFixedCPAP = bActLikeFixedCPAPScreen;
                    // The screen choice is copied into bActLikeFixedCPAP before branching, so
                    // later code reads the stored flag, not the screen.
                    if (bActLikeFixedCPAP == true)
                        switchTabs(str_TAB_NAME_THERAPY_PRESSURE); // Tell them to set the fixed pressure
                    else
                        switchTabs(str_TAB_NAME_SET_MINIMUIM_PRESSURE); // The device will autoadjust over a pressure range
                    break;
                #endregion
                #region THERAPY PRESSURE

                case str_TAB_NAME_THERAPY_PRESSURE:
                    clinician_pressuregoal = CPAPpressureScreenValue;

                    // Above 40 the ramp steps follow. At 40 or below there is no ramp, so the
                    // duration is set to 0 and the flow goes to summary, review or EZEX as in the
                    // ramp cases.
                    if (clinician_pressuregoal > 40)
                    {
                        switchTabs(str_TAB_NAME_RAMP_TIME);
                    }
                    else
                    {
                        clinician_acclimationDuration = 0;
                        if (TheTetheredDeviceType() == DeviceType.Transcend)
                        {
                            if (HighlightClinicianSettingsThatAreNotStored())
                            {
                                switchTabs(str_TAB_NAME_SUMMARY);
                            }
                            else
                            {

                                // They decided not to save the data, that is okay. Move on.
                                GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                                    mb_noChangesDetected, "", "", "", strOKString);
                                sb.ShowDialog();
                                System.Windows.Forms.DialogResult dr = sb.TheResult;

                                switchTabs(str_TAB_NAME_REVIEW);
                            }
                        }
                        else
                        {
                            switchTabs(str_TAB_NAME_SELECT_EZEX);
                        }
                    }
                    break;
                #endregion

                #region AUTOPAP MIN PRESSURE

                case str_TAB_NAME_SET_MINIMUIM_PRESSURE:
                    // The minimum is kept here and compared with the maximum on the next tab.
                    clinician_PressureGoalMin = AUTOpressureMinScreenValue;
                    switchTabs(str_TAB_NAME_SET_MAXIMUIM_PRESSURE);
                    break;
                #endregion

                #region AUTOPAP MAX PRESSURE

                case str_TAB_NAME_SET_MAXIMUIM_PRESSURE:
                    clinician_PressureGoalMax = AUTOpressureMaxScreenValue;

                    // A range of a single pressure makes it the pressure goal
                    if (clinician_PressureGoalMin == clinician_PressureGoalMax)
                    {
                        // Equal min and max collapse to a single goal: both at 80 make the goal
                        // 80, which is above 40 and leads to ramp time. At 40 or below the ramp is
                        // zeroed and EZEX follows directly, without the device-type check the
                        // other cases use.
                        clinician_pressuregoal = clinician_PressureGoalMin;
                        if (clinician_pressuregoal > 40)
                        {
                            switchTabs(str_TAB_NAME_RAMP_TIME);
                        }
                        else
                        {
                            clinician_acclimationDuration = 0;
                            switchTabs(str_TAB_NAME_SELECT_EZEX);
                        }
                    }
                    else
                    {
                        // A real range goes on to the start pressure tab, whose value becomes the
                        // pressure goal.
                        switchTabs(str_TAB_NAME_SET_START_PRESSURE);
                    }
                    break;
                #endregion

                #region AUTOPAP RAMP START PRESSURE

                case str_TAB_NAME_SET_START_PRESSURE:
                    // The start pressure is stored as clinician_pressuregoal and tested against 40
                    // the same way as a fixed therapy pressure.
                    clinician_pressuregoal = AUTOpressureStartScreenValue;

                    if (clinician_pressuregoal > 40)
                    {
                        switchTabs(str_TAB_NAME_RAMP_TIME);
                    }
                    else
                    {
                        clinician_acclimationDuration = 0;
                        if (TheTetheredDeviceType() == DeviceType.Transcend)
                        {
                            if (HighlightClinicianSettingsThatAreNotStored())
                            {
                                switchTabs(str_TAB_NAME_SUMMARY);
                            }
                            else
                            {
                                GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                                    mb_noChangesDetected, "", "", "", strOKString);
                                sb.ShowDialog();
                                System.Windows.Forms.DialogResult dr = sb.TheResult;

                                // They decided not to save the data, that is okay. Move on.
                                switchTabs(str_TAB_NAME_REVIEW);
                            }
                        }
                        else
                        {
                            switchTabs(str_TAB_NAME_SELECT_EZEX);
                        }
                    }
                    break;
                #endregion

                #region SELECT EZEX
                case str_TAB_NAME_SELECT_EZEX:
                    // Final step on the paths that pass through EZEX. If
                    // HighlightClinicianSettingsThatAreNotStored finds unsaved differences the
                    // summary tab follows; otherwise the no-changes message is shown and review
                    // follows.
                    clinician_EZEX = AUTOezexScreenValue;
                    if (HighlightClinicianSettingsThatAreNotStored())
                    {
                        switchTabs(str_TAB_NAME_SUMMARY);
                    }
                    else
                    {
                        GalnoVio.ObneriaMessageBox sb = new GalnoVio.ObneriaMessageBox(
                                    mb_noChangesDetected, "", "", "", strOKString);
                        sb.ShowDialog();
                        System.Windows.Forms.DialogResult dr = sb.TheResult;

                        // They decided not to save the data, that is okay. Move on.
                        switchTabs(str_TAB_NAME_REVIEW);
                    }
                    break;
                #endregion

                #region Create Unknown Device Option
                case str_TAB_NAME_AUTOPAP_SETUP:
                    break;
                #endregion

                // Any tab Text not matched above is shown in a message box with the unknown-tab
                // text.
                default:
                    GalnoVio.ObneriaMessageBox sb2 = new GalnoVio.ObneriaMessageBox(
                                    "Unknown tab name in next copmmand " + tabContro.SelectedTab.Text, "", "", "", strOKString);
                    sb2.ShowDialog();
                    break;
            }
        }

        #endregion
    }
}
