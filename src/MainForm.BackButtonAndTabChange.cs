/*
 * Drives the main form's page-by-page navigation. Each page is identified by its tab's visible
 * text. BackButton_Click maps the current page to the page before it, and the device type, the
 * bActLikeFixedCPAP flag and the stored pressure and ramp values choose the branch.
 * tabControl1_SelectedIndexChanged prepares whichever page becomes selected: it copies the
 * clinician_* working values into the screen fields, refreshes the page's labels and sets the back
 * and next buttons through enableBackAndNextButtons. UpdateSummaryDisplay formats the pending
 * settings and clamps the ramp starting pressures. Pressure values are integers in tenths, so 65
 * is displayed as 6.5. previousTab and the entry flags carry the route between pages.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using GalnoVio;
using GalnoVio.Properties;
using System.Drawing;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        #region Back And Next Buttons
        /// <summary>
        /// This method is used to handle clicking the back button, depends on the
        /// curent tab page selected to move back to the previous appropriate tab page
        /// </summary>
        private void BackButton_Click(object sender, EventArgs e)
        {
            // The wait cursor is set and all three navigation buttons are disabled first. Only the
            // patient report and patient detail branches re-enable them directly. The other
            // branches rely on tabControl1_SelectedIndexChanged below, which resets the cursor and
            // Exit and sets back and next for the page once the selected tab changes. The
            // calibration and log-in branches switch nothing, so the buttons stay disabled there.
            this.Cursor = Cursors.WaitCursor;
            nextButton.Enabled = false;
            backButton.Enabled = false;
            ExitButton.Enabled = false;
            // Pages are matched by their displayed Text against the str_TAB_NAME_ constants, so a
            // page title that matches none of them falls through to the error dialog at the end.
            switch (tabContro.SelectedTab.Text)
            {
                case str_TAB_NAME_PATIENT_REPORT:
                    this.Cursor = Cursors.Default;
                    nextButton.Enabled = true;
                    backButton.Enabled = true;
                    ExitButton.Enabled = true;
                    HintLabel.Text = "";
                    this.HintLabel.Visible = false;
                    // Leaving the report resets currentPatientDetailID to activePatientDetailID.
                    currentPatientDetailID = activePatientDetailID;
                    // The report's inner tab control is put back on its summary page, so the next
                    // time the report opens it shows the summary first.
                    patientReportTabPage.SelectedTab = patientReportTabPage.TabPages[patientReportTabPage.TabPages.IndexOfKey("patientReportSummaryPage")];
                    // Back from the compliance summary report lands here, so switching to
                    // previousTab would only return to that summary page. Instead the entry flags
                    // choose where the report flow started: the patient page first, then the
                    // clinician welcome, otherwise the patient database.
                    if (previousTab == str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT)
                    {
                        if (bInFromPatientSide)  // Come from clicking on button on Patient Page
                            switchTabs(str_TAB_NAME_PATIENT);
                        else if (bInFromClinicianWelcome)
                            switchTabs(str_TAB_NAME_WELCOME);
                        else
                            switchTabs(str_TAB_NAME_PATIENT_DB);
                        return;
                    }
                    switchTabs(previousTab);
                    break;
                case str_TAB_NAME_PATIENT_DETAIL:
                    this.Cursor = Cursors.Default;
                    nextButton.Enabled = true;
                    backButton.Enabled = true;
                    ExitButton.Enabled = true;
                    HintLabel.Text = "";
                    this.HintLabel.Visible = false;
                    // The patient combo box is reset with the current patient ID before the
                    // database list is shown again.
                    resetComboBoxControl(currentPatientDetailID);
                    switchTabs(str_TAB_NAME_PATIENT_DB);
                    break;
                case str_TAB_NAME_PATIENT_DB:
                    switchTabs(str_TAB_NAME_CLINICIAN_DEFAULT);
                    break;
                case str_TAB_NAME_CLINICIAN_DEFAULT:
                    switchTabs(str_TAB_NAME_LOG_IN);
                    break;
                case str_TAB_NAME_WELCOME:
                    switchTabs(str_TAB_NAME_CLINICIAN_DEFAULT);
                    break;
                case str_TAB_NAME_PATIENT:
                    // Patient fields are disabled on the way back to log-in; entering the patient
                    // page enables them again.
                    disablePatientFields();
                    switchTabs(str_TAB_NAME_LOG_IN);
                    break;
                case str_TAB_NAME_PASSWORD:
                    // Both password boxes are cleared, so neither the typed password nor the last
                    // result is left on the page when it is shown again.
                    passwordResultText.Text = "";
                    passwordText.Text = "";
                    switchTabs(str_TAB_NAME_LOG_IN);
                    break;
                case str_TAB_NAME_CALIBRATION:
                    // On the calibration page Back only raises backbuttonrequest. No tab is
                    // switched here, so the wait cursor and the disabled buttons set above remain.
                    backbuttonrequest = true;
                    break;
                case str_TAB_NAME_RAMP_TIME:
                    // Transcend and TranscendEZEX go straight from the therapy pressure page to
                    // ramp time. Every other device type came through the auto pressure pages,
                    // unless it is acting like a fixed CPAP.
                    if ((TheTetheredDeviceType() == DeviceType.Transcend) || TheTetheredDeviceType() == DeviceType.TranscendEZEX)
                        switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                    else
                    {
                        // When the minimum equals the maximum (for example both 80), the start
                        // pressure page was not part of the route. Back then goes to the maximum
                        // page, or to therapy pressure when acting like a fixed CPAP.
                        if (clinician_PressureGoalMin == clinician_PressureGoalMax)
                        {   // T3 or T1, we need to go to T1 since there is no T2
                            if (bActLikeFixedCPAP)   // did not pass through T2
                                switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                            else
                                switchTabs(str_TAB_NAME_SET_MAXIMUIM_PRESSURE);
                        }
                        else
                        {
                            // With distinct minimum and maximum the start pressure page was the
                            // last step, unless the fixed-CPAP path came through therapy pressure
                            // instead.
                            if (bActLikeFixedCPAP)   // did not pass through T1b
                                switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                            else
                                switchTabs(str_TAB_NAME_SET_START_PRESSURE);
                        }
                    }
                    break;
                case str_TAB_NAME_RAMP_PRESSURE:
                    switchTabs(str_TAB_NAME_RAMP_TIME);
                    break;
                case str_TAB_NAME_REVIEW:
                    switchTabs(str_TAB_NAME_WELCOME);
                    break;
                case str_TAB_NAME_SUMMARY:
                    // For a plain Transcend the summary follows the ramp pages only when the
                    // therapy pressure is at least 70. For example, 65 (6.5) returns to therapy
                    // pressure, while 80 returns to ramp pressure if a ramp duration is set and to
                    // ramp time if it is not. Every other device type returns to the EZEX page.
                    if (TheTetheredDeviceType() == DeviceType.Transcend)
                    {
                        if (clinician_pressuregoal >= 70)
                        {
                            if (clinician_acclimationDuration > 0)
                                switchTabs(str_TAB_NAME_RAMP_PRESSURE);
                            else
                                switchTabs(str_TAB_NAME_RAMP_TIME);
                        }
                        else
                            switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                    }
                    else
                        switchTabs(str_TAB_NAME_SELECT_EZEX);
                    break;
                case str_TAB_NAME_PROVIDER_INFO:
                    switchTabs(str_TAB_NAME_REVIEW);
                    break;
                case str_TAB_NAME_PATIENT_LOG:
                    switchTabs(str_TAB_NAME_PATIENT);
                    break;
                case str_TAB_NAME_CLINICIAN_LOG:
                    switchTabs(str_TAB_NAME_WELCOME);
                    break;
                case str_TAB_NAME_EMAIL:
                    // The email page is undone on the way out: the report-generation controls are
                    // shown again, the step text is restored and each mail-service label is
                    // hidden, then the patient page is shown.
                    generateComplianceEmail.Enabled = true;
                    generateComplianceEmail.Visible = true;
                    emailReportSavedToDesktopLabel.Enabled = true;
                    emailReportSavedToDesktopLabel.Visible = true;
                    emailStep1Label.Text = generateComplianceReportText;// generate compliance email from report
                    gmailLabel.Visible = false;
                    aolLabel.Visible = false;
                    yahooLabel.Visible = false;
                    hotmailLabel.Visible = false;
                    switchTabs(str_TAB_NAME_PATIENT);
                    break;
                case str_TAB_NAME_AUTOPAP_SETUP:
                    switchTabs(str_TAB_NAME_PROVIDER_INFO);
                    break;
                case str_TAB_NAME_SELECT_DEVICE_TYPE:
                    switchTabs(str_TAB_NAME_PROVIDER_INFO);
                    break;
                case str_TAB_NAME_THERAPY_PRESSURE:
                    // Only TranscendAuto reaches therapy pressure through the device type page;
                    // the other types arrive from provider info.
                    if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
                        switchTabs(str_TAB_NAME_SELECT_DEVICE_TYPE);
                    else
                        switchTabs(str_TAB_NAME_PROVIDER_INFO);

                    break;
                case str_TAB_NAME_SET_MINIMUIM_PRESSURE:
                    switchTabs(str_TAB_NAME_SELECT_DEVICE_TYPE);
                    break;
                case str_TAB_NAME_SET_MAXIMUIM_PRESSURE:
                    switchTabs(str_TAB_NAME_SET_MINIMUIM_PRESSURE);
                    break;
                case str_TAB_NAME_SET_START_PRESSURE:
                    switchTabs(str_TAB_NAME_SET_MAXIMUIM_PRESSURE);
                    break;
                case str_TAB_NAME_SELECT_EZEX:
                    // TranscendAuto acting as a fixed CPAP and TranscendEZEX follow the same rule.
                    // A pressure of exactly 40 skipped the ramp pages, so Back returns to therapy
                    // pressure. Any other value returns to ramp pressure when the ramp radio
                    // button is checked, and to ramp time when it is not.
                    if (TheTetheredDeviceType() == DeviceType.TranscendAuto && bActLikeFixedCPAP)
                    {
                        if (clinician_pressuregoal == 40)
                            switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                        else
                        {   // ramp is part of the report
                            if (this.rampEnableRampRadioButton.Checked)
                                switchTabs(str_TAB_NAME_RAMP_PRESSURE);
                            else
                                switchTabs(str_TAB_NAME_RAMP_TIME);
                        }
                    }
                    else if (TheTetheredDeviceType() == DeviceType.TranscendEZEX)
                    {
                        if (clinician_pressuregoal == 40)
                            switchTabs(str_TAB_NAME_THERAPY_PRESSURE);
                        else
                            if (this.rampEnableRampRadioButton.Checked)
                            switchTabs(str_TAB_NAME_RAMP_PRESSURE);
                        else
                            switchTabs(str_TAB_NAME_RAMP_TIME);
                    }
                    else
                    {
                        // The remaining device types test for a value above 40 rather than for
                        // equality with 40. At 40 or below, Back goes to the start pressure page;
                        // at 45 it goes to a ramp page chosen by the ramp radio button.
                        if (clinician_pressuregoal > 40)
                        {	// Ramp mandatory for anything greater then 4
                            if (this.rampEnableRampRadioButton.Checked)
                                switchTabs(str_TAB_NAME_RAMP_PRESSURE);
                            else
                                switchTabs(str_TAB_NAME_RAMP_TIME);
                        }
                        else            // go back to start pressure
                            switchTabs(str_TAB_NAME_SET_START_PRESSURE);
                    }
                    break;
                case str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT:
                    switchTabs(str_TAB_NAME_PATIENT_REPORT);
                    break;
                case str_TAB_NAME_SET_DATE_RANGE:
                    this.buttonReportRange.Visible = true;
                    // previouspreviousTab is captured before switching and written into
                    // previousTab afterwards. After Back from the date range page, previousTab
                    // therefore names the page visited before the one just returned to, whatever
                    // switchTabs left in it.
                    string tabBeforePrevious = previouspreviousTab;
                    switchTabs(previousTab);
                    previousTab = tabBeforePrevious;
                    break;
                case str_TAB_NAME_CONFIGURE_REPORT:
                    // Configure report returns to previousTab without restoring an older value.
                    switchTabs(previousTab);
                    break;
                case str_TAB_NAME_LOG_IN:
                    break;
                default:
                    {
                        // The message includes the unmatched tab text. Nothing else happens, so
                        // the buttons remain disabled.
                        ObneriaMessageBox errmsg = new ObneriaMessageBox("Unknown tab name (in back) command" + tabContro.SelectedTab.Text, "", "", "", strOKString);
                        errmsg.ShowDialog();
                    }
                    break;
            }
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // for loading or generating report 
            this.Cursor = Cursors.Default;
            ExitButton.Enabled = true;
            // The tab is read by SelectedIndex, which gives the same page as SelectedTab.
            string stabname = tabContro.TabPages[tabContro.SelectedIndex].Text;
            // The calibration page relabels back and next as Cancel and OK and hides Exit. Every
            // other page puts back the default arrow labels and shows Exit again.
            if (stabname != str_TAB_NAME_CALIBRATION)
            {
                backButton.Text = "< " + backText;
                nextButton.Text = nextText + " >";
                ExitButton.Visible = true;
            }

            switch (stabname)
            {
                case str_TAB_NAME_PATIENT_REPORT:
                    loadingDBlabel.Text = loadingPatientReport + "...";
                    // The delete-all button is hidden when the report is reached from the patient
                    // page, the literal "Welcome" tab, the compliance summary report or the
                    // clinician welcome. From anywhere else it is enabled, and it is shown unless
                    // bInFromPatientSide is set.
                    if (previousTab == str_TAB_NAME_PATIENT || previousTab == "Welcome" || previousTab == str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT || bInFromClinicianWelcome)
                    {
                        patientreportDeleteAllComplianceInfoButton.Enabled = false;
                        patientreportDeleteAllComplianceInfoButton.Visible = false;
                    }
                    else
                    {
                        patientreportDeleteAllComplianceInfoButton.Enabled = true;
                        if (!bInFromPatientSide)
                            patientreportDeleteAllComplianceInfoButton.Visible = true;
                    }
                    patientreportComplianceDetailButton.Enabled = true;
                    patientreportComplianceDetailButton.Visible = true;
                    pchangeCPAP.Text = pserialnumberAssignText;
                    bool reportLoaded = true;
                    // Coming from the patient database or the date range page reloads the report
                    // for currentPatientDetailID. From any other page except the compliance
                    // summary it is rebuilt from allData in memory. From the compliance summary
                    // nothing is reloaded and reportLoaded stays true.
                    if (previousTab == str_TAB_NAME_PATIENT_DB || previousTab == str_TAB_NAME_SET_DATE_RANGE)
                    {
                        byte[] reportData = null;
                        reportLoaded = loadPatientReport(currentPatientDetailID, ref reportData);
                    }
                    else if (previousTab != str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT)
                        reportLoaded = loadPatientReportFromData(allData);
                    reportSummary.Visible = true;
                    findPanel("reportDetailPanel", patientReportDetailPage).Visible = true;
                    loadingDBlabel.Text = "";
                    HintLabel.Text = "";
                    // A failed load sends the user back to the page they came from.
                    if (!reportLoaded)
                        switchTabs(previousTab);
                    enableBackAndNextButtons(true, false, false);
                    break;
                case str_TAB_NAME_PATIENT_DETAIL:
                    patientDetailButtons();
                    HintLabel.Text = savePatientRecord + ".";
                    HintLabel.Visible = true;
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_CLINICIAN_DEFAULT:
                    enableBackAndNextButtons(true, false, false);
                    patientdbbutton.Enabled = true;
                    loadingDBlabel.Visible = false;
                    loadingdbbar.Visible = false;
                    buttonReportRange.Visible = true;
                    // With the full database setup option checked, the backup and restore buttons
                    // are hidden; with any other option they are shown.
                    if (rbDBSetupFull.Checked == true)
                    {
                        backupDatabaseButton.Visible = false;
                        restoreDatabaseButton.Visible = false;
                    }
                    else
                    {
                        backupDatabaseButton.Visible = true;
                        restoreDatabaseButton.Visible = true;
                    }
                    break;
                case str_TAB_NAME_PATIENT_DB:
                    // Entering the patient database zeroes totalButtonClicks, clears the form and
                    // reloads the database each time.
                    totalButtonClicks = 0;
                    enableBackAndNextButtons(true, false, false);
                    clearPatientDatabaseForm();
                    reloadDB();
                    break;
                case str_TAB_NAME_LOG_IN:
                    // enableBackAndNextButtons always makes both buttons visible, so they are
                    // hidden once before the call and once again after it.
                    nextButton.Visible = false;
                    backButton.Visible = false;
                    // location is set on the log-in and patient pages and cleared on the welcome
                    // page.
                    location = str_TAB_NAME_LOG_IN;
                    initializeCpap();
                    enableBackAndNextButtons(false, false, false);
                    nextButton.Visible = false;
                    backButton.Visible = false;
                    buttonReportRange.Visible = false;
                    break;

                case str_TAB_NAME_PASSWORD:
                    enableBackAndNextButtons(true, true, false);
                    break;

                case str_TAB_NAME_PATIENT:
                    location = str_TAB_NAME_PATIENT;
                    enableBackAndNextButtons(true, false, false);
                    this.Cursor = Cursors.Default;
                    this.HintLabel.Text = "";
                    // This pairs with disablePatientFields in the Back handler, so the fields are
                    // editable only while the patient page is entered this way.
                    enablePatientFields();
                    this.patientViewComplianceButton.Visible = true;
                    this.patientEmailComplianceButton.Visible = true;
                    this.patientViewLogButton.Visible = true;
                    this.buttonReportRange.Visible = true;
                    break;

                case str_TAB_NAME_PATIENT_LOG:
                case str_TAB_NAME_CLINICIAN_LOG:
                    enableBackAndNextButtons(true, false, false);
                    // Both log text boxes get the same fault summary, so the patient and clinician
                    // log pages show identical text.
                    patientLogTextBox.Text = "-----" + faultLogText + "-----\r\n\r\n-"+ totalFaultsByTypeText + totalFaultsByType + "\r\n-" + detailedFaultsText + "\r\n" + faultEntriesDetailed;
                    clinicianLogTextBox.Text = "-----" + faultLogText + "-----\r\n\r\n-" + totalFaultsByTypeText + totalFaultsByType + "\r\n-" + detailedFaultsText + "\r\n" + faultEntriesDetailed;
                    break;

                case str_TAB_NAME_WELCOME:
                    location = "";
                    enableBackAndNextButtons(true, false, false);
                    enableWelcomeScreenButtons();
                    this.HintLabel.Text = "";
                    this.buttonReportRange.Visible = false;
                    // Device and therapy hours are fetched again each time the welcome page is
                    // shown.
                    string strBlowerHours = GetBlowerHours();
                    lblTotalDeviceHours.Text = strTotalDeviceHours + " - " + strBlowerHours;
                    string strTherapyHours = GetTherapyHours();
                    lblTotalPatientHours.Text = strTotalPatientHours + " - " + strTherapyHours;
                    break;

                case str_TAB_NAME_REVIEW:
                    // timer1 runs only between entering calibration and reaching review.
                    timer1.Enabled = false;
                    enableBackAndNextButtons(true, false, false);
                    // Next is hidden after enableBackAndNextButtons, because that call makes it
                    // visible.
                    nextButton.Visible = false;
                    HintLabel.Text = "";
                    buttonReportRange.Visible = false;
                    UpdateReviewDisplay();
                    break;
                case str_TAB_NAME_CALIBRATION:
                    this.HintLabel.Text = calibrationHintLableText;
                    // The adjustment label starts as "?" and the track bar at 0, whatever
                    // adjustment is stored.
                    calibrationValueLabel.Text = "?";	// No initial adjustment factor.
                    calibrationTrackBar.Value = 0;
                    timer1.Enabled = true;
                    enableBackAndNextButtons(true, true, false);
                    nextButton.Text = strOKString;
                    backButton.Text = cancelText;
                    this.ExitButton.Visible = false;
                    calibrationStartBlowerButton.Enabled = false;
                    buttonReportRange.Visible = false;
                    // The screen value, the starting value and the working calibration value all
                    // start equal to clinician_calibrationAdjustment.
                    this.calibrationScreenValue = clinician_calibrationAdjustment;
                    this.starting_cpap_calibrationValue = clinician_calibrationAdjustment;
                    this.cpap_calibrationValue = clinician_calibrationAdjustment;
                    break;

                case str_TAB_NAME_RAMP_TIME:
                    // The ramp time screen starts from the stored ramp duration.
                    this.rampDurationScreenValue = clinician_acclimationDuration;
                    this.HintLabel.Text = "";
                    UpdateRampTimeDisplay();
                    enableBackAndNextButtons(true, true, false);
                    break;

                case str_TAB_NAME_RAMP_PRESSURE:
                    {
                        // A zero duration is taken as a first visit: the duration becomes 5 and
                        // the starting pressure 40. These are written to the clinician values, not
                        // only to the screen.
                        if (clinician_acclimationDuration == 0)
                        {
                            clinician_acclimationDuration = 5;					// default value if first time here.
                            clinician_acclimationStartingPressure = 40;	// default value if first time here.
                        }
                        // clinician_acclimationStartingPressure is kept below therapy pressure
                        if (clinician_pressuregoal <= clinician_acclimationStartingPressure)
                            clinician_acclimationStartingPressure = clinician_pressuregoal - 10;

                        // Before these copies the starting pressure is pulled to one unit below
                        // the goal when it is not already lower. For example, a goal of 60 with a
                        // start of 70 gives 50. On a first visit with a goal of 40, the defaults
                        // give a start of 40, which then becomes 30.
                        this.rampDurationScreenValue = clinician_acclimationDuration;
                        this.rampPressureScreenValue = clinician_acclimationStartingPressure;
                        this.HintLabel.Text = "";
                        UpdateRampPressureDisplay();
                        enableBackAndNextButtons(true, true, false);
                    }
                    break;

                case str_TAB_NAME_SUMMARY:
                    // The write progress bar starts at zero each time the summary is entered, and
                    // next is hidden after the call that makes it visible.
                    writeToCpapProgressBar.Value = 0;
                    UpdateSummaryDisplay();		// fill labels with text
                    this.HintLabel.Text = "";
                    enableBackAndNextButtons(true, false, false);
                    nextButton.Visible = false;
                    break;

                case str_TAB_NAME_PROVIDER_INFO:
                    // The provider values read from the CPAP fill the comparison labels, and the
                    // editable screen values come from the saved application settings.
                    companyEmailFromCpapValue.Text = provider_cpap_complianceEmail;
                    companyPhoneFromCpapValue.Text = provider_cpap_phone;
                    companyNameFromCpapValue.Text = provider_cpap_companyName;
                    provider_Screen_complianceEmail = Settings.Default.companyEmailAddress;
                    provider_Screen_phone = Settings.Default.companyPhone;
                    provider_Screen_companyName = Settings.Default.companyName;
                    this.HintLabel.Text = backToCancelNextToSave + ".";
                    UpdateProviderInfoDisplay();
                    enableBackAndNextButtons(true, true, false);
                    break;

                case str_TAB_NAME_EMAIL:
                    enableBackAndNextButtons(true, false, false);
                    break;

                case str_TAB_NAME_AUTOPAP_SETUP:
                    this.UpdateAutoPAPPressureDisplay();
                    enableBackAndNextButtons(true, true, false);
                    break;

                case str_TAB_NAME_SELECT_DEVICE_TYPE:
                    // The device type page edits a screen copy of bActLikeFixedCPAP rather than
                    // the flag itself.
                    bActLikeFixedCPAPScreen = bActLikeFixedCPAP;
                    UpdateSelectDeviceTypePage();
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_THERAPY_PRESSURE:
                    // The therapy pressure page is built from clinician_pressuregoal: the radio
                    // button holds the whole part and the track bar holds the tenths.
                    CPAPpressureScreenValue = clinician_pressuregoal;
                    HintLabel.Text = "";
                    UpdateTherapyPressureDisplay();
                    therapypressureTenthsTrackBar.Enabled = true;
                    // The track bar gets the tenths digit: 65 minus even_cm(65), which is 60,
                    // gives 5.
                    therapypressureTenthsTrackBar.Value = CPAPpressureScreenValue - even_cm(CPAPpressureScreenValue);

                    // Integer division picks the radio button: 65 gives 6, so the 6 radio button
                    // is checked.
                    int ten_cm_pressure = CPAPpressureScreenValue / 10;
                    switch (ten_cm_pressure)
                    {
                        case 4:
                            this.TherapyPressure4RadioButton.Checked = true;
                            break;
                        case 5:
                            this.TherapyPressure5RadioButton.Checked = true;
                            break;
                        case 6:
                            this.TherapyPressure6RadioButton.Checked = true;
                            break;
                        case 7:
                            this.TherapyPressure7RadioButton.Checked = true;
                            break;
                        case 8:
                            this.TherapyPressure8RadioButton.Checked = true;
                            break;
                        case 9:
                            this.TherapyPressure9RadioButton.Checked = true;
                            break;
                        case 10:
                            this.TherapyPressure10RadioButton.Checked = true;
                            break;
                        case 11:
                            TherapyPressure11RadioButton.Checked = true;
                            break;
                        case 12:
                            TherapyPressure12RadioButton.Checked = true;
                            break;
                        case 13:
                            TherapyPressure13RadioButton.Checked = true;
                            break;
                        case 14:
                            TherapyPressure14RadioButton.Checked = true;
                            break;
                        case 15:
                            TherapyPressure15RadioButton.Checked = true;
                            break;
                        case 16:
                            this.CPAPpressureScreenValue = 160;
                            TherapyPressure16RadioButton.Checked = true;
                            break;
                        case 17:
                            TherapyPressure17RadioButton.Checked = true;
                            break;
                        case 18:
                            TherapyPressure18RadioButton.Checked = true;
                            break;
                        case 19:
                            TherapyPressure19RadioButton.Checked = true;
                            break;
                        case 20:
                            this.TherapyPressure20RadioButton.Checked = true;
                            // At 20 the tenths track bar is disabled and zeroed, and the screen
                            // value is forced to 200.
                            therapypressureTenthsTrackBar.Enabled = false;
                            therapypressureTenthsTrackBar.Value = 0;
                            this.CPAPpressureScreenValue = 200;
                            break;
                        default:
                            // Values whose whole part is below 4 or above 20 check the 6 radio
                            // button but leave CPAPpressureScreenValue unchanged.
                            this.TherapyPressure6RadioButton.Checked = true;
                            break;
                    }
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_SET_MINIMUIM_PRESSURE:
                    // The minimum, maximum and start pages each seed their screen value from the
                    // clinician value; the start page uses clinician_pressuregoal.
                    AUTOpressureMinScreenValue = clinician_PressureGoalMin;
                    UpdateMinPressurePage();
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_SET_MAXIMUIM_PRESSURE:
                    AUTOpressureMaxScreenValue = clinician_PressureGoalMax;
                    UpdateMaxPressurePage();
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_SET_START_PRESSURE:
                    AUTOpressureStartScreenValue = clinician_pressuregoal;
                    UpdateStartPressurePage();
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_SELECT_EZEX:
                    // The EZEX page starts from the stored clinician_EZEX value.
                    AUTOezexScreenValue = clinician_EZEX;
                    UpdateSelectEPR();
                    enableBackAndNextButtons(true, true, false);
                    break;
                case str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT:
                    UpdateComplianceSumReport();
                    enableBackAndNextButtons(true, false, false);
                    break;
                case str_TAB_NAME_CONFIGURE_REPORT:
                    // For Japanese, the labels take the "at least" wording and the text boxes take
                    // the hours wording, splitting each phrase across the two controls. The other
                    // languages put the whole phrase in the text box.
                    string lan = getLanguageFromRegistry();
                    if (lan == LANGUAGE_JAPANESE)
                    {
                        labHrsofTLow.Text = atLeast4HoursText;
                        labHrsofTMid.Text = atleastJapaeseOnly;
                        labHrsofTHigh.Text = atleastJapaeseOnly;
                        txtLowHours.Text = "";
                        txtLowtoMidHours.Text = between4and6HoursText;
                        txtMidtoHighHours.Text = between6and8HoursText;
                        txtLowHours.Text = "";
                        txtLowtoMidHours.Text = strHoursOfTherapy;
                        txtMidtoHighHours.Text = strHoursOfTherapy;
                    }
                    else
                    {
                        txtLowHours.Text = atLeast4HoursText;
                        txtLowtoMidHours.Text = between4and6HoursText;
                        txtMidtoHighHours.Text = between6and8HoursText;
                    }
                    txtHighHours.Text = over8HoursText;

                    // The three compliance hour thresholds are shown from the saved settings, and
                    // their string copies are refreshed from the same settings.
                    this.numComplianceHrLow.Value = Settings.Default.iComplianceHoursLow;
                    this.numComplianceHrMid.Value = Settings.Default.iCiomplianceHourMid;
                    this.numComplianceHrHigh.Value = Settings.Default.iComplianceHourHigh;

                    strLowCompliance = Settings.Default.iComplianceHoursLow.ToString();
                    this.strMidCompliance = Settings.Default.iCiomplianceHourMid.ToString();
                    this.strHighCompliance = Settings.Default.iComplianceHourHigh.ToString();

                    // Each threshold box is bounded from 1 up to ET_PRESSURE_CHANGE_HYPOPNEA.
                    numComplianceHrLow.Minimum = 1;
                    numComplianceHrLow.Maximum = ET_PRESSURE_CHANGE_HYPOPNEA;

                    numComplianceHrMid.Minimum = 1;
                    numComplianceHrMid.Maximum = ET_PRESSURE_CHANGE_HYPOPNEA;

                    numComplianceHrHigh.Minimum = 1;
                    numComplianceHrHigh.Maximum = ET_PRESSURE_CHANGE_HYPOPNEA;
                    // Back and next are both disabled on this page, which has its own cancel
                    // button.
                    enableBackAndNextButtons(false, false, false);
                    buttonReportRange.Visible = false;
                    this.buttonComplianceHoursCancel.Text = cancelText;
                    break;
                case str_TAB_NAME_DB_SETUP:
                    // The database setup page likewise disables both navigation buttons and hides
                    // the report range button.
                    enableBackAndNextButtons(false, false, false);
                    buttonReportRange.Visible = false;
                    break;
                case str_TAB_NAME_SET_DATE_RANGE:
                    // The saved range type selects its radio button. A value that matches no case
                    // leaves the radio buttons as they were.
                    classDateRange drangeobj = new classDateRange();
                    int dr = drangeobj.DateRangeType;
                    switch (dr)
                    {
                        case (int)PatientConstants.DateRangeEnum.All:
                            rbAllData.Checked = true;
                            break;
                        case (int)PatientConstants.DateRangeEnum.lstweek:
                            rbLastWeek.Checked = true;
                            break;
                        case (int)PatientConstants.DateRangeEnum.lstmonth:
                            rbLastMonth.Checked = true;
                            break;
                        case (int)PatientConstants.DateRangeEnum.lstytr:
                            rbLastYear.Checked = true;
                            break;
                        case (int)PatientConstants.DateRangeEnum.lst24hrs:
                            rbLast24Hrs.Checked = true;
                            break;
                        // Only a custom range loads the start and end pickers from the saved
                        // report dates.
                        case (int)PatientConstants.DateRangeEnum.customdts:
                            rbSekectRange.Checked = true;
                            dateTimePickerStartRange.Value = Settings.Default.ReportStartingDate;
                            dateTimePickerEndRange.Value = Settings.Default.ReportEndingDate;
                            break;
                    }
                    enableBackAndNextButtons(false, false, false);
                    buttonReportRange.Visible = false;
                    break;
                default:
                    {
                        ObneriaMessageBox errmsg = new ObneriaMessageBox("Unknown tab name in SelectedIndexChanged " + tabContro.SelectedTab.Text, "", "", "", strOKString);
                        errmsg.ShowDialog();
                    }
                    break;
            }
            // The cursor is reset again after whatever work the selected branch did.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Visibility is always forced on, and back and next are enabled only when their arguments
        /// are true.
        /// </summary>
        private void enableBackAndNextButtons(bool back, bool next, bool print)
        {
            backButton.Visible = true;
            nextButton.Visible = true;

            if (back) backButton.Enabled = true;
            else backButton.Enabled = false;
            if (next) nextButton.Enabled = true;
            else nextButton.Enabled = false;
        }
        #endregion
        /// <summary>
        /// Fills the summary page from the clinician working values. Along the way it rewrites some
        /// of those values: for TranscendAuto in fixed mode, minimum and maximum are set to the
        /// goal, and both ramp starting pressures are clamped. The summary therefore shows the
        /// values that will be written.
        /// </summary>
        private void UpdateSummaryDisplay()
        {
            // A TranscendAuto acting as a fixed CPAP has its minimum and maximum set to the single
            // therapy pressure.
            if (TheTetheredDeviceType() == DeviceType.TranscendAuto && bActLikeFixedCPAP)
            {
                clinician_PressureGoalMin = clinician_pressuregoal;	// make min as what we really programmed it to be.
                clinician_PressureGoalMax = clinician_pressuregoal;	// make max as what we really programmed it to be.
            }
            summaryTherapyMinPressureLabel.Text = strMinPressAchieved;
            summaryTherapyMaxPressureLabel.Text = strMaxPressAchieved;

            // The ramp counts as enabled only when clinician_acclimationDuration is above zero.
            // The "not yet saved" label is shown in that branch only.
            if (clinician_acclimationDuration > 0)
            {	// Ramp enabled
                RampSummaryState.Text = enabledText;
                RampTimeSummaryLabel.Enabled = true;
                summaryRampDurationLabel.Enabled = true;
                summaryMinutesLabel.Enabled = true;
                summaryStartingPressureLabel.Enabled = true;
                summarycmH2O2Label.Enabled = true;
                RampPressureSummaryLabel.Enabled = true;
                this.summarySettingsNotYetSavedLabel.Visible = true;
            }
            else
            {	// Ramp disabled
                RampTimeSummaryLabel.Enabled = false;
                summaryRampDurationLabel.Enabled = false;
                summaryMinutesLabel.Enabled = false;
                summaryStartingPressureLabel.Enabled = false;
                summarycmH2O2Label.Enabled = false;
                RampPressureSummaryLabel.Enabled = false;
                RampSummaryState.Text = disabledText;
            }
            // The settings group title carries the tethered device's serial number.
            summaryNewCpapSettingsGroupBox.Text = cpapSettingsText + " (SN:" + device_serialnumber.ToString() + ")";
            RampTimeSummaryLabel.Text = clinician_acclimationDuration.ToString();
            // Tenths are turned into display values: 65 becomes "6.5" and 40 becomes "4.0".
            PressureSummaryLabel.Text = ((float)clinician_pressuregoal / 10).ToString("#.0");
            if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
            {
                PressureMinSummaryLabel.Text = ((float)clinician_PressureGoalMin / 10).ToString("#.0");
                PressureMaxSummaryLabel.Text = ((float)clinician_PressureGoalMax / 10).ToString("#.0");
                // The EZEX value is shown divided by 10 with no decimals, so 20 becomes "2".
                EPRPressureSummaryLabel.Text = ((float)clinician_EZEX / 10).ToString("0");
                summaryTherapyPressureLabel.Text = strStartingTherapyPressureText;
            }
            else if (TheTetheredDeviceType() == DeviceType.TranscendEZEX)
            {
                PressureMinSummaryLabel.Text = strNotApplicable;
                PressureMaxSummaryLabel.Text = strNotApplicable;
                EPRPressureSummaryLabel.Text = ((float)clinician_EZEX / 10).ToString("0");
                summaryTherapyPressureLabel.Text = this.therapypressureTherapyPressureLabelText;
            }
            else
            {
                PressureMinSummaryLabel.Text = strNotApplicable;
                PressureMaxSummaryLabel.Text = strNotApplicable;
                EPRPressureSummaryLabel.Text = strNotApplicable;
                summaryTherapyPressureLabel.Text = this.therapypressureTherapyPressureLabelText;
            }
            // The ramp start is compared in whole units against one unit below the goal. For a
            // goal of 65 and a start of 62, even_cm(62) is 60 and even_cm(55) is 50, so the start
            // becomes 50.
            if (even_cm(clinician_acclimationStartingPressure) > even_cm(clinician_pressuregoal - 10))
            {	// if the ramp starting pressure is set higher than it should b set to 1.0 less than the true therapy pressure
                this.clinician_acclimationStartingPressure = even_cm(clinician_pressuregoal - 10);
            }

            // The floor of 40 is applied after the clamp above, so with a goal of 45 the start is
            // first cut to 30 and then raised back to 40.
            if (clinician_acclimationStartingPressure < 40)
            {	// used cannot set lower than 4.0
                this.clinician_acclimationStartingPressure = 40;
            }
            RampPressureSummaryLabel.Text = ((float)clinician_acclimationStartingPressure / 10).ToString("#.0");

            // The ramp minimum is held at or below the start, measured in whole units, and then
            // floored at 40 in the same way as the start.
            if (even_cm(clinician_acclimationStartingPressureMin) > even_cm(clinician_acclimationStartingPressure))
            {	// if min is set higher than the start set the min to = starting just to avoid stupid min's
                this.clinician_acclimationStartingPressureMin = even_cm(clinician_acclimationStartingPressure);
            }
            if (clinician_acclimationStartingPressureMin < 40)
            {	// starting and minimum must not be lower than 40
                this.clinician_acclimationStartingPressureMin = 40;
            }
            // A disabled ramp overrides the numbers just written with the not-applicable text.
            if (!RampTimeSummaryLabel.Enabled)
            {
                RampTimeSummaryLabel.Text = strNotApplicable;
            }

            if (!RampPressureSummaryLabel.Enabled)
            {
                RampPressureSummaryLabel.Text = strNotApplicable;
            }

            // The provider fields show the screen values taken from the settings on the provider
            // info page, not the values read from the CPAP.
            this.companyEmailSummary.Text = provider_Screen_complianceEmail;
            this.companyNameSummary.Text = provider_Screen_companyName;
            this.companyPhoneSummary.Text = provider_Screen_phone;

            // The program button is reset to enabled, visible and default colors each time the
            // summary is filled.
            this.buttonProgramCPAP.Enabled = true;
            this.buttonProgramCPAP.Visible = true;
            buttonProgramCPAP.Text = summarySaveSettingsButtonText;
            buttonProgramCPAP.BackColor = Color.Transparent;
            buttonProgramCPAP.ForeColor = Color.Black;
        }
        /// <summary>
        /// Integer division truncates toward zero, so 65 gives 60, 40 gives 40 and -5 gives 0; in
        /// display terms 6.5 becomes 6.0.
        /// </summary>
        private int even_cm(int v)
        {
            return ((v / 10) * 10);	// truncate to only even values.
        }
        /// <summary>
        /// Replaces every working clinician value with the matching clinician_cpap_ value,
        /// discarding any edits made on the setup pages.
        /// </summary>
        private void ResetRevieWDisplayVariablesToProgrammedState()
        {
            clinician_acclimationDuration = clinician_cpap_acclimationDuration;
            clinician_PressureGoalMin = clinician_cpap_pressureGoalMin;
            clinician_PressureGoalMax = clinician_cpap_pressureGoalMax;
            clinician_EZEX = clinician_cpap_EPR;
            clinician_pressuregoal = clinician_cpap_pressuregoal;
            clinician_acclimationStartingPressure = clinician_cpap_acclimationStartingPressure;
            clinician_acclimationStartingPressureMin = clinician_cpap_acclimationStartingPressureMin;
        }
    }
}
