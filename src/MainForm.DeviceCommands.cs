/*
 * Drives a serial-attached device through a text command protocol and turns its replies into
 * strings and form fields. doCmd maps each command constant to a frame made of a leading T, a
 * command code and any arguments. It sends the frame through sendToSerialPortWithRetry and usually
 * passes the reply through decodeResponse, though some cases parse fixed hex offsets into fields
 * instead. Sending writes one character at a time and waits for an echo after each, then waits for
 * a reply line that checkforandprocessdata assembles; both sides coordinate only through shared
 * fields such as waitforCharacter, waitingForCompleteMessage and LatestRsp, while
 * Application.DoEvents pumps between them. checkForCpap and TestConnectionForUser pick a port from
 * the registry, open it, and probe it with a no-op and an identify command.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace NorraLix
{
    public partial class MainForm
    {
        /// <summary>
        /// Runs one command synchronously and returns its result: "OK" for a success reply, the
        /// payload with its two-character code removed for a data reply, an error text, the raw
        /// reply for codes decodeResponse does not know, or "" when nothing usable came back or cmd
        /// matches no case. The busy checkbox stays checked for the whole exchange. Every wait
        /// pumps the message loop, so UI events can run while this method is inside a case.
        /// </summary>
        public string doCmd(string cmd, string arg1, string arg2)
        {
            waitForCurrentCommandToComplete();//wait for any background processing to finish - should normally never be any background processing
            CommandBusyCheckBox.Checked = true;
            commandThatisInProgress = cmd;
            string retVal = "";
            string w = "";

            // Only CMD_SLEEP uses this.
            int delayseconds;
            switch (cmd)
            {
                case CMD_WRITE_CLINITIAN_CONFIG_AUTO:
                    // Sends the bare TCC code with no payload, unlike CMD_SET_CLINICIAN_CONFIG,
                    // which appends the encoded configuration after TCC or TAC.
                    w = sendToSerialPortWithRetry("TCC\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_IDENTIFY_AUTOPAP:
                    w = sendToSerialPortWithRetry("TFF\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_RESET_COMPLIANCE:
                    w = sendToSerialPortWithRetry("TAF\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_ENABLE_SERIAL_OUTPUT:
                    w = sendToSerialPortWithRetry("T49\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_DISABLE_SERIAL_OUTPUT:
                    w = sendToSerialPortWithRetry("T4A\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_PRESSURE:
                    w = sendToSerialPortWithRetry("T60\r\n", true);//get the pressure
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_RPM:
                    w = sendToSerialPortWithRetry("T61\r\n", true);//get the RPM
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_INTERNAL_TEMP:
                    w = sendToSerialPortWithRetry("T63\r\n", true);//get the Internal Temperature
                    retVal = decodeResponse(w);
                    break;

                case CMD_NOOP:
                    w = sendToSerialPortWithRetry("T00\r\n", true);//NOP command
                    retVal = decodeResponse(w);
                    break;

                // The reply must have at least ten characters and start with a 6E code followed by
                // eight hex digits; for example, "6E0000ABCD" stores 0xABCD in challengcode.
                // Values of 80000000 and above parse to a negative int, and the uint cast restores
                // the bit pattern, so "6EFFFFFFFF" gives 0xFFFFFFFF. This reply is not passed
                // through decodeResponse.
                case CMD_GET_CHALLENGE_CODE:
                    w = sendToSerialPortWithRetry("T6E\r\n", true);//get challenge code
                    if (w.Length < 10 || w.Substring(0, 2).ToLower() != "6e")
                    {
                        retVal = "";
                    }
                    else
                    {
                        challengcode = (uint)extractint(w, 2, 8);
                        retVal = "OK";
                    }
                    break;

                case CMD_SEND_CHALLENGE_RESPONSE:
                    // challengresponse goes out zero-padded to eight uppercase hex digits directly
                    // after T6F.
                    w = sendToSerialPortWithRetry("T6F" + challengresponse.ToString("X8") + "\r\n", true);//send challenge response
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_BATTERY_VOLTAGE:
                    w = sendToSerialPortWithRetry("T6C\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_PRESSURE_PWM:
                    w = sendToSerialPortWithRetry("T69\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_BACKLIGHT:
                    w = sendToSerialPortWithRetry("TA6\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_TEMPERATURE_GOAL:
                    w = sendToSerialPortWithRetry("TA7\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_EVENT_DATA_ADDRESS:
                    w = sendToSerialPortWithRetry("TA8\r\n", true);
                    // The address is read from the raw reply, skipping the two-character code,
                    // before decodeResponse strips that code; a short or non-hex reply leaves
                    // EventStartAddress at 0.
                    EventStartAddress = extractint(w, 2, 4);
                    retVal = decodeResponse(w);
                    break;

                // Each pair of hex digits after the two-character code becomes one character of
                // device_serialnumber, so a payload of 4142 yields "AB", and the window title is
                // rebuilt with the result. The reply code itself is not checked, and a reply of
                // exactly two characters gives an empty serial number together with "OK".
                case CMD_GET_SERIAL_NUMBER:
                    w = sendToSerialPortWithRetry("TBA\r\n", true);
                    if (w.Length >= 2)
                    {
                        this.device_serialnumber = "";
                        for (int n = 2; n < w.Length; n += 2)
                        {
                            this.device_serialnumber += System.Convert.ToChar(System.Convert.ToUInt32((w.Substring(n, 2)), 16));
                        }
                        this.Text = strSoftwareHeader + "    " + serialNumberText + ":  " + this.device_serialnumber;

                        retVal = "OK";
                    }
                    else
                        retVal = "data too short to retrieve serialnumber";
                    break;
                case CMD_GET_CHECKSUM:
                    w = sendToSerialPortWithRetry("T91\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_GET_PRESSURE_OFFSET:
                    w = sendToSerialPortWithRetry("T92\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_GET_FIRMWARE_VERSION:
                    w = sendToSerialPortWithRetry("T93\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_GET_CONFIG_TIME:
                    w = sendToSerialPortWithRetry("T94\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_GET_FEATURE_SET:
                    w = sendToSerialPortWithRetry("T95\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_CALCULATE_CHECKSUM:
                    w = sendToSerialPortWithRetry("TA0\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_GET_CURRENT_TIME:
                    w = sendToSerialPortWithRetry("T97\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_ACCLIMATION_PRESSURE_GOAL:
                    w = sendToSerialPortWithRetry("TA1\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_CURRENT_PRESSURE_GOAL:
                    w = sendToSerialPortWithRetry("TA2" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_CALIBRATION:
                    w = sendToSerialPortWithRetry("TB4" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                // arg1 is parsed as an integer and handed to sleepms, so it counts milliseconds;
                // an unparseable argument leaves delayseconds at 0, and the case returns "OK" at
                // once. No serial traffic happens in this case.
                case CMD_SLEEP:
                    int.TryParse(arg1, out delayseconds);
                    sleepms(delayseconds);
                    retVal = "OK";
                    break;

                // The two button commands are sent with retry off, so a failed or rejected attempt
                // is reported as it is rather than sent a second time.
                case CMD_PUSHBUTTONS:
                    w = sendToSerialPortWithRetry("T1" + arg1 + "\r\n", false);
                    retVal = decodeResponse(w);
                    break;
                case CMD_REBOOT_BUTTONS:
                    w = sendToSerialPortWithRetry("T590" + arg1 + "\r\n", false);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_POWER_CYCLE_BUTTONS:
                    w = sendToSerialPortWithRetry("TA50" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_READ_BLOCK:
                    // Both arguments are joined with no separator, so the field widths depend
                    // entirely on how callers format them.
                    w = sendToSerialPortWithRetry("TA9" + arg1 + arg2 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_READ_USER_DEF:
                    w = sendToSerialPortWithRetry("TAD" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_WRITE_USER_DEF:
                    w = sendToSerialPortWithRetry("TAE" + arg1 + arg2 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                // No prefix is added here: arg1 is sent verbatim, followed by CR LF.
                case CMD_RAW_CMD:
                    w = sendToSerialPortWithRetry(arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_BACKLIGHT:
                    w = sendToSerialPortWithRetry("TAA" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_SERIAL_NUMBER:
                    w = sendToSerialPortWithRetry("T98" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_CHECKSUM:
                    w = sendToSerialPortWithRetry("T99" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_PRESSURE_OFFSET:
                    w = sendToSerialPortWithRetry("T9A" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_FIRMWARE_VERSION:
                    // The version text is hex-encoded by encodestring at two digits per character,
                    // so "1.2" goes out as T9B312E32.
                    w = sendToSerialPortWithRetry("T9B" + encodestring(arg1) + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_CONFIG_TIME:
                    w = sendToSerialPortWithRetry("T9C" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_FEATURE_SET:
                    w = sendToSerialPortWithRetry("T9D" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_CURRENT_TIME:
                    w = sendToSerialPortWithRetry("T9F" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case TESTERCMD_SET_VOLTAGE_TUNING_PARAMETER:
                    w = sendToSerialPortWithRetry("TB2" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_GET_TUNED_PARAMETER:
                    w = sendToSerialPortWithRetry("TB1" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_TUNED_PARAMETER:
                    w = sendToSerialPortWithRetry("TB0" + arg1 + arg2 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;

                case CMD_SET_PID_NORM:
                    w = sendToSerialPortWithRetry("TB6" + arg1 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;
                case CMD_SET_DAC:
                    w = sendToSerialPortWithRetry("TB5" + arg1 + arg2 + "\r\n", true);
                    retVal = decodeResponse(w);
                    break;


                case CMD_GET_CLINICIAN_CONFIG_RAW:
                    // This case and CMD_GET_CALIBRATION end the frame with CR only; the other
                    // commands add LF, which SendExpectingEchoedCharacters turns into a NUL. The
                    // reply is decoded only when it starts with the clinician-config code; any
                    // other reply gives "ERR".
                    w = sendToSerialPortWithRetry("TAB\r", true);
                    if (w.ToUpper().StartsWith(TESTERCMD_READCLINICIANCONFIG))
                    {
                        retVal = decodeResponse(w);
                    }
                    else
                    {
                        retVal = "ERR";
                    }
                    break;
                case CMD_GET_CALIBRATION:
                    // Starting from ERR lets every failed check below fall through to it.
                    retVal = "ERR";
                    w = sendToSerialPortWithRetry("TB3\r", true);
                    if (w.ToUpper().StartsWith(TESTERCMD_READCALIBRATION))
                    {
                        // Only a four-character reply is accepted: the two-character code, a sign
                        // at index 2, and one hex digit at index 3 that must lie between 0 and 9,
                        // so a minus sign followed by 3 yields -3 and "OK". cpap_calibrationValue
                        // is written before the range and sign checks, so it can change even when
                        // ERR is returned.
                        if (w.Length == 4)
                        {
                            string plusorminus;
                            cpap_calibrationValue = this.extractint(w, 3, 1);

                            if (cpap_calibrationValue >= 0 && cpap_calibrationValue < 10)
                            {
                                plusorminus = w.Substring(2, 1);
                                if (plusorminus == "-" || plusorminus == "+")
                                {
                                    if (plusorminus == "-")
                                    {
                                        cpap_calibrationValue = cpap_calibrationValue * -1;
                                    }
                                    retVal = "OK";
                                }
                            }
                        }
                    }
                    break;

                // Reads the configuration from fixed offsets in the raw reply, code included:
                // pressure goal at 2-5, calibration adjustment at 6-9, mask-detect flag at 15,
                // acclimation-duration flag at 20, two device-type-dependent fields at 21-28,
                // starting-pressure flag at 29, starting-pressure minimum at 30-33, acclimation
                // duration at 34-37, a device-type-dependent field at 38-41 and starting pressure
                // at 42-45. These match the positions CMD_SET_CLINICIAN_CONFIG writes, shifted by
                // the two-character code. Each value is kept twice, once in a clinician_cpap_
                // field and once in its clinician_ counterpart.
                case CMD_GET_CLINICIAN_CONFIG:
                    w = sendToSerialPortWithRetry("TAB\r", true);
                    if (w.ToUpper().StartsWith(TESTERCMD_READCLINICIANCONFIG))
                    {
                        this.clinician_cpap_pressuregoal = make_valid_cm(this.extractint(w, 2, 4), 200);
                        this.clinician_pressuregoal = this.clinician_cpap_pressuregoal;
                        // extractshort keeps the low 16 bits, and the short cast yields the signed
                        // adjustment; the negative flag and the absolute calibration value are
                        // then derived from it rather than read from offsets 14 and 16-19.
                        this.clinician_cpap_calibrationAdjustment = (short)make_valid_offset(this.extractshort(w, 6, 4));
                        this.clinician_calibrationAdjustment = this.clinician_cpap_calibrationAdjustment;
                        // The updated flag is set to the fixed marker 0xAA55 rather than read from
                        // offsets 10-13 of the reply.
                        this.clinician_settingsUpdatedFlag = (ushort)0xAA55;
                        this.clinician_isCalibrationNegative = clinician_cpap_calibrationAdjustment < 0;
                        // A flag counts as set only when its single hex digit is exactly 1; any
                        // other digit, a non-hex character or a reply too short to reach the flag
                        // clears it.
                        if (extractint(w, 15, 1) == 1)
                        {
                            this.clinician_cpap_disableMaskDetect = true;
                        }
                        else
                        {
                            this.clinician_cpap_disableMaskDetect = false;
                        }

                        this.clinician_disableMaskDetect = this.clinician_cpap_disableMaskDetect;
                        // calibrationValue holds the magnitude, so an adjustment of -3 gives 3,
                        // with the negative flag carrying the sign.
                        clinician_calibrationValue = Math.Abs(clinician_cpap_calibrationAdjustment); 

                        if (extractint(w, 20, 1) == 1)
                        {
                            this.clinician_cpap_allowSetAcclimationDuration = true;
                        }
                        else
                        {
                            this.clinician_cpap_allowSetAcclimationDuration = false;
                        }
                        this.clinician_allowSetAcclimationDuration = this.clinician_cpap_allowSetAcclimationDuration;

                        // When TheTetheredDeviceType() matches the one type tested here, offsets
                        // 21-28 become acclimation time bounds taken unchanged; for any other type
                        // they become pressure-goal bounds passed through make_valid_cm.
                        if (TheTetheredDeviceType() == DeviceType.Transcend)
                        {
                            this.clinician_cpap_acclimationTimeMin = extractint(w, 21, 4);
                            this.clinician_acclimationTimeMin = clinician_cpap_acclimationTimeMin;
                            this.clinician_cpap_acclimationTimeMax = extractint(w, 25, 4);
                            this.clinician_acclimationTimeMax = clinician_cpap_acclimationTimeMax;
                        }
                        else
                        {
                            this.clinician_cpap_pressureGoalMin = make_valid_cm(this.extractint(w, 21, 4), 200);
                            this.clinician_PressureGoalMin = this.clinician_cpap_pressureGoalMin;
                            this.clinician_cpap_pressureGoalMax = make_valid_cm(this.extractint(w, 25, 4), 200);
                            this.clinician_PressureGoalMax = this.clinician_cpap_pressureGoalMax;
                        }

                        if (extractint(w, 29, 1) == 1)
                        {
                            this.clinician_cpap_allowSetAcclimationStartingPressure = true;
                        }
                        else
                        {
                            this.clinician_cpap_allowSetAcclimationStartingPressure = false;
                        }
                        this.clinician_allowSetAcclimationStartingPressure = this.clinician_cpap_allowSetAcclimationStartingPressure;

                        // The second argument here is the starting pressure held from before this
                        // read, because that field is refreshed only at the end of this case; the
                        // final field instead receives the pressure goal read above. Reordering
                        // these lines changes which values make_valid_cm receives.
                        this.clinician_cpap_acclimationStartingPressureMin = make_valid_cm(this.extractint(w, 30, 4), this.clinician_acclimationStartingPressure);    //#1383
                        this.clinician_acclimationStartingPressureMin = this.clinician_cpap_acclimationStartingPressureMin;
                        this.clinician_cpap_acclimationDuration = make_valid_accimationtime(this.extractint(w, 34, 4));
                        this.clinician_acclimationDuration = this.clinician_cpap_acclimationDuration;

                        // Offsets 38-41 hold the acclimation type for the type tested here and are
                        // stored in clinician_EZEX for any other type.
                        if (TheTetheredDeviceType() == DeviceType.Transcend)
                        {
                            this.clinician_cpap_acclimationType = extractint(w, 38, 4);
                            this.clinician_acclimationType = clinician_cpap_acclimationType;
                        }
                        else
                        {
                            this.clinician_cpap_EPR = extractint(w, 38, 4);
                            this.clinician_EZEX = clinician_cpap_EPR;
                        }

                        this.clinician_cpap_acclimationStartingPressure = make_valid_cm(this.extractint(w, 42, 4), this.clinician_pressuregoal);  //#1383
                        this.clinician_acclimationStartingPressure = this.clinician_cpap_acclimationStartingPressure;
                        retVal = "OK";
                    }
                    else
                    {
                        retVal = "Unexpected Response From Cpap";
                    }
                    break;

                // Builds a 44-character hex payload in the order CMD_GET_CLINICIAN_CONFIG reads it
                // back: values use four X4 digits when they fit, and flags use a single X1 digit
                // of 0 or 1.
                case CMD_SET_CLINICIAN_CONFIG:
                    w = this.clinician_pressuregoal.ToString("X4");
                    w += this.clinician_calibrationAdjustment.ToString("X4");
                    w += this.clinician_settingsUpdatedFlag.ToString("X4");
                    // The sign is carried twice: once inside the four-digit adjustment, and again
                    // as this flag beside the magnitude in clinician_calibrationValue.
                    w += (this.clinician_isCalibrationNegative ? 1 : 0).ToString("X1");
                    w += (this.clinician_disableMaskDetect ? 1 : 0).ToString("X1");
                    w += this.clinician_calibrationValue.ToString("X4");
                    w += (this.clinician_allowSetAcclimationDuration ? 1 : 0).ToString("X1");
                    if (TheTetheredDeviceType() == DeviceType.Transcend)
                    {
                        w += this.clinician_acclimationTimeMin.ToString("X4");
                        w += this.clinician_acclimationTimeMax.ToString("X4");
                    }
                    else
                    {
                        w += this.clinician_PressureGoalMin.ToString("X4");
                        w += this.clinician_PressureGoalMax.ToString("X4");
                    }
                    w += (this.clinician_allowSetAcclimationStartingPressure ? 1 : 0).ToString("X1");
                    w += this.clinician_acclimationStartingPressureMin.ToString("X4");
                    w += this.clinician_acclimationDuration.ToString("X4");
                    if (TheTetheredDeviceType() == DeviceType.Transcend)
                    {
                        w += this.clinician_acclimationType.ToString("X4");
                    }
                    else
                    {
                        w += this.clinician_EZEX.ToString("X4");
                    }
                    w += this.clinician_acclimationStartingPressure.ToString("X4");  //#1383
                    // The same device-type test that chose the payload fields also picks the
                    // command code, TAC for the tested type and TCC for the rest, so each layout
                    // is always sent under its matching code.
                    if (TheTetheredDeviceType() == DeviceType.Transcend)
                    {
                        w = sendToSerialPortWithRetry("TAC" + w + "\r\n", true);
                    }
                    else
                    {
                        w = sendToSerialPortWithRetry("TCC" + w + "\r\n", true);
                    }
                    // The cpap mirrors take the values just sent whether or not the device
                    // accepted them; the reply only feeds the return value.
                    this.clinician_cpap_pressuregoal = clinician_pressuregoal;
                    this.clinician_cpap_pressureGoalMin = clinician_PressureGoalMin;
                    this.clinician_cpap_pressureGoalMax = clinician_PressureGoalMax;
                    this.clinician_cpap_EPR = clinician_EZEX;

                    retVal = decodeResponse(w);
                    break;


                // Reply layout after the code: device mode at 2-5, user mode at 6-7, fault code at
                // 8-9, mask-on flag at 10 and low-battery flag at 11, with each flag true only for
                // the digit 1.
                case CMD_GET_STATE_DATA:
                    w = sendToSerialPortWithRetry("T6D\r\n", true);
                    if (w.ToUpper().StartsWith(TESTERCMD_READSTATEDATA))
                    {
                        this.statedata_devicemode = extractint(w, 2, 4);
                        this.statedata_usermode = extractint(w, 6, 2);
                        this.statedata_faultcode = extractint(w, 8, 2);

                        if (extractint(w, 10, 1) == 1)
                        {
                            this.statedata_maskOn = true;
                        }
                        else
                        {
                            this.statedata_maskOn = false;
                        }

                        if (extractint(w, 11, 1) == 1)
                        {
                            this.statedata_lowBat = true;
                        }
                        else
                        {
                            this.statedata_lowBat = false;
                        }
                        retVal = "OK";
                    }
                    else
                    {
                        retVal = "Unexpexted Response From Cpap";
                    }
                    break;


                // These two cases return the whole reply, code included, without decoding it, so
                // callers receive the two-character prefix.
                case CMD_GET_BLOWER_HOURS:
                    w = sendToSerialPortWithRetry("TBC\r\n", true);
                    if (w.ToUpper().StartsWith(TESTER_READ_BLOWER_HOURS))
                    {
                        retVal = w;
                    }
                    else
                    {
                        retVal = "Unexpexted Response From Cpap";
                    }
                    break;


                case CMD_GET_THERAPY_HOURS:
                    w = sendToSerialPortWithRetry("TB8\r\n", true);
                    if (w.ToUpper().StartsWith(TESTER_READ_THERAPY_HOURS))
                    {
                        retVal = w;
                    }
                    else
                    {
                        retVal = "Unexpexted Response From Cpap";
                    }
                    break;
            }
            CommandBusyCheckBox.Checked = false;

            return retVal;

        }


        /// <summary>
        /// Compares the first two characters of a reply in upper case. The success code becomes
        /// "OK", the two reject codes keep the rest of the reply after an explanatory prefix, the
        /// overflow and size codes become fixed messages, and the listed data codes are stripped so
        /// only the payload remains. Any other code, and any reply shorter than two characters
        /// (such as "" after a transport failure), is returned unchanged.
        /// </summary>
        private string decodeResponse(string w)
        {

            if (w.Length >= 2)
            {
                switch (w.Substring(0, 2).ToUpper())
                {
                    case TESTER_OK:
                        w = "OK";
                        break;

                    case TESTER_CMDREJECT:
                        w = "ERROR: CPAP tester routines did not recognize this command:" + w.Remove(0, 2);
                        break;

                    case TESTERRSP_CMD_BAD_PARM:
                        w = "ERROR: CPAP tester routines rejected the parameter:" + w.Remove(0, 2);
                        break;

                    case TESTER_CMDBUFOVF:
                        w = "ERROR: CPAP tester input buffer overflow";
                        break;

                    case TESTER_CMDSIZE:
                        w = "ERROR: Command was wrong size and was rejected by the CPAP tester routines";
                        break;

                    case TESTERCMD_IDENTIFY:
                    case TESTER_READFIRMWAREVERSION:
                    case TESTER_READPRESSURE:
                    case TESTER_READRPM:
                    case TESTER_READINTERNALTEMP:
                    case TESTER_READPRESSUREPWM:
                    case TESTER_READBATTERYVOLTAGE:
                    case TESTER_READSERIALNUMBER:
                    case TESTER_READCHECKSUMSTRING:
                    case TESTER_READPRESSURESENSOROFFSET:
                    case TESTER_READCONFIGTIME:
                    case TESTER_READFEATURESET:
                    case TESTER_READCURRENTTIME:
                    case TESTER_READTEMPERATUREGOAL:
                    case TESTER_READEVENTDATAADDRESS:
                    case TESTER_CALCCHECKSUM:
                    case TESTER_READ_BLOCK:
                    case TESTER_READBACKLIGHT:
                    case TESTERCMD_GET_TUNING_PARAMETER:
                    case TESTERCMD_READCLINICIANCONFIG:
                    case TESTERCMD_READCALIBRATION:
                        // Stripping the code puts the first payload character at offset 0, which
                        // is why TestConnectionForUser reads the device type from offset 0 while
                        // doCmd's own parsers of raw replies start at 2.
                        w = w.Remove(0, 2);
                        break;
                }
            }
            return w;
        }



        /// <summary>
        /// Sends once; when retry is set and either a transport error occurred or isBadResponse
        /// flags the reply, it waits one second and sends once more. The second attempt's result is
        /// returned even if it also fails, and transport error texts are not passed up, only the
        /// empty string sendToSerialPort returns for them.
        /// </summary>
        private string sendToSerialPortWithRetry(string s, bool retry)
        {
            string retVal = "";
            string cmderrs = "";
            retVal = sendToSerialPort(s, ref cmderrs);
            if (cmderrs != "" || isBadResponse(retVal))
            {
                if (retry)
                {
                    // sleep counts whole seconds, unlike sleepms.
                    sleep(1);
                    // cmderrs must be emptied first, because the send routines only ever set it
                    // and test it against "", so a leftover text would abort the retry after its
                    // first character.
                    cmderrs = "";
                    retVal = sendToSerialPort(s, ref cmderrs);
                }
            }
            return retVal;

        }
        /// <summary>
        /// Sets waitingForCompleteMessage before anything goes out so that the reply wait in
        /// sendToSerialPort starts fresh. For each character it writes the character, then spins
        /// while pumping the message loop until checkforandprocessdata clears waitforCharacter or a
        /// million loop passes elapse; that limit counts iterations, not time. A write exception,
        /// wait exception or timeout leaves a message in cmderrs and stops sending the rest of the
        /// frame.
        /// </summary>
        private void SendExpectingEchoedCharacters(string s, ref string cmderrs)
        {//send one character at a time, require an echo before sending next character.
            //this is a via-the-throat way of disabling bytes buffering in computer and windows
            //when USB-serial port is vistual port emulation of serial port rather than physical UART on a PC motherboard.

            waitingForCompleteMessage = true;
            // Cleared before the first character goes out so that this command's reply is not
            // appended to an earlier one.
            LatestRsp = "";
            LatestNone = "";
            // A frame ending in CR LF therefore goes out as CR followed by NUL.
            s = s.Replace("\n", "\0");
            if (serialPort1.IsOpen)
            {
                // transmitlength, transmitcount, transmitwaiting and transmitechoed track progress
                // through the frame: its length, then the characters written, waited on and
                // echoed.
                transmitlength = s.Length;
                for (int i = 0; i < s.Length; i++)  //for each character
                {
                    // Resetting the counter for every character makes the limit apply to each echo
                    // separately.
                    timeoutcounter = 1000000;
                    waitforCharacter = true;
                    timeout = false;
                    try
                    {
                        string w = s.Substring(i, 1);
                        serialPort1.Write(w);
                        transmitcount = i + 1;
                    }
                    catch (Exception ex)
                    {
                        waitforCharacter = false;
                        cmderrs = "ERROR: Got exception sending Character to serial port:" + ex.Message;
                        break;
                    }

                    transmitwaiting = i + 1;
                    //wait for echo
                    while (waitforCharacter)
                    {
                        try
                        {
                            Application.DoEvents();
                            // totaltimeoutcounts accumulates across the whole frame, since
                            // sendToSerialPort zeroes it once per send.
                            timeoutcounter--;
                            totaltimeoutcounts++;
                            if (timeoutcounter <= 0)
                            {
                                waitforCharacter = false;
                                timeout = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            waitforCharacter = false;
                            cmderrs = "ERROR: Got exception waiting for Character to serial port:" + ex.Message;
                            break;
                        }
                        // closingFlag ends this wait without setting timeout or an error, so the
                        // outer loop moves on to the next character.
                        if (closingFlag) { break; }
                    }
                    if (cmderrs != "")
                    {
                        break;
                    }
                    // A timeout stops the frame at that character and records both the character
                    // and the full frame in cmderrs.
                    if (timeout)
                    {
                        if (s.Length >= i + 1)
                        {
                            cmderrs = "ERROR: Timeout waiting for echo of cmd character '" + s.Substring(i, 1) + "' while sending command " + s + "\r\n";
                        }
                        break;
                    }
                    if (!timeout)
                    {
                        transmitechoed = i + 1;
                    }

                }
            }
            else
            {
                cmderrs = "ERROR: Serial port closed unexpectedly while sending command\r\n";
            }
        }
        /// <summary>
        /// Sends a frame with echo checks, then pumps the message loop until checkforandprocessdata
        /// clears waitingForCompleteMessage at the CR that ends a reply, or until closingFlag is
        /// set; no other condition ends that wait. Returns LatestRsp, the reply text after its R
        /// marker, or "" with cmderrs set.
        /// </summary>
        private string sendToSerialPort(string s, ref string cmderrs)
        {//send one character at a time, require an echo before sending next character.
            // which prevents serial port buffering
            totaltimeoutcounts = 0;
            SendExpectingEchoedCharacters(s, ref cmderrs);
            // An echo-phase failure returns before any reply wait, so the caller sees an empty
            // string.
            if (cmderrs != "") return "";
            timeoutcounter = commandtimeout;
            int h = 0;
            while (waitingForCompleteMessage)
            {
                if (h > 300)
                {
                    h = 0;
                }
                h++;
                Application.DoEvents();
                if (closingFlag) { break; }
            }
            if (timeout)
            {
                cmderrs = "ERROR: Timeout on response from CPAP for command " + s + "\r\n";
                return "";
            }
            return this.LatestRsp;
        }

        /// <summary>
        /// Reads whatever the port holds, copies it to the console and feeds it through a small
        /// phrase parser: T or t starts a command echo collected in LatestCmd, R or r starts a
        /// reply collected in LatestRsp, CR ends the current phrase, LF is ignored, and text
        /// outside both phrases goes to LatestNone. The marker letters are not stored, so an echoed
        /// "TA6" leaves "A6" in LatestCmd, and a reply keeps its two-character code at the front of
        /// LatestRsp. Payloads therefore must not contain T or R in either case, which hex digits
        /// never do.
        /// </summary>
        private void checkforandprocessdata()
        {
            bool gotCompleteLine = false;
            string incomingdata = "";
            if (serialPort1.IsOpen)
            {
                try
                {
                    incomingdata = serialPort1.ReadExisting();
                }
                catch (Exception ex)
                {
                    // A read exception is only recorded in errormsg, and the chunk is then treated
                    // as empty.
                    errormsg = "Got exception trying to read existing serial port input. " + ex + "\r\n";
                }
                if (incomingdata != null)
                {
                    if (incomingdata.Length > 0)
                    {
                        string incomingdata2 = incomingdata;
                        System.Console.Write(incomingdata2);
                        incomingdata = "";

                        for (int i = 0; i < incomingdata2.Length; i++)
                        {
                            if (incomingdata2.Length >= i + 1)
                            {
                                string w = incomingdata2.Substring(i, 1);
                                // Any character at all, not only the matching echo, releases the
                                // per-character wait in SendExpectingEchoedCharacters.
                                waitforCharacter = false;  // data arrived
                                switch (w)
                                {
                                    case "\n":
                                        break;

                                    case "t":
                                    case "T":
                                        this.inPhrase = inType.inCmd;
                                        LatestCmd = "";
                                        break;
                                    case "r":
                                    case "R":
                                        this.inPhrase = inType.inRsp;
                                        LatestRsp = "";
                                        break;
                                    // Only the CR that ends a reply completes a message: it clears
                                    // waitingForCompleteMessage, which ends the wait in
                                    // sendToSerialPort, and counts the reply in responsereceived.
                                    case "\r":
                                        if (this.inPhrase == inType.inRsp)
                                        {
                                            this.inPhrase = inType.inNone;
                                            responsereceived++;
                                            waitingForCompleteMessage = false;
                                            gotCompleteLine = true;
                                        }
                                        else if (this.inPhrase == inType.inCmd)
                                        {
                                            this.inPhrase = inType.inNone;
                                        }
                                        else if (this.inPhrase == inType.inNone)
                                        {
                                            // LatestNone is emptied at a CR once it exceeds 200
                                            // characters, which bounds the stray text kept between
                                            // phrases.
                                            if (LatestNone.Length > 200)
                                            {
                                                LatestNone = "";
                                            }
                                            this.inPhrase = inType.inNone;
                                        }
                                        break;
                                    default:
                                        if (this.inPhrase == inType.inCmd)
                                        {
                                            LatestCmd += w;
                                        }
                                        else if (this.inPhrase == inType.inRsp)
                                        {
                                            LatestRsp += w;
                                        }
                                        else if (this.inPhrase == inType.inNone)
                                        {
                                            LatestNone += w;
                                        }
                                        else
                                        {
                                            LatestNone += w;
                                        }
                                        break;
                                }
                                // Parsing stops at the first complete reply; any characters after
                                // it in the same chunk were already taken by ReadExisting and are
                                // not processed.
                                if (gotCompleteLine)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }//checkforandprocessdata

        /// <summary>
        /// Busy-waits for the given number of seconds while pumping the message loop so the form
        /// stays responsive; closingFlag ends the wait early.
        /// </summary>
        private void sleep(int delay)
        {
            DateTime DelayTil;
            DelayTil = System.DateTime.Now.AddSeconds(delay);
            while (System.DateTime.Now < DelayTil)
            {
                System.Windows.Forms.Application.DoEvents();
                if (closingFlag) { break; }
            }
        }
        /// <summary>
        /// Works the same way as sleep but in milliseconds; a delay of zero or less returns at
        /// once.
        /// </summary>
        private void sleepms(int delay)
        {
            DateTime DelayTil;
            DelayTil = System.DateTime.Now.AddMilliseconds(delay);
            while (System.DateTime.Now < DelayTil)
            {
                System.Windows.Forms.Application.DoEvents();
                if (closingFlag) { break; }
            }
        }
        /// <summary>
        /// Parses length characters starting at offset as hexadecimal, so ("6E0000ABCD", 2, 8)
        /// gives 43981. A string too short for the range, or a non-hex slice, gives 0, so callers
        /// cannot tell a zero field from a missing one. Eight digits of 80000000 or more give a
        /// negative int.
        /// </summary>
        private int extractint(string wrk, int offset, int length)
        {
            int retval = 0;
            if (wrk.Length >= offset + length)
            {
                if (!int.TryParse(wrk.Substring(offset, length), System.Globalization.NumberStyles.HexNumber, null, out retval))
                {
                    string errmsg = "ERROR: Problem parsing in extractint string=" + wrk.ToString() + "  offset=" + offset.ToString() + "  length=" + length.ToString();
                }
            }
            return retval;
        }
        /// <summary>
        /// Parses the same way as extractint, then keeps only the low 16 bits, so the result lies
        /// between 0 and 65535. With length 4 the mask changes nothing, but a longer slice such as
        /// "12345" gives 0x2345.
        /// </summary>
        private int extractshort(string wrk, int offset, int length)
        {
            int retval = 0;
            if (wrk.Length >= offset + length)
            {
                if (!int.TryParse(wrk.Substring(offset, length), System.Globalization.NumberStyles.HexNumber, null, out retval))
                {
                    string errmsg = "ERROR: Problem parsing in extractshort string=" + wrk.ToString() + "  offset=" + offset.ToString() + "  length=" + length.ToString();
                }
            }
            retval = retval & 0xFFFF;
            return retval;
        }
        /// <summary>
        /// Parses value as a decimal integer and formats it with fmt, so ("255", "X4") gives
        /// "00FF"; an unparseable value is formatted as 0.
        /// </summary>
        private string tohexstring(string value, string fmt)
        {
            int x = 0;
            if (!int.TryParse(value, out x))
            {
                string errmsg = "ERROR: Problem parsing in tohexstring string=" + value.ToString();
            }
            return x.ToString(fmt);
        }
        /// <summary>
        /// Writes each character's code as uppercase hex with at least two digits, so "1.2" gives
        /// "312E32"; characters above 0xFF produce longer groups.
        /// </summary>
        private string encodestring(string s)
        {
            char[] chars = new char[100];
            string encodedString = "";
            chars = s.ToCharArray();
            for (int i = 0; i < s.Length; i++)
            {
                encodedString += ((int)chars[i]).ToString("X2");
            }
            return encodedString;
        }

        /// <summary>
        /// Reverses encodestring two hex digits at a time, so "4142" gives "AB"; a pair that is not
        /// hex becomes a NUL character.
        /// </summary>
        private string decodestring(string s)
        {
            string output = "";
            int x = 0;
            char xc;
            for (int i = 0; i < s.Length; i += 2)
            {
                if (s.Length >= i + 2)
                {
                    int.TryParse(s.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out x);
                }
                xc = (char)(x);
                output += xc;
            }
            return output;
        }

        /// <summary>
        /// Returns true only for the four error codes that decodeResponse turns into error texts;
        /// success codes, data codes, unknown codes and replies shorter than two characters all
        /// count as good.
        /// </summary>
        private bool isBadResponse(string w)
        {
            bool retval = false;
            if (w.Length >= 2)
            {
                switch (w.Substring(0, 2).ToUpper())
                {
                    case TESTER_CMDREJECT:
                        retval = true;
                        break;

                    case TESTERRSP_CMD_BAD_PARM:
                        retval = true;
                        break;

                    case TESTER_CMDBUFOVF:
                        retval = true;
                        break;

                    case TESTER_CMDSIZE:
                        retval = true;
                        break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Looks in the registry map of serial devices, whose value names are driver device paths
        /// and whose values are port names. Returns the port of the first name starting with
        /// \Device\Silabser, or "" when there is none or the key is missing. The check is
        /// case-sensitive and does not accept the \Device\slabser form that checkForCpap also
        /// matches.
        /// </summary>
        public string FindAppropriateComPortFromRegistry()
        {
            string retValue = "";
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
            if (rk != null)
            {
                string[] names = rk.GetValueNames();
                foreach (string r in names)
                {
                    if (r.StartsWith(@"\Device\Silabser"))
                    {
                        retValue = rk.GetValue(r).ToString();
                        break;
                    }
                }
                rk.Close();
            }
            return retValue;
        }


        /// <summary>
        /// For each registry entry with a matching driver prefix, looks up the port again and, if
        /// it is a COM port, makes up to three attempts to open it and pass TestConnectionForUser,
        /// returning "OK" on the first success. An OpenPort failure simply uses up one attempt, and
        /// a failed test closes the port and moves on to the next entry. Otherwise returns the last
        /// status, or "Error" when no entry matched; the lookup ignores the entry being visited, so
        /// every matching entry tries the same port.
        /// </summary>
        public string checkForCpap()
        {
            string retVal = "Error";
            RegistryKey rk;
            try
            {
                rk = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");

                if (rk != null)
                {
                    string[] names = rk.GetValueNames();
                    rk.Close(); // under Mono a key left open keeps the values it was opened with: a device plugged in later is not seen
                    foreach (string r in names)
                    {
                        if (r.StartsWith(@"\Device\Silabser") ||
                            r.StartsWith(@"\Device\slabser")
                            //only Silicon Labs (or similar) USB-serial drivers, please
                            )
                        {
                            port = this.FindAppropriateComPortFromRegistry();
                            if (port.ToUpper().StartsWith("COM"))
                            {
                                int tryagain = 0;
                                do
                                {
                                    tryagain++;
                                    retVal = OpenPort();
                                    if (retVal == "OK")
                                    {
                                        retVal = TestConnectionForUser();
                                        if (retVal == "OK")
                                        {
                                            return retVal;
                                        }
                                        else
                                        {
                                            try {
                                                System.GC.ReRegisterForFinalize(serialPort1.BaseStream);
                                                serialPort1.Close();
                                                break;
                                            }
                                            catch (Exception closeEx)
                                            {
                                                try {
                                                    serialPort1.Dispose();
                                                    // If closing threw, the replacement port is
                                                    // registered with the form's components container
                                                    // and wired to both handlers again, since a new
                                                    // instance starts with none, and the remaining
                                                    // attempts use it.
                                                    serialPort1 = new System.IO.Ports.SerialPort(this.components);
                                                    this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
                                                    this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
                                                   
                                                      System.Console.WriteLine(closeEx.ToString());
                                                }
                                            catch (Exception FinalEx)
                                            {
                                                System.Console.WriteLine("Another exception handled!" + FinalEx.ToString() + "\n\ncomm.cs line 1137");
                                            }
                                            }
                                        }
                                    }
                                } while (tryagain < 3);  // guarantees loop terminates
                            }
                        }
                    }
                }
            }
            catch (ManagementException ex)
            {
                MessageBox.Show("An error occurred trying to open comm channel: " + ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Requires CMD_NOOP to return "OK", then reads iDeviceType from the first four hex digits
        /// of the decoded identify reply. A failed no-op sets iDeviceType to -1, while an identify
        /// reply that is short or not hex leaves 0 through extractint. Only the no-op's status is
        /// returned.
        /// </summary>
        private string TestConnectionForUser()
        {
            string retVal = "OK";//initialize
            string w = "";
            waitForCurrentCommandToComplete();
            retVal = this.doCmd(CMD_NOOP, "", "");
            if (retVal == "OK")
            {
                w = this.doCmd(CMD_IDENTIFY_AUTOPAP, "", "");
                try {
                    iDeviceType = extractint(w, 0, 4);
                }
                catch {
                    iDeviceType = -1; 
                }
            }
            else
            {
                iDeviceType = -1; 
            }

            return retVal;
        }

    }
}//namespace
