/*
 * Builds one row of the patient list inside patientDatabasePanel: a name link, a set-up date, a
 * serial number, two compliance percentages with a status button, and a divider line. Each control
 * sits at yStartingOffset plus the row index times rowWidth. Each control's Name carries the
 * patient id, either bare or after a fixed prefix, and the click handlers read that id back from
 * the sender's Name, store it in currentPatientDetailID and switch tabs. The file also clears a
 * device's serial number in the cpaps table and declares therapy event, session and day records,
 * device and message type enums and a PDF border style.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.Common;
using GalnoVio;
using GalnoVio.Properties;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        #region generic helper functions

        #region Patient List Function Calls

        #region createComplianceLinks
        /// <summary>
        /// Expects percents as two integers separated by one space, thirty-day value first and
        /// overall value second, and turns a single space into "0 0". For "65 80" the thirty-day
        /// label reads "65%", the overall label " 80%" (the text from the space on keeps that
        /// space), and the status image is the marginal one.
        /// </summary>
        private void createComplianceLinks(string percents, int counter, string id)
        {
            if (percents == " ")
            {
                percents = "0 0";
            }
            int counterOffset = 20;
            Label allComplianceLabel = new Label();

            allComplianceLabel.AutoSize = true;
            allComplianceLabel.Location = new Point(counterOffset + panelThirdLine.Location.X + 6, yStartingOffset + counter * rowWidth);
            allComplianceLabel.Name = "allCompliancePercent" + id;
            allComplianceLabel.Text = percents.Remove(0, percents.IndexOf(" ")) + "%";
            allComplianceLabel.ForeColor = Color.Ivory;
            patientDatabasePanel.Controls.Add(allComplianceLabel);

            Label thirtyDayComplianceLabel = new Label();
            thirtyDayComplianceLabel.AutoSize = true;
            thirtyDayComplianceLabel.Location = new Point(counterOffset + panelFourthLine.Location.X + ET_FLOW_LIM_PCT, yStartingOffset + counter * rowWidth);
            thirtyDayComplianceLabel.Name = "30DayCompliancePercent" + id;
            thirtyDayComplianceLabel.Text = percents.Remove(percents.IndexOf(" ")) + "%";
            thirtyDayComplianceLabel.ForeColor = Color.Ivory;
            patientDatabasePanel.Controls.Add(thirtyDayComplianceLabel);

            Image compliancestatus;
            // The status image depends only on the thirty-day value: 70 and above passes, 50 to 69
            // is marginal, and below 50 fails.
            if (Convert.ToInt32(percents.Remove(percents.IndexOf(" "))) >= 70)
            {
                compliancestatus = Resources.statuspass;
            }
            else if (Convert.ToInt32(percents.Remove(percents.IndexOf(" "))) < 70 && Convert.ToInt32(percents.Remove(percents.IndexOf(" "))) >= 50)
            {
                compliancestatus = Resources.statusmarginal;
            }
            else
            {
                compliancestatus = Resources.statusfail;
            }
            Button statusbutton = new Button();
            statusbutton.Size = new Size(patientDatabasePanel.Width - panelFifthLine.Location.X - counterOffset, ET_MAX_PRESS_SET); //new button here to single click for detail.
            statusbutton.BackColor = System.Drawing.Color.Transparent;
            statusbutton.BackgroundImage = compliancestatus;
            statusbutton.BackgroundImageLayout = ImageLayout.Center;
            statusbutton.FlatAppearance.BorderSize = 0;
            statusbutton.FlatStyle = FlatStyle.Flat;
            statusbutton.Location = new Point(panelFifthLine.Location.X + ET_FLOW_LIM_PCT, yStartingOffset - 8 + counter * rowWidth);
            // loadPatientTherapySummary_Click removes the first nine characters, which is the
            // length of "statusBar", to recover the id, so this prefix and that count must change
            // together.
            statusbutton.Name = "statusBar" + id;
            statusbutton.Size = new Size(51, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
            statusbutton.TabIndex = 38;
            statusbutton.UseVisualStyleBackColor = false;
            statusbutton.Click += new EventHandler(loadPatientTherapySummary_Click);
            ToolTip theToolTip = new ToolTip();
            theToolTip.ShowAlways = true;
            theToolTip.SetToolTip(statusbutton, tt_viewPatientComplianceInfo);
            // Each button gets its own ToolTip, and this handler disposes the tooltip together
            // with the button it describes.
            statusbutton.Disposed += delegate { theToolTip.Dispose(); };
            patientDatabasePanel.Controls.Add(statusbutton);
        }
        #endregion

        #region loadPatientTherapySummary_Click
        private void loadPatientTherapySummary_Click(object sender, EventArgs e)
        {
            string id = ((Button)sender).Name.Remove(0,9);
            currentPatientDetailID = id;

            // currentPatientDetailID is already updated at this point; only a patient with report
            // data opens the report tab, and any other patient gets the invalidSelection message.
            if (hasReportData(currentPatientDetailID))
            {
                bInFromClinicianWelcome = false;
                switchTabs(str_TAB_NAME_PATIENT_REPORT);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(invalidSelection);
            }
        }
        #endregion

        #region createDateSetupLabel
        //Creates the pateint list date of setup label
        private void createDateSetupLabel(string datesetup, int i, string id)
        {
            Label dateSetupLabel = new Label();
            dateSetupLabel.AutoSize = true;
            dateSetupLabel.AutoEllipsis = true;
            dateSetupLabel.Name = "datesetup" + id;

            string nicedateformat = "";
            if( datesetup != "")
            {
                try
                {
                    // The stored text is read as month/day/year: "3/7/2012" gives month 3, day 7
                    // and year 2012, and the result is written year first with the year padded to
                    // four digits.
                    int day = Convert.ToInt32(datesetup.Substring(datesetup.IndexOf("/") + 1, datesetup.LastIndexOf("/") - datesetup.IndexOf("/") - 1));
                    int month = Convert.ToInt32(datesetup.Substring(0, datesetup.IndexOf("/")));
                    int year = Convert.ToInt32(datesetup.Substring(datesetup.LastIndexOf("/") + 1));
                    nicedateformat = year.ToString("0000") + "-" + month.ToString(TESTER_NOOP)+ "-" + day.ToString(TESTER_NOOP);
                }
                catch(Exception e)
                {
                    Console.WriteLine(e.Message.ToString());
                    nicedateformat = datesetup;
                }
             }
            else
            {
                nicedateformat = datesetup;
            }
            dateSetupLabel.Text = nicedateformat;
            dateSetupLabel.BackColor = System.Drawing.Color.Transparent;
            dateSetupLabel.ForeColor = Color.Ivory;
            dateSetupLabel.Location = new Point(panelpatientdbSecondLine.Location.X + 16, yStartingOffset + i * rowWidth);
            patientDatabasePanel.Controls.Add(dateSetupLabel);
        }
        #endregion

        #region createSerialNumberLabel
        //creates the pateint list lables
        private void createSerialNumberLabel(string serialnumber, int i, string id)
        {
            Label serialNumberLabel = new Label();
            serialNumberLabel.AutoSize = true;
            serialNumberLabel.AutoEllipsis = true;
            serialNumberLabel.Location = new Point(panel4.Location.X + 16, yStartingOffset + i * rowWidth);
            serialNumberLabel.Name = "serial" + id;
            serialNumberLabel.Text = serialnumber;
            serialNumberLabel.ForeColor = Color.Ivory;
            patientDatabasePanel.Controls.Add(serialNumberLabel);
        }
        #endregion

        /// <summary>
        /// Adds a panel one pixel high across the full width of the list, offset by
        /// ET_MAX_PRESS_USED below the row position; its Name is "p" followed by the id.
        /// </summary>
        private void createLineUnder(int i, string id)
        {
            Panel line = new Panel();
            line.BorderStyle = BorderStyle.FixedSingle;
            line.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            line.Location = new Point(0, ET_MAX_PRESS_USED + yStartingOffset + i * rowWidth);
            line.Name = "p" + id;
            line.Size = new Size(patientDatabasePanel.Size.Width, 1);
            patientDatabasePanel.Controls.Add(line);     
        }

        #region createNameLinkLabel
        //Replaces Name Label for single clickability.
        private void createNameLinkLabel(string fullName, int i, string id)
        {
            LinkLabel nameLinkLabel = new LinkLabel();
            nameLinkLabel.AutoSize = false;
            nameLinkLabel.AutoEllipsis = true;
            nameLinkLabel.Location = new Point(3, yStartingOffset + i * rowWidth);
            // The Name is the bare id with no prefix, because nameLinkLabel_LinkClicked reads it
            // directly and savePatientDetail finds this link by a Name that starts with the id.
            nameLinkLabel.Name = id;
            nameLinkLabel.Size = new Size(127, ET_MIN_PRESS_SET);
            
            ToolTip theToolTip = new ToolTip();
            theToolTip.ShowAlways = true;
            theToolTip.SetToolTip(nameLinkLabel, tt_editPatientInfo);
            nameLinkLabel.Disposed += delegate { theToolTip.Dispose(); };
            // A full name of one space is what an empty first name and an empty last name give
            // when joined with a space; such a row shows createPatientText in gold instead.
            if (fullName == " ")
            {
                fullName = createPatientText;
                nameLinkLabel.LinkColor = Color.Gold;
            }
            nameLinkLabel.Text = fullName;
            nameLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(nameLinkLabel_LinkClicked);
            patientDatabasePanel.Controls.Add(nameLinkLabel);
            if (Type.GetType("Mono.Runtime") != null) nameLinkLabel.Height = nameLinkLabel.PreferredHeight; // Mono draws no line that does not fit whole
        }
        #endregion

        #region nameLinkLabel_LinkClicked
        public void nameLinkLabel_LinkClicked(
            object sender, //Event sender.
            EventArgs e) //Event arguments.
        {
            // The sender is a link label from createNameLinkLabel, so its Name is the id itself.
            string id = ((LinkLabel)sender).Name;
            currentPatientDetailID = id;
            // The detail boxes are filled before the tab switch, so the detail tab opens showing
            // this patient's data.
            patientDetailFill(id);
            switchTabs(str_TAB_NAME_PATIENT_DETAIL);
        }
        #endregion

        #region ReplaceSNwithBlank
        /// <summary>
        /// Sets the serial number of the cpaps row with this id to an empty string and marks the
        /// row unassigned; id must be a Guid string, or the Guid constructor throws.
        /// </summary>
        public void ReplaceSNwithBlank(string id)
        {
            //Replaces Last Device
            string thevalue = "";
            string commandstring =
       "update cpaps set serialnumber=@serialnumber, assigned='false' where id=@id;";

            DbParameter idparam =
                DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, id.Length, new Guid(id));
            DbParameter serialnumber =
                DBWrapper.CreateParameter("@serialnumber", SqlDbType.NVarChar, thevalue.Length, thevalue);
            insertCommand(commandstring, id, new DbParameter[] { idparam, serialnumber });
        }
        #endregion

        #endregion

        #region Patient List Helpers

        /// <summary>
        /// Folder path under the machine-wide application data folder, with a trailing backslash so
        /// that a file name can be appended directly.
        /// </summary>
        public static string strComplianceFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\ObneriaComplianceFolder\\";
        #endregion

        #endregion

        #region data structures

        /// <summary>
        /// Data holder for one recorded therapy event: when it happened, its description, its
        /// length, a numeric event type and ByteFive.
        /// </summary>
        public class therapyEvent
        {
            public therapyEvent() { }
            public DateTime time;
            public String description;
            public int eventLength;
            public int eventType;
            public uint ByteFive;
        };

        /// <summary>
        /// One therapy session: its events, its apnea and hypopnea counts and durations, its start
        /// and end, and its total time. The class has no logic, so every total keeps whatever value
        /// it is given.
        /// </summary>
        public class therapySession
        {
            public therapySession() { }
            public DateTime startTime;
            public List<therapyEvent> eventList;
            public int totalApneaEvents;
            public int totalTimeInApnea;    // total duration of obstructive apnea/hypopnea events, plus central apneas
            public int totalHypopneaEvents;
            public int totalTimeInHypopnea;
            public DateTime endTime;
            public TimeSpan totalSessionTime;
        }
        /// <summary>
        /// Groups the sessions of one day together with their summed time.
        /// </summary>
        public class therapyDay
        {
            public therapyDay() { }
            public DateTime day;           // Day of month
            public List<therapySession> sessionList;
            public TimeSpan totalTime;      // Sum of time in individual session
        }

        /// <summary>
        /// Only NoDeviceAttached has an explicit value, so the others follow as 1, 2 and 3;
        /// InsertRXData handles Transcend differently from every other value.
        /// </summary>
        public enum DeviceType : int
        {
            NoDeviceAttached = 0, ///< No device attached
            Transcend,            ///< Obneria Cpap
            TranscendEZEX,   ///< Obneria CpapEZEX
            TranscendAuto
        };

        /// <summary>
        /// Kinds of incoming message, numbered 0 to 3 in declaration order.
        /// </summary>
        enum inType : int
        {
            inCmd = 0,   //!< cmd message
            inRsp,       //!< response message
            inOther,     //!< other messages to be processed
            inNone       //!< no messages at all
        };

        /// <summary>
        /// Marks which sides of a PDF cell get a border, and the border colour.
        /// </summary>
        public struct pdfBorderStyle
        {
            public bool top;
            public bool bottom;
            public bool left;
            public bool right;
            public Color color;
        }

        #endregion     
    }
}
