/*
 * Exports compliance data and fault logs to files, records device configuration writes, routes the
 * main buttons to their tabs, and runs the database setup tab. The export methods share form
 * state: device_serialnumber builds the file names, allData or a reportdata blob read from the
 * database is the content, and desktopLocation or strComplianceFolder is the target folder. The
 * provider_cpap_* fields hold the provider details last written to the device, and they fill the
 * email boxes and message text. Database setup builds a SqlClient connection string from the tab's
 * fields and tests it. It then creates the schema from an embedded script when needed, and only
 * after that stores the connection string and the SqlMode setting in the exe configuration.
 * Handlers move the user on by calling switchTabs, often after setting a flag that the next tab
 * reads.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Configuration;
using System.Data.SqlClient;

using GalnoVio;

using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;

using ZedGraph;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Writes allData to a dated .compliance file on the desktop, then shows that path on the
        /// email tab and fills the first provider email box. The catch block shows an error text
        /// with the file path and reveals the webmail links so the user can send the file by hand.
        /// </summary>
        private void generateComplianceFileAndLinks()
        {
            string currentPath = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = @currentPath;

            string exportLocation = desktopLocation + "\\";
            string dateString;
            string fileName;

            // Year-month-day with no zero padding: month 3, day 7 gives a date part ending "-3-7",
            // so file names from different days can differ in length.
            dateString = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            fileName = device_serialnumber + " " + dateString + ".compliance";
            // An asterisk is not allowed in Windows file names, so any asterisk in the serial
            // number becomes an X.
            if (fileName.Contains("*"))
            {
                fileName = fileName.Replace("*", "X");
            }

	        // A file saved earlier the same day has the same name; deleting it first makes the new
	        // export replace it.
	        if (File.Exists(exportLocation + fileName))
            {
		        File.Delete(exportLocation + fileName);
	        }
            FileStream fs;
            fs = new FileStream(exportLocation + fileName, FileMode.Create, System.IO.FileAccess.Write); //write byte stream
            BinaryWriter dbw = new BinaryWriter(fs);
            dbw.Write(allData);
            dbw.Close();
            fs.Close();
            fs.Dispose();

            // The full path is kept because both the success path and the error message show it to
            // the user.
            string dtFilenameToSend = exportLocation + fileName;
            try
            {
                {
                    // Hides the generate button and the saved-to-desktop label, because the file
                    // now exists and its location is shown in the text box.
                    emailStep1Label.Text = emailFileToProviderText;
                    textReportFileLocation.Text = dtFilenameToSend;
                    generateComplianceEmail.Enabled = false;
                    generateComplianceEmail.Visible = false;
                    emailReportSavedToDesktopLabel.Enabled = false;
                    emailReportSavedToDesktopLabel.Visible = false;
                    tbProvEmail1.Text = provider_cpap_complianceEmail;
                }
            }
            catch (System.Exception except)
            {
                
                // The wording depends on whether a provider address is known. A null address also
                // differs from "", so it takes this first branch.
                if (provider_cpap_complianceEmail != "")
                {
                    ObneriaMessageBox messageBox = new ObneriaMessageBox(mb_errorSendingEmailWithProvider + " " + provider_cpap_complianceEmail + "\n\n" + 
                                                                        mb_fileLocatedAt + ": " + dtFilenameToSend + "\n\n" +
                                                                        except.Message.ToString(), "", "", "", strOKString);
                    messageBox.ShowDialog();
                }
                else
                {
                    ObneriaMessageBox messageBox = new ObneriaMessageBox(mb_errorSendingEmailWithOutProvider + "\n\n" + mb_fileLocatedAt + ": " + dtFilenameToSend + "\n\n" +
                                                                        except.Message.ToString(), "", "", "", strOKString);
                    messageBox.ShowDialog();
                }

                // The error path also shows the four webmail links and the file path, so the user
                // can attach the file manually.
                generateComplianceEmail.Enabled = false;
                generateComplianceEmail.Visible = false;
                emailReportSavedToDesktopLabel.Enabled = false;
                emailReportSavedToDesktopLabel.Visible = false;
                gmailLabel.Visible = true;
                aolLabel.Visible = true;
                yahooLabel.Visible = true;
                hotmailLabel.Visible = true;
                emailStep1Label.Text = emailFileToProviderText;
                textReportFileLocation.Text = dtFilenameToSend;
            }
        }

        /// <summary>
        /// Switches to the email tab before generating, so the labels the generator fills are the
        /// ones on the tab now shown.
        /// </summary>
        private void email_compliance_Click(object sender, EventArgs e)
        {
            switchTabs(str_TAB_NAME_EMAIL);
            generateComplianceFileAndLinks();
        }

        /// <summary>
        /// Uses the provider values stored for the device (provider_cpap_*), not the ones being
        /// edited on screen, one item per line under a header line.
        /// </summary>
        private void viewProviderInformation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string allInformation = "-" + providerInformationText + "-\n";
            allInformation = allInformation + provider_cpap_companyName + "\n";
            allInformation = allInformation + provider_cpap_phone + "\n";
            allInformation = allInformation + provider_cpap_complianceEmail + "\n";
            ObneriaMessageBox messageBox = new ObneriaMessageBox(allInformation, providerInformationText, "", "", strOKString);
            messageBox.ShowDialog();
        }

        /// <summary>
        /// Writes the fault summary as a text file on the desktop and fills in the fault-log path
        /// boxes and all three provider email boxes. The name is company, fault-log word, serial
        /// number and month-day-year, which is not the year-month-day order used for compliance
        /// files.
        /// </summary>
        private void saveFaultLog()
        {
            string currentPath = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = @currentPath;

            string exportLocation = desktopLocation + "\\";

            string fileName;
            string stringOut;
            fileName = provider_cpap_companyName + " " + faultLogText + " " + device_serialnumber.ToString() + " " + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Year.ToString() + ".txt";
            if (fileName.Contains("*"))
            {
                fileName = fileName.Replace("*", "X");
            }

            if (File.Exists(exportLocation + fileName))
            {
                File.Delete(exportLocation + fileName);
            }

            // Layout: a dashed header line, a blank line, the totals-by-type section and then the
            // detailed entries section, with CRLF line breaks.
            stringOut = "-----" + faultLogText + "-----\r\n\r\n-" + totalFaultsByTypeText + "-\r\n" + totalFaultsByType + "\r\n-" + detailedFaultsText + "-\r\n" + faultEntriesDetailed;
            // WriteAllText creates or overwrites the file; the earlier delete has already removed
            // any file from the same day.
            File.WriteAllText(exportLocation + fileName, @stringOut);
            // Both the patient and the clinician fault-log views get the same path.
            textFaultLogFileName.Text = exportLocation + fileName;
            textFaultLogFileNameClinician.Text = exportLocation + fileName;
            tbProvEmail3.Text = provider_cpap_complianceEmail;
            tbProvEmail2.Text = provider_cpap_complianceEmail;
            tbProvEmail1.Text = provider_cpap_complianceEmail;
            emailStep1LabelFaultLog.Text = emailFileToProviderText;
            emailStep1LabelClinicianFaultLog.Text = emailFileToProviderText;
            faultlogHeaderLabel.Text = faultLogText;
        }

        /// <summary>
        /// Locks the program button and shows a red do-not-unplug warning, encodes the user fields,
        /// then writes them to the device. On success it records the new prescription date and
        /// adopts the screen provider details as the device's details. On failure it leaves the
        /// not-saved label up and calls startovercheck.
        /// </summary>
        private void WriteCPAPConfig_Click(object sender, EventArgs e)
        {
            buttonProgramCPAP.Enabled = false;
            buttonProgramCPAP.Text = summaryDoNotUnplugLabelText;
            buttonProgramCPAP.BackColor = Color.Red;
            buttonProgramCPAP.ForeColor = Color.White;
            writeToCpapProgressBar.Visible = true;
            summaryPleaseWaitLabel.Visible = true;
            summarySettingsNotYetSavedLabel.Visible = true;

            this.Cursor = Cursors.WaitCursor;
            // The user fields are encoded before writeConfigToCpap runs; the write comes second in
            // this order.
            EncodeUserFieldsIntoASingleString();
            bool success = writeConfigToCpap();

            if (success)
            {
                buttonProgramCPAP.Visible = false;
                summaryPleaseWaitLabel.Visible = false;
                ObneriaMessageBox messageBox = new ObneriaMessageBox(cpapSuccessfullyUpdatedText, "", "", "", strOKString);
                messageBox.ShowDialog();
                // The patient row is found from the device serial number, and
                // InsertRXDataWithNewDate stores the prescription data under that ID with a new
                // date.
                string IDPatient = getIDfromSerialNumber(device_serialnumber);
                InsertRXDataWithNewDate(IDPatient);
                writeToCpapProgressBar.Value = 0;
                writeToCpapProgressBar.Visible = false;
                // After a good write, the device holds the provider details entered on screen, so
                // the cpap copies are overwritten to match. Later emails and the provider info box
                // then show them.
                provider_cpap_complianceEmail = provider_Screen_complianceEmail;
                provider_cpap_companyName = provider_Screen_companyName;
                provider_cpap_phone = provider_Screen_phone;
                switchTabs(str_TAB_NAME_WELCOME);
                
            }
            else
            {
                summarySettingsNotYetSavedLabel.Visible = true;
                startovercheck();
            }

            // Runs on both paths, so the button becomes usable again even after a failed write.
            summaryPleaseWaitLabel.Visible = false;
            buttonProgramCPAP.Enabled = true;
        }

        private void reviewChangeAutoPAPSettingsButton_Click(object sender, EventArgs e)
        {
            // Reviewing auto settings always clears fixed mode, whatever the current pressure
            // goals are.
            bActLikeFixedCPAP = false;
            switchTabs("autopaptab");
        }

        private void ChangeCPAPConfig_Click(object sender, EventArgs e)
        {
            // Equal minimum and maximum goals mean a single pressure. For example, min 10 and max
            // 10 set fixed mode, while 6 and 12 clear it.
            if (clinician_PressureGoalMax == clinician_PressureGoalMin)
            {
                bActLikeFixedCPAP = true;
            }
            else
            {
                bActLikeFixedCPAP = false;
            }
            switchTabs(str_TAB_NAME_PROVIDER_INFO);
        }

        private void ChangeCalibrate_Click(object sender, EventArgs e)
        {
            // The flag is set before the tab switch, so it is already true when the calibration
            // tab comes up.
            NeedInitialCalibrationValue = true;
            switchTabs(str_TAB_NAME_CALIBRATION);
        }

        /// <summary>
        /// Reads the stored report blob for this device's patient from the reports table. It writes
        /// the blob to the compliance folder, copies it to the desktop, then offers a save dialog
        /// for a third copy. A failure to open the database or read the blob shows the exception
        /// and returns before any file is written.
        /// </summary>
        private void SaveComplianceButton_Click(object sender, EventArgs e)
        {
            string IDPatient = getIDfromSerialNumber(device_serialnumber);
            byte[] output = null;
            using (DbConnection dbConn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                try
                {
                    dbConn.Open();
                }
                catch (System.Exception except)
                {
                    MessageBox.Show(except.ToString());
                    return;
                }
                DbCommand cmd = dbConn.CreateCommand();
                cmd.CommandText = "Select reportdata from reports where id = @id;";
                // IDPatient must be GUID text, since it is turned into a Guid for the
                // uniqueidentifier parameter.
                cmd.Parameters.Add(DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, IDPatient.Length, new Guid(IDPatient)));
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    // When no row matches, Read returns false and reading column 0 throws. A NULL
                    // column fails the byte[] cast. The catch below reports both cases.
                    reader.Read();
                    try
                    {
                        output = (byte[])reader[0];
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.ToString());
                        return;
                    }
                }
            }
            // The folder string is joined to the file name directly, so strComplianceFolder must
            // end with a path separator.
            string exportLocation = strComplianceFolder;
            {
                 string dt;
                string filenameDestination;
                dt = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                // Same serial-plus-date name as the desktop export, with asterisks turned into X.
                filenameDestination = device_serialnumber.Replace("*", "X") + " " + dt + ".compliance";
                

                if (File.Exists(exportLocation + filenameDestination))
                {
                    File.Delete(exportLocation + filenameDestination);
                }
                FileStream fs;
                fs = new FileStream(exportLocation + filenameDestination, FileMode.Create, System.IO.FileAccess.Write); //write byte stream
                BinaryWriter dbw = new BinaryWriter(fs);
                dbw.Write(output); // write the FIRST compliance in temporary folder
                dbw.Close();
                fs.Close();
                fs.Dispose();

                if (File.Exists(desktopLocation + "\\" + filenameDestination))
                {
                    File.Delete(desktopLocation + "\\" + filenameDestination);
                }

                // File.Copy without overwrite throws if the target exists, which is why the
                // desktop copy is deleted just before.
                File.Copy(exportLocation + filenameDestination, desktopLocation + "\\" + filenameDestination);


                saveComplianceFile.CheckPathExists = true;
                saveComplianceFile.InitialDirectory = "C:\\";
                saveComplianceFile.DefaultExt = ".compliance";
                // The proposed name contains the full compliance folder path, so the dialog opens
                // there rather than at InitialDirectory.
                saveComplianceFile.FileName = strComplianceFolder + device_serialnumber + " compliance.compliance";


                string currentPath = strComplianceFolder;
                DialogResult result = saveComplianceFile.ShowDialog();
                // The save dialog can change the process's current directory, so the directory is
                // set back once the dialog closes.
                System.Environment.CurrentDirectory = @currentPath;
                if (result == DialogResult.OK)
                {
                    // The target is deleted first because the copy below does not overwrite an
                    // existing file.
                    if (System.IO.File.Exists(saveComplianceFile.FileName))
                    {
                        System.IO.File.Delete(saveComplianceFile.FileName);
                    }
                    System.IO.File.Copy(exportLocation + filenameDestination, saveComplianceFile.FileName); // save the file where the user wants
                    ObneriaMessageBox messageBox = new ObneriaMessageBox(fileSavedSuccessfully, "", "", "", strOKString);
                    messageBox.ShowDialog();
                }
            }
        }

        private void aboutButton_MouseUp(object sender, MouseEventArgs e)
        {
            // A right click shows where the database is. Any other button shows the process name,
            // version, revision and attached device.
            if (e.Button == MouseButtons.Right)
            {
                string theDBLocation = DBWrapper.DBLocation();
                string dbLocationString = " DataBase = " + theDBLocation;
                ObneriaMessageBox messageBox = new ObneriaMessageBox(dbLocationString, "", "", "", strOKString);
                messageBox.ShowDialog();
            }
            else
            {
                string cl;
                cl = Program.processName + "\n" +
                     strSoftwareVersion + "\nRev: " + REVISION + "\n" +
                     strDeviceAttached + ": " + strTheAttachedDevice();

                ObneriaMessageBox messageBox = new ObneriaMessageBox(cl, "", "", "", strOKString);
                messageBox.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the database setup tab from the stored connection string, but only when DBWrapper
        /// is using SqlConnection. Otherwise it selects the local mode by clearing the full-mode
        /// radio button.
        /// </summary>
        private void dbSetupButton_Click(object sender, EventArgs e)
        {
            lblTestPassFail.Text = "";
            lblTestPassFail.Visible = false;
            if (DBWrapper.ConnectionType == typeof(SqlConnection))
            {
                // This is set before the auth checkbox. If the radio button changes, its handler
                // unchecks Windows auth, and the lines below then set the real value from the
                // stored string.
                rbDBSetupFull.Checked = true;
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString);
                tbDBSetupDatabase.Text = builder.InitialCatalog;
                tbDBSetupServer.Text = builder.DataSource;
                if (builder.IntegratedSecurity)
                {
                    // Checking this runs cbDBSetupWindowsAuth_CheckedChanged, which hides the user
                    // and password fields, so they are only filled in the SQL-login branch.
                    cbDBSetupWindowsAuth.Checked = true;
                }
                else
                {
                    cbDBSetupWindowsAuth.Checked = false;
                    tbDBSetupUser.Text = builder.UserID;
                    tbDBSetupPassword.Text = builder.Password;
                }
            }
            else
            {
                rbDBSetupFull.Checked = false;
            }
            switchTabs(str_TAB_NAME_DB_SETUP);
        }

        /// <summary>
        /// With Windows authentication the user name and password are not used, so their boxes and
        /// labels are hidden; otherwise they are shown.
        /// </summary>
        private void cbDBSetupWindowsAuth_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDBSetupWindowsAuth.Checked)
            {
                tbDBSetupPassword.Visible = false;
                tbDBSetupUser.Visible = false;
                lblDBSetupUser.Visible = false;
                lblDBSetupPassword.Visible = false;
            }
            else
            {
                tbDBSetupPassword.Visible = true;
                tbDBSetupUser.Visible = true;
                lblDBSetupUser.Visible = true;
                lblDBSetupPassword.Visible = true;
            }
        }

        /// <summary>
        /// Full mode shows every server field and the test button, and local mode hides them.
        /// Unchecking Windows auth here makes the credential fields show as well.
        /// </summary>
        private void rbDBSetupFull_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDBSetupFull.Checked)
            {
                tbDBSetupDatabase.Visible = true;
                tbDBSetupPassword.Visible = true;
                tbDBSetupServer.Visible = true;
                tbDBSetupUser.Visible = true;
                cbDBSetupWindowsAuth.Visible = true;
                cbDBSetupWindowsAuth.Checked = false;
                lblDBSetupDatabase.Visible = true;
                lblDBSetupServer.Visible = true;
                lblDBSetupUser.Visible = true;
                lblDBSetupPassword.Visible = true;
                btnDBSetupTestConnection.Visible = true;
            }
            else
            {
                tbDBSetupDatabase.Visible = false;
                tbDBSetupPassword.Visible = false;
                tbDBSetupServer.Visible = false;
                tbDBSetupUser.Visible = false;
                cbDBSetupWindowsAuth.Visible = false;
                lblDBSetupDatabase.Visible = false;
                lblDBSetupServer.Visible = false;
                lblDBSetupUser.Visible = false;
                lblDBSetupPassword.Visible = false;
                btnDBSetupTestConnection.Visible = false;
            }
        }
        /// <summary>
        /// Sets an existing appSettings key in the exe's config file and saves only the changed
        /// parts. RefreshSection makes later ConfigurationManager reads see the new value. A
        /// missing key gives a null entry, so the assignment throws and the method shows the error
        /// and returns false. The section argument only picks what is refreshed, not what is
        /// written.
        /// </summary>
        public bool UpdateAppConfigSetting(string key, string value, string section = "appSettings")
        {
            try 
            {
                Configuration appConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                appConfig.AppSettings.Settings[key].Value = value;
                appConfig.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection(section);
            }
            catch (Exception ex){ MessageBox.Show(ex.ToString()); return false; }
            return true;
        }
        /// <summary>
        /// Same pattern for a named connection string: it sets the string and its provider, saves,
        /// and refreshes connectionStrings. An unknown key throws, which is shown and returns
        /// false.
        /// </summary>
        public bool UpdateConnectionString(string key, string value, string provider)
        {
            try
            {
                Configuration appConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                appConfig.ConnectionStrings.ConnectionStrings[key].ConnectionString = value;
                appConfig.ConnectionStrings.ConnectionStrings[key].ProviderName = provider;
                appConfig.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("connectionStrings");
            }
            catch (Exception ex){ MessageBox.Show(ex.ToString()); return false; }
            return true;
        }

        /// <summary>
        /// Makes sure the server database has the schema. If the probe query fails, it runs the
        /// embedded SQL script as one command. It returns true when the tables already exist or the
        /// script ran. Any failure is shown in red on the test label and returns false.
        /// </summary>
        private bool PopulateDB(string connectionString)
        {
            
            try
            {
                if (!CheckIfRemoteSQLTablesExist(connectionString))
                {
                    string query = string.Empty;
                    try
                    {
                        // If the resource name is not in the assembly, GetManifestResourceStream
                        // gives null and the StreamReader constructor throws, which the inner
                        // catch reports.
                        using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("GalnoVio.Resources.ObneriaSATMU.sql"))//load embedded files
                        {
                            using (StreamReader reader = new StreamReader(stream))
                            {
                                query = reader.ReadToEnd();
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        lblTestPassFail.Text = exc.Message;
                        lblTestPassFail.ForeColor = Color.White;
                        lblTestPassFail.BackColor = Color.Red;
                        lblTestPassFail.Visible = true;
                        return false;
                    }
                    // The script runs on its own connection as a single ExecuteNonQuery, and any
                    // SQL error reaches the outer catch.
                    using (SqlConnection dbConn = new SqlConnection(connectionString))
                    {
                        dbConn.Open();
                        SqlCommand cmd = dbConn.CreateCommand();
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                lblTestPassFail.Text = exc.Message;
                lblTestPassFail.ForeColor = Color.White;
                lblTestPassFail.BackColor = Color.Red;
                lblTestPassFail.Visible = true;
                return false;
            }
        }
        /// <summary>
        /// Probes for the cpaps table. Any exception, including a failed login or an unreachable
        /// server, counts as the tables being absent. An empty table still succeeds, because
        /// ExecuteScalar just returns null.
        /// </summary>
        private bool CheckIfRemoteSQLTablesExist(string connectionString)
        {
            try
            {
                using (SqlConnection dbConn = new SqlConnection(connectionString))
                {
                    dbConn.Open();
                    SqlCommand cmd = dbConn.CreateCommand();
                    cmd.CommandText = "SELECT * FROM cpaps";
                    cmd.ExecuteScalar();

                    return true;
                }
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Counts only whether Open succeeds; any exception means the connection fails.
        /// </summary>
        private bool TestRemoteSQLConnection(string connectionString)
        {
            
            try
            {
                SqlConnection dbConn = new SqlConnection(connectionString);
                dbConn.Open();
                dbConn.Close();
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Builds a connection string from the tab's fields and reports pass or fail on the label.
        /// The button turns red while the test runs and turns grey again afterwards.
        /// </summary>
        private void btnDBSetupTestConnection_Click(object sender, EventArgs e)
        {
            btnDBSetupTestConnection.BackColor = Color.Red;
            btnDBSetupTestConnection.ForeColor = Color.White;
            lblTestPassFail.Text = strDBStandBy;
            lblTestPassFail.ForeColor = Color.White;
            lblTestPassFail.BackColor = Color.Green;
            lblTestPassFail.Visible = true;

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = tbDBSetupServer.Text;
            builder.InitialCatalog = tbDBSetupDatabase.Text;
            // MultipleActiveResultSets is set in both the test and the saved strings, so a passing
            // test uses the same options that will be stored.
            builder.MultipleActiveResultSets = true;
            if (cbDBSetupWindowsAuth.Checked)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = tbDBSetupUser.Text;
                builder.Password = tbDBSetupPassword.Text;
            }
            sleepms(500); // Fake a compute intense workload
            if (TestRemoteSQLConnection(builder.ConnectionString))
            {
                lblTestPassFail.Text = strDBConnectionSuccessful;
                lblTestPassFail.ForeColor = Color.White;
                lblTestPassFail.BackColor = Color.Green;
                lblTestPassFail.Visible = true;
            }
            else
            {
                lblTestPassFail.Text = strDBConnectionFailed;
                lblTestPassFail.ForeColor = Color.White;
                lblTestPassFail.BackColor = Color.Red;
                lblTestPassFail.Visible = true;
            }
            btnDBSetupTestConnection.BackColor = Color.Gray;
            btnDBSetupTestConnection.ForeColor = Color.Black;
        }

        /// <summary>
        /// In full mode it tests the connection, creates the schema if needed, then stores the
        /// connection string and sets SqlMode to Sql, going to the login tab only if every step
        /// succeeds. In local mode it points the config at the bundled compact database file.
        /// </summary>
        private void btnDBSetupSave_Click(object sender, EventArgs e)
        {
            if (rbDBSetupFull.Checked)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = tbDBSetupServer.Text;
                builder.InitialCatalog = tbDBSetupDatabase.Text;
                builder.MultipleActiveResultSets = true;
                if (cbDBSetupWindowsAuth.Checked)
                {
                    builder.IntegratedSecurity = true;
                }
                else
                {
                    builder.IntegratedSecurity = false;
                    builder.UserID = tbDBSetupUser.Text;
                    builder.Password = tbDBSetupPassword.Text;
                }
                if (TestRemoteSQLConnection(builder.ConnectionString))
                {
                    if (PopulateDB(builder.ConnectionString))
                    {
                        // The && stops at the first false: SqlMode is only written after the
                        // connection string was saved.
                        if (UpdateConnectionString("SATMUConnectionString", builder.ConnectionString,"System.Data.SqlClient") && UpdateAppConfigSetting("SqlMode", "Sql"))
                        {
                            switchTabs(str_TAB_NAME_LOG_IN);
                        }
                    }
                }
                else
                {
                    lblTestPassFail.Text = strDBConnectionFailed;
                    lblTestPassFail.ForeColor = Color.White;
                    lblTestPassFail.BackColor = Color.Red;
                    lblTestPassFail.Visible = true;
                }
            }
            else
            {
                bool saved = UpdateAppConfigSetting("SqlMode", "SqlCe");
                // |DataDirectory| is a placeholder that ADO.NET fills in with the application's
                // data directory when the connection is opened.
                string localDBPath = @"Data Source=|DataDirectory|\Resources\ObneriaPatientDatabase.sdf;";
                // Here the order is reversed: SqlMode is written first, and the connection string
                // is only updated if that save worked.
                if (saved && UpdateConnectionString("SATMUConnectionString", localDBPath, "System.SqlServerCe.Client.3.5"))
                {
                    switchTabs(str_TAB_NAME_LOG_IN);
                }
            }

        }

        private void btnDBSetupCancel_Click(object sender, EventArgs e)
        {
            // Leaves without writing anything to the config.
            switchTabs(str_TAB_NAME_LOG_IN);
        }

        /// <summary>
        /// Marks the session as patient-side and hides the view and email compliance buttons and
        /// the view-log button before the patient tab opens.
        /// </summary>
        private void patient_Click(object sender, EventArgs e)
        {
                bInFromPatientSide = true;

                patientViewComplianceButton.Visible = false;
                patientEmailComplianceButton.Visible = false;
                patientViewLogButton.Visible = false;
                switchTabs(str_TAB_NAME_PATIENT);
        }

        private void clinician_Click(object sender, EventArgs e)
        {
                bInFromPatientSide = false;
                // If we didn't enter the password yet!
                if (global::GalnoVio.Properties.Settings.Default.isClinician)
                {
                    switchTabs(str_TAB_NAME_CLINICIAN_DEFAULT);
                }
                else
                {
                    switchTabs(str_TAB_NAME_PASSWORD);
                }

        }

        /// <summary>
        /// Returns true as soon as any running process name contains the text, using an ordinal,
        /// case-sensitive substring match. For example, "note" matches "notepad", but "Note" does
        /// not.
        /// </summary>
        public bool isProcessRunning(string processName)
        {
            foreach (Process proc in Process.GetProcesses())
                if (proc.ProcessName.Contains(processName))
                    return true;
            return false;
        }

        /// <summary>
        /// Does the same desktop export as generateComplianceFileAndLinks, but also sets the
        /// fault-log step label and does not fill the provider email box. Its error path uses a
        /// standard message box and appends the path to the step label.
        /// </summary>
        private void generateComplianceEmail_Click_1(object sender, EventArgs e)
        {
            string currentPath = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = @currentPath;
            string exportLocation = desktopLocation + "\\";
            string dateString;
            string fileName;
            dateString = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            // The asterisk replacement is done inline here; the resulting name matches the one
            // generateComplianceFileAndLinks uses.
            fileName = device_serialnumber.Replace("*", "X") + " " + dateString + ".compliance";
            if (File.Exists(exportLocation + fileName))
            {
                File.Delete(exportLocation + fileName);
            }
            FileStream fs;
            fs = new FileStream(exportLocation + fileName, FileMode.Create, System.IO.FileAccess.Write); //write byte stream
            BinaryWriter dbw = new BinaryWriter(fs);
            dbw.Write(allData);
            dbw.Close();
            fs.Close();
            fs.Dispose();

            string dtFilenameToSend = exportLocation + fileName;
            try
            {
                    emailStep1Label.Text = emailFileToProviderText;
                    emailStep1LabelFaultLog.Text = emailFileToProviderText;
                    textReportFileLocation.Text = dtFilenameToSend;
                    generateComplianceEmail.Enabled = false;
                    generateComplianceEmail.Visible = false;
                    emailReportSavedToDesktopLabel.Enabled = false;
                    emailReportSavedToDesktopLabel.Visible = false;
            }
            catch (System.Exception except)
            {
                
                if (provider_cpap_complianceEmail != "")
                {
                    MessageBox.Show(mb_errorSendingEmailWithProvider + " " + provider_cpap_complianceEmail + "\n\n" +
                                                                        mb_fileLocatedAt + ": " + dtFilenameToSend + "\n\n" +
                                                                        except.Message.ToString(), "",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(mb_errorSendingEmailWithOutProvider + "\n\n" + mb_fileLocatedAt + ": " + dtFilenameToSend + "\n\n" +
                                                                        except.Message.ToString(), "",
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                generateComplianceEmail.Enabled = false;
                generateComplianceEmail.Visible = false;
                emailReportSavedToDesktopLabel.Enabled = false;
                emailReportSavedToDesktopLabel.Visible = false;
                gmailLabel.Visible = true;
                aolLabel.Visible = true;
                yahooLabel.Visible = true;
                hotmailLabel.Visible = true;
                emailStep1Label.Text = emailFileToProviderText + ": \n" + dtFilenameToSend;
            }
        }
        /// <summary>
        /// Opens, through runthis, a help page on attaching a file for this handler's webmail
        /// service. The four handlers below do the same for their services.
        /// </summary>
        private void gmailAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("https://mail.google.com/support/bin/answer.py?hl=en&answer=6584");
        }

        private void hotmailAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("http://help.live.com/Help.aspx?market=en-US&project=MailClassic&querytype=topic&query=WL_Mail_PROC_AttachFile.htm");
        }

        private void microsoftOutlookAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("http://office.microsoft.com/en-us/outlook/HP012319501033.aspx");
        }

        private void aolAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("http://help.aol.com/help/microsites/microsite.do?cmd=displayKCPopup&docType=kc&externalId=217158");
        }

        private void yahooAttachment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("http://help.yahoo.com/tutorials/mmail/mmail/mm_compose5.html");
        }
        /// <summary>
        /// Opens this webmail site through runthis. These addresses have no scheme, and runthis
        /// gets them exactly as written.
        /// </summary>
        private void gmailLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("www.gmail.com");
        }
        private void aolLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("www.mail.aol.com");
        }
        private void hotmailLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("www.hotmail.com");
        }
        private void yahooLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            runthis("www.mail.yahoo.com");
        }

        /// <summary>
        /// Builds the same fault-log text as saveFaultLog but lets the user choose where to save
        /// it. The proposed name has no extension, and DefaultExt supplies .txt. Cancelling writes
        /// nothing, and the fault-log path boxes are not updated.
        /// </summary>
        private void saveFaultLog_Click(object sender, EventArgs e)
        {
            string stringOut;

            stringOut = "-----" + faultLogText + "-----\r\n\r\n-" + totalFaultsByTypeText + "-\r\n" + totalFaultsByType + "\r\n-" + detailedFaultsText + "-\r\n" + faultEntriesDetailed;

            var sf = new SaveFileDialog();
            sf.FileName = provider_cpap_companyName + " " + faultLogText + " " + device_serialnumber.ToString() + " " + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + "-" + DateTime.Now.Year.ToString();
            sf.DefaultExt = ".txt";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(sf.FileName, @stringOut);
            }
            
            
        }
        private void saveLogToFileClinician_Click(object sender, EventArgs e)
        {
            // The clinician button saves straight to the desktop and fills in the path boxes, with
            // no dialog.
            saveFaultLog();
        }
        /// <summary>
        /// Returns only the major part of the Windows version reported by Environment.OSVersion.
        /// </summary>
        public int checkOSVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Version.Major;
        }

        
         
    }
}
