/*
 * Handles the serial link to the device, the provider text block kept in device memory, the blower
 * and therapy counters, and the local patient database. The database work covers storing
 * downloaded data, loading reports, listing patients by a chosen column, and moving a device to
 * another patient with a compliance merge. readFullUserDef produces text that decodeuserdefdata
 * splits into fields. EncodeUserFieldsIntoASingleString builds the same keyword-prefixed,
 * NUL-terminated layout, and writeFullUserDef can send it. loadDataToDatabase sets
 * currentPatientDetailID, which patientDetailButtons and assignNewPatient read. The column click
 * handlers set six sort-state fields, and reloadDB reads them to choose the order.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

using iTextSharp.text;
using iTextSharp.text.pdf;

using ZedGraph;
using System.Drawing;

using System.Xml.Serialization;
using System.Management;

using System.Configuration;

using System.Data.Common;
using System.Data.SqlServerCe;

using System.DirectoryServices;


using GalnoVio;
#endregion

namespace NorraLix
{
    #region MainForm Class Definition
    /// <summary>
    /// This is the screen that communicates with the device.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Fields


        /// <summary>
        /// Opens serialPort1 on the port named by the port field and returns a status string. It
        /// returns "OK" on success, "Error opening &lt;port&gt;: &lt;message&gt;" if Open throws,
        /// or "In Use" when the port is already open; in that last case no settings change. The
        /// link runs at 38400 baud with 8 data bits, no parity, one stop bit and no handshake.
        /// </summary>
        string OpenPort()
        {
            if (serialPort1.IsOpen == false)
            {
                serialPort1.BaudRate = 38400;
                serialPort1.StopBits = System.IO.Ports.StopBits.One;
                serialPort1.PortName = port;
                serialPort1.DataBits = 8;
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.Handshake = System.IO.Ports.Handshake.None;
                // Type.GetType("Mono.Runtime") is non-null only under Mono, so DiscardNull is set
                // only on .NET. When it is set, NUL bytes from the device are dropped before they
                // reach the read buffer.
                if (Type.GetType("Mono.Runtime") == null) // not implemented in Mono
                    serialPort1.DiscardNull = true;
                serialPort1.RtsEnable = true;
                serialPort1.DtrEnable = true;
                // A read waits at most 100 ms and a write at most 1000 ms before throwing
                // TimeoutException.
                serialPort1.ReadTimeout = 100;
                serialPort1.WriteTimeout = 1000;
            
                try
                {
                    serialPort1.Open();
                    // Keeps the garbage collector from running the finalizer of the stream created
                    // by this Open.
                    GC.SuppressFinalize(serialPort1.BaseStream);
                    if (Type.GetType("Mono.Runtime") != null) // Mono never raises DataReceived: poll for it
                    {
                        // The port and the stream of this opening are captured so the loop can
                        // tell when this opening ends. After Close, or after a later Open creates
                        // a new stream, the comparison fails and the thread exits.
                        System.IO.Ports.SerialPort polled = serialPort1;
                        System.IO.Stream opened = polled.BaseStream;
                        new System.Threading.Thread(() =>
                        {
                            try
                            {
                                while (polled.BaseStream == opened) // until this opening of the port is closed
                                {
                                    // checkforandprocessdata runs on this background thread, not
                                    // the UI thread, whenever bytes are waiting; otherwise the
                                    // loop sleeps 1 ms so it does not spin. An
                                    // InvalidOperationException, such as BytesToRead on a closed
                                    // port, ends the thread quietly.
                                    if (polled.BytesToRead > 0) checkforandprocessdata();
                                    else System.Threading.Thread.Sleep(1);
                                }
                            }
                            catch (InvalidOperationException) { }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (System.Exception Ex)
                {
                    return "Error opening " + port.ToString() + ": "
                           + Ex.Message.ToString();
                }
                return "OK";
            }
            return "In Use";

        }
        /// <summary>
        /// Blocks the caller until CommandBusyCheckBox is unchecked, pumping the message loop on
        /// each pass so other handlers can run, including whatever clears the box. Because events
        /// are pumped, UI handlers can re-enter during the wait. If the box is never cleared, the
        /// method never returns.
        /// </summary>
        private void waitForCurrentCommandToComplete()
        {
            while (CommandBusyCheckBox.Checked)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
        #endregion

        #region Provider Data Methods
        /// <summary>
        /// Reads the provider block in 16-byte chunks at addresses 0, 16, 32 and so on, up to
        /// PROVIDERDATAMAXSIZE. Each request sends the address as four hex digits and the length as
        /// two, so the second chunk is "0010" plus "10". Each reply loses its first two characters,
        /// and every four hex digits become one UTF-16 character, so a full chunk yields eight
        /// characters. Reading stops at an all-0xff or all-zero chunk. The method always returns
        /// true.
        /// </summary>
        private bool readFullUserDef(out string stringdata)
        {
            string hexString = "";
            string communicationString = "";
            int numChars = 16;
            stringdata = "";

            for (int i = 0; i < PROVIDERDATAMAXSIZE; i += numChars)
            {
                hexString = doCmd(CMD_READ_USER_DEF, (i.ToString("X4") + numChars.ToString("X2")), "");

                // A reply of two characters or fewer adds nothing, and the loop moves on to the
                // next address.
                if (hexString.Length > 2)
                {
                    hexString = hexString.Substring(2);
                    // No User ID is stored
                    if (hexString == "ffffffffffffffffffffffffffffffff")
                    {
                        break;
                    }

                    // No User ID has been set
                    if (hexString == "00000000000000000000000000000000")
                    {
                        break;
                    }

                    while (hexString.Length > 0)
                    {
                        // Example: "00410042" appends 'A' and then 'B'. A remainder shorter than
                        // four hex digits makes Substring throw.
                        communicationString += Convert.ToChar(Convert.ToUInt32(hexString.Substring(0, 4), 16));
                        hexString = hexString.Substring(4, hexString.Length - 4);
                    }

                }
            }
            stringdata = communicationString;
            return true;
        }

        /// <summary>
        /// Writes data to the provider block eight characters per pass. Each character becomes four
        /// hex digits, giving 32 digits (16 bytes), and positions past the end of data are padded
        /// with "0000". The chunk is sent to byte address i*2 with length 16; for example, i=8
        /// writes characters 8 to 15 at "0010". Because target grows twice as fast as i, the loop
        /// stops once target reaches PROVIDERDATAMAXSIZE, so only the first PROVIDERDATAMAXSIZE/2
        /// characters are written. Returns false on the first reply other than "OK".
        /// </summary>
        private bool writeFullUserDef(string data)
        {
            string assembledHexString = "OK";
            int numChars = 16;
            int i = 0;
            int target = 0;

            for (i = 0; i < PROVIDERDATAMAXSIZE; i += 8)
            {
                string hexString = "";

                target = i * 2;

                if (target >= PROVIDERDATAMAXSIZE)
                {
                    break;
                }

                for (int j = 0; j < 8; j++)
                {
                    if (i + j >= data.Length)
                    {
                        hexString += "0000";
                    }
                    else
                    {
                        // Each character is written as its UTF-16 code in four hex digits; 'A' is
                        // 65, sent as "0041".
                        int intValue = Convert.ToInt32(Convert.ToChar(data.Substring(i + j, 1)));
                        hexString += intValue.ToString("X4");
                    }
                }
                assembledHexString = doCmd(CMD_WRITE_USER_DEF, (target.ToString("X4") + numChars.ToString("X2")), hexString);
                if (assembledHexString != "OK")
                {
                    return false;
                }
                // A value of 97 or more is left alone, so the bar never passes 99 (96 + 3).
                if (writeToCpapProgressBar.Value < 97)
                {
                    writeToCpapProgressBar.Value += 3;
                }
            }
            return true;
        }

        // Check the user define string now. Returns how many characters (2 bytes each) are left so user can remove text if necessary.
        public bool checkUserFieldStringLength(out int spaceremaining)
        {
            // Builds the same layout as EncodeUserFieldsIntoASingleString, but from the
            // provider_Screen_ fields, so it measures the values being edited rather than the
            // stored ones.
            string UserDefineString = "";
            UserDefineString = KEYWORD_PROVIDERCEMAIL +
                                    provider_Screen_complianceEmail +
                                "\x00ªPPHON:" +
                                    provider_Screen_phone +
                                "\x00ªPUID:" +
                                    provider_Screen_companyName +
                                "\x00\x00";

            // Each character takes two bytes on the device, so the block holds
            // PROVIDERDATAMAXSIZE/2 characters. If that were 128, a 120-character string leaves 8;
            // a 130-character string gives -2 and returns false. Exactly 128 also returns false,
            // with 0 remaining. The out value is set before the check, so a negative count says
            // how many characters must go.
            spaceremaining = PROVIDERDATAMAXSIZE / 2 - UserDefineString.Length;

            if (UserDefineString.Length >= PROVIDERDATAMAXSIZE / 2)
            {
                return false;
            }

            return true;
        }

        public string EncodeUserFieldsIntoASingleString()
        {
            string UserDefineString = "";
            // Joins email, phone and company name, each followed by a NUL, with one more NUL at
            // the end. extractUserString uses the NUL to find where each value ends.
            UserDefineString = KEYWORD_PROVIDERCEMAIL +
                                    provider_complianceEmail +
                                "\x00ªPPHON:" +
                                    provider_phone +
                                "\x00ªPUID:" +
                                    provider_companyName +
                                "\x00\x00";
            return UserDefineString;
        }

        /// <summary>
        /// Returns the text after the first occurrence of keyword, up to the next NUL or to the end
        /// of userdefdata. Returns "" when the keyword is absent or longer than the input. Example:
        /// for "AB:abc\0CD:x" and the keyword "AB:", the result is "abc".
        /// </summary>
        public string extractUserString(string userdefdata, string keyword)
        {
            if (userdefdata.Length < keyword.Length)
            {
                return "";
            }

            int startAddr = userdefdata.IndexOf(keyword);

            if (startAddr < 0)
            {
                return "";
            }


            startAddr += keyword.Length;


            // IndexOf gives -1 when no NUL follows, and that case is treated as reading to the end
            // of the string.
            int endAddr = userdefdata.IndexOf('\x00', startAddr);

            if (endAddr <= 0)
            {
                endAddr = userdefdata.Length;
            }

            if (endAddr <= 0)
            {
                return "";
            }

            return userdefdata.Substring(startAddr, endAddr - startAddr);
        }

        /// <summary>
        /// This function parses the user defined data.
        /// </summary>
        /// <param name="userdefdata"></param>
        public void decodeuserdefdata(string userdefdata)
        {
            // Each value is copied into three fields: provider_ (read by
            // EncodeUserFieldsIntoASingleString), provider_Screen_ (measured by
            // checkUserFieldStringLength) and provider_cpap_. A missing keyword sets all three to
            // "".
            provider_complianceEmail = extractUserString(userdefdata, KEYWORD_PROVIDERCEMAIL);
            provider_cpap_complianceEmail = provider_complianceEmail;
            provider_Screen_complianceEmail = provider_complianceEmail;

            provider_phone = extractUserString(userdefdata, KEYWORD_PROVIDERPHONE);
            provider_cpap_phone = provider_phone;
            provider_Screen_phone = provider_phone;

            provider_companyName = extractUserString(userdefdata, KEYWORD_PROVIDERUSERID);
            provider_cpap_companyName = provider_companyName;
            provider_Screen_companyName = provider_companyName;
        }

        /// <summary>
        /// This function returns the Blower hours. This returns in the format (HH:MM:SS)
        /// </summary>
        public string GetBlowerHours()
        {
            string outputValue = "";
            // The reply is read as two leading characters followed by "hours,minutes,seconds".
            // Remove throws if the reply is shorter than two characters, and indexing throws
            // IndexOutOfRangeException if fewer than three comma-separated fields follow.
            string receivedString = doCmd(CMD_GET_BLOWER_HOURS, "", "");

            //Get the data after the command which actually sits at 0-1 in the string.
            string dataString = receivedString.Remove(0, 2);


            string[] stringsToBeConverted;

            stringsToBeConverted = dataString.Split(new char[] { ',' });

            int hours;
            int minutes;
            int seconds;


            //convert the data to integers.
            Int32.TryParse(stringsToBeConverted[0], out hours);
            // A field that fails to parse leaves its value at 0, so a bad field shows as "00"
            // instead of raising an error.
            Int32.TryParse(stringsToBeConverted[1], out minutes);
            Int32.TryParse(stringsToBeConverted[2], out seconds);

            // Format the strings with leading zeros

            string hourstr = string.Format("{0:D2}", hours);
            // D2 pads to at least two digits without cutting longer values: fields 5, 3 and 9 give
            // "05:03:09", while 123 hours stay "123".
            string minstr = string.Format("{0:D2}", minutes);
            string secstr = string.Format("{0:D2}", seconds);

            outputValue = hourstr + ":" + minstr + ":" + secstr;
            return outputValue;
        }

        /// <summary>
        /// This function returns the Therapy hours. This returns in the format (HH:MM:SS)
        /// </summary>
        public string GetTherapyHours()
        {
            string outputValue = "";
            // Parsed exactly as in GetBlowerHours but for the therapy counter; a reply body of
            // "1234,5,0" gives "1234:05:00".
            string receivedString = doCmd(CMD_GET_THERAPY_HOURS, "", "");

            //Get the data after the command which actually sits at 0-1 in the string.
            string dataString = receivedString.Remove(0, 2);


            string[] stringsToBeConverted;

            stringsToBeConverted = dataString.Split(new char[] { ',' });

            int hours;
            int minutes;
            int seconds;


            //convert the data to integers.
            Int32.TryParse(stringsToBeConverted[0], out hours);
            // As in GetBlowerHours, an unparsable field becomes 0 rather than an error.
            Int32.TryParse(stringsToBeConverted[1], out minutes);
            Int32.TryParse(stringsToBeConverted[2], out seconds);

            // Format the strings with leading zeros

            string hourstr = string.Format("{0:D2}", hours);
            string minstr = string.Format("{0:D2}", minutes);
            string secstr = string.Format("{0:D2}", seconds);

            outputValue = hourstr + ":" + minstr + ":" + secstr;
            return outputValue;
        }
        #endregion

        #region Database Methods

        // inserts the data to the database.
        public void loadDataToDatabase()
        {
            // Stores allData under a patient id and makes that id both current and active. An
            // unknown device_serialnumber creates a new patient in this order: a new GUID, an
            // empty patient row, the data rows, a cpaps update (serial, today's date,
            // assigned='false') and prescription data with a new date. A known serial reuses the
            // id from getIDfromSerialNumber.
            string guidstr;
            string getdatesetup;

            //there is no serial number so this is a new patient.
            if (!serialNumberInDatabase(device_serialnumber))
            {

                //create a new uni number for the patient
                Guid g = Guid.NewGuid();
                // "D" format is 32 hex digits in hyphenated groups, which new Guid parses back for
                // the UniqueIdentifier parameters below.
                guidstr = g.ToString("D");

                // Month/day/year text without zero padding: month 3 and day 7 give "3/7/" followed
                // by the four-digit year.
                getdatesetup = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();

                // insert the person with the new guid into the database 
                //   (this way an empty patient will be in our db) with the uni number so the
                //   others can reference the owner
                insertCommand("insert into patient (id) values (@id);", guidstr,
                    DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                                              guidstr.Length, new Guid(guidstr)));
                // insert the cpap-usage data table all the other values will reference this id.
                insertDBData(allData, guidstr, false);
                //  update the cpaps table serial number and date setup 
                insertCommand("update cpaps set serialnumber=@serialnumber, datesetup=@datesetup, assigned='false' where id=@id;",
                    guidstr, DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, guidstr.Length, new Guid(guidstr)),
                             DBWrapper.CreateParameter("@serialnumber", System.Data.SqlDbType.NVarChar, device_serialnumber.Length, device_serialnumber),
                             DBWrapper.CreateParameter("@datesetup", System.Data.SqlDbType.NVarChar, getdatesetup.Length, getdatesetup));

                // The cpaps update just above matches its row by id, so it changes nothing unless
                // a cpaps row with this id exists once insertDBData returns. New patients get the
                // new-date variant of the prescription insert.
                InsertRXDataWithNewDate(guidstr);

                // Both ids point at the new patient, so the detail and report code that reads them
                // uses this record.
                currentPatientDetailID = guidstr;
                activePatientDetailID = guidstr;
            }
            else
            {// if it exists, then we insert like normal...
                string guidid;
                // Existing patients get prescription data first, then the data rows with the last
                // argument true, unlike the false used for a new patient.
                guidid = getIDfromSerialNumber(device_serialnumber);
                InsertRXData(guidid);
                insertDBData(allData, guidid, true);

                currentPatientDetailID = guidid;
                activePatientDetailID = guidid;
            }
        }

        /// <summary>
        /// Fills out the patient report from the given data.
        /// </summary>
        /// <param name="allData"></param>
        /// <returns></returns>
        private bool loadPatientReportFromData(byte[] allData)
        {
            //clear the last report.
            clearReportDetailAndSummary();
            // A null array, or one shorter than SHORT_CMD_TIMEOUT bytes, returns false with no
            // message; the previous report has already been cleared.
            if (allData != null &&
                allData.Length >= SHORT_CMD_TIMEOUT)
            {


                // The event count comes from two bytes at offset 40 via cvtBytes. A count of zero
                // hides the detail panel, the summary and the PDF button, shows invalidSelection,
                // and returns false.
                int eventCount = cvtBytes(allData, 40, 2);
                bool anydatatoshowinReport = (eventCount > 0);

                if (anydatatoshowinReport)
                {
                    //
                    // Report date range
                    //
                    classDateRange dateRange = new classDateRange();
                    // startDate and endDate are taken from a new classDateRange before
                    // setupStructures and setupReport run.
                    startDate = dateRange.ReportStartingDate;
                    endDate = dateRange.ReportEndingDate;
                    setupStructures(allData);
                    setupReport();
                    reportSummary.Visible = true;
                    patientreportSaveReportAsPDFButton.Visible = true;
                }
                else
                {
                    findPanel("reportDetailPanel", patientReportDetailPage).Visible = false;

                    reportSummary.Visible = false;
                    patientreportSaveReportAsPDFButton.Visible = false;

                    MessageBox.Show(invalidSelection);

                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        // This function loads the patient data into the structures which are used
        // to setup and layout the report graphs and data.
        public bool loadPatientReport(string id, ref byte[] dbData)
        {
            //clear the last report.
            clearReportDetailAndSummary();
            // Read from the database the guid that has been selected
            string selectstring = "Select reportdata from reports where id = @id;";
            // Loads the reportdata blob for id into dbData and then lays out the report like
            // loadPatientReportFromData, except it requires a nonempty array instead of a minimum
            // length. If no row exists, or the value is not a byte array, that failure is only
            // logged to the console and dbData keeps the caller's value. Any other exception,
            // including an id that is not a valid GUID, shows a message box, hides the PDF button
            // and returns false.
            try
            {
                using (DbConnection con = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
                {
                    try
                    {
                        // A failed Open only shows the error; execution continues, ExecuteReader
                        // then throws, and the outer catch reports it.
                        con.Open();

                    }
                    catch (Exception EX)
                    {
                        MessageBox.Show(EX.ToString());
                    }
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = selectstring;
                    cmd.Parameters.Add(DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));

                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        rdr.Read();
                        try
                        {
                            dbData = (byte[])rdr[0];
                        }
                        catch (Exception Ex)
                        {
                            System.Console.WriteLine(Ex.ToString());
                        }
                    }

                }
                if (dbData != null &&
                    dbData.Length != 0)
                {


                    int eventCount = cvtBytes(dbData, 40, 2);
                    bool anydatatoshowinReport = (eventCount > 0);

                    if (anydatatoshowinReport)
                    {
                        //
                        // Report date range
                        //
                        classDateRange dateRange = new classDateRange();
                        startDate = dateRange.ReportStartingDate;
                        endDate = dateRange.ReportEndingDate;
                        setupStructures(dbData);
                        setupReport();
                        reportSummary.Visible = true;
                        patientreportSaveReportAsPDFButton.Visible = true;
                    }
                    else
                    {
                        findPanel("reportDetailPanel", patientReportDetailPage).Visible = false;

                        reportSummary.Visible = false;
                        patientreportSaveReportAsPDFButton.Visible = false;

                        MessageBox.Show(invalidSelection);

                        return false;
                    }

                }
                else
                {
                    return false;
                }

            }
            catch (Exception Ex)
            {

                MessageBox.Show(Ex.ToString());

                patientreportSaveReportAsPDFButton.Visible = false;
                return false;
            }

            return true;
        }
        
        
        // Loads all the data from the patient database to the screen.
        private void loadPatientDB(string orderByColumnName, string ascdec)
        {
            // Rebuilds the patient list rows from returnAll, sorted by orderByColumnName in ascdec
            // order, and sets the total from a separate query on the patient table. Old rows must
            // already be cleared, as reloadDB does through clearPatientDatabaseForm.
            loadingDBlabel.Visible = true;
            loadingdbbar.Visible = true;
            loadingdbbar.Value = 0;

            // Loads TOTAL database patients 
            List<string> patientdataset = selectQuery(str_TAB_NAME_PATIENT, "id", "", "", true);
            patientdbTotalPatientsData.Text = patientdataset.Count.ToString();

            // Loads patientData from the Patient Database
            List<string> str = returnAll(orderByColumnName, ascdec);


            // based on the size of the load and the size of the arra list calculate the offset
            // for each line to be created on the screen.
            float loadingOffset = 700f / str.Count;
            // returnAll gives seven entries per patient, so adding 700/str.Count per row reaches
            // 100 after str.Count/7 rows. Example: 70 entries make 10 rows of 10 each. With no
            // entries the loop never runs, so the infinite quotient is never used.
            float myOffset = 0;
            int row = 0;
            // Each patient's entries are laid out as: [0] id, [1] and [2] name parts joined with a
            // space, [3] serial number, [4] date set up, [5] and [6] compliance values joined with
            // a space. Every label creator receives the row's id. A count that is not a multiple
            // of seven throws ArgumentOutOfRangeException on the last, partial row.
            for (int x = 0; x < str.Count; x += 7)
            {
                // Appends to patientNames, patientSerialNumbers and patientDateEntered; this
                // method does not clear those lists.
                patientNames.Add(str[x + 1] + " " + str[x + 2]);
                patientSerialNumbers.Add(str[x + 3]);
                patientDateEntered.Add(str[x + 4]);

                // Create label for each of the parts needed for display.
                createNameLinkLabel(str[x + 1] + " " + str[x + 2], row, str[x + 0]);
                createSerialNumberLabel(str[x + 3], row, str[x + 0]);
                createDateSetupLabel(str[x + 4], row, str[x + 0]);
                createLineUnder(row, str[x + 0]);
                createComplianceLinks(str[x + 5] + " " + str[x + 6],
                                       row, str[x + 0]);

                myOffset += loadingOffset;

                loadingdbbar.Value = (int)myOffset;
                row++;
            }
            // Records how many rows were laid out.
            lastLocationOfLabelY = row;
            loadingdbbar.Value = 0;

            loadingDBlabel.Visible = false;
            loadingdbbar.Visible = false;
        }

        /// <summary>
        /// Clears the the panel space.
        /// </summary>
        private void clearPatientDatabaseForm()
        {
            // clear the old labels
            List<Control> controlsToDelete = new List<Control>();

            // Controls are collected first and removed after the loop, because removing from
            // Controls while enumerating it would break the enumeration. Only Label, LinkLabel,
            // Panel and Button controls are candidates. Of those, a control whose name starts with
            // "panel" is kept.
            foreach (Control c in patientDatabasePanel.Controls)
            {
                if (c is System.Windows.Forms.Label ||
                    c is LinkLabel ||
                    c is Panel ||
                    c is Button)
                {
                    if (c.Name.StartsWith("panel") == false ||
                        c.Name.StartsWith("status") == true)
                    {
                        controlsToDelete.Add(c);
                    }
                }
            }


            foreach (Control c in controlsToDelete)
            {
                patientDatabasePanel.Controls.Remove(c);
                // Dispose releases each removed control's window handle, so these controls cannot
                // be reused.
                c.Dispose();
            }
            controlsToDelete.Clear();
        }
        /// <summary>
        /// This function reloads the DB display based on the current options.
        /// </summary>
        public void reloadDB()
        {


            // clear the old labels
            clearPatientDatabaseForm();

            // Picks the first column whose state is 0 (ascending), checking serial, name, date,
            // all, thirty and status in that order. Only then does it look for a state of 1
            // (descending). The click handlers set every other state to -1, so normally just one
            // is active. If all are -1, the panel stays cleared and nothing reloads. Both status
            // states sort by reports.percentcompliantlast30days.
            if (serialSort == 0)
            {
                loadPatientDB("cpaps.serialnumber", "ASC");
            }
            else if (nameSort == 0)
            {
                loadPatientDB("patient.lname", "ASC");
            }
            else if (dateSort == 0)
            {
                loadPatientDB("cpaps.datesetup", "ASC");
            }
            else if (allSort == 0)
            {
                loadPatientDB("reports.percentcompliant", "ASC");
            }
            else if (thirtySort == 0)
            {
                loadPatientDB("reports.percentcompliantlast30days", "ASC");
            }
            else if (statusSort == 0)
            {
                loadPatientDB("reports.percentcompliantlast30days", "ASC");
            }
            else if (nameSort == 1)
            {
                loadPatientDB("patient.lname", "DESC");
            }
            else if (serialSort == 1)
            {
                loadPatientDB("cpaps.serialnumber", "DESC");
            }
            else if (dateSort == 1)
            {
                loadPatientDB("cpaps.datesetup", "DESC");
            }
            else if (allSort == 1)
            {
                loadPatientDB("reports.percentcompliant", "DESC");
            }
            else if (thirtySort == 1)
            {
                loadPatientDB("reports.percentcompliantlast30days", "DESC");
            }
            else if (statusSort == 1)
            {
                loadPatientDB("reports.percentcompliantlast30days", "DESC");
            }

        }
        #endregion

        #region Data Clean Up Methods
        private string getComboboxValueByName(string name, Panel panel1)
        {
            // Returns the SelectedValue of the first control in pannelCurrentPrescription whose
            // name starts with name, or "" if none matches. The cast throws InvalidCastException
            // if that control is not a ComboBox.
            foreach (Control c in pannelCurrentPrescription.Controls)
            {
                if (c.Name.StartsWith(name))
                {
                    ComboBox comboBox = (ComboBox)c;
                    return comboBox.SelectedValue.ToString();
                }
            }
            return "";
        }

        public Control findControl(string name, Panel panel1)
        {
            // Checks only the direct children of panel1 and returns the first whose name starts
            // with the prefix, in collection order. Returns null when nothing matches.
            foreach (Control c in panel1.Controls)
            {
                if (c.Name.StartsWith(name))
                {
                    return c;
                }
            }
            return null;
        }

        public Panel findPanel(string name, TabPage tabPage)
        {
            // Same prefix search over the direct children of tabPage, limited to Panel controls;
            // returns null if none matches.
            foreach (Control c in tabPage.Controls)
            {
                if (c is Panel && c.Name.StartsWith(name))
                {
                    return (Panel)c;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the serial-number control in pannelCurrentPrescription, matched by the
        /// textBoxName or comboBoxName prefix, with a read-only TextBox showing the cpaps serial
        /// number for id. It also sets the pchangeCPAP text to pserialnumberAssignText.
        /// createSerialNumberComboBox does the reverse swap.
        /// </summary>
        public void resetComboBoxControl(string id)
        {
            Control removerControl = findControl(textBoxName, pannelCurrentPrescription);
            pannelCurrentPrescription.Controls.Remove(removerControl);

            removerControl = findControl(comboBoxName, pannelCurrentPrescription);
            pannelCurrentPrescription.Controls.Remove(removerControl);

            TextBox newBox = new TextBox();
            newBox.Location = new Point(0, 0);
            newBox.Name = textBoxName;
            newBox.ReadOnly = true;
            newBox.Size = new Size(89, ET_MIN_LEAK_LPM);
            newBox.TabIndex = 51;
            newBox.TextAlign = HorizontalAlignment.Center;
            try
            {
                // An empty result makes [0] throw; the catch turns that, or any other query
                // failure, into an empty box.
                newBox.Text = selectQuery("cpaps", "serialnumber", "id", id, true)[0];
            }
            catch
            {
                newBox.Text = "";
            }
            Control pchangecopy = new Control();
            pchangecopy = findControl("pchangeCPAP", patientDetailPanel);
            pchangecopy.Text = pserialnumberAssignText;
            pannelCurrentPrescription.Controls.Add(newBox);
        }

        private void createSerialNumberComboBox()
        {
            // Shows the unassigned serial numbers as a ComboBox in place of the current serial
            // control and switches the pchangeCPAP text to pserialnumberSaveText. Nothing changes
            // when the query returns no rows. The count is checked before blanks are removed, so a
            // list of only blanks still produces an empty combo.
            List<string> serialnumberslist = selectQuery("cpaps", "distinct serialnumber", "assigned", "false", true);

            if (serialnumberslist.Count > 0)
            {
                Control removerControl = findControl(textBoxName, pannelCurrentPrescription);

                pannelCurrentPrescription.Controls.Remove(removerControl);

                removerControl = findControl(comboBoxName, pannelCurrentPrescription);
                pannelCurrentPrescription.Controls.Remove(removerControl);

                // remove any invalid strings from the list of unassigned cpaps
                for (int i = 0; i < serialnumberslist.Count; i++)
                {
                    // Stepping i back after RemoveAt rechecks the item that moved into slot i; for
                    // example, ["", "", "A"] loses both blanks and keeps "A".
                    if (serialnumberslist[i] == "")
                    {
                        serialnumberslist.RemoveAt(i);
                        i--;
                    }
                }
                ComboBox newCombo = new ComboBox();

                newCombo.DataSource = serialnumberslist;
                newCombo.Location = new Point(0, 0);
                newCombo.Size = new Size(89, ET_MIN_LEAK_LPM);
                newCombo.TabIndex = 51;
                newCombo.Name = comboBoxName;
                pannelCurrentPrescription.Controls.Add(newCombo);

                Control pchangecopy = findControl("pchangeCPAP", patientDetailPanel);

                pchangecopy.Text = pserialnumberSaveText;
            }
        }
        
        /// <summary>
        /// hides and shows buttons in the patientdetails panel.
        /// </summary>
        private void patientDetailButtons()
        {
            // Sets the enabled state of pchangeCPAP and removeSerialNumberButton for the patient
            // in currentPatientDetailID. Change is enabled only when the query returns a nonblank
            // unassigned serial and pserialnumber shows no serial. Remove is enabled when a serial
            // appears in pserialnumber or, if that control is absent, in serialNumberComboBox.
            patientdetail.ScrollControlIntoView(patientDetailPanel);

            List<string> serialnumberslist = selectQuery("cpaps", "distinct serialnumber", "assigned", "false", "not id", currentPatientDetailID);
            // remove from the list of serial to chose from!
            for (int i = 0; i < serialnumberslist.Count; i++)
            {
                if (serialnumberslist[i] == "")
                {
                    serialnumberslist.RemoveAt(i);
                    i--;
                }
            }

            if (serialnumberslist.Count < 1)
            {
                pchangeCPAP.Enabled = false;
            }
            else
            {
                pchangeCPAP.Enabled = true;
            }


            string cpapserialnumber = "";

            Control cpaplabel = findControl("pserialnumber", pannelCurrentPrescription);

            if (cpaplabel == null)
            {
                cpaplabel = findControl("serialNumberComboBox", pannelCurrentPrescription);
            }
            else
            {
                if (cpaplabel.Text != "")
                {
                    pchangeCPAP.Enabled = false;
                }
            }
            // If neither control exists, cpaplabel is null here and reading Text throws
            // NullReferenceException.
            cpapserialnumber = cpaplabel.Text;

            if (cpapserialnumber == "")
            {
                removeSerialNumberButton.Enabled = false;
            }
            else
            {
                removeSerialNumberButton.Enabled = true;
            }
        }

        // if current is == to the db, but serial numbers are different, then "merge" the data
        // we assume we will have to merge compliance
        public void assignNewPatient(string newSerialNumber, string oldID, string newID)
        {
            // After the user confirms, moves newSerialNumber onto the patient in
            // currentPatientDetailID. It copies oldID's prescription settings if the current ones
            // have no setup date, then merges compliance data into newID. It then deletes oldID's
            // rows from patient, cpaps, reports and prescriptionsettings and refreshes the detail
            // view, buttons and report. Answering No changes nothing.
            ObneriaMessageBox mb = new ObneriaMessageBox(mb_mergeCompliance, mb_mergeComplianceHeader, strYes, strNo, "");
            mb.ShowDialog();

            DialogResult result = mb.TheResult;

            // ok. we have the new data, and the old data. we want to keep the new data 
            // but need to merge the old compliance onto it after discarding
            // duplicates
            if (result == DialogResult.Yes)
            {
                insertCommand("update cpaps set serialnumber=@serialnumber, assigned='true' where id=@id;",
                    currentPatientDetailID,
                    DBWrapper.CreateParameter("@serialnumber", System.Data.SqlDbType.NVarChar, newSerialNumber.Length, newSerialNumber),
                    DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID)));

                // if the new date is empty then copy the settings..
                if (selectQuery("prescriptionsettings", "datesetup", "id", currentPatientDetailID, true)[0] == "")
                {
                    // Each query takes [0], so a missing prescriptionsettings row for either id
                    // throws.
                    string pressure = selectQuery("prescriptionsettings", "pressure", "id", oldID, true)[0];
                    string ramppressure = selectQuery("prescriptionsettings", str_TAB_NAME_RAMP_PRESSURE, "id", oldID, true)[0];
                    string ramptime = selectQuery("prescriptionsettings", str_TAB_NAME_RAMP_TIME, "id", oldID, true)[0];

                    // Uses the same unpadded month/day/year text as loadDataToDatabase.
                    string getdatesetup = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();
                    insertCommand("update prescriptionsettings set datesetup=@datesetup, pressure=@pressure, ramptime=@ramptime, ramppressure=@ramppressure where id=@id;",
                                currentPatientDetailID, DBWrapper.CreateParameter("@datesetup", System.Data.SqlDbType.NVarChar, getdatesetup.Length, getdatesetup),
                                                        DBWrapper.CreateParameter("@pressure", System.Data.SqlDbType.NVarChar, pressure.Length, pressure),
                                                        DBWrapper.CreateParameter("@ramptime", System.Data.SqlDbType.NVarChar, ramptime.Length, ramptime),
                                                        DBWrapper.CreateParameter("@ramppressure", System.Data.SqlDbType.NVarChar, ramppressure.Length, ramppressure),
                                                        DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID)));
                }

                // The merge must run before the deletes below, because it reads oldID's report
                // data and passes oldID to removeDuplicateComplianceData.
                mergeComplianceFiles(newID, oldID);

                insertCommand("Delete from patient where id=@id;", oldID, DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                                                                   oldID.Length, new Guid(oldID)));
                insertCommand("Delete from cpaps where id=@id;", oldID, DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                                                                   oldID.Length, new Guid(oldID)));
                insertCommand("Delete from reports where id=@id;", oldID, DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                                                                   oldID.Length, new Guid(oldID)));
                insertCommand("Delete from prescriptionsettings where id=@id;", oldID, DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier,
                                                                                   oldID.Length, new Guid(oldID)));
                // The report is reloaded into a local array that is then discarded; only the
                // on-screen result is kept.
                patientDetailFill(currentPatientDetailID);
                patientDetailButtons();
                byte[] data = null;
                loadPatientReport(currentPatientDetailID, ref data);
            }
        }

        /// <summary>
        /// Reads the compliance data stored for the new id.
        /// If there is any, the data duplicated by the old id is removed from it.
        /// Else the compliance data of the old id is taken.
        /// The result is saved for the new id.
        /// </summary>
        /// <param name="newID"></param>
        /// <param name="oldID"></param>
        private void mergeComplianceFiles(string newID, string oldID)
        {

            // firstData stays null when newID has no reports row or its value is not a byte array,
            // and the null selects the old-id branch below.
            byte[] firstData = null;


            using (DbConnection con = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                try
                {
                    // As in loadPatientReport, a failed Open only shows the error before
                    // ExecuteReader is attempted.
                    con.Open();

                }
                catch (Exception EX)
                {
                    MessageBox.Show(EX.ToString());
                }
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = "Select reportdata from reports where id=@newid;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@newid", System.Data.SqlDbType.UniqueIdentifier, newID.Length, new Guid(newID)));

                using (DbDataReader rdr = cmd.ExecuteReader())
                {
                    rdr.Read();
                    try
                    {
                        firstData = (byte[])rdr[0];
                    }
                    catch (Exception Ex)
                    {
                        System.Console.WriteLine(Ex.ToString());
                    }
                }
            }


            if (firstData != null)
            {
                // New data exists, so the entries duplicated by oldID are removed from it and the
                // rest of oldID's data is not copied.
                firstData = removeDuplicateComplianceData(firstData, oldID);
            }
            else
            {
                byte[] secondData = null;

                using (DbConnection con = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
                {
                    try
                    {
                        con.Open();

                    }
                    catch (Exception EX)
                    {
                        MessageBox.Show(EX.ToString());
                    }
                    DbCommand cmd = con.CreateCommand();
                    cmd.CommandText = "Select reportdata from reports where id=@oldid;";
                    cmd.Parameters.Add(DBWrapper.CreateParameter("@oldid", System.Data.SqlDbType.UniqueIdentifier, oldID.Length, new Guid(oldID)));

                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        rdr.Read();
                        try
                        {
                            secondData = (byte[])rdr[0];
                        }
                        catch (Exception Ex)
                        {
                            System.Console.WriteLine(Ex.ToString());
                        }
                    }
                }

                if (secondData != null)
                {
                    firstData = secondData;
                }
                else
                {
                    // When neither id has data, an empty array is stored, so newID is still
                    // written.
                    firstData = new byte[0];
                }
            }
            // Passes false, as the new-patient path of loadDataToDatabase does.
            insertDBData(firstData, newID, false);

        }
        #endregion

        #region Patient Database Event Handler Functions
        /// <summary>
        /// Sort states as reloadDB reads them: -1 none, 0 ascending, 1 descending. The first click
        /// sets 1, so the column starts descending, and later clicks alternate. Every other column
        /// is reset to -1 so reloadDB finds only this one.
        /// </summary>
        private void patientdbPercentAllButton_Click(object sender, System.EventArgs e)
        {
            // Sort Order of state: unassigned, asc, desc, asc, desc, etc
            if (allSort == -1)
            {
                allSort = 1;
            }
            else if (allSort == 0)
            {
                allSort = 1;
            }
            else if (allSort == 1)
            {
                allSort = 0;
            }

            nameSort = -1;
            serialSort = -1;
            dateSort = -1;
            thirtySort = -1;
            statusSort = -1;
            reloadDB();
        }
        /// <summary>
        /// Same cycle for the 30-day column, sorted by reports.percentcompliantlast30days; the
        /// first click gives descending.
        /// </summary>
        private void patientdbPercentThirtyButton_Click(object sender, System.EventArgs e)
        {
            // Sort Order of state: unassigned, asc, desc, asc, desc, etc
            if (thirtySort == -1)
            {
                thirtySort = 1;
            }
            else if (thirtySort == 0)
            {
                thirtySort = 1;
            }
            else if (thirtySort == 1)
            {
                thirtySort = 0;
            }

            nameSort = -1;
            serialSort = -1;
            dateSort = -1;
            allSort = -1;
            statusSort = -1;
            reloadDB();
        }
        /// <summary>
        /// Same cycle for status. reloadDB sorts it by the same 30-day column, so the row order
        /// matches the 30-day sort.
        /// </summary>
        private void patientdbStatusButton_Click(object sender, System.EventArgs e)
        {
            // Sort Order of state: unassigned, asc, desc, asc, desc, etc
            if (statusSort == -1)
            {
                statusSort = 1;
            }
            else if (statusSort == 0)
            {
                statusSort = 1;
            }
            else if (statusSort == 1)
            {
                statusSort = 0;
            }

            nameSort = -1;
            serialSort = -1;
            dateSort = -1;
            allSort = -1;
            thirtySort = -1;
            reloadDB();
        }
        /// <summary>
        /// Same cycle for name, sorted by patient.lname; the first click gives descending.
        /// </summary>
        private void sortByName_Click(object sender, System.EventArgs e)
        {
            if (nameSort == -1)
            {
                nameSort = 1;
            }
            else if (nameSort == 0)
            {
                nameSort = 1;
            }
            else if (nameSort == 1)
            {
                nameSort = 0;
            }

            serialSort = -1;
            dateSort = -1;
            allSort = -1;
            thirtySort = -1;
            statusSort = -1;
            reloadDB();
        }

        /// <summary>
        /// Same cycle for serial number, sorted by cpaps.serialnumber.
        /// </summary>
        private void sortBySerialNumber_Click(object sender, System.EventArgs e)
        {
            if (serialSort == -1)
            {
                serialSort = 1;
            }
            else if (serialSort == 0)
            {
                serialSort = 1;
            }
            else if (serialSort == 1)
            {
                serialSort = 0;
            }

            dateSort = -1;
            nameSort = -1;
            allSort = -1;
            thirtySort = -1;
            statusSort = -1;
            reloadDB();

        }

        /// <summary>
        /// Same cycle for setup date, sorted by the stored cpaps.datesetup values.
        /// </summary>
        private void sortByDate_Click(object sender, System.EventArgs e)
        {
            if (dateSort == -1)
            {
                dateSort = 1;
            }
            else if (dateSort == 0)
            {
                dateSort = 1;
            }
            else if (dateSort == 1)
            {
                dateSort = 0;
            }

            serialSort = -1;
            nameSort = -1;
            allSort = -1;
            thirtySort = -1;
            statusSort = -1;
            reloadDB();
        }
        #endregion
    }
    #endregion
}
