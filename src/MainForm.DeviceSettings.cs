/*
 * Handles the configuration side of the main form: device settings review, ramp and provider
 * screens, calibration, serial-port recovery and patient creation. Most device work goes through
 * doCmd, where the text "OK" means success, so each wrapper reduces that text to a bool, and
 * chained steps stop at the first failure. The screens compare several groups of fields: the
 * clinician_ and provider_Screen_ fields the user edits, the clinician_cpap_ and provider_cpap_
 * copies, and the screen values behind the radio buttons and track bars. timer1_Tick drives the
 * calibration page: it polls the blower state, pushes calibration changes, and handles next/back
 * requests by restoring or resending the calibration before switching to the review tab. Serial
 * errors close or rebuild serialPort1, and only the thread whose hash code matches threadID
 * reinitialises the connection.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using GalnoVio;

namespace NorraLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the review tab from the clinician_ and provider_cpap_ fields. It also clamps the
        /// ramp starting pressures and writes them back to their fields, so later mismatch checks
        /// see the clamped values. The ramp labels' Enabled flag doubles as a marker: both labels
        /// are disabled first and re-enabled only when a ramp duration is set. Any label still
        /// disabled at the end is switched back on and shows the not-applicable text instead of a
        /// number.
        /// </summary>
        private void UpdateReviewDisplay() 
        { 
            ResetRevieWDisplayVariablesToProgrammedState();
            RampTimeReviewLabel.Enabled = false;
            RampPressureReviewlabel.Enabled = false;

            reviewMinPressureLabel.Text = strMinPressAchieved;
            reviewMaxPressureLabel.Text = this.strMaxPressAchieved;

            if (clinician_acclimationDuration > 0)
            {
                RampTimeReviewLabel.Enabled = true;
                RampPressureReviewlabel.Enabled = true;

                this.RampReviewState.Text = enabledText;
            }
            else
            {
                this.RampReviewState.Text = disabledText;
            }

            if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
            {
                reviewTherapyPressureLabel.Text = strStartingTherapyPressureText;
                // Pressures are stored in tenths, so dividing by 10 and formatting with "#.0"
                // turns 125 into "12.5". Because "#" drops a leading zero, 5 becomes ".5".
                this.MinPressureReviewActual.Text = ((float)clinician_PressureGoalMin / (float)10.0).ToString("#.0");
                this.MaxPressureReviewActual.Text = ((float)clinician_PressureGoalMax / (float)10.0).ToString("#.0");
                // The "0" format shows the tenths value as a whole number, for example 20 becomes
                // "2".
                this.EPRReviewActual.Text = ((float)clinician_EZEX / (float)10.0).ToString("0");
            }
            else
            {
                reviewTherapyPressureLabel.Text = therapypressureTherapyPressureLabelText;
                this.MinPressureReviewActual.Text = strNotApplicable;
                this.MaxPressureReviewActual.Text = strNotApplicable;

                // Non-auto devices show no min/max pressures, and only the EZEX type also shows
                // the EPR value; every other type gets the not-applicable text.
                if (TheTetheredDeviceType() == DeviceType.TranscendEZEX)
                {
                    this.EPRReviewActual.Text = ((float)clinician_EZEX / (float)10.0).ToString("0");
                }
                else
                {
                    this.EPRReviewActual.Text = strNotApplicable;
                }
            }
            // The group box heading carries the tethered device's serial number, e.g.
            // "<cpapSettingsText> (SN:12345)".
            reviewReviewCpapSettingsGroupBox.Text = cpapSettingsText + " (SN:" + device_serialnumber.ToString() + ")";
            this.PressureReviewActual.Text = ((float)clinician_pressuregoal / (float)10.0).ToString("#.0");
            this.RampTimeReviewLabel.Text = clinician_acclimationDuration.ToString();

            //clinician_cpap_acclimationStartingPressure -> cmH20. clinician_cpap_acclimationStartingPressure is tenths (e.g. 100=10.0 cmH20)
            if (even_cm(clinician_acclimationStartingPressure) > even_cm(clinician_pressuregoal - 10))
            {
                // The starting pressure may not rise above one whole cmH2O below the therapy goal.
                // With a goal of 100 (10.0 cmH2O) it is capped at even_cm(90).
                clinician_acclimationStartingPressure = even_cm(clinician_pressuregoal - 10);
            }
            // This floor is applied after the cap, so 40 (4.0 cmH2O) wins even when the goal minus
            // one cm would be lower.
            if (clinician_acclimationStartingPressure < 40)
            {
                clinician_acclimationStartingPressure = 40;
            }
            this.RampPressureReviewlabel.Text = ((float)clinician_acclimationStartingPressure / (float)10.0).ToString("#.0");

            //clinician_cpap_acclimationStartingPressureMin -> cmH20. clinician_cpap_acclimationStartingPressureMin is tenths (e.g. 100=10.0 cmH20)
            if (even_cm(clinician_acclimationStartingPressureMin) > even_cm(clinician_acclimationStartingPressure))
            {
                // The minimum starting pressure is held at or below the starting pressure just
                // clamped above, and then given the same 40-tenths floor. That order matters
                // because the first clamp changes the value this one compares against.
                clinician_acclimationStartingPressureMin = even_cm(clinician_acclimationStartingPressure);
            }
            if (clinician_acclimationStartingPressureMin < 40)
            {
                clinician_acclimationStartingPressureMin = 40;
            }

            // This branch is reached only when the ramp duration was zero, because the earlier
            // branch otherwise enabled both labels.
            if (RampTimeReviewLabel.Enabled == false)
            {
                RampTimeReviewLabel.Enabled = true;
                RampTimeReviewLabel.Text = this.strNotApplicable;
            }
            if (RampPressureReviewlabel.Enabled == false)
            {
                RampPressureReviewlabel.Enabled = true;
                RampPressureReviewlabel.Text = this.strNotApplicable;
            }

            this.companyEmailReview.Text = provider_cpap_complianceEmail;
            this.companyPhoneReview.Text = provider_cpap_phone;
            this.companyNameReview.Text = this.provider_cpap_companyName;
        }


        /// <summary>
        /// Returns true when any edited clinician or provider value differs from its stored cpap
        /// copy, and false only when every pair matches. ExitButton_Click uses the result to decide
        /// whether to ask before quitting. It only compares fields and changes no controls.
        /// </summary>
        private bool HighlightClinicianSettingsThatAreNotStored()
        {
        bool bmismatch = false;
        if(clinician_pressuregoal != clinician_cpap_pressuregoal) {
            bmismatch = true;
            }
        if(clinician_acclimationDuration != clinician_cpap_acclimationDuration) {
            bmismatch = true;
            }
        if(clinician_acclimationStartingPressure != clinician_cpap_acclimationStartingPressure) {
            bmismatch = true;
            }
        if(provider_cpap_companyName != provider_Screen_companyName) {
            bmismatch = true;
            }
        if(provider_cpap_complianceEmail != provider_Screen_complianceEmail) {
            bmismatch = true;
            }
        if(provider_cpap_phone != provider_Screen_phone) {
            bmismatch = true;
            }
        if(clinician_cpap_pressuregoal != clinician_pressuregoal) {
            bmismatch = true;
            }
        if(clinician_cpap_pressureGoalMin != clinician_PressureGoalMin) {
            bmismatch = true;
            }
        if(clinician_cpap_pressureGoalMax != clinician_PressureGoalMax) {
            bmismatch = true;
            }
        if(clinician_cpap_EPR != clinician_EZEX) {
            bmismatch = true;
            }
        return (bmismatch);
        }


        /// <summary>
        /// Replaces portnames with the serial port names the system reports at the time of the
        /// call, so the list reflects ports present right now.
        /// </summary>
        public void portconfiguration()
        {

                portnames = new string[MAX_PORTS];
                this.portnames = System.IO.Ports.SerialPort.GetPortNames();

        }




          


        /// <summary>
        /// Reads the clinician configuration and serial number, then the full user-defined block,
        /// stopping at the first step whose result is not "OK". When readFullUserDef fails, results
        /// is set to a non-"OK" text so the method returns false. decodeuserdefdata runs only when
        /// every earlier step succeeded.
        /// </summary>
        private bool readConfigFromCpap()
        {
            string results = "";
            string rxdata = "";

            results = doCmd(CMD_GET_CLINICIAN_CONFIG, "", "");
            if (results == "OK")
            {
                results = doCmd(CMD_GET_SERIAL_NUMBER, "", "");
            }
            if (results == "OK")
            {
                if (readFullUserDef(out rxdata) == false)
                {
                    results = "readuserdef failed";
                }
                else
                {
                    decodeuserdefdata(rxdata);
                }
            }
            return (results == "OK");
        } //readConfigFromCpap


        /// <summary>
        /// Returns true only when the calibration request reports "OK".
        /// </summary>
        private bool readCalibrateFromCpap()
        {
            string results = "";
            //no writeuserdef required for this cmd
            results = doCmd(CMD_GET_CALIBRATION, "", "");

            return (results == "OK");
        } //readCalibrateFromCpap

        
        /// <summary>
        /// Maps a 32-bit challenge to a response by rotating it and then XORing it with one of two
        /// fixed constants. Bits 10 to 12 give a rotation amount from 1 to 8, and bit 12 picks the
        /// direction. For example, 0x1C00 gives ((0x1C00 &amp; 0x1C00) &gt;&gt; 10) + 1 = 8, with
        /// bit 12 set, so it rotates left by 8 bits.
        /// </summary>
        private UInt32 answerChallenge(UInt32 challenge)
        {
            UInt32 chal, vorpal;
            int rotamt;

            chal = challenge;

            rotamt = (int)(((challenge & 0x1C00) >> 10) + 1);
            if ((chal & 0x1000) == 0x1000)// rotate left
            {
                // A rotation is built from two shifts ORed together, so the bits shifted out of
                // one end reappear at the other end. rotamt is never 0 or 32, so both shift counts
                // stay within 1 to 31.
                vorpal = (chal >> (32 - rotamt)) | (chal << rotamt);
            }
            else // rotate right
            {
                vorpal = (chal << (32 - rotamt)) | (chal >> rotamt);
            }

            // Bit 3 of the rotated value, not of the original challenge, decides which constant is
            // XORed in.
            if ((vorpal & (0x08)) != 0)
            {
                vorpal = (vorpal ^ 0x4E690223);
            }
            else
            {
                vorpal = (vorpal ^ 0xA87BD53A);
            }

            return (vorpal);
        } //answerChallenge

        /// <summary>
        /// Sends the set-config command, re-reads the config, then writes the encoded user fields.
        /// After a successful write it fills the progress bar and returns the calibration read
        /// result, so success also depends on that read. If the set command fails, no further steps
        /// run and the method returns false. A failure in the re-read or the user-field write sets
        /// results to a failure text, so false is returned.
        /// </summary>
        private bool writeConfigToCpap()
        {
            string results = "";

            results = doCmd(CMD_SET_CLINICIAN_CONFIG, "", "");

            if (results == "OK")
            {
                results = doCmd(CMD_GET_CLINICIAN_CONFIG, "", "");

                if (results == "OK" && writeFullUserDef(EncodeUserFieldsIntoASingleString()) == true)
                {
                    this.writeToCpapProgressBar.Value = this.writeToCpapProgressBar.Maximum; //finish progress bar

                    // The calibration is read back after every successful write, so the
                    // calibration values shown are the ones read after the new settings.
                    return (readCalibrateFromCpap()); //need to refresh Cal values
                }
                else
                {
                    results = "writeuserdef failed";
                }
            }
            
            return (results == "OK");
        } //writeConfigToCpap

        /// <summary>
        /// Issues the compliance reset and reports whether it answered "OK".
        /// </summary>
        private bool resetCompliance()
        {
            string validation = "";
            validation = doCmd(CMD_RESET_COMPLIANCE, "", "");
            return (validation == "OK");
        } //resetCompliance

        private void PressureChangeLabel_Click(object sender, EventArgs e)
        {
            this.switchTabs(MainForm.str_TAB_NAME_THERAPY_PRESSURE);
        }

        /// <summary>
        /// Both ramp radio buttons are enabled first, then exactly one is checked based on whether
        /// the screen ramp duration is above zero.
        /// </summary>
        private void UpdateRampTimeDisplay()
        {
            rampEnableRampRadioButton.Enabled = true;
            rampDisableRampRadioButton.Enabled = true;

            if (rampDurationScreenValue > 0)
            {
                //enable the ramp button
                rampEnableRampRadioButton.Checked = true;
            }
            else
            {
                //disable the ramp button
                rampDisableRampRadioButton.Checked = true;
            }
        } //UpdateRampTimeDisplay
        /// <summary>
        /// Despite its name, this selects both the ramp duration and the ramp pressure radio
        /// buttons from the screen values. It then enables only the pressures allowed below the
        /// current therapy goal.
        /// </summary>
        private void UpdateRampPressureDisplay()
        {

                RampTime5RadioButton.Enabled = true; RampTime10RadioButton.Enabled = true; RampTime15RadioButton.Enabled = true; RampTime20RadioButton.Enabled = true; RampTime25RadioButton.Enabled = true; RampTime30RadioButton.Enabled = true; RampTime35RadioButton.Enabled = true; RampTime40RadioButton.Enabled = true; RampTime45RadioButton.Enabled = true;

            // Any duration that is not 5 to 45 in steps of 5, including 0, falls to the default
            // and checks the 5-minute button.
            switch (rampDurationScreenValue)
            {
                case 5: { RampTime5RadioButton.Checked = true; break; }
                case 10: { RampTime10RadioButton.Checked = true; break; }
                case 15: { RampTime15RadioButton.Checked = true; break; }
                case 20: { RampTime20RadioButton.Checked = true; break; }
                case 25: { RampTime25RadioButton.Checked = true; break; }
                case 30: { RampTime30RadioButton.Checked = true; break; }
                case 35: { RampTime35RadioButton.Checked = true; break; }
                case 40: { RampTime40RadioButton.Checked = true; break; }
                case 45: { RampTime45RadioButton.Checked = true; break; }
                default: { RampTime5RadioButton.Checked = true; break; }
            }//switch

            // Every pressure button is disabled first, so only those re-enabled by the goal checks
            // below stay selectable after a goal is lowered.
            RampPressure4RadioButton.Enabled = false; RampPressure5RadioButton.Enabled = false; RampPressure6RadioButton.Enabled = false; RampPressure7RadioButton.Enabled = false; RampPressure8RadioButton.Enabled = false; RampPressure9RadioButton.Enabled = false; RampPressure10RadioButton.Enabled = false; RampPressure11RadioButton.Enabled = false; RampPressure12RadioButton.Enabled = false; RampPressure13RadioButton.Enabled = false; RampPressure14RadioButton.Enabled = false; RampPressure15RadioButton.Enabled = false; RampPressure16RadioButton.Enabled = false; RampPressure17RadioButton.Enabled = false; RampPressure18RadioButton.Enabled = false; RampPressure19RadioButton.Enabled = false;

            // Integer division drops the tenths, so 125 selects the 12 button. Any result outside
            // 4 to 19 checks the 4 button.
            switch (this.rampPressureScreenValue / 10)
            {
                case 4: { RampPressure4RadioButton.Checked = true; break; }
                case 5: { RampPressure5RadioButton.Checked = true; break; }
                case 6: { RampPressure6RadioButton.Checked = true; break; }
                case 7: { RampPressure7RadioButton.Checked = true; break; }
                case 8: { RampPressure8RadioButton.Checked = true; break; }
                case 9: { RampPressure9RadioButton.Checked = true; break; }
                case 10: { RampPressure10RadioButton.Checked = true; break; }
                case 11: { RampPressure11RadioButton.Checked = true; break; }
                case 12: { RampPressure12RadioButton.Checked = true; break; }
                case 13: { RampPressure13RadioButton.Checked = true; break; }
                case 14: { RampPressure14RadioButton.Checked = true; break; }
                case 15: { RampPressure15RadioButton.Checked = true; break; }
                case 16: { RampPressure16RadioButton.Checked = true; break; }
                case 17: { RampPressure17RadioButton.Checked = true; break; }
                case 18: { RampPressure18RadioButton.Checked = true; break; }
                case 19: { RampPressure19RadioButton.Checked = true; break; }
                default: { RampPressure4RadioButton.Checked = true; break; }
            }//switch

                // Each threshold sits one cm above the button it enables, so with a goal of 100
                // (10 cm) the literal checks enable buttons 4 through 9. The remaining buttons
                // depend on the named constants used in their conditions.
                int pressureGoalCm = clinician_pressuregoal / 10;
                //if pressure goal is 5cmH20. 
                if (pressureGoalCm >= 5)      { RampPressure4RadioButton.Enabled = true; }/*4*/
                if (pressureGoalCm >= 6)      { RampPressure5RadioButton.Enabled = true; }/*5*/
                if (pressureGoalCm >= 7)      { RampPressure6RadioButton.Enabled = true; }/*6*/
                if (pressureGoalCm >= 8)      { RampPressure7RadioButton.Enabled = true; }/*7*/
                if (pressureGoalCm >= 9)      { RampPressure8RadioButton.Enabled = true; }/*8*/
                if (pressureGoalCm >= 10)     { RampPressure9RadioButton.Enabled = true; }/*9*/
                if (pressureGoalCm >= ET_PRESS_CHANGE_DECREASE) { RampPressure10RadioButton.Enabled = true; }/*10*/
                if (pressureGoalCm >= ET_PRESS_AVERAGE) { RampPressure11RadioButton.Enabled = true; }/*11*/
                if (pressureGoalCm >= ET_MIN_PRESS_SET) { RampPressure12RadioButton.Enabled = true; }/*12*/
                if (pressureGoalCm >= ET_MAX_PRESS_SET) { RampPressure13RadioButton.Enabled = true; }/*13*/
                if (pressureGoalCm >= 15)     { RampPressure14RadioButton.Enabled = true; }/*14*/
                if (pressureGoalCm >= 16)     { RampPressure15RadioButton.Enabled = true; }/*15*/
                if (pressureGoalCm >= ET_MAX_PRESS_USED) { RampPressure16RadioButton.Enabled = true; }/*16*/
                if (pressureGoalCm >= ET_FLOW_LIM_PCT) { RampPressure17RadioButton.Enabled = true; }/*17*/
                if (pressureGoalCm >= ET_SNORING_PCT) { RampPressure18RadioButton.Enabled = true; }/*18*/
                if (pressureGoalCm >= ET_MIN_LEAK_LPM) { RampPressure19RadioButton.Enabled = true; }/*19*/

                this.rampsettingsTherapyPressureValue.Text = ((float)clinician_pressuregoal / (float)10.0).ToString("#.0");
                
                // Auto devices label the goal as a starting therapy pressure, and all other types
                // use the plain therapy pressure label.
                if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
                {
                    this.rampsettingsTherapyPressureLabel.Text = strStartingTherapyPressureText + " " + cmH20Label;
                }
                else
                {
                    this.rampsettingsTherapyPressureLabel.Text = therapypressureTherapyPressureLabelText + " " + cmH20Label;
                }
        } //UpdateRampPressureDisplay

        /// <summary>
        /// Copies the provider screen fields into the text boxes and refreshes the remaining-space
        /// warning. Setting each Text property can raise that box's TextChanged handler, which
        /// writes the same value back.
        /// </summary>
        private void UpdateProviderInfoDisplay()
        {
            this.ProviderCEmailTextBox.Text = provider_Screen_complianceEmail;
            this.ProviderPhoneTextBox.Text = provider_Screen_phone;
            this.ProviderCompanyNameTextBox.Text = this.provider_Screen_companyName;
            checkProviderDataSize();
        }//UpdateProviderInfoDisplay

        private void TherapyPressureTenthsTrackBar_Scroll(object sender, EventArgs e)
        {
            // Keeps the whole-cm part of the current value and replaces the tenths with the track
            // bar position. For example, a 4 on the bar with a current value in the 12.x cm range
            // gives 120 + 4 = 124.
            this.CPAPpressureScreenValue = even_cm(CPAPpressureScreenValue) + this.therapypressureTenthsTrackBar.Value; // even_cm  values will always end with a zero (e.g. 40)
            UpdateTherapyPressureDisplay();
        }//TherapyPressureTenthsTrackBar_Scroll
      
        private void ExitButton_Click(object sender, EventArgs e)
        {
            // The prompt appears only when some edited value differs from the stored copy.
            // Answering anything other than Yes leaves the application running.
            if (HighlightClinicianSettingsThatAreNotStored() == true)
            {
                // yes no prompt
                ObneriaMessageBox mymessagebox = new ObneriaMessageBox(mb_settingsNotAppliedYet, applicationtitle, strYes, strNo, "");
                mymessagebox.ShowDialog();
                DialogResult response = mymessagebox.TheResult;
                if (response == DialogResult.Yes)
                { 
                    // ok button was pressed

                    quit();
                } //if response
            }
            else
            {
                quit();
            }
        }//ExitButton_Click

        /// <summary>
        /// closingFlag is set before Application.Exit so that gui_FormClosing, raised during the
        /// exit, does not call quit a second time. The wait and abort flags are then cleared so
        /// that any loop waiting on serial data or compliance reads can stop.
        /// </summary>
        public void quit()
        {
            closingFlag = true;
            Application.Exit();
            abortComplianceRead = true;
            waitforCharacter = false;
            waitingForCompleteMessage = false;
        }//quit

        /// <summary>
        /// Only records the request. timer1_Tick acts on it, and the button stays disabled until
        /// blowerButtonBusyCounter counts down to zero over four ticks.
        /// </summary>
        private void BlowerPowerButton_Click(object sender, EventArgs e)
        {
            blowerbuttonpress = true;
            blowerButtonBusyCounter = 4;// spread blower button press flag out so screen updates correctly
            this.calibrationStartBlowerButton.Enabled = false;
        }//BlowerPowerButton_Click

        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            // The track bar value is stored as a short, the same type the up/down buttons step
            // within -9 to 9.
            calibrationScreenValue = (short)this.calibrationTrackBar.Value;
            this.calibrationValueLabel.Text = this.calibrationScreenValue.ToString();
        }//trackBar2_Scroll

        private void CalibrationUpButton_Click(object sender, EventArgs e)
        {
            // Stops at 9. The track bar and label are refreshed even when the value did not
            // change.
            if (calibrationScreenValue < 9 ) {calibrationScreenValue++; }
            this.calibrationTrackBar.Value = this.calibrationScreenValue;
            this.calibrationValueLabel.Text = this.calibrationScreenValue.ToString();
        }//CalibrationUpButton_Click

        private void CalibrationDownButton_Click(object sender, EventArgs e)
        {
            // Stops at -9, matching the upper limit in the up handler.
            if (calibrationScreenValue > -9 ) { calibrationScreenValue--; }
            this.calibrationTrackBar.Value = this.calibrationScreenValue;
            this.calibrationValueLabel.Text = this.calibrationScreenValue.ToString();
        }//CalibrationDownButton_Click

        /// <summary>
        /// Sends the calibration with an explicit sign: 3 becomes "+3", 0 becomes "+0" and -2
        /// becomes "-2". cpap_calibrationValue is updated only on "OK", so after a failure
        /// timer1_Tick still sees a difference and will try again on a later tick.
        /// </summary>
        private bool setCpapCalibration(int cal)
        {
            string validation = "";
            string calarg = "";
            if (cal >= 0) calarg = "+";
            calarg += cal.ToString("d");

            validation = doCmd(CMD_SET_CALIBRATION, calarg, "");

            if (validation == "OK")
            {
                cpap_calibrationValue = cal;
            }

            return (validation == "OK");
        }//setCpapCalibration 

        /// <summary>
        /// blowerstate is false on any failed request and is true only when an "OK" response left
        /// statedata_devicemode at 1.
        /// </summary>
        private bool getCpapBlowerState(out bool blowerstate)
        {
            blowerstate = false;
            string validation = "";

            validation = doCmd(CMD_GET_STATE_DATA, "", "");
            if (validation == "OK")
            {
                blowerstate = (statedata_devicemode == 1);
            }
            return (validation == "OK");
        }//getCpapBlowerState

       
        /// <summary>
        /// Reads the state data and sends "1" push-button presses only as needed to reach the
        /// wanted blower state. Turning on takes one press from mode 0, or two presses when bit 1
        /// of statedata_usermode is set. Turning off takes one press from mode 1. The return value
        /// reflects the last command sent, and the second press is skipped if the first fails.
        /// </summary>
        private bool BlowerStateIfNeeded(bool desiredState)
        {
            string validation = "";
            validation = doCmd(CMD_GET_STATE_DATA, "", "");
            if (validation == "OK")
            {
                if (desiredState == true)
                {
                    if (statedata_devicemode == 0)
                    {
                        validation = doCmd(CMD_PUSHBUTTONS, "1", "");
                    }// blower is off. turn it on
                    else if ((statedata_usermode & 2) == 2)
                    {   //stop sending cals
                        validation = doCmd(CMD_PUSHBUTTONS, "1", "");
                        if (validation == "OK")
                        {
                            validation = doCmd(CMD_PUSHBUTTONS, "1", "");
                        }
                    }
                }
                else
                {
                    if (statedata_devicemode == 1)
                    {
                        validation = doCmd(CMD_PUSHBUTTONS, "1", "");
                    }// blower is on. turn it off
                } //if desired state
            } //if validation
            return (validation == "OK");
        }//BlowerStateIfNeeded


        /// <summary>
        /// Runs on every tick of the calibration page. SystemMonitorTimerBusy stops a tick from
        /// starting while another is still working, since the message boxes shown by startovercheck
        /// can let further ticks arrive. ret ends up holding the blower state read this tick and
        /// gates every control and calibration write below.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.SystemMonitorTimerBusy == false)//dont re-enter this part of the gui if it is already busy in another loop
            {
                this.SystemMonitorTimerBusy = true;
                bool ret=true;
                this.calibrationTherapyPressureValue.Text = ((float)this.clinician_pressuregoal / (float)10.0).ToString();

                // On the first tick after entering the page, the device's calibration becomes the
                // starting value kept for a back-button restore, and also the value shown on
                // screen.
                if (NeedInitialCalibrationValue)
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.calibrationPleaseWaitLabel.Visible = true;
                    this.calibrationPleaseWaitLabel.Visible = false;
                    this.Cursor = Cursors.Default;
                    starting_cpap_calibrationValue = cpap_calibrationValue;
                    calibrationScreenValue = (short)cpap_calibrationValue;
                    this.calibrationTrackBar.Value = calibrationScreenValue;
                    this.calibrationValueLabel.Text = calibrationScreenValue.ToString();

                    if(getCpapBlowerState(out ret)==false){
                        startovercheck();
                    }
                    calibrationStartBlowerButton.Enabled = true;
                    NeedInitialCalibrationValue = false;
                }
                else
                {
                    this.calibrationValueLabel.Text = calibrationScreenValue.ToString();
                    if (getCpapBlowerState(out ret) == false)
                    {
                        startovercheck();
                    }  
                } //if NeedInitialCalibrationValue

                // The button offers to stop the blower while it runs and to start it otherwise.
                // Calibration controls are usable only while the blower is on.
                if (ret == true)
                {
                    this.calibrationStartBlowerButton.Text = this.stopBlowerText;
                }
                else
                {
                    this.calibrationStartBlowerButton.Text = this.startBlowerText;
                }
                this.calibrationDownButton.Enabled = ret;
                this.calibrationUpButton.Enabled = ret;
                this.calibrationTrackBar.Enabled = ret;
               
                 
                if (blowerbuttonpress == true)
                {
                    blowerbuttonpress = false;
                    // The request is for the opposite of the state just read, so one press of the
                    // screen button toggles the blower.
                    BlowerStateIfNeeded(!ret);

                    
                }
                if (blowerButtonBusyCounter > 0)
                {
                    if (--blowerButtonBusyCounter == 0)// spread blower button press flag out so screen updates correctly
                    {
                        this.Cursor = Cursors.Default;
                        this.calibrationStartBlowerButton.Enabled = true;
                    }
                }



                //now i need to send the calibration value
                if ((ret == true) && (calibrationScreenValue != cpap_calibrationValue))
                { //need to update CPAP
                    if (setCpapCalibration(calibrationScreenValue) == false)
                    {
                        startovercheck();
                    }                    
                }
                // The timer is stopped before any further commands, so leaving the page runs
                // exactly once.
                if ((nextbuttonrequest == true) || (backbuttonrequest == true))
                {
                    this.timer1.Enabled = false;
                    //blower should be off. but if it isnt, handle it now, not in validate

                    if (backbuttonrequest == true)
                    {
                        //the user aborted calibration. restore initial calibration value
                        if(setCpapCalibration(starting_cpap_calibrationValue)==false){
                            startovercheck();
                        }
                    }
                    else
                    {
                        //the user pressing the next step button is implicitly accepting all calibration values set up to now on this page
                        //set it again just to get new meaurements
                        setCpapCalibration(this.calibrationScreenValue);
                    }
                    this.nextbuttonrequest = false;
                    this.backbuttonrequest = false;

                    // The blower is switched off whichever button was pressed, and only then does
                    // the form move to the review tab.
                    BlowerStateIfNeeded(false);

                    switchTabs(str_TAB_NAME_REVIEW);
                } //if(nextbuttonrequest==true

                this.SystemMonitorTimerBusy = false;
            }//if(SystemMonitorTimerBusy==false
        }//timer1_Tick

        /// <summary>
        /// The button text is parsed as whole cmH2O and stored in tenths. If parsing fails,
        /// TryParse sets pressure to 0, so the stored value becomes 0 and the display's default
        /// case checks the 4 button.
        /// </summary>
        private void RampPressureRadioButton_Click(object sender, EventArgs e)
        {
            int pressure = 4;
            int.TryParse(((RadioButton)sender).Text, out pressure);

            rampPressureScreenValue = pressure * 10;  // converts cmH20 to internal units (tenths of cmH2)

            UpdateRampPressureDisplay();

        } //RampPressureRadioButton_Click

        /// <summary>
        /// The button text is taken as minutes. A failed parse stores 0, which the display treats
        /// as the default 5-minute button.
        /// </summary>
        private void RampDurationRadioButton_click(object sender, EventArgs e)
        {
            int duration = 4;
            int.TryParse(((RadioButton)sender).Text, out duration);

            rampDurationScreenValue = duration ; // this value is minutes.

            UpdateRampPressureDisplay();
        } //RampDurationRadioButton_click

        public void enableWelcomeScreenButtons()
        {
            welcomeRetrieveComplianceButton.Enabled = true;
            welcomeCpapSettingsButton.Enabled = true;
            welcomeResetComplianceButton.Enabled = true;

        }//enableWelcomeScreenButtons

        public void disableWelcomeScreenButtons()
        {
            welcomeRetrieveComplianceButton.Enabled = false;
            welcomeCpapSettingsButton.Enabled = false;
            welcomeResetComplianceButton.Enabled = false;        
        }//disableWelcomeScreenButtons


        /// <summary>
        /// Fills the patient summary. Ramp pressure and time show only when a ramp duration is set,
        /// min and max pressures only for auto devices, and EPR for every type except the plain
        /// Transcend.
        /// </summary>
        public void enablePatientFields()
        {
            this.serialNumberData.Text = device_serialnumber.ToString();
            this.currentPressureData.Text = ((float)clinician_pressuregoal / (float)10.0).ToString("#.0");
            if (clinician_acclimationDuration > 0)
            {
                this.rampPressureData.Text = ((float)clinician_acclimationStartingPressure / (float)10.0).ToString("#.0");
                this.rampTimeData.Text = clinician_acclimationDuration.ToString();
            }
            else
            {
                this.rampPressureData.Text = this.disabledText;
                this.rampTimeData.Text = this.disabledText;
            }

            if (TheTetheredDeviceType() != DeviceType.TranscendAuto)
            {
                this.MinPressureData.Text = strNotApplicable;
                this.MaxPressureData.Text = strNotApplicable;
                this.patientCurrentPressureLabel.Text = therapypressureTherapyPressureLabelText;
            }
            else
            {
                this.MinPressureData.Text = ((float)clinician_PressureGoalMin / (float)10.0).ToString("#.0");
                this.MaxPressureData.Text = ((float)clinician_PressureGoalMax / (float)10.0).ToString("#.0");
                this.patientCurrentPressureLabel.Text = strTherapyPressureText;
            }

            if (TheTetheredDeviceType() == DeviceType.Transcend)
            {
                this.EPRData.Text = strNotApplicable;
            }
            else
            {
                this.EPRData.Text = ((float)clinician_EZEX / (float)10.0).ToString("#.0");
            }
        }//enablePatientFields

        /// <summary>
        /// Clears the serial number, pressure and ramp fields. The min/max and EPR fields keep
        /// their last text.
        /// </summary>
        public void disablePatientFields()
        {
            this.serialNumberData.Text = "";
            this.currentPressureData.Text = "";
            this.rampPressureData.Text = "";
            this.rampTimeData.Text = "";
            this.rampPressureData.Text = "";
            this.rampTimeData.Text = "";
       }//disablePatientFields

        /// <summary>
        /// The password notice is hidden when the isClinician setting is true and shown otherwise.
        /// The three login buttons are enabled and the next button is hidden.
        /// </summary>
        public void enableLoginScreenButtons()
        {
            if (GalnoVio.Properties.Settings.Default.isClinician == true)
            {
                this.loginPasswordReqLabel.Visible = (false);
            }
            else
            {
                this.loginPasswordReqLabel.Visible = (true);
            }
            patientButton.Enabled = true;
            clinicianButton.Enabled = true;
            patientsetupbutton.Enabled = true;

            nextButton.Visible = false;
        }//enableLoginScreenButtons

        /// <summary>
        /// The password notice follows the same isClinician rule as when the buttons are enabled.
        /// </summary>
        public void disableLoginScreenButtons()
        {
            if (GalnoVio.Properties.Settings.Default.isClinician == true)
            {
                this.loginPasswordReqLabel.Visible = (false);
            }
            else
            {
                this.loginPasswordReqLabel.Visible = (true);
            }
            patientButton.Enabled = false;
            clinicianButton.Enabled = true;           
            patientsetupbutton.Enabled = false;
           
        }//disableLoginScreenButtons

        /// <summary>
        /// Tells the user communication failed and returns to the login tab. Every failed device
        /// call on the calibration page comes here.
        /// </summary>
        private void startovercheck()
        {
            ObneriaMessageBox mymessagebox = new ObneriaMessageBox(mb_errorCommunicatingWithCpap, applicationtitle, "", "", strOKString);
            mymessagebox.ShowDialog();

            switchTabs(MainForm.str_TAB_NAME_LOG_IN);
        }//startovercheck

        /// <summary>
        /// Starts cmd through the platform's shell. Under Mono it is passed to xdg-open instead, as
        /// the note on the branch explains.
        /// </summary>
        public void runthis(string cmd)
        {
            if (Type.GetType("Mono.Runtime") != null) // Mono's own shell open runs no URL opener: xdg-open hands the URL to the desktop
                System.Diagnostics.Process.Start("xdg-open", cmd);
            else
                System.Diagnostics.Process.Start(cmd);
        }
        private void gui_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!closingFlag) // under Mono, Application.Exit raises FormClosing again
                quit();
        }
        /// <summary>
        /// Each received-data event is handed to checkforandprocessdata.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            checkforandprocessdata();
        }

        /// <summary>
        /// First tries to close the port. If closing throws, the port is disposed and a new
        /// SerialPort is created in components, with both handlers attached again so later data and
        /// errors still reach this form. The user is then asked to reconnect the device. Only a
        /// thread whose hash code text equals threadID continues to clear the busy check box and
        /// call initializeCpap, so reinitialisation is not repeated by several threads.
        /// </summary>
        private void serialPort1_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            try
            {
                System.GC.SuppressFinalize(serialPort1.BaseStream);
                serialPort1.Close();
            }
            catch (Exception closeEx)
            {
                try
                {
                    serialPort1.Dispose();
                    serialPort1 = new System.IO.Ports.SerialPort(components);
                    this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
                    this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
                    Console.WriteLine("Error closing " + serialPort1.ToString() + ": " + closeEx.ToString());
                }
                catch (Exception finalEx)
                {
                    Console.WriteLine("Another exception handled!" + finalEx.ToString() + "\n\nTabControl.cs line 1910");
                }
            }
            ObneriaMessageBox mymessagebox = new ObneriaMessageBox(mb_errorUnplugReplugCpap, "", "", "", strOKString);
            mymessagebox.ShowDialog();

            string currenthashcode = System.Threading.Thread.CurrentThread.GetHashCode().ToString();
            
            {
                if (!currenthashcode.Equals(threadID))// having multiple threads run the port invalidate thread creates a 3x or 4x flash
                {
                    //we already did it from another thread. dont do it again
                    return;
                }
                CommandBusyCheckBox.Checked = false;
                initializeCpap();
            }
        } //serialPort1_ErrorReceived

      
        /// <summary>
        /// Inserts a new patient row keyed by a fresh GUID through a parameterised command, then
        /// adds that patient's row of labels and links at lastLocationOfLabelY. The name and serial
        /// labels start empty because newlabel stays "". The row counter is advanced so the next
        /// patient gets the next row, and then the detail tab is filled and shown.
        /// </summary>
        private void createNewPatientButton_Click(object sender, EventArgs e)
        {
            //create patient in DB
            //add links unders
            string newguid="";
            string currentdate="";
            string newlabel="";

            Guid newID = Guid.NewGuid();
            newguid = newID.ToString();
            // The date is built as month/day/year from the numeric parts with no zero padding, so
            // single-digit months and days stay one digit.
            currentdate = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" +
                System.DateTime.Today.Year.ToString();

            string cmd = "insert into patient (id) values (@newid)";

            string additionalparameternames = (newguid);
            DbParameter[] listofparameters =
                {
					DBWrapper.CreateParameter("@newid", System.Data.SqlDbType.UniqueIdentifier, newguid.Length, new Guid(newguid))
			   };
            insertCommand(cmd, additionalparameternames, listofparameters);

            this.createNameLinkLabel(newlabel, this.lastLocationOfLabelY, newguid);
            this.createSerialNumberLabel(newlabel, this.lastLocationOfLabelY, newguid);
            this.createDateSetupLabel(currentdate, this.lastLocationOfLabelY, newguid);
                  this.createLineUnder(this.lastLocationOfLabelY, newguid);
            this.createComplianceLinks("0 0", this.lastLocationOfLabelY, newguid);
            lastLocationOfLabelY++;
            //switch to patient tab
            //fill it in

            this.currentPatientDetailID = newguid;
            this.patientDetailFill(newguid);

            this.switchTabs(MainForm.str_TAB_NAME_PATIENT_DETAIL);
        }

        /// <summary>
        /// Each provider text box writes straight into its provider_Screen_ field, so the mismatch
        /// check on exit sees every keystroke.
        /// </summary>
        private void ProviderCEmailTextBox_TextChanged(object sender, EventArgs e)
        {
            provider_Screen_complianceEmail = this.ProviderCEmailTextBox.Text;
            checkProviderDataSize();
        }

        private void ProviderPhoneTextBox_TextChanged(object sender, EventArgs e)
        {
            provider_Screen_phone = this.ProviderPhoneTextBox.Text;
            checkProviderDataSize();
        }

        /// <summary>
        /// This handler reads the company name box and stores it as the company name.
        /// </summary>
        private void ProviderUserIDTextBox_TextChanged(object sender, EventArgs e)
        {
            //sceen ok
            provider_Screen_companyName = this.ProviderCompanyNameTextBox.Text;
            checkProviderDataSize();
        }

        /// <summary>
        /// Hides the warning, then asks checkUserFieldStringLength how much user-field space is
        /// left. When the fields fit and fewer than SHORT_CMD_TIMEOUT characters remain, it shows
        /// the remaining count in black. When they do not fit, it shows the overflow in red. For
        /// example, empty = 5 shows 4 remaining, and empty = -3 shows 4 exceeded.
        /// </summary>
        private void checkProviderDataSize()
        {
            providerinfoWarningLabel.Visible = false;
            int empty;
            
            if ( checkUserFieldStringLength( out empty) == true)
            {  
                if (empty < SHORT_CMD_TIMEOUT)
                {
                    providerinfoWarningLabel.ForeColor = System.Drawing.Color.Black;
                    this.providerinfoWarningLabel.Text = spaceForDataRemaining + " = " + (empty - 1).ToString() + 
            	     " " + charactersText + "...";
            		this.providerinfoWarningLabel.Visible = true;
            	}
			}
			else
			{
            		providerinfoWarningLabel.ForeColor = System.Drawing.Color.Red;
            		this.providerinfoWarningLabel.Text = spaceExceededText + " " + 
            			(Math.Abs(empty)+1).ToString() + " " + charactersText +  "...";
            		this.providerinfoWarningLabel.Visible = true;
               
            }  
        }//checkProviderDataSize

        
        /// <summary>
        /// Disables the welcome buttons and leaves the wait cursor set as it moves to the review
        /// tab. Per the comments, the CPAP configuration read is left until later.
        /// </summary>
        private void BeginConfigureButton_Click(object sender, EventArgs e)
        {
            //the read config from the cpap must be done later when the user is sure he wants to connect his patinet's data to this cpap
            //we can read the blower status becuase that doesnt count as a patient change
            //do this at ready screen
            disableWelcomeScreenButtons();

            this.Cursor = Cursors.WaitCursor;
            switchTabs(MainForm.str_TAB_NAME_REVIEW);
        }//BeginConfigureButton_Click

        /// <summary>
        /// The log tab is shown before saveFaultLog runs.
        /// </summary>
        private void viewLogClinician_Click(object sender, EventArgs e)
        {
            switchTabs(MainForm.str_TAB_NAME_CLINICIAN_LOG);
            saveFaultLog();
        }//viewLogClinician_Click


        /// <summary>
        /// Erases compliance only after a Yes answer. On "OK" it re-reads compliance before
        /// reporting success, and otherwise it reports an error. The default cursor is restored on
        /// both paths.
        /// </summary>
        private void BeginResetComplianceButton_Click(object sender, EventArgs e)
        {
            
            ObneriaMessageBox mymessagebox = new ObneriaMessageBox(mb_eraseComplianceOnConnectedCpap, applicationtitle, strYes, strNo, "");
            mymessagebox.ShowDialog();
            DialogResult response = mymessagebox.TheResult;

            if (response == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor; 
                // ok button was pressed
                string results = "";
                results = doCmd(CMD_RESET_COMPLIANCE, "", "");
                if (results == "OK")
                {
                    readAndConvertCompliance();
                   mymessagebox = new ObneriaMessageBox(mb_successfullyErasedCompliance, "", "", "", strOKString);
                    mymessagebox.ShowDialog();
                }
                else
                {
                    mymessagebox = new ObneriaMessageBox(mb_errorErasingCompliance, "", "", "", strOKString);
                    mymessagebox.ShowDialog();
                }
                this.Cursor = Cursors.Default; 
            } //if response
        }//BeginResetComplianceButton_Click

        private void totalFaultsClinicianTextBox_Click(object sender, EventArgs e)
        {
            switchTabs(MainForm.str_TAB_NAME_CLINICIAN_LOG);
        }//totalFaultsClinicianTextBox_Click

        /// <summary>
        /// Opens the report only when allData holds at least SHORT_CMD_TIMEOUT bytes and cvtBytes,
        /// reading 2 bytes at offset 40, gives a count above zero. Otherwise it shows the
        /// invalid-selection message, and a null allData takes the same path.
        /// </summary>
        private void generate_compliance_Click(object sender, EventArgs e)
        {
            int compcount;
            ObneriaMessageBox mymessagebox;
            if ((allData != null) && (allData.Length >= SHORT_CMD_TIMEOUT))
            { 
                compcount = cvtBytes(allData, 40, 2);
                
                if (compcount > 0)
                {
                    bInFromClinicianWelcome = true;
                    buttonReportRange.Visible = true;
                    switchTabs(MainForm.str_TAB_NAME_PATIENT_REPORT);
                }
                else
                {
                    mymessagebox = new ObneriaMessageBox(invalidSelection, "", "", "", strOKString);
                    mymessagebox.ShowDialog();
                }
            }
            else
            {
                mymessagebox = new ObneriaMessageBox(invalidSelection, "", "", "", strOKString);
                mymessagebox.ShowDialog();
            }
        }//generate_compliance_Click

        private void totalFaultsPatientTextBox_Click(object sender, EventArgs e)
        {
            switchTabs(MainForm.str_TAB_NAME_PATIENT_LOG);
        }//totalFaultsPatientTextBox_Click

        /// <summary>
        /// As on the clinician side, the patient log tab is shown before saveFaultLog runs.
        /// </summary>
        private void viewLogPatient_Click(object sender, EventArgs e)
        {
            switchTabs(MainForm.str_TAB_NAME_PATIENT_LOG);
            saveFaultLog();
        }//viewLogPatient_Click
        
    } //class
} //namespace
