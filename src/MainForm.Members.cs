/*
 * Holds the form's constructor, most of its shared state, the load handler, the device start-up
 * sequence and small helpers, plus two standalone classes of constants. Form1_Load selects the
 * saved language, which triggers the language handler. It then checks for compliance files, points
 * the file watcher at the compliance folder and runs the tab-change handler once for the starting
 * tab. initializeCpap either runs the full read-out sequence from an attached device or puts the
 * form into its no-device state. Other parts of the partial class read and write many of the
 * fields declared here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        #region Types
        /// <summary>
        /// Its numeric values match PatientConstants.DateRangeEnum member for member: lastyear and
        /// lstytr are both 1, lastday and lst24hrs are both 4. A cast through int therefore maps
        /// one to the other.
        /// </summary>
        public enum daterangetype
        {
            showalldata = 0,
            lastyear = 1,
            lastmonth = 2,
            lastweek = 3,
            lastday = 4,
            selectrange = 5
        }
        #endregion

        #region State
        public const string REVISION = "1";

        public BasicStatClass LeakManager = new BasicStatClass();
        public BasicStatClass FlowLimBreathingManager = new BasicStatClass();
        public BasicStatClass SnoreIndexManager = new BasicStatClass();
        public BasicStatClass HoursperNightManager = new BasicStatClass();
        public BasicStatClass AvgPressureManager = new BasicStatClass();
        public BasicStatClass LeakManagerRep = new BasicStatClass();
        public BasicStatClass FlowLimBreathingManagerRep = new BasicStatClass();
        public BasicStatClass SnoreIndexManagerRep = new BasicStatClass();
        public BasicStatClass HoursperNightManagerRep = new BasicStatClass();
        public BasicStatClass AvgPressureManagerRep = new BasicStatClass();

        public string currentPatientDetailID = "";
        public string activePatientDetailID = "";
        public string previousTab = "";
        public string previouspreviousTab = "";
        public string location = "";
        public string serialNumberGlobal = "";
        public string serial = "";
        public string tempserial = "";
        public string snum = "";
        public string serialNumber = "";
        public bool bActLikeFixedCPAP = false;
        public bool bGenerateEuropeanReport = false;
        /// <summary>
        /// -1 means no device type is set; loadLanguageStrings adds the device serial number to the
        /// title only when this differs from -1.
        /// </summary>
        public int iDeviceType = -1;
        /// <summary>
        /// Ends with a backslash, so file names can be appended directly, as the fault log cases of
        /// NextButton_Click do.
        /// </summary>
        public string desktopLocation = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "\\";
        public int pdfDefaultItemHeight;
        public int fontSize;
        public int defaultHeightOfItem = 20;
        public static int defaultSizeBetweenItems = 10;
        public int marginX;
        public int marginY;
        public int rowWidth = 25;
        public int yStartingOffset = 10;
        public int scaleSize = 3;
        public int allSort = -1;
        public int dateSort = -1;
        public int serialSort = -1;
        public int statusSort = -1;
        public int thirtySort = -1;
        public int echotimeout = 10;
        /// <summary>
        /// Starts at the short command timeout.
        /// </summary>
        public int commandtimeout = SHORT_CMD_TIMEOUT;
        public string commandThatisInProgress = "";
        public string errormsg = "";
        private inType inPhrase = inType.inNone;
        public string threadID = "";
        /// <summary>
        /// These are the same strings NextButton_Click passes to findControl when it looks for the
        /// serial number entry, first as a text box and then as a combo box.
        /// </summary>
        public const string comboBoxName = "serialNumberComboBox";
        public const string textBoxName = "pserialnumber";
        public List<string> patientNames = new List<string>();
        public List<string> patientSerialNumbers = new List<string>();
        public List<string> patientDateEntered = new List<string>();
        public List<int> lstMinPressureAchieveInDay = new List<int>();
        public List<int> lstMaxPressureAchieveInDay = new List<int>();
        public List<int> lstAvgPressureAchieveInDay = new List<int>();
        public string percentCompliantString = "0";
        public string percentcompliantlast30daysString = "0";
        public string faultEntriesDetailed = "";
        public string totalFaultsByType = "";
        public string strTTFFile = "";
        public string strTTFFileWithPath = "";
        /// <summary>
        /// These string fields start null; loadLanguageStrings fills any whose name appears as a
        /// key in the language table.
        /// </summary>
        public string strLowCompliance;
        public string strMidCompliance;
        public string strHighCompliance;
        public string strDaysofDaysAtleast4;
        public string strDaysofDaysBetween4And6;
        public string strDaysofDaysBetween6And8;
        public string strDaysofDaysWith8orMore;
        public string strNoteTimeZone;

        private string strPtFirstName = "";
        private string strPtLastName = "";
        private string strPtPhone = "";
        private string strPtStreet1 = "";
        private string strPtStreet2 = "";
        private string strPtCity = "";
        private string strPtCountry = "";
        private string strPtState = "";
        private string strPtZip = "";
        private string strPtEMAIL = "";
        private string strPtInsuranceCompany = "";
        private string strPtPolicyNumber = "";
        private string strPtPolicyHolder = "";
        private string strPtRelationshipToPolicyHolder = "";
        private string strPtPrescriptionDate = "";
        private string strPtBirthDate = "";
        private string strPtGroupNumber = "";
        private string strPtGender = "";
        private string strCPAPSSerialNumber = "";
        private string strCPAPSDateSetup = "";
        private string strCPAPSAssigned = "";
        private string strRXPressure = "";
        private string strRXMinPressure = "";
        private string strRXMaxPressure = "";
        private string strRXRampPressure = "";
        private string strRXRampTime = "";
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            // Taken inside the Load event, so it identifies the thread the form's UI runs on.
            threadID = Thread.CurrentThread.GetHashCode().ToString();
            // Resetting to -1 first makes the next assignment raise SelectedIndexChanged even when
            // the saved language already has the current index. The handler ignores -1. The second
            // assignment then saves the choice and loads the language strings.
            loginChooseLanguageComboBox.SelectedIndex = -1;
            loginChooseLanguageComboBox.SelectedIndex = Array.IndexOf(languages, getLanguageFromRegistry());
            checkForNewComplianceFiles();
            complianceFileWatcher.Path = Path.GetFullPath(strComplianceFolder);
            // Called directly with tabContro as sender, so the tab-change work also runs for the
            // tab shown at start-up.
            tabControl1_SelectedIndexChanged(tabContro, EventArgs.Empty);
        }

        private void initializeCpap()
        {
            // Any open port is closed before checkForCpap runs, so detection starts from a closed
            // port.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
            loginCantFindCpapLabel.Visible = false;
            if (checkForCpap() == "OK")
            {
                // The challenge exchange runs only when the challenge request returns "OK"; the
                // reads below run either way once the device is found.
                if (doCmd(CMD_GET_CHALLENGE_CODE, "", "") == "OK")
                {
                    challengresponse = answerChallenge(challengcode);
                    doCmd(CMD_SEND_CHALLENGE_RESPONSE, "", "");
                }
                // The order is configuration, calibration, compliance data (whose result is kept
                // in snum), fault log, then the database load. Only after all of these are the
                // login buttons enabled.
                readConfigFromCpap();
                readCalibrateFromCpap();
                snum = readAndConvertCompliance();
                readFaultLog();
                loadDataToDatabase();
                enableLoginScreenButtons();
            }
            else
            {
                // Device not found: the form enters its no-device state, the login buttons are
                // disabled and the can't-find label is shown.
                SetNoDevice();
                disableLoginScreenButtons();
                loginCantFindCpapLabel.Visible = true;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void buttonReportConfig_Click(object sender, EventArgs e)
        {
            switchTabs(str_TAB_NAME_CONFIGURE_REPORT);
        }

        /// <summary>
        /// Leads to the set-date-range tab, the step after the configure-report tab that
        /// buttonReportConfig_Click opens.
        /// </summary>
        private void configurereport_Click(object sender, EventArgs e)
        {
            switchTabs(str_TAB_NAME_SET_DATE_RANGE);
        }

        /// <summary>
        /// Pads with one space on each side: "abc" becomes " abc ".
        /// </summary>
        private string AddSp(string s)
        {
            return " " + s + " ";
        }

        private string getSerialNumberFromFile(string path)
        {
            byte[] fileData = File.ReadAllBytes(path);
            string serialNumber = "";
            // Reads bytes from offset 2 through 0x21 and stops at the first zero byte, so the
            // result has at most 32 characters. For example, bytes "AB12" followed by 0 give
            // "AB12". A file that ends before a zero byte or offset 0x21 throws
            // IndexOutOfRangeException.
            for (int i = 2; i < 0x22 && fileData[i] != 0; i++)
            {
                // Each byte is cast straight to char, so values above 127 become the matching
                // Latin-1 code points.
                serialNumber += (char)fileData[i];
            }
            return serialNumber;
        }
    }

    public class PatientConstants
    {
        public enum DateRangeEnum
        {
            All = 0,
            lstweek = 3,
            lstmonth = 2,
            lstytr = 1,
            lst24hrs = 4,
            customdts = 5
        }
    }

    /// <summary>
    /// Integer event codes with gaps between values (3, 4, 7, 8 and others are absent), so they are
    /// values to compare against, not a dense range.
    /// </summary>
    public class EventList
    {
        public const int ET_ON = 1;
        public const int ET_OFF = 2;
        public const int ET_PRESSURE_RAMP_START = 5;
        public const int ET_PRESSURE_RAMP_END = 6;
        public const int ET_APNEA = 9;
        public const int ET_RESPIRATION_RATE = 11;
        public const int ET_ENTER_BREATHING = 12;
        public const int ET_ENTER_SLEEP_LIGHTS_OFF = 16;
        public const int ET_ENTER_SLEEP_LIGHTS_ON = 17;
        public const int ET_IPAP = 18;
        public const int ET_EPAP = 19;
        public const int ET_BREATHING_PER_MINUTE = 22;
        public const int ET_MAX_IPAP = 23;
        public const int ET_IPAP_CLIPPED_LOW = 24;
        public const int ET_IPAP_CLIPPED_HIGH = 25;
        public const int ET_IPAPEPAPDELTA_CLIPPED_LOW = 26;
        public const int ET_IPAPEPAPDELTA_CLIPPED_HIGH = 27;
    }
}
