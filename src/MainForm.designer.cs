namespace NorraLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            gmailLabel = new System.Windows.Forms.LinkLabel();
            aolLabel = new System.Windows.Forms.LinkLabel();
            hotmailLabel = new System.Windows.Forms.LinkLabel();
            yahooLabel = new System.Windows.Forms.LinkLabel();
            backButton = new System.Windows.Forms.Button();
            nextButton = new System.Windows.Forms.Button();
            ExitButton = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            buttonReportRange = new System.Windows.Forms.Button();
            loadingDBlabel = new System.Windows.Forms.Label();
            loadingdbbar = new System.Windows.Forms.ProgressBar();
            HintLabel = new System.Windows.Forms.Label();
            CommandBusyCheckBox = new System.Windows.Forms.CheckBox();
            panel3 = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            serialPort1 = new System.IO.Ports.SerialPort(components);
            panel5 = new System.Windows.Forms.Panel();
            saveComplianceFile = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            tabContro = new System.Windows.Forms.TabControl();
            login = new System.Windows.Forms.TabPage();
            dbSetupButton = new System.Windows.Forms.Button();
            buttonReportConfig = new System.Windows.Forms.Button();
            loginChooseManualLabel = new System.Windows.Forms.Label();
            welcomeViewUserManualsComboBox = new System.Windows.Forms.ComboBox();
            aboutButton = new System.Windows.Forms.Button();
            loginChooseLanguageComboBox = new System.Windows.Forms.ComboBox();
            loginChooseLanguageLabel = new System.Windows.Forms.Label();
            loginPasswordReqLabel = new System.Windows.Forms.Label();
            loginCantFindCpapLabel = new System.Windows.Forms.Label();
            loginSubHeaderLabel = new System.Windows.Forms.Label();
            loginHeaderLabel = new System.Windows.Forms.Label();
            clinicianButton = new System.Windows.Forms.Button();
            patientButton = new System.Windows.Forms.Button();
            patient = new System.Windows.Forms.TabPage();
            patientViewProviderInfo = new System.Windows.Forms.Button();
            PatientcmH2OLabel4 = new System.Windows.Forms.Label();
            MaxPressureData = new System.Windows.Forms.Label();
            PatientMaxPressureLabel = new System.Windows.Forms.Label();
            PatientcmH2OLabel3 = new System.Windows.Forms.Label();
            MinPressureData = new System.Windows.Forms.Label();
            PatientMinPressureLabel = new System.Windows.Forms.Label();
            EPRData = new System.Windows.Forms.Label();
            patientEPRLabel = new System.Windows.Forms.Label();
            serialNumberData = new System.Windows.Forms.Label();
            currentPressureData = new System.Windows.Forms.Label();
            patientCMH2OLabel2 = new System.Windows.Forms.Label();
            patientMinutesLabel = new System.Windows.Forms.Label();
            patientCMH2OLabel1 = new System.Windows.Forms.Label();
            patientViewLogButton = new System.Windows.Forms.Button();
            patientEmailComplianceButton = new System.Windows.Forms.Button();
            patientViewComplianceButton = new System.Windows.Forms.Button();
            patientSubHeaderLabel = new System.Windows.Forms.Label();
            patientHeaderLabel = new System.Windows.Forms.Label();
            rampTimeData = new System.Windows.Forms.Label();
            patientRampTimeLabel = new System.Windows.Forms.Label();
            rampPressureData = new System.Windows.Forms.Label();
            patientRampPressureLabel = new System.Windows.Forms.Label();
            rampText = new System.Windows.Forms.Label();
            patientCurrentPressureLabel = new System.Windows.Forms.Label();
            patientSerialNumberLabel = new System.Windows.Forms.Label();
            patientWorldBackground = new System.Windows.Forms.PictureBox();
            email = new System.Windows.Forms.TabPage();
            emailEmailComplianceGroupBox = new System.Windows.Forms.GroupBox();
            tbProvEmail1 = new System.Windows.Forms.TextBox();
            emailReportSavedToDesktopLabel = new System.Windows.Forms.Label();
            label139 = new System.Windows.Forms.Label();
            textReportFileLocation = new System.Windows.Forms.TextBox();
            lbProvEmailText1 = new System.Windows.Forms.Label();
            emailStep2Label = new System.Windows.Forms.Label();
            emailStep1Label = new System.Windows.Forms.Label();
            generateComplianceEmail = new System.Windows.Forms.Button();
            yahooAttachment = new System.Windows.Forms.LinkLabel();
            microsoftOutlookAttachment = new System.Windows.Forms.LinkLabel();
            aolAttachment = new System.Windows.Forms.LinkLabel();
            hotmailAttachment = new System.Windows.Forms.LinkLabel();
            emailHowToSendEmailLabel = new System.Windows.Forms.Label();
            gmailAttachment = new System.Windows.Forms.LinkLabel();
            emailHeaderLabel = new System.Windows.Forms.Label();
            emailSubHeaderLabel = new System.Windows.Forms.Label();
            patientLog = new System.Windows.Forms.TabPage();
            emailComplianceGroupBoxFaultLog = new System.Windows.Forms.GroupBox();
            tbProvEmail3 = new System.Windows.Forms.TextBox();
            emailReportSavedToDesktopLabelFaultLog = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            textFaultLogFileName = new System.Windows.Forms.TextBox();
            lbProvEmailText3 = new System.Windows.Forms.Label();
            emailStep2LabelFaultLog = new System.Windows.Forms.Label();
            emailStep1LabelFaultLog = new System.Windows.Forms.Label();
            patientLogTextBox = new System.Windows.Forms.TextBox();
            pfaultlogSubHeaderLabel = new System.Windows.Forms.Label();
            faultlogHeaderLabel = new System.Windows.Forms.Label();
            password = new System.Windows.Forms.TabPage();
            passwordResultText = new System.Windows.Forms.Label();
            passwordHeaderLabel = new System.Windows.Forms.Label();
            passwordText = new System.Windows.Forms.TextBox();
            passwordInputPasswordLabel = new System.Windows.Forms.Label();
            cliniciandefault = new System.Windows.Forms.TabPage();
            restoreDatabaseButton = new System.Windows.Forms.Button();
            backupDatabaseButton = new System.Windows.Forms.Button();
            patientsetupbutton = new System.Windows.Forms.Button();
            patientdbbutton = new System.Windows.Forms.Button();
            patientdb = new System.Windows.Forms.TabPage();
            patientdbStatusButton = new System.Windows.Forms.Button();
            patientdbPercentThirtyButton = new System.Windows.Forms.Button();
            patientdbTotalPatientsLabel = new System.Windows.Forms.Label();
            patientdbPercentAllButton = new System.Windows.Forms.Button();
            patientdbTotalPatientsData = new System.Windows.Forms.Label();
            patientdbCreateNewPatientButton = new System.Windows.Forms.Button();
            patientdbPercentCompliantLabel = new System.Windows.Forms.Label();
            patientdbDateSetupButton = new System.Windows.Forms.Button();
            patientdbSerialNumberButton = new System.Windows.Forms.Button();
            patientdbPatientNameButton = new System.Windows.Forms.Button();
            patientDatabasePanel = new System.Windows.Forms.Panel();
            panelFourthLine = new System.Windows.Forms.Panel();
            panelThirdLine = new System.Windows.Forms.Panel();
            panelFifthLine = new System.Windows.Forms.Panel();
            panelpatientdbSecondLine = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            patientdetail = new System.Windows.Forms.TabPage();
            patientDetailPanel = new System.Windows.Forms.Panel();
            gbCurrentPrescription = new System.Windows.Forms.GroupBox();
            pannelCurrentPrescription = new System.Windows.Forms.Panel();
            patientdetailEZEXLabel = new System.Windows.Forms.Label();
            pezex = new System.Windows.Forms.Label();
            patientdetailMaxPressureLabel = new System.Windows.Forms.Label();
            patientdetailPressureLabel = new System.Windows.Forms.Label();
            pmaxpressure = new System.Windows.Forms.Label();
            pramptime = new System.Windows.Forms.Label();
            pramppressure = new System.Windows.Forms.Label();
            ppressure = new System.Windows.Forms.Label();
            patientdetailMinPressureLabel = new System.Windows.Forms.Label();
            pminpressure = new System.Windows.Forms.Label();
            patientdetailStartingRampPressureLabel = new System.Windows.Forms.Label();
            patientdetailRampTimeLabel = new System.Windows.Forms.Label();
            gbInsuranceInformation = new System.Windows.Forms.GroupBox();
            patientdetailInsuranceProviderLabel = new System.Windows.Forms.Label();
            pprescriptiondate = new System.Windows.Forms.DateTimePicker();
            patientdetailPrescriptionDateLabel = new System.Windows.Forms.Label();
            pgroupnumber = new System.Windows.Forms.TextBox();
            patientdetailRelationshiptoPolicyHolderLabel = new System.Windows.Forms.Label();
            prelationshiptopolicyholder = new System.Windows.Forms.TextBox();
            patientdetailPolicyHolderNameLabel = new System.Windows.Forms.Label();
            pholdername = new System.Windows.Forms.TextBox();
            ppolicynumber = new System.Windows.Forms.TextBox();
            pinsurancename = new System.Windows.Forms.TextBox();
            patientdetailGroupNumberLabel = new System.Windows.Forms.Label();
            patientdetailPolicyHolderIDLabel = new System.Windows.Forms.Label();
            gbPatientInformation = new System.Windows.Forms.GroupBox();
            patientdetailFirstNameLabel = new System.Windows.Forms.Label();
            PatientFirstNameText = new System.Windows.Forms.TextBox();
            plname = new System.Windows.Forms.TextBox();
            patientdetailLastNameLabel = new System.Windows.Forms.Label();
            patientdetailBirthDateLabel = new System.Windows.Forms.Label();
            pCountry = new System.Windows.Forms.TextBox();
            patientdetailAddress2Label = new System.Windows.Forms.Label();
            patientdetailCountryLabel = new System.Windows.Forms.Label();
            patientdetailEmailAddressLabel = new System.Windows.Forms.Label();
            patientdetailPhoneLabel = new System.Windows.Forms.Label();
            patientdetailZipLabel = new System.Windows.Forms.Label();
            patientdetailStateLabel = new System.Windows.Forms.Label();
            patientdetailCityLabel = new System.Windows.Forms.Label();
            patientdetailAddress1Label = new System.Windows.Forms.Label();
            patientdetailGenderLabel = new System.Windows.Forms.Label();
            pbirthdate = new System.Windows.Forms.DateTimePicker();
            pgender = new System.Windows.Forms.ComboBox();
            paddress1 = new System.Windows.Forms.TextBox();
            paddress2 = new System.Windows.Forms.TextBox();
            pcity = new System.Windows.Forms.TextBox();
            pstate = new System.Windows.Forms.ComboBox();
            pzip = new System.Windows.Forms.TextBox();
            pphone = new System.Windows.Forms.TextBox();
            pemail = new System.Windows.Forms.TextBox();
            deletePatientFromDatabase = new System.Windows.Forms.Button();
            removeSerialNumberButton = new System.Windows.Forms.Button();
            patientdetailRequiredFieldsLabel = new System.Windows.Forms.Label();
            pchangeCPAP = new System.Windows.Forms.Button();
            patientreport = new System.Windows.Forms.TabPage();
            patientReportTabPage = new System.Windows.Forms.TabControl();
            patientReportSummaryPage = new System.Windows.Forms.TabPage();
            labNoDataWarning = new System.Windows.Forms.Label();
            reportSummaryPanel = new System.Windows.Forms.Panel();
            patientReportDetailPage = new System.Windows.Forms.TabPage();
            reportLeakandAHIPanel = new System.Windows.Forms.Panel();
            reportDetailPanel = new System.Windows.Forms.Panel();
            reportSummary = new System.Windows.Forms.Panel();
            patientreportComplianceDetailButton = new System.Windows.Forms.Button();
            patientreportDeleteAllComplianceInfoButton = new System.Windows.Forms.Button();
            patientreportSaveReportAsPDFButton = new System.Windows.Forms.Button();
            Welcome = new System.Windows.Forms.TabPage();
            welcomeSubHeaderLabel = new System.Windows.Forms.Label();
            welcomeHeaderLabel = new System.Windows.Forms.Label();
            welcomeCPAPFunctionsGroupBox = new System.Windows.Forms.GroupBox();
            lblTotalPatientHours = new System.Windows.Forms.Label();
            lblTotalDeviceHours = new System.Windows.Forms.Label();
            welcomeViewFaultLogButton = new System.Windows.Forms.Button();
            welcomeResetComplianceButton = new System.Windows.Forms.Button();
            welcomeRetrieveComplianceButton = new System.Windows.Forms.Button();
            welcomeCpapSettingsButton = new System.Windows.Forms.Button();
            clinicianlog = new System.Windows.Forms.TabPage();
            strFaultLogHeader = new System.Windows.Forms.Label();
            emailComplianceGroupBoxClinicianFaultLog = new System.Windows.Forms.GroupBox();
            tbProvEmail2 = new System.Windows.Forms.TextBox();
            emailReportSavedToDesktopLabelClinicianFaultLog = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            textFaultLogFileNameClinician = new System.Windows.Forms.TextBox();
            lbProvEmailText2 = new System.Windows.Forms.Label();
            emailStep2LabelClinicianFaultLog = new System.Windows.Forms.Label();
            emailStep1LabelClinicianFaultLog = new System.Windows.Forms.Label();
            clinicianLogTextBox = new System.Windows.Forms.TextBox();
            clinicianfaultlogSubHeaderLabel = new System.Windows.Forms.Label();
            Review = new System.Windows.Forms.TabPage();
            reviewSubHeaderLabel = new System.Windows.Forms.Label();
            reviewHeaderLabel = new System.Windows.Forms.Label();
            reviewReviewCpapSettingsGroupBox = new System.Windows.Forms.GroupBox();
            EPRReviewActual = new System.Windows.Forms.Label();
            reviewEPRLabel = new System.Windows.Forms.Label();
            MaxPressureReviewActual = new System.Windows.Forms.Label();
            reviewMaxPressureLabel = new System.Windows.Forms.Label();
            MinPressureReviewActual = new System.Windows.Forms.Label();
            reviewMinPressureLabel = new System.Windows.Forms.Label();
            companyNameReview = new System.Windows.Forms.Label();
            companyPhoneReview = new System.Windows.Forms.Label();
            companyEmailReview = new System.Windows.Forms.Label();
            reviewCalibrateCpapButton = new System.Windows.Forms.Button();
            reviewChangeCpapSettingsButton = new System.Windows.Forms.Button();
            reviewCompanyNameLabel = new System.Windows.Forms.Label();
            reviewEmailLabel = new System.Windows.Forms.Label();
            reviewPhoneLabel = new System.Windows.Forms.Label();
            reviewRampFeatureLabel = new System.Windows.Forms.Label();
            RampReviewState = new System.Windows.Forms.Label();
            RampPressureReviewlabel = new System.Windows.Forms.Label();
            RampTimeReviewLabel = new System.Windows.Forms.Label();
            PressureReviewActual = new System.Windows.Forms.Label();
            reviewStartingRampPressureLabel = new System.Windows.Forms.Label();
            reviewRampTimeLabel = new System.Windows.Forms.Label();
            reviewTherapyPressureLabel = new System.Windows.Forms.Label();
            Calibration = new System.Windows.Forms.TabPage();
            calibrationPleaseWaitLabel = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            calibrationTrackBar = new System.Windows.Forms.TrackBar();
            calibrationStartBlowerButton = new System.Windows.Forms.Button();
            calibrationValueLabel = new System.Windows.Forms.Label();
            calibrationPressureOffsetLabel = new System.Windows.Forms.Label();
            calibrationTherapyPressureValue = new System.Windows.Forms.Label();
            calibrationUpButton = new System.Windows.Forms.Button();
            calibrationTherapyPressureLabel = new System.Windows.Forms.Label();
            calibrationDownButton = new System.Windows.Forms.Button();
            calibrationStepsLabel = new System.Windows.Forms.Label();
            calibrationHeaderLabel = new System.Windows.Forms.Label();
            ProviderInfo = new System.Windows.Forms.TabPage();
            providerinfoWarningLabel = new System.Windows.Forms.Label();
            providerinfoHeaderLabel = new System.Windows.Forms.Label();
            providerinfoSubHeaderLabel = new System.Windows.Forms.Label();
            providerinfoGroupBox = new System.Windows.Forms.GroupBox();
            companyPhoneFromCpapValue = new System.Windows.Forms.Label();
            companyEmailFromCpapValue = new System.Windows.Forms.Label();
            companyNameFromCpapValue = new System.Windows.Forms.Label();
            providerinfoNewCpapProviderInfoLabel = new System.Windows.Forms.Label();
            providerinfoCurrentCpapProviderInfoLabel = new System.Windows.Forms.Label();
            providerinfoCurrentCompanyNameLabel = new System.Windows.Forms.Label();
            providerinfoCurrentEmailLabel = new System.Windows.Forms.Label();
            providerinfoCurrentPhoneLabel = new System.Windows.Forms.Label();
            ProviderCompanyNameTextBox = new System.Windows.Forms.TextBox();
            providerinfoNewCompanyNameLabel = new System.Windows.Forms.Label();
            ProviderPhoneTextBox = new System.Windows.Forms.TextBox();
            ProviderCEmailTextBox = new System.Windows.Forms.TextBox();
            providerinfoNewEmailLabel = new System.Windows.Forms.Label();
            providerinfoNewPhoneLabel = new System.Windows.Forms.Label();
            TherapyPressure = new System.Windows.Forms.TabPage();
            therapypressureHeaderLabel = new System.Windows.Forms.Label();
            therapypressureGroupBox = new System.Windows.Forms.GroupBox();
            TherapyPressure20RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure19RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure18RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure17RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure5RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure4RadioButton = new System.Windows.Forms.RadioButton();
            panel2 = new System.Windows.Forms.Panel();
            therapyPressureScreenPressureDisplayValue = new System.Windows.Forms.Label();
            therapypressureTherapyPressureLabel = new System.Windows.Forms.Label();
            therapypressureMMAdjustmentLabel = new System.Windows.Forms.Label();
            TherapyPressure14RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure15RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure16RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure13RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure9RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure12RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure10RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure11RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure8RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure7RadioButton = new System.Windows.Forms.RadioButton();
            TherapyPressure6RadioButton = new System.Windows.Forms.RadioButton();
            therapypressureTenthsTrackBar = new System.Windows.Forms.TrackBar();
            therapypressureSubHeaderLabel = new System.Windows.Forms.Label();
            RampTime = new System.Windows.Forms.TabPage();
            ramptimeDescGroupBox = new System.Windows.Forms.GroupBox();
            rampDescLabel = new System.Windows.Forms.Label();
            rampEnableGroupBox = new System.Windows.Forms.GroupBox();
            rampDisableRampRadioButton = new System.Windows.Forms.RadioButton();
            rampEnableRampRadioButton = new System.Windows.Forms.RadioButton();
            ramptimeHeaderLabel = new System.Windows.Forms.Label();
            RampPressure = new System.Windows.Forms.TabPage();
            rampsettingsRampDurationGroupBox = new System.Windows.Forms.GroupBox();
            RampTime35RadioButton = new System.Windows.Forms.RadioButton();
            RampTime40RadioButton = new System.Windows.Forms.RadioButton();
            RampTime45RadioButton = new System.Windows.Forms.RadioButton();
            RampTime30RadioButton = new System.Windows.Forms.RadioButton();
            RampTime25RadioButton = new System.Windows.Forms.RadioButton();
            RampTime15RadioButton = new System.Windows.Forms.RadioButton();
            RampTime20RadioButton = new System.Windows.Forms.RadioButton();
            RampTime5RadioButton = new System.Windows.Forms.RadioButton();
            RampTime10RadioButton = new System.Windows.Forms.RadioButton();
            rampsettingsRampPressureGroupBox = new System.Windows.Forms.GroupBox();
            RampPressure19RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure18RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure17RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure16RadioButton = new System.Windows.Forms.RadioButton();
            panel6 = new System.Windows.Forms.Panel();
            rampsettingsTherapyPressureValue = new System.Windows.Forms.Label();
            rampsettingsTherapyPressureLabel = new System.Windows.Forms.Label();
            RampPressure14RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure15RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure13RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure9RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure12RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure10RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure11RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure8RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure4RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure7RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure5RadioButton = new System.Windows.Forms.RadioButton();
            RampPressure6RadioButton = new System.Windows.Forms.RadioButton();
            rampsettingsHeaderLabel = new System.Windows.Forms.Label();
            Summary = new System.Windows.Forms.TabPage();
            writeToCpapProgressBar = new System.Windows.Forms.ProgressBar();
            summaryHeaderLabel = new System.Windows.Forms.Label();
            buttonProgramCPAP = new System.Windows.Forms.Button();
            summaryPleaseWaitLabel = new System.Windows.Forms.Label();
            summarySettingsNotYetSavedLabel = new System.Windows.Forms.Label();
            summaryNewCpapSettingsGroupBox = new System.Windows.Forms.GroupBox();
            summarycmH2O5Label = new System.Windows.Forms.Label();
            EPRPressureSummaryLabel = new System.Windows.Forms.Label();
            summaryEzExLabel = new System.Windows.Forms.Label();
            summarycmH2O4Label = new System.Windows.Forms.Label();
            PressureMaxSummaryLabel = new System.Windows.Forms.Label();
            summaryTherapyMaxPressureLabel = new System.Windows.Forms.Label();
            summarycmH2O3Label = new System.Windows.Forms.Label();
            PressureMinSummaryLabel = new System.Windows.Forms.Label();
            summaryTherapyMinPressureLabel = new System.Windows.Forms.Label();
            companyNameSummary = new System.Windows.Forms.Label();
            companyPhoneSummary = new System.Windows.Forms.Label();
            companyEmailSummary = new System.Windows.Forms.Label();
            summaryCompanyNameLabel = new System.Windows.Forms.Label();
            summaryEmailLabel = new System.Windows.Forms.Label();
            summaryPhoneLabel = new System.Windows.Forms.Label();
            summaryRampFeatureLabel = new System.Windows.Forms.Label();
            RampSummaryState = new System.Windows.Forms.Label();
            summarycmH2O2Label = new System.Windows.Forms.Label();
            summaryMinutesLabel = new System.Windows.Forms.Label();
            summarycmH2O1Label = new System.Windows.Forms.Label();
            RampPressureSummaryLabel = new System.Windows.Forms.Label();
            RampTimeSummaryLabel = new System.Windows.Forms.Label();
            PressureSummaryLabel = new System.Windows.Forms.Label();
            summaryStartingPressureLabel = new System.Windows.Forms.Label();
            summaryRampDurationLabel = new System.Windows.Forms.Label();
            summaryTherapyPressureLabel = new System.Windows.Forms.Label();
            AutoPAPTab = new System.Windows.Forms.TabPage();
            gbAutoPAPSetup = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            lblAutoPAPStartPressure = new System.Windows.Forms.Label();
            tbarAutoPAPStartPressure = new System.Windows.Forms.TrackBar();
            groupBox1 = new System.Windows.Forms.GroupBox();
            radbutEPR3 = new System.Windows.Forms.RadioButton();
            radbutEPR2 = new System.Windows.Forms.RadioButton();
            radbutEPR1 = new System.Windows.Forms.RadioButton();
            radbutEPR0 = new System.Windows.Forms.RadioButton();
            lblMaxTargetPressure = new System.Windows.Forms.Label();
            lblAutoPAPMaxPressure = new System.Windows.Forms.Label();
            tbarAutoPAPMaxPressure = new System.Windows.Forms.TrackBar();
            lblMinTargetPressure = new System.Windows.Forms.Label();
            lblAutoPAPMinPressure = new System.Windows.Forms.Label();
            tbarAutoPAPMinPressure = new System.Windows.Forms.TrackBar();
            setminpressure = new System.Windows.Forms.TabPage();
            lblMinTherapyPressureInstructions = new System.Windows.Forms.Label();
            lblMinTherapyPressureLabel = new System.Windows.Forms.Label();
            groupBoxSelectMinPressure = new System.Windows.Forms.GroupBox();
            rbMinPress20 = new System.Windows.Forms.RadioButton();
            rbMinPress19 = new System.Windows.Forms.RadioButton();
            rbMinPress18 = new System.Windows.Forms.RadioButton();
            rbMinPress17 = new System.Windows.Forms.RadioButton();
            rbMinPress5 = new System.Windows.Forms.RadioButton();
            rbMinPress4 = new System.Windows.Forms.RadioButton();
            rbMinPress14 = new System.Windows.Forms.RadioButton();
            rbMinPress15 = new System.Windows.Forms.RadioButton();
            rbMinPress16 = new System.Windows.Forms.RadioButton();
            rbMinPress13 = new System.Windows.Forms.RadioButton();
            rbMinPress9 = new System.Windows.Forms.RadioButton();
            rbMinPress12 = new System.Windows.Forms.RadioButton();
            rbMinPress10 = new System.Windows.Forms.RadioButton();
            rbMinPress11 = new System.Windows.Forms.RadioButton();
            rbMinPress8 = new System.Windows.Forms.RadioButton();
            rbMinPress7 = new System.Windows.Forms.RadioButton();
            rbMinPress6 = new System.Windows.Forms.RadioButton();
            setmaxpressure = new System.Windows.Forms.TabPage();
            lblMaxTherapyPressureInstructions = new System.Windows.Forms.Label();
            lblMaxTherapyPressureLabel = new System.Windows.Forms.Label();
            groupboxSelectMaxPressure = new System.Windows.Forms.GroupBox();
            rbMaxPress20 = new System.Windows.Forms.RadioButton();
            rbMaxPress19 = new System.Windows.Forms.RadioButton();
            rbMaxPress18 = new System.Windows.Forms.RadioButton();
            rbMaxPress17 = new System.Windows.Forms.RadioButton();
            rbMaxPress15 = new System.Windows.Forms.RadioButton();
            rbMaxPress16 = new System.Windows.Forms.RadioButton();
            rbMaxPress14 = new System.Windows.Forms.RadioButton();
            rbMaxPress13 = new System.Windows.Forms.RadioButton();
            rbMaxPress12 = new System.Windows.Forms.RadioButton();
            rbMaxPress11 = new System.Windows.Forms.RadioButton();
            rbMaxPress10 = new System.Windows.Forms.RadioButton();
            rbMaxPress9 = new System.Windows.Forms.RadioButton();
            rbMaxPress8 = new System.Windows.Forms.RadioButton();
            rbMaxPress7 = new System.Windows.Forms.RadioButton();
            rbMaxPress6 = new System.Windows.Forms.RadioButton();
            rbMaxPress5 = new System.Windows.Forms.RadioButton();
            rbMaxPress4 = new System.Windows.Forms.RadioButton();
            setstartpressure = new System.Windows.Forms.TabPage();
            lbStartPressureLabel = new System.Windows.Forms.Label();
            groupboxSelectStartingPressure = new System.Windows.Forms.GroupBox();
            panel7 = new System.Windows.Forms.Panel();
            StartPressureScreenPressureDisplayValue = new System.Windows.Forms.Label();
            lbStartPressure = new System.Windows.Forms.Label();
            lbStartPessureMMAdjustmentLabel = new System.Windows.Forms.Label();
            rbStartPress20 = new System.Windows.Forms.RadioButton();
            rbStartPress19 = new System.Windows.Forms.RadioButton();
            rbStartPress18 = new System.Windows.Forms.RadioButton();
            rbStartPress17 = new System.Windows.Forms.RadioButton();
            rbStartPress16 = new System.Windows.Forms.RadioButton();
            rbStartPress15 = new System.Windows.Forms.RadioButton();
            rbStartPress14 = new System.Windows.Forms.RadioButton();
            rbStartPress13 = new System.Windows.Forms.RadioButton();
            rbStartPress12 = new System.Windows.Forms.RadioButton();
            rbStartPress11 = new System.Windows.Forms.RadioButton();
            rbStartPress10 = new System.Windows.Forms.RadioButton();
            rbStartPress9 = new System.Windows.Forms.RadioButton();
            rbStartPress8 = new System.Windows.Forms.RadioButton();
            rbStartPress7 = new System.Windows.Forms.RadioButton();
            rbStartPress6 = new System.Windows.Forms.RadioButton();
            rbStartPress5 = new System.Windows.Forms.RadioButton();
            rbStartPress4 = new System.Windows.Forms.RadioButton();
            StartpressureTenthsTrackBar = new System.Windows.Forms.TrackBar();
            lblStartherapyPressureInstructions = new System.Windows.Forms.Label();
            selectdevicetype = new System.Windows.Forms.TabPage();
            groupboxSelectDeviceType = new System.Windows.Forms.GroupBox();
            rbFixedType = new System.Windows.Forms.RadioButton();
            rbAutoType = new System.Windows.Forms.RadioButton();
            lblDeviceTyprInstructions = new System.Windows.Forms.Label();
            lblDeviceTypeLabel = new System.Windows.Forms.Label();
            selectezex = new System.Windows.Forms.TabPage();
            lblEZEXInstructions = new System.Windows.Forms.Label();
            lblSelectEEZEXLabel = new System.Windows.Forms.Label();
            gbSelectEZEX = new System.Windows.Forms.GroupBox();
            rbEZEX3 = new System.Windows.Forms.RadioButton();
            rbEZEX2 = new System.Windows.Forms.RadioButton();
            rbEZEX1 = new System.Windows.Forms.RadioButton();
            rbEZEX0 = new System.Windows.Forms.RadioButton();
            compliancesummaryreport = new System.Windows.Forms.TabPage();
            lblComplianceEventsReportLabel = new System.Windows.Forms.Label();
            tbEventsSumRep = new System.Windows.Forms.TextBox();
            configurereport = new System.Windows.Forms.TabPage();
            gbConfigComplianceHrs = new System.Windows.Forms.GroupBox();
            buttonComplianceHoursCancel = new System.Windows.Forms.Button();
            lblConfigureReportHrsNote = new System.Windows.Forms.Label();
            labHrsofTHigh = new System.Windows.Forms.Label();
            txtMidtoHighHours = new System.Windows.Forms.Label();
            labHrsofTMid = new System.Windows.Forms.Label();
            labHrsofTLow = new System.Windows.Forms.Label();
            butMakeChangePerminent = new System.Windows.Forms.Button();
            txtHighHours = new System.Windows.Forms.Label();
            txtLowtoMidHours = new System.Windows.Forms.Label();
            txtLowHours = new System.Windows.Forms.Label();
            numComplianceHrHigh = new System.Windows.Forms.NumericUpDown();
            numComplianceHrLow = new System.Windows.Forms.NumericUpDown();
            numComplianceHrMid = new System.Windows.Forms.NumericUpDown();
            settings = new System.Windows.Forms.TabPage();
            gbDBSetup = new System.Windows.Forms.GroupBox();
            lblTestPassFail = new System.Windows.Forms.Label();
            btnDBSetupTestConnection = new System.Windows.Forms.Button();
            cbDBSetupWindowsAuth = new System.Windows.Forms.CheckBox();
            btnDBSetupCancel = new System.Windows.Forms.Button();
            btnDBSetupSave = new System.Windows.Forms.Button();
            lblDBSetupPassword = new System.Windows.Forms.Label();
            lblDBSetupUser = new System.Windows.Forms.Label();
            lblDBSetupDatabase = new System.Windows.Forms.Label();
            lblDBSetupServer = new System.Windows.Forms.Label();
            tbDBSetupPassword = new System.Windows.Forms.TextBox();
            tbDBSetupUser = new System.Windows.Forms.TextBox();
            tbDBSetupDatabase = new System.Windows.Forms.TextBox();
            tbDBSetupServer = new System.Windows.Forms.TextBox();
            rbDBSetupCompact = new System.Windows.Forms.RadioButton();
            rbDBSetupFull = new System.Windows.Forms.RadioButton();
            lblDBSettings = new System.Windows.Forms.Label();
            setdaterange = new System.Windows.Forms.TabPage();
            gbSetReportDateRange = new System.Windows.Forms.GroupBox();
            buttonDateRangeCancel = new System.Windows.Forms.Button();
            rbAllData = new System.Windows.Forms.RadioButton();
            buttonMakeDateRangePerminent = new System.Windows.Forms.Button();
            rbSekectRange = new System.Windows.Forms.RadioButton();
            rbLastYear = new System.Windows.Forms.RadioButton();
            dateTimePickerEndRange = new System.Windows.Forms.DateTimePicker();
            labEndDate = new System.Windows.Forms.Label();
            labStartDate = new System.Windows.Forms.Label();
            dateTimePickerStartRange = new System.Windows.Forms.DateTimePicker();
            rbLastMonth = new System.Windows.Forms.RadioButton();
            rbLastWeek = new System.Windows.Forms.RadioButton();
            rbLast24Hrs = new System.Windows.Forms.RadioButton();
            timer1 = new System.Windows.Forms.Timer(components);
            bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            patientBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            complianceFileWatcher = new System.IO.FileSystemWatcher();
            updateReplacementWatcher = new System.IO.FileSystemWatcher();
            obneriaPatientDatabaseDataSet1 = new GalnoVio.Resources.ObneriaPatientDatabaseDataSet();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            tabContro.SuspendLayout();
            login.SuspendLayout();
            patient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(patientWorldBackground)).BeginInit();
            email.SuspendLayout();
            emailEmailComplianceGroupBox.SuspendLayout();
            patientLog.SuspendLayout();
            emailComplianceGroupBoxFaultLog.SuspendLayout();
            password.SuspendLayout();
            cliniciandefault.SuspendLayout();
            patientdb.SuspendLayout();
            patientDatabasePanel.SuspendLayout();
            patientdetail.SuspendLayout();
            patientDetailPanel.SuspendLayout();
            gbCurrentPrescription.SuspendLayout();
            gbInsuranceInformation.SuspendLayout();
            gbPatientInformation.SuspendLayout();
            patientreport.SuspendLayout();
            patientReportTabPage.SuspendLayout();
            patientReportSummaryPage.SuspendLayout();
            patientReportDetailPage.SuspendLayout();
            reportSummary.SuspendLayout();
            Welcome.SuspendLayout();
            welcomeCPAPFunctionsGroupBox.SuspendLayout();
            clinicianlog.SuspendLayout();
            emailComplianceGroupBoxClinicianFaultLog.SuspendLayout();
            Review.SuspendLayout();
            reviewReviewCpapSettingsGroupBox.SuspendLayout();
            Calibration.SuspendLayout();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(calibrationTrackBar)).BeginInit();
            ProviderInfo.SuspendLayout();
            providerinfoGroupBox.SuspendLayout();
            TherapyPressure.SuspendLayout();
            therapypressureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(therapypressureTenthsTrackBar)).BeginInit();
            RampTime.SuspendLayout();
            ramptimeDescGroupBox.SuspendLayout();
            rampEnableGroupBox.SuspendLayout();
            RampPressure.SuspendLayout();
            rampsettingsRampDurationGroupBox.SuspendLayout();
            rampsettingsRampPressureGroupBox.SuspendLayout();
            Summary.SuspendLayout();
            summaryNewCpapSettingsGroupBox.SuspendLayout();
            AutoPAPTab.SuspendLayout();
            gbAutoPAPSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbarAutoPAPStartPressure)).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbarAutoPAPMaxPressure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbarAutoPAPMinPressure)).BeginInit();
            setminpressure.SuspendLayout();
            groupBoxSelectMinPressure.SuspendLayout();
            setmaxpressure.SuspendLayout();
            groupboxSelectMaxPressure.SuspendLayout();
            setstartpressure.SuspendLayout();
            groupboxSelectStartingPressure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(StartpressureTenthsTrackBar)).BeginInit();
            selectdevicetype.SuspendLayout();
            groupboxSelectDeviceType.SuspendLayout();
            selectezex.SuspendLayout();
            gbSelectEZEX.SuspendLayout();
            compliancesummaryreport.SuspendLayout();
            configurereport.SuspendLayout();
            gbConfigComplianceHrs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numComplianceHrHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numComplianceHrLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numComplianceHrMid)).BeginInit();
            settings.SuspendLayout();
            gbDBSetup.SuspendLayout();
            setdaterange.SuspendLayout();
            gbSetReportDateRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(complianceFileWatcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(updateReplacementWatcher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(obneriaPatientDatabaseDataSet1)).BeginInit();
            SuspendLayout();
			// 
			// gmailLabel
			// 
			gmailLabel.AutoSize = true;
			gmailLabel.BackColor = System.Drawing.Color.Transparent;
			gmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			gmailLabel.LinkColor = System.Drawing.Color.White;
			gmailLabel.Location = new System.Drawing.Point(174, 140);
			gmailLabel.Name = "gmailLabel";
			gmailLabel.Size = new System.Drawing.Size(61, ET_MIN_PRESS_SET);
			gmailLabel.TabIndex = 133;
			gmailLabel.TabStop = true;
			gmailLabel.Text = "Gmail Email";
			gmailLabel.Visible = false;
			gmailLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(gmailLabel_LinkClicked);
			// 
			// aolLabel
			// 
			aolLabel.AutoSize = true;
			aolLabel.BackColor = System.Drawing.Color.Transparent;
			aolLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			aolLabel.LinkColor = System.Drawing.Color.White;
			aolLabel.Location = new System.Drawing.Point(396, 120);
			aolLabel.Name = "aolLabel";
			aolLabel.Size = new System.Drawing.Size(56, ET_MIN_PRESS_SET);
			aolLabel.TabIndex = 133;
			aolLabel.TabStop = true;
			aolLabel.Text = "AOL Email";
			aolLabel.Visible = false;
			aolLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(aolLabel_LinkClicked);
			// 
			// hotmailLabel
			// 
			hotmailLabel.AutoSize = true;
			hotmailLabel.BackColor = System.Drawing.Color.Transparent;
			hotmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			hotmailLabel.LinkColor = System.Drawing.Color.White;
			hotmailLabel.Location = new System.Drawing.Point(244, 140);
			hotmailLabel.Name = "hotmailLabel";
			hotmailLabel.Size = new System.Drawing.Size(70, ET_MIN_PRESS_SET);
			hotmailLabel.TabIndex = 133;
			hotmailLabel.TabStop = true;
			hotmailLabel.Text = "Hotmail Email";
			hotmailLabel.Visible = false;
			hotmailLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(hotmailLabel_LinkClicked);
			// 
			// yahooLabel
			// 
			yahooLabel.AutoSize = true;
			yahooLabel.BackColor = System.Drawing.Color.Transparent;
			yahooLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			yahooLabel.LinkColor = System.Drawing.Color.White;
			yahooLabel.Location = new System.Drawing.Point(321, 120);
			yahooLabel.Name = "yahooLabel";
			yahooLabel.Size = new System.Drawing.Size(69, ET_MIN_PRESS_SET);
			yahooLabel.TabIndex = 133;
			yahooLabel.TabStop = true;
			yahooLabel.Text = "Yahoo! Email";
			yahooLabel.Visible = false;
			yahooLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(yahooLabel_LinkClicked);
			// 
			// backButton
			// 
			backButton.Enabled = false;
			backButton.Location = new System.Drawing.Point(438, 43);
			backButton.Name = "backButton";
			backButton.Size = new System.Drawing.Size(80, ET_PRESSURE_CHANGE_FLOW_LIMITATION);
			backButton.TabIndex = ET_MAX_PRESS_USED;
			backButton.Text = "< Back";
			backButton.UseVisualStyleBackColor = true;
			backButton.Visible = false;
			backButton.Click += new System.EventHandler(BackButton_Click);
			// 
			// nextButton
			// 
			nextButton.Enabled = false;
			nextButton.Location = new System.Drawing.Point(524, 43);
			nextButton.Name = "nextButton";
			nextButton.Size = new System.Drawing.Size(80, ET_PRESSURE_CHANGE_FLOW_LIMITATION);
			nextButton.TabIndex = ET_FLOW_LIM_PCT;
			nextButton.Text = "Next >";
			nextButton.UseVisualStyleBackColor = true;
			nextButton.Visible = false;
			nextButton.Click += new System.EventHandler(NextButton_Click);
			// 
			// ExitButton
			// 
			ExitButton.Location = new System.Drawing.Point(610, 43);
			ExitButton.Name = "ExitButton";
			ExitButton.Size = new System.Drawing.Size(80, ET_PRESSURE_CHANGE_FLOW_LIMITATION);
			ExitButton.TabIndex = ET_SNORING_PCT;
			ExitButton.Text = "Close";
			ExitButton.UseVisualStyleBackColor = true;
			ExitButton.Click += new System.EventHandler(ExitButton_Click);
			// 
			// panel1
			// 
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel1.Controls.Add(buttonReportRange);
			panel1.Controls.Add(loadingDBlabel);
			panel1.Controls.Add(loadingdbbar);
			panel1.Controls.Add(HintLabel);
			panel1.Controls.Add(CommandBusyCheckBox);
			panel1.Controls.Add(ExitButton);
			panel1.Controls.Add(nextButton);
			panel1.Controls.Add(backButton);
			panel1.Controls.Add(panel3);
			panel1.Controls.Add(pictureBox1);
			panel1.Location = new System.Drawing.Point(ET_PRESSURE_CHANGE_FLOW_LIMITATION, 536);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(702, 78);
			panel1.TabIndex = 4;
			panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);
			// 
			// buttonReportRange
			// 
			buttonReportRange.Location = new System.Drawing.Point(318, 33);
			buttonReportRange.Name = "buttonReportRange";
			buttonReportRange.Size = new System.Drawing.Size(104, 41);
			buttonReportRange.TabIndex = 35;
			buttonReportRange.Text = "Report Range";
			buttonReportRange.UseVisualStyleBackColor = true;
			buttonReportRange.Visible = false;
			buttonReportRange.Click += new System.EventHandler(configurereport_Click);
			// 
			// loadingDBlabel
			// 
			loadingDBlabel.AutoSize = true;
			loadingDBlabel.BackColor = System.Drawing.Color.Transparent;
			loadingDBlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			loadingDBlabel.ForeColor = System.Drawing.Color.Black;
			loadingDBlabel.Location = new System.Drawing.Point(366, ET_PRESSURE_CHANGE_APNEA);
			loadingDBlabel.Name = "loadingDBlabel";
			loadingDBlabel.Size = new System.Drawing.Size(160, ET_MAX_PRESS_USED);
			loadingDBlabel.TabIndex = 6;
			loadingDBlabel.Text = "Loading the Database...";
			loadingDBlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			loadingDBlabel.Visible = false;
			// 
			// loadingdbbar
			// 
			loadingdbbar.Location = new System.Drawing.Point(318, 4);
			loadingdbbar.Name = "loadingdbbar";
			loadingdbbar.Size = new System.Drawing.Size(259, 16);
			loadingdbbar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			loadingdbbar.TabIndex = 5;
			loadingdbbar.Visible = false;
			// 
			// HintLabel
			// 
			HintLabel.BackColor = System.Drawing.Color.Transparent;
			HintLabel.Location = new System.Drawing.Point(302, 5);
			HintLabel.Name = "HintLabel";
			HintLabel.Size = new System.Drawing.Size(388, 36);
			HintLabel.TabIndex = 34;
			// 
			// CommandBusyCheckBox
			// 
			CommandBusyCheckBox.AutoCheck = false;
			CommandBusyCheckBox.AutoSize = true;
			CommandBusyCheckBox.Location = new System.Drawing.Point(3, 62);
			CommandBusyCheckBox.Name = "CommandBusyCheckBox";
			CommandBusyCheckBox.Size = new System.Drawing.Size(15, ET_MAX_PRESS_SET);
			CommandBusyCheckBox.TabIndex = ET_SNORING_PCT;
			CommandBusyCheckBox.UseVisualStyleBackColor = true;
			CommandBusyCheckBox.Visible = false;
			// 
			// panel3
			// 
			panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel3.Location = new System.Drawing.Point(295, 0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(1, 78);
			panel3.TabIndex = 33;
			// 
			// pictureBox1
			// 
			pictureBox1.BackColor = System.Drawing.Color.Transparent;
			pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
			pictureBox1.InitialImage = null;
			pictureBox1.Location = new System.Drawing.Point(4, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(292, 78);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pictureBox1.TabIndex = 0;
			pictureBox1.TabStop = false;
			// 
			// serialPort1
			// 
			serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(serialPort1_ErrorReceived);
			serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);
			// 
			// panel5
			// 
			panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel5.Location = new System.Drawing.Point(350, ET_MIN_PRESS_SET);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(1, 103);
			panel5.TabIndex = 28;
			// 
			// tabContro
			// 
			tabContro.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			tabContro.Controls.Add(login);
			tabContro.Controls.Add(patient);
			tabContro.Controls.Add(email);
			tabContro.Controls.Add(patientLog);
			tabContro.Controls.Add(password);
			tabContro.Controls.Add(cliniciandefault);
			tabContro.Controls.Add(patientdb);
			tabContro.Controls.Add(patientdetail);
			tabContro.Controls.Add(patientreport);
			tabContro.Controls.Add(Welcome);
			tabContro.Controls.Add(clinicianlog);
			tabContro.Controls.Add(Review);
			tabContro.Controls.Add(Calibration);
			tabContro.Controls.Add(ProviderInfo);
			tabContro.Controls.Add(TherapyPressure);
			tabContro.Controls.Add(RampTime);
			tabContro.Controls.Add(RampPressure);
			tabContro.Controls.Add(Summary);
			tabContro.Controls.Add(AutoPAPTab);
			tabContro.Controls.Add(setminpressure);
			tabContro.Controls.Add(setmaxpressure);
			tabContro.Controls.Add(setstartpressure);
			tabContro.Controls.Add(selectdevicetype);
			tabContro.Controls.Add(selectezex);
			tabContro.Controls.Add(compliancesummaryreport);
			tabContro.Controls.Add(configurereport);
			tabContro.Controls.Add(settings);
			tabContro.Controls.Add(setdaterange);
			tabContro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			tabContro.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			tabContro.ItemSize = new System.Drawing.Size(0, 1);
			tabContro.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			tabContro.Location = new System.Drawing.Point(ET_FLOW_LIM_PCT, 9);
			tabContro.Margin = new System.Windows.Forms.Padding(0);
			tabContro.Name = "tabContro";
			tabContro.Padding = new System.Drawing.Point(0, 0);
			tabContro.SelectedIndex = 0;
			tabContro.Size = new System.Drawing.Size(857, 491);
			tabContro.TabIndex = 1;
			tabContro.SelectedIndexChanged += new System.EventHandler(tabControl1_SelectedIndexChanged);
			// 
			// login
			// 
			login.BackColor = System.Drawing.Color.Transparent;
			login.BackgroundImage = GalnoVio.Properties.Resources.Ixmelix_Welcome_Screen;
			login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			login.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			login.Controls.Add(dbSetupButton);
			login.Controls.Add(buttonReportConfig);
			login.Controls.Add(loginChooseManualLabel);
			login.Controls.Add(welcomeViewUserManualsComboBox);
			login.Controls.Add(aboutButton);
			login.Controls.Add(loginChooseLanguageComboBox);
			login.Controls.Add(loginChooseLanguageLabel);
			login.Controls.Add(loginPasswordReqLabel);
			login.Controls.Add(loginCantFindCpapLabel);
			login.Controls.Add(loginSubHeaderLabel);
			login.Controls.Add(loginHeaderLabel);
			login.Controls.Add(clinicianButton);
			login.Controls.Add(patientButton);
			login.ForeColor = System.Drawing.Color.White;
			login.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			login.Name = str_TAB_NAME_LOG_IN;
			login.Padding = new System.Windows.Forms.Padding(3);
			login.Size = new System.Drawing.Size(849, 468);
			login.TabIndex = ET_PRESS_CHANGE_DECREASE;
			login.Text = str_TAB_NAME_LOG_IN;
			// 
			// dbSetupButton
			// 
			dbSetupButton.BackColor = System.Drawing.Color.Transparent;
			dbSetupButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("dbSetupButton.BackgroundImage");
			dbSetupButton.ForeColor = System.Drawing.Color.White;
			dbSetupButton.Location = new System.Drawing.Point(173, 408);
			dbSetupButton.Name = "dbSetupButton";
			dbSetupButton.Size = new System.Drawing.Size(100, 40);
			dbSetupButton.TabIndex = ET_LEAK_AVERAGE;
			dbSetupButton.Text = "Database Settings";
			dbSetupButton.UseVisualStyleBackColor = false;
			dbSetupButton.Click += new System.EventHandler(dbSetupButton_Click);
			// 
			// buttonReportConfig
			// 
			buttonReportConfig.BackColor = System.Drawing.Color.Transparent;
			buttonReportConfig.BackgroundImage = (System.Drawing.Image)resources.GetObject("buttonReportConfig.BackgroundImage");
			buttonReportConfig.ForeColor = System.Drawing.Color.White;
			buttonReportConfig.Location = new System.Drawing.Point(45, 408);
			buttonReportConfig.Name = "buttonReportConfig";
			buttonReportConfig.Size = new System.Drawing.Size(100, 40);
			buttonReportConfig.TabIndex = ET_MAX_LEAK_LPM;
			buttonReportConfig.Text = "Set Report Hours\r\n";
			buttonReportConfig.UseVisualStyleBackColor = false;
			buttonReportConfig.Click += new System.EventHandler(buttonReportConfig_Click);
			// 
			// loginChooseManualLabel
			// 
			loginChooseManualLabel.AutoSize = true;
			loginChooseManualLabel.Location = new System.Drawing.Point(592, 410);
			loginChooseManualLabel.Name = "loginChooseManualLabel";
			loginChooseManualLabel.Size = new System.Drawing.Size(47, ET_MIN_PRESS_SET);
			loginChooseManualLabel.TabIndex = ET_MIN_LEAK_LPM;
			loginChooseManualLabel.Text = "Manuals";
			loginChooseManualLabel.Visible = false;
			// 
			// welcomeViewUserManualsComboBox
			// 
			welcomeViewUserManualsComboBox.FormattingEnabled = true;
			welcomeViewUserManualsComboBox.Items.AddRange(new object[] {
            "Quick Guide",
            "User manual",
            "Patient Manual",
            "Clinician Manual"});
			welcomeViewUserManualsComboBox.Location = new System.Drawing.Point(649, 408);
			welcomeViewUserManualsComboBox.Name = "welcomeViewUserManualsComboBox";
			welcomeViewUserManualsComboBox.Size = new System.Drawing.Size(101, ET_MAX_LEAK_LPM);
			welcomeViewUserManualsComboBox.TabIndex = ET_SNORING_PCT;
			welcomeViewUserManualsComboBox.Visible = false;
			// 
			// aboutButton
			// 
			aboutButton.BackColor = System.Drawing.Color.Transparent;
			aboutButton.BackgroundImage = (System.Drawing.Image)resources.GetObject("aboutButton.BackgroundImage");
			aboutButton.Cursor = System.Windows.Forms.Cursors.Help;
			aboutButton.ForeColor = System.Drawing.Color.White;
			aboutButton.Location = new System.Drawing.Point(777, 430);
			aboutButton.Name = "aboutButton";
			aboutButton.Size = new System.Drawing.Size(ET_PRESSURE_CHANGE_SNORING, ET_PRESSURE_CHANGE_HYPOPNEA);
			aboutButton.TabIndex = ET_FLOW_LIM_PCT;
			aboutButton.Text = "?";
			aboutButton.UseVisualStyleBackColor = false;
			aboutButton.MouseUp += new System.Windows.Forms.MouseEventHandler(aboutButton_MouseUp);
			// 
			// loginChooseLanguageComboBox
			// 
			loginChooseLanguageComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			loginChooseLanguageComboBox.FormattingEnabled = true;
			loginChooseLanguageComboBox.Items.AddRange(new object[] {
            LANGUAGE_ENGLISH,
            LANGUAGE_FRENCH,
            LANGUAGE_GERMAN,
            LANGUAGE_ITALIAN,
            LANGUAGE_SPANISH,
            LANGUAGE_PORTUGUESE_BRAZIL,
            LANGUAGE_DUTCH,
            "翻译",
            LANGUAGE_JAPANESE});
			loginChooseLanguageComboBox.Location = new System.Drawing.Point(442, 417);
			loginChooseLanguageComboBox.Name = "loginChooseLanguageComboBox";
			loginChooseLanguageComboBox.Size = new System.Drawing.Size(121, ET_MAX_LEAK_LPM);
			loginChooseLanguageComboBox.TabIndex = 16;
			loginChooseLanguageComboBox.Text = LANGUAGE_ENGLISH;
			loginChooseLanguageComboBox.SelectedIndexChanged += new System.EventHandler(loginChooseLanguageComboBox_SelectedIndexChanged);
			// 
			// loginChooseLanguageLabel
			// 
			loginChooseLanguageLabel.AutoSize = true;
			loginChooseLanguageLabel.ForeColor = System.Drawing.Color.White;
			loginChooseLanguageLabel.Location = new System.Drawing.Point(341, 420);
			loginChooseLanguageLabel.Name = "loginChooseLanguageLabel";
			loginChooseLanguageLabel.Size = new System.Drawing.Size(94, ET_MIN_PRESS_SET);
			loginChooseLanguageLabel.TabIndex = 15;
			loginChooseLanguageLabel.Text = "Choose Language";
			// 
			// loginPasswordReqLabel
			// 
			loginPasswordReqLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			loginPasswordReqLabel.AutoSize = true;
			loginPasswordReqLabel.BackColor = System.Drawing.Color.Transparent;
			loginPasswordReqLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			loginPasswordReqLabel.ForeColor = System.Drawing.Color.White;
			loginPasswordReqLabel.Location = new System.Drawing.Point(501, 346);
			loginPasswordReqLabel.Name = "loginPasswordReqLabel";
			InitializePatientScreens();
			InitializePatientDatabaseScreens();
			InitializeClinicianScreens();
			InitializeRampAndSummaryScreens();
			InitializeAutoPapScreens();
			InitializeReportAndSettingsScreens();
			FinishLayout();
		}
    }
}
