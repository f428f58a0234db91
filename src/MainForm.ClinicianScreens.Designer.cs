namespace NorraLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeClinicianScreens()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.welcomeViewFaultLogButton.Text = "View/Send Device Fault Log";
            this.welcomeViewFaultLogButton.UseVisualStyleBackColor = false;
            this.welcomeViewFaultLogButton.Click += new System.EventHandler(this.viewLogClinician_Click);
            // 
            // welcomeResetComplianceButton
            // 
            this.welcomeResetComplianceButton.BackColor = System.Drawing.Color.Transparent;
            this.welcomeResetComplianceButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("welcomeResetComplianceButton.BackgroundImage")));
            this.welcomeResetComplianceButton.Enabled = false;
            this.welcomeResetComplianceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeResetComplianceButton.Location = new System.Drawing.Point(289, 158);
            this.welcomeResetComplianceButton.Name = "welcomeResetComplianceButton";
            this.welcomeResetComplianceButton.Size = new System.Drawing.Size(146, MAX_PORTS);
            this.welcomeResetComplianceButton.TabIndex = 7;
            this.welcomeResetComplianceButton.Text = "Reset Compliance";
            this.welcomeResetComplianceButton.UseVisualStyleBackColor = false;
            this.welcomeResetComplianceButton.Click += new System.EventHandler(this.BeginResetComplianceButton_Click);
            // 
            // welcomeRetrieveComplianceButton
            // 
            this.welcomeRetrieveComplianceButton.BackColor = System.Drawing.Color.Transparent;
            this.welcomeRetrieveComplianceButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("welcomeRetrieveComplianceButton.BackgroundImage")));
            this.welcomeRetrieveComplianceButton.Enabled = false;
            this.welcomeRetrieveComplianceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeRetrieveComplianceButton.Location = new System.Drawing.Point(260, 52);
            this.welcomeRetrieveComplianceButton.Name = "welcomeRetrieveComplianceButton";
            this.welcomeRetrieveComplianceButton.Size = new System.Drawing.Size(206, 80);
            this.welcomeRetrieveComplianceButton.TabIndex = 5;
            this.welcomeRetrieveComplianceButton.Text = "Retrieve Compliance";
            this.welcomeRetrieveComplianceButton.UseVisualStyleBackColor = false;
            this.welcomeRetrieveComplianceButton.Click += new System.EventHandler(this.generate_compliance_Click);
            // 
            // welcomeCpapSettingsButton
            // 
            this.welcomeCpapSettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.welcomeCpapSettingsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("welcomeCpapSettingsButton.BackgroundImage")));
            this.welcomeCpapSettingsButton.Enabled = false;
            this.welcomeCpapSettingsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeCpapSettingsButton.Location = new System.Drawing.Point(34, 52);
            this.welcomeCpapSettingsButton.Name = "welcomeCpapSettingsButton";
            this.welcomeCpapSettingsButton.Size = new System.Drawing.Size(206, 80);
            this.welcomeCpapSettingsButton.TabIndex = 4;
            this.welcomeCpapSettingsButton.Text = "Device Settings";
            this.welcomeCpapSettingsButton.UseVisualStyleBackColor = false;
            this.welcomeCpapSettingsButton.Click += new System.EventHandler(this.BeginConfigureButton_Click);
            // 
            // clinicianlog
            // 
            this.clinicianlog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("clinicianlog.BackgroundImage")));
            this.clinicianlog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.clinicianlog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.clinicianlog.Controls.Add(this.strFaultLogHeader);
            this.clinicianlog.Controls.Add(this.emailComplianceGroupBoxClinicianFaultLog);
            this.clinicianlog.Controls.Add(this.clinicianLogTextBox);
            this.clinicianlog.Controls.Add(this.clinicianfaultlogSubHeaderLabel);
            this.clinicianlog.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.clinicianlog.Name = str_TAB_NAME_CLINICIAN_LOG;
            this.clinicianlog.Padding = new System.Windows.Forms.Padding(3);
            this.clinicianlog.Size = new System.Drawing.Size(849, 468);
            this.clinicianlog.TabIndex = ET_FLOW_LIM_PCT;
            this.clinicianlog.Text = str_TAB_NAME_CLINICIAN_LOG;
            this.clinicianlog.UseVisualStyleBackColor = true;
            // 
            // strFaultLogHeader
            // 
            this.strFaultLogHeader.BackColor = System.Drawing.Color.Transparent;
            this.strFaultLogHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strFaultLogHeader.ForeColor = System.Drawing.Color.White;
            this.strFaultLogHeader.Location = new System.Drawing.Point(ET_MAX_LEAK_LPM, ET_PRESS_AVERAGE);
            this.strFaultLogHeader.Name = "strFaultLogHeader";
            this.strFaultLogHeader.Size = new System.Drawing.Size(800, 31);
            this.strFaultLogHeader.TabIndex = 141;
            this.strFaultLogHeader.Text = "Fault Log";
            this.strFaultLogHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // emailComplianceGroupBoxClinicianFaultLog
            // 
            this.emailComplianceGroupBoxClinicianFaultLog.BackColor = System.Drawing.SystemColors.ControlDark;
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.tbProvEmail2);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.emailReportSavedToDesktopLabelClinicianFaultLog);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.label3);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.textFaultLogFileNameClinician);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.lbProvEmailText2);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.emailStep2LabelClinicianFaultLog);
            this.emailComplianceGroupBoxClinicianFaultLog.Controls.Add(this.emailStep1LabelClinicianFaultLog);
            this.emailComplianceGroupBoxClinicianFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailComplianceGroupBoxClinicianFaultLog.Location = new System.Drawing.Point(158, 249);
            this.emailComplianceGroupBoxClinicianFaultLog.Name = "emailComplianceGroupBoxClinicianFaultLog";
            this.emailComplianceGroupBoxClinicianFaultLog.Size = new System.Drawing.Size(525, 184);
            this.emailComplianceGroupBoxClinicianFaultLog.TabIndex = 140;
            this.emailComplianceGroupBoxClinicianFaultLog.TabStop = false;
            this.emailComplianceGroupBoxClinicianFaultLog.Text = "Email Compliance";
            // 
            // tbProvEmail2
            // 
            this.tbProvEmail2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbProvEmail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbProvEmail2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbProvEmail2.Location = new System.Drawing.Point(241, 145);
            this.tbProvEmail2.Name = "tbProvEmail2";
            this.tbProvEmail2.ReadOnly = true;
            this.tbProvEmail2.Size = new System.Drawing.Size(255, ET_MIN_LEAK_LPM);
            this.tbProvEmail2.TabIndex = 139;
            this.tbProvEmail2.TabStop = false;
            // 
            // emailReportSavedToDesktopLabelClinicianFaultLog
            // 
            this.emailReportSavedToDesktopLabelClinicianFaultLog.AutoSize = true;
            this.emailReportSavedToDesktopLabelClinicianFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailReportSavedToDesktopLabelClinicianFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.emailReportSavedToDesktopLabelClinicianFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailReportSavedToDesktopLabelClinicianFaultLog.Location = new System.Drawing.Point(159, 93);
            this.emailReportSavedToDesktopLabelClinicianFaultLog.Name = "emailReportSavedToDesktopLabelClinicianFaultLog";
            this.emailReportSavedToDesktopLabelClinicianFaultLog.Size = new System.Drawing.Size(277, 15);
            this.emailReportSavedToDesktopLabelClinicianFaultLog.TabIndex = 137;
            this.emailReportSavedToDesktopLabelClinicianFaultLog.Text = "*This report is saved automatically to your desktop";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, ET_MIN_PRESS_SET);
            this.label3.TabIndex = 136;
            // 
            // textFaultLogFileNameClinician
            // 
            this.textFaultLogFileNameClinician.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textFaultLogFileNameClinician.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textFaultLogFileNameClinician.Cursor = System.Windows.Forms.Cursors.Default;
            this.textFaultLogFileNameClinician.Location = new System.Drawing.Point(47, 70);
            this.textFaultLogFileNameClinician.Name = "textFaultLogFileNameClinician";
            this.textFaultLogFileNameClinician.ReadOnly = true;
            this.textFaultLogFileNameClinician.Size = new System.Drawing.Size(435, ET_MIN_LEAK_LPM);
            this.textFaultLogFileNameClinician.TabIndex = 138;
            this.textFaultLogFileNameClinician.TabStop = false;
            // 
            // lbProvEmailText2
            // 
            this.lbProvEmailText2.AutoSize = true;
            this.lbProvEmailText2.BackColor = System.Drawing.Color.Transparent;
            this.lbProvEmailText2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbProvEmailText2.ForeColor = System.Drawing.Color.White;
            this.lbProvEmailText2.Location = new System.Drawing.Point(136, 145);
            this.lbProvEmailText2.Name = "lbProvEmailText2";
            this.lbProvEmailText2.Size = new System.Drawing.Size(99, ET_MAX_PRESS_USED);
            this.lbProvEmailText2.TabIndex = 131;
            this.lbProvEmailText2.Text = "Provider Email";
            this.lbProvEmailText2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emailStep2LabelClinicianFaultLog
            // 
            this.emailStep2LabelClinicianFaultLog.AutoSize = true;
            this.emailStep2LabelClinicianFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailStep2LabelClinicianFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.emailStep2LabelClinicianFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailStep2LabelClinicianFaultLog.Location = new System.Drawing.Point(6, 108);
            this.emailStep2LabelClinicianFaultLog.Name = "emailStep2LabelClinicianFaultLog";
            this.emailStep2LabelClinicianFaultLog.Size = new System.Drawing.Size(383, ET_MAX_PRESS_USED);
            this.emailStep2LabelClinicianFaultLog.TabIndex = 124;
            this.emailStep2LabelClinicianFaultLog.Text = "2. Attach the report to an email and email it to your provider";
            // 
            // emailStep1LabelClinicianFaultLog
            // 
            this.emailStep1LabelClinicianFaultLog.AutoSize = true;
            this.emailStep1LabelClinicianFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailStep1LabelClinicianFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.emailStep1LabelClinicianFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailStep1LabelClinicianFaultLog.Location = new System.Drawing.Point(6, 16);
            this.emailStep1LabelClinicianFaultLog.Name = "emailStep1LabelClinicianFaultLog";
            this.emailStep1LabelClinicianFaultLog.Size = new System.Drawing.Size(404, ET_MAX_PRESS_USED);
            this.emailStep1LabelClinicianFaultLog.TabIndex = 122;
            this.emailStep1LabelClinicianFaultLog.Text = "1. Please click on the button to generate the compliance report";
            // 
            // clinicianLogTextBox
            // 
            this.clinicianLogTextBox.AcceptsReturn = true;
            this.clinicianLogTextBox.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.clinicianLogTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clinicianLogTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.clinicianLogTextBox.ForeColor = System.Drawing.Color.White;
            this.clinicianLogTextBox.Location = new System.Drawing.Point(158, 88);
            this.clinicianLogTextBox.Multiline = true;
            this.clinicianLogTextBox.Name = "clinicianLogTextBox";
            this.clinicianLogTextBox.ReadOnly = true;
            this.clinicianLogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.clinicianLogTextBox.Size = new System.Drawing.Size(525, 155);
            this.clinicianLogTextBox.TabIndex = 58;
            this.clinicianLogTextBox.TabStop = false;
            // 
            // clinicianfaultlogSubHeaderLabel
            // 
            this.clinicianfaultlogSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.clinicianfaultlogSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clinicianfaultlogSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.clinicianfaultlogSubHeaderLabel.Location = new System.Drawing.Point(ET_MAX_LEAK_LPM, SHORT_CMD_TIMEOUT);
            this.clinicianfaultlogSubHeaderLabel.Name = "clinicianfaultlogSubHeaderLabel";
            this.clinicianfaultlogSubHeaderLabel.Size = new System.Drawing.Size(800, 16);
            this.clinicianfaultlogSubHeaderLabel.TabIndex = 56;
            this.clinicianfaultlogSubHeaderLabel.Text = "Welcome to the Fault Log Viewer";
            this.clinicianfaultlogSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Review
            // 
            this.Review.BackColor = System.Drawing.Color.Transparent;
            this.Review.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Review.BackgroundImage")));
            this.Review.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Review.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Review.Controls.Add(this.reviewSubHeaderLabel);
            this.Review.Controls.Add(this.reviewHeaderLabel);
            this.Review.Controls.Add(this.reviewReviewCpapSettingsGroupBox);
            this.Review.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.Review.Name = "Review";
            this.Review.Padding = new System.Windows.Forms.Padding(3);
            this.Review.Size = new System.Drawing.Size(849, 468);
            this.Review.TabIndex = 5;
            this.Review.Text = str_TAB_NAME_REVIEW;
            // 
            // reviewSubHeaderLabel
            // 
            this.reviewSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.reviewSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.reviewSubHeaderLabel.Location = new System.Drawing.Point(6, 52);
            this.reviewSubHeaderLabel.Name = "reviewSubHeaderLabel";
            this.reviewSubHeaderLabel.Size = new System.Drawing.Size(833, 16);
            this.reviewSubHeaderLabel.TabIndex = 118;
            this.reviewSubHeaderLabel.Text = "Welcome to the Obneria Clinician Settings Screenx";
            this.reviewSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewHeaderLabel
            // 
            this.reviewHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.reviewHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.reviewHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.reviewHeaderLabel.Name = "reviewHeaderLabel";
            this.reviewHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.reviewHeaderLabel.TabIndex = 117;
            this.reviewHeaderLabel.Text = "Clinician Settingsx";
            this.reviewHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewReviewCpapSettingsGroupBox
            // 
            this.reviewReviewCpapSettingsGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.EPRReviewActual);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewEPRLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.MaxPressureReviewActual);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewMaxPressureLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.MinPressureReviewActual);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewMinPressureLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.companyNameReview);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.companyPhoneReview);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.companyEmailReview);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewCalibrateCpapButton);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewChangeCpapSettingsButton);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewCompanyNameLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewEmailLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewPhoneLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewRampFeatureLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.RampReviewState);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.RampPressureReviewlabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.RampTimeReviewLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.PressureReviewActual);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewStartingRampPressureLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewRampTimeLabel);
            this.reviewReviewCpapSettingsGroupBox.Controls.Add(this.reviewTherapyPressureLabel);
            this.reviewReviewCpapSettingsGroupBox.ForeColor = System.Drawing.Color.White;
            this.reviewReviewCpapSettingsGroupBox.Location = new System.Drawing.Point(179, 102);
            this.reviewReviewCpapSettingsGroupBox.Name = "reviewReviewCpapSettingsGroupBox";
            this.reviewReviewCpapSettingsGroupBox.Size = new System.Drawing.Size(490, 308);
            this.reviewReviewCpapSettingsGroupBox.TabIndex = 116;
            this.reviewReviewCpapSettingsGroupBox.TabStop = false;
            this.reviewReviewCpapSettingsGroupBox.Text = "Current CPAP Configuration";
            // 
            // EPRReviewActual
            // 
            this.EPRReviewActual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EPRReviewActual.ForeColor = System.Drawing.Color.White;
            this.EPRReviewActual.Location = new System.Drawing.Point(185, 95);
            this.EPRReviewActual.Name = "EPRReviewActual";
            this.EPRReviewActual.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.EPRReviewActual.TabIndex = 141;
            this.EPRReviewActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewEPRLabel
            // 
            this.reviewEPRLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewEPRLabel.ForeColor = System.Drawing.Color.White;
            this.reviewEPRLabel.Location = new System.Drawing.Point(10, 95);
            this.reviewEPRLabel.Name = "reviewEPRLabel";
            this.reviewEPRLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewEPRLabel.TabIndex = 140;
            this.reviewEPRLabel.Text = "EPRx";
            this.reviewEPRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxPressureReviewActual
            // 
            this.MaxPressureReviewActual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MaxPressureReviewActual.ForeColor = System.Drawing.Color.White;
            this.MaxPressureReviewActual.Location = new System.Drawing.Point(185, 70);
            this.MaxPressureReviewActual.Name = "MaxPressureReviewActual";
            this.MaxPressureReviewActual.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.MaxPressureReviewActual.TabIndex = 139;
            this.MaxPressureReviewActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewMaxPressureLabel
            // 
            this.reviewMaxPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewMaxPressureLabel.ForeColor = System.Drawing.Color.White;
            this.reviewMaxPressureLabel.Location = new System.Drawing.Point(10, 70);
            this.reviewMaxPressureLabel.Name = "reviewMaxPressureLabel";
            this.reviewMaxPressureLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewMaxPressureLabel.TabIndex = 138;
            this.reviewMaxPressureLabel.Text = "Max Target Pressurex";
            this.reviewMaxPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MinPressureReviewActual
            // 
            this.MinPressureReviewActual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MinPressureReviewActual.ForeColor = System.Drawing.Color.White;
            this.MinPressureReviewActual.Location = new System.Drawing.Point(185, 45);
            this.MinPressureReviewActual.Name = "MinPressureReviewActual";
            this.MinPressureReviewActual.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.MinPressureReviewActual.TabIndex = 137;
            this.MinPressureReviewActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewMinPressureLabel
            // 
            this.reviewMinPressureLabel.AllowDrop = true;
            this.reviewMinPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewMinPressureLabel.ForeColor = System.Drawing.Color.White;
            this.reviewMinPressureLabel.Location = new System.Drawing.Point(10, 45);
            this.reviewMinPressureLabel.Name = "reviewMinPressureLabel";
            this.reviewMinPressureLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewMinPressureLabel.TabIndex = 136;
            this.reviewMinPressureLabel.Text = "Min Target Pressurex";
            this.reviewMinPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // companyNameReview
            // 
            this.companyNameReview.AutoEllipsis = true;
            this.companyNameReview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyNameReview.ForeColor = System.Drawing.Color.White;
            this.companyNameReview.Location = new System.Drawing.Point(156, 224);
            this.companyNameReview.Name = "companyNameReview";
            this.companyNameReview.Size = new System.Drawing.Size(182, ET_FLOW_LIM_PCT);
            this.companyNameReview.TabIndex = 135;
            this.companyNameReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyPhoneReview
            // 
            this.companyPhoneReview.AutoEllipsis = true;
            this.companyPhoneReview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyPhoneReview.ForeColor = System.Drawing.Color.White;
            this.companyPhoneReview.Location = new System.Drawing.Point(156, 274);
            this.companyPhoneReview.Name = "companyPhoneReview";
            this.companyPhoneReview.Size = new System.Drawing.Size(182, ET_FLOW_LIM_PCT);
            this.companyPhoneReview.TabIndex = 134;
            this.companyPhoneReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyEmailReview
            // 
            this.companyEmailReview.AutoEllipsis = true;
            this.companyEmailReview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyEmailReview.ForeColor = System.Drawing.Color.White;
            this.companyEmailReview.Location = new System.Drawing.Point(156, 248);
            this.companyEmailReview.Name = "companyEmailReview";
            this.companyEmailReview.Size = new System.Drawing.Size(182, ET_FLOW_LIM_PCT);
            this.companyEmailReview.TabIndex = 133;
            this.companyEmailReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reviewCalibrateCpapButton
            // 
            this.reviewCalibrateCpapButton.BackColor = System.Drawing.Color.Transparent;
            this.reviewCalibrateCpapButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reviewCalibrateCpapButton.BackgroundImage")));
            this.reviewCalibrateCpapButton.Location = new System.Drawing.Point(330, 111);
            this.reviewCalibrateCpapButton.Name = "reviewCalibrateCpapButton";
            this.reviewCalibrateCpapButton.Size = new System.Drawing.Size(121, 41);
            this.reviewCalibrateCpapButton.TabIndex = 119;
            this.reviewCalibrateCpapButton.Text = "Calibrate Devicex";
            this.reviewCalibrateCpapButton.UseVisualStyleBackColor = false;
            this.reviewCalibrateCpapButton.Click += new System.EventHandler(this.ChangeCalibrate_Click);
            // 
            // reviewChangeCpapSettingsButton
            // 
            this.reviewChangeCpapSettingsButton.BackColor = System.Drawing.Color.Transparent;
            this.reviewChangeCpapSettingsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("reviewChangeCpapSettingsButton.BackgroundImage")));
            this.reviewChangeCpapSettingsButton.Location = new System.Drawing.Point(327, ET_SNORING_PCT);
            this.reviewChangeCpapSettingsButton.Name = "reviewChangeCpapSettingsButton";
            this.reviewChangeCpapSettingsButton.Size = new System.Drawing.Size(140, 56);
            this.reviewChangeCpapSettingsButton.TabIndex = 117;
            this.reviewChangeCpapSettingsButton.Text = "Change Device Settingsx";
            this.reviewChangeCpapSettingsButton.UseVisualStyleBackColor = false;
            this.reviewChangeCpapSettingsButton.Click += new System.EventHandler(this.ChangeCPAPConfig_Click);
            // 
            // reviewCompanyNameLabel
            // 
            this.reviewCompanyNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewCompanyNameLabel.ForeColor = System.Drawing.Color.White;
            this.reviewCompanyNameLabel.Location = new System.Drawing.Point(ET_MAX_PRESS_SET, 224);
            this.reviewCompanyNameLabel.Name = "reviewCompanyNameLabel";
            this.reviewCompanyNameLabel.Size = new System.Drawing.Size(140, 16);
            this.reviewCompanyNameLabel.TabIndex = 132;
            this.reviewCompanyNameLabel.Text = "Company Namex";
            this.reviewCompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reviewEmailLabel
            // 
            this.reviewEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewEmailLabel.ForeColor = System.Drawing.Color.White;
            this.reviewEmailLabel.Location = new System.Drawing.Point(ET_MAX_PRESS_SET, 247);
            this.reviewEmailLabel.Name = "reviewEmailLabel";
            this.reviewEmailLabel.Size = new System.Drawing.Size(140, 16);
            this.reviewEmailLabel.TabIndex = 129;
            this.reviewEmailLabel.Text = "Emailx";
            this.reviewEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reviewPhoneLabel
            // 
            this.reviewPhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewPhoneLabel.ForeColor = System.Drawing.Color.White;
            this.reviewPhoneLabel.Location = new System.Drawing.Point(16, 273);
            this.reviewPhoneLabel.Name = "reviewPhoneLabel";
            this.reviewPhoneLabel.Size = new System.Drawing.Size(140, 16);
            this.reviewPhoneLabel.TabIndex = 128;
            this.reviewPhoneLabel.Text = "Phonex";
            this.reviewPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reviewRampFeatureLabel
            // 
            this.reviewRampFeatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewRampFeatureLabel.ForeColor = System.Drawing.Color.White;
            this.reviewRampFeatureLabel.Location = new System.Drawing.Point(10, 130);
            this.reviewRampFeatureLabel.Name = "reviewRampFeatureLabel";
            this.reviewRampFeatureLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewRampFeatureLabel.TabIndex = 118;
            this.reviewRampFeatureLabel.Text = "Ramp Featurex";
            this.reviewRampFeatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RampReviewState
            // 
            this.RampReviewState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampReviewState.ForeColor = System.Drawing.Color.White;
            this.RampReviewState.Location = new System.Drawing.Point(185, 130);
            this.RampReviewState.Name = "RampReviewState";
            this.RampReviewState.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampReviewState.TabIndex = 117;
            this.RampReviewState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RampPressureReviewlabel
            // 
            this.RampPressureReviewlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampPressureReviewlabel.ForeColor = System.Drawing.Color.White;
            this.RampPressureReviewlabel.Location = new System.Drawing.Point(185, 180);
            this.RampPressureReviewlabel.Name = "RampPressureReviewlabel";
            this.RampPressureReviewlabel.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampPressureReviewlabel.TabIndex = 56;
            this.RampPressureReviewlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RampTimeReviewLabel
            // 
            this.RampTimeReviewLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampTimeReviewLabel.ForeColor = System.Drawing.Color.White;
            this.RampTimeReviewLabel.Location = new System.Drawing.Point(185, 155);
            this.RampTimeReviewLabel.Name = "RampTimeReviewLabel";
            this.RampTimeReviewLabel.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampTimeReviewLabel.TabIndex = 55;
            this.RampTimeReviewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PressureReviewActual
            // 
            this.PressureReviewActual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PressureReviewActual.ForeColor = System.Drawing.Color.White;
            this.PressureReviewActual.Location = new System.Drawing.Point(185, ET_MIN_LEAK_LPM);
            this.PressureReviewActual.Name = "PressureReviewActual";
            this.PressureReviewActual.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.PressureReviewActual.TabIndex = 53;
            this.PressureReviewActual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reviewStartingRampPressureLabel
            // 
            this.reviewStartingRampPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewStartingRampPressureLabel.ForeColor = System.Drawing.Color.White;
            this.reviewStartingRampPressureLabel.Location = new System.Drawing.Point(10, 180);
            this.reviewStartingRampPressureLabel.Name = "reviewStartingRampPressureLabel";
            this.reviewStartingRampPressureLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewStartingRampPressureLabel.TabIndex = 41;
            this.reviewStartingRampPressureLabel.Text = "Starting Ramp Presssurex";
            this.reviewStartingRampPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reviewRampTimeLabel
            // 
            this.reviewRampTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewRampTimeLabel.ForeColor = System.Drawing.Color.White;
            this.reviewRampTimeLabel.Location = new System.Drawing.Point(10, 155);
            this.reviewRampTimeLabel.Name = "reviewRampTimeLabel";
            this.reviewRampTimeLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewRampTimeLabel.TabIndex = 40;
            this.reviewRampTimeLabel.Text = "Ramp Timex";
            this.reviewRampTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // reviewTherapyPressureLabel
            // 
            this.reviewTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reviewTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
            this.reviewTherapyPressureLabel.Location = new System.Drawing.Point(10, ET_MIN_LEAK_LPM);
            this.reviewTherapyPressureLabel.Name = "reviewTherapyPressureLabel";
            this.reviewTherapyPressureLabel.Size = new System.Drawing.Size(175, 16);
            this.reviewTherapyPressureLabel.TabIndex = 38;
            this.reviewTherapyPressureLabel.Text = "Starting Therapy Pressurex";
            this.reviewTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Calibration
            // 
            this.Calibration.BackColor = System.Drawing.Color.Transparent;
            this.Calibration.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Calibration.BackgroundImage")));
            this.Calibration.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Calibration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Calibration.Controls.Add(this.calibrationPleaseWaitLabel);
            this.Calibration.Controls.Add(this.groupBox4);
            this.Calibration.Controls.Add(this.calibrationStepsLabel);
            this.Calibration.Controls.Add(this.calibrationHeaderLabel);
            this.Calibration.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.Calibration.Name = "Calibration";
            this.Calibration.Padding = new System.Windows.Forms.Padding(3);
            this.Calibration.Size = new System.Drawing.Size(849, 468);
            this.Calibration.TabIndex = 2;
            this.Calibration.Text = str_TAB_NAME_CALIBRATION;
            // 
            // calibrationPleaseWaitLabel
            // 
            this.calibrationPleaseWaitLabel.AutoSize = true;
            this.calibrationPleaseWaitLabel.BackColor = System.Drawing.Color.Yellow;
            this.calibrationPleaseWaitLabel.Location = new System.Drawing.Point(197, 375);
            this.calibrationPleaseWaitLabel.Name = "calibrationPleaseWaitLabel";
            this.calibrationPleaseWaitLabel.Size = new System.Drawing.Size(248, ET_MIN_PRESS_SET);
            this.calibrationPleaseWaitLabel.TabIndex = ET_FLOW_LIM_PCT;
            this.calibrationPleaseWaitLabel.Text = "Please wait for the blower to come up to pressure...";
            this.calibrationPleaseWaitLabel.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox4.Controls.Add(this.calibrationTrackBar);
            this.groupBox4.Controls.Add(this.calibrationStartBlowerButton);
            this.groupBox4.Controls.Add(this.calibrationValueLabel);
            this.groupBox4.Controls.Add(this.calibrationPressureOffsetLabel);
            this.groupBox4.Controls.Add(this.calibrationTherapyPressureValue);
            this.groupBox4.Controls.Add(this.calibrationUpButton);
            this.groupBox4.Controls.Add(this.calibrationTherapyPressureLabel);
            this.groupBox4.Controls.Add(this.calibrationDownButton);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(189, 243);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 130);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            // 
            // calibrationTrackBar
            // 
            this.calibrationTrackBar.Enabled = false;
            this.calibrationTrackBar.Location = new System.Drawing.Point(230, 65);
            this.calibrationTrackBar.Maximum = 9;
            this.calibrationTrackBar.Minimum = -9;
            this.calibrationTrackBar.Name = "calibrationTrackBar";
            this.calibrationTrackBar.Size = new System.Drawing.Size(218, 45);
            this.calibrationTrackBar.TabIndex = 15;
            this.calibrationTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.calibrationTrackBar.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // calibrationStartBlowerButton
            // 
            this.calibrationStartBlowerButton.BackColor = System.Drawing.Color.Transparent;
            this.calibrationStartBlowerButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calibrationStartBlowerButton.BackgroundImage")));
            this.calibrationStartBlowerButton.Enabled = false;
            this.calibrationStartBlowerButton.Location = new System.Drawing.Point(SHORT_CMD_TIMEOUT, 66);
            this.calibrationStartBlowerButton.Name = "calibrationStartBlowerButton";
            this.calibrationStartBlowerButton.Size = new System.Drawing.Size(116, 44);
            this.calibrationStartBlowerButton.TabIndex = ET_MAX_PRESS_USED;
            this.calibrationStartBlowerButton.Text = "Start Blower";
            this.calibrationStartBlowerButton.UseVisualStyleBackColor = false;
            this.calibrationStartBlowerButton.Click += new System.EventHandler(this.BlowerPowerButton_Click);
            // 
            // calibrationValueLabel
            // 
            this.calibrationValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calibrationValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationValueLabel.ForeColor = System.Drawing.Color.White;
            this.calibrationValueLabel.Location = new System.Drawing.Point(302, 38);
            this.calibrationValueLabel.Name = "calibrationValueLabel";
            this.calibrationValueLabel.Size = new System.Drawing.Size(71, ET_PRESSURE_CHANGE_HYPOPNEA);
            this.calibrationValueLabel.TabIndex = 8;
            this.calibrationValueLabel.Text = "0";
            this.calibrationValueLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // calibrationPressureOffsetLabel
            // 
            this.calibrationPressureOffsetLabel.AutoSize = true;
            this.calibrationPressureOffsetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationPressureOffsetLabel.ForeColor = System.Drawing.Color.White;
            this.calibrationPressureOffsetLabel.Location = new System.Drawing.Point(266, 16);
            this.calibrationPressureOffsetLabel.Name = "calibrationPressureOffsetLabel";
            this.calibrationPressureOffsetLabel.Size = new System.Drawing.Size(120, ET_MIN_LEAK_LPM);
            this.calibrationPressureOffsetLabel.TabIndex = 9;
            this.calibrationPressureOffsetLabel.Text = "Pressure Offset";
            // 
            // calibrationTherapyPressureValue
            // 
            this.calibrationTherapyPressureValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.calibrationTherapyPressureValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationTherapyPressureValue.ForeColor = System.Drawing.Color.White;
            this.calibrationTherapyPressureValue.Location = new System.Drawing.Point(71, 39);
            this.calibrationTherapyPressureValue.Name = "calibrationTherapyPressureValue";
            this.calibrationTherapyPressureValue.Size = new System.Drawing.Size(76, ET_PRESSURE_CHANGE_HYPOPNEA);
            this.calibrationTherapyPressureValue.TabIndex = ET_MAX_PRESS_SET;
            this.calibrationTherapyPressureValue.Text = "0";
            this.calibrationTherapyPressureValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // calibrationUpButton
            // 
            this.calibrationUpButton.BackColor = System.Drawing.Color.Transparent;
            this.calibrationUpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calibrationUpButton.BackgroundImage")));
            this.calibrationUpButton.Enabled = false;
            this.calibrationUpButton.Location = new System.Drawing.Point(379, 37);
            this.calibrationUpButton.Name = "calibrationUpButton";
            this.calibrationUpButton.Size = new System.Drawing.Size(69, ET_PRESSURE_CHANGE_HYPOPNEA);
            this.calibrationUpButton.TabIndex = 10;
            this.calibrationUpButton.Text = "Up";
            this.calibrationUpButton.UseVisualStyleBackColor = false;
            this.calibrationUpButton.Click += new System.EventHandler(this.CalibrationUpButton_Click);
            // 
            // calibrationTherapyPressureLabel
            // 
            this.calibrationTherapyPressureLabel.AutoSize = true;
            this.calibrationTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calibrationTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
            this.calibrationTherapyPressureLabel.Location = new System.Drawing.Point(ET_PRESS_AVERAGE, 16);
            this.calibrationTherapyPressureLabel.Name = "calibrationTherapyPressureLabel";
            this.calibrationTherapyPressureLabel.Size = new System.Drawing.Size(188, ET_MIN_LEAK_LPM);
            this.calibrationTherapyPressureLabel.TabIndex = ET_MIN_PRESS_SET;
            this.calibrationTherapyPressureLabel.Text = "Therapy Pressure cmH20";
            // 
            // calibrationDownButton
            // 
            this.calibrationDownButton.BackColor = System.Drawing.Color.Transparent;
            this.calibrationDownButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calibrationDownButton.BackgroundImage")));
            this.calibrationDownButton.Enabled = false;
            this.calibrationDownButton.Location = new System.Drawing.Point(230, 37);
            this.calibrationDownButton.Name = "calibrationDownButton";
            this.calibrationDownButton.Size = new System.Drawing.Size(69, ET_PRESSURE_CHANGE_HYPOPNEA);
            this.calibrationDownButton.TabIndex = ET_PRESS_CHANGE_DECREASE;
            this.calibrationDownButton.Text = "Down";
            this.calibrationDownButton.UseVisualStyleBackColor = false;
            this.calibrationDownButton.Click += new System.EventHandler(this.CalibrationDownButton_Click);
            // 
            // calibrationStepsLabel
            // 
            this.calibrationStepsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.calibrationStepsLabel.ForeColor = System.Drawing.Color.White;
            this.calibrationStepsLabel.Location = new System.Drawing.Point(278, 91);
            this.calibrationStepsLabel.Name = "calibrationStepsLabel";
            this.calibrationStepsLabel.Size = new System.Drawing.Size(565, 112);
            this.calibrationStepsLabel.TabIndex = 5;
            this.calibrationStepsLabel.Text = resources.GetString("calibrationStepsLabel.Text");
            // 
            // calibrationHeaderLabel
            // 
            this.calibrationHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.calibrationHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.calibrationHeaderLabel.Location = new System.Drawing.Point(1, 10);
            this.calibrationHeaderLabel.Name = "calibrationHeaderLabel";
            this.calibrationHeaderLabel.Size = new System.Drawing.Size(842, 31);
            this.calibrationHeaderLabel.TabIndex = 4;
            this.calibrationHeaderLabel.Text = "Pressure Calibration";
            this.calibrationHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProviderInfo
            // 
            this.ProviderInfo.BackColor = System.Drawing.Color.Transparent;
            this.ProviderInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ProviderInfo.BackgroundImage")));
            this.ProviderInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ProviderInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProviderInfo.Controls.Add(this.providerinfoWarningLabel);
            this.ProviderInfo.Controls.Add(this.providerinfoHeaderLabel);
            this.ProviderInfo.Controls.Add(this.providerinfoSubHeaderLabel);
            this.ProviderInfo.Controls.Add(this.providerinfoGroupBox);
            this.ProviderInfo.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.ProviderInfo.Name = "ProviderInfo";
            this.ProviderInfo.Size = new System.Drawing.Size(849, 468);
            this.ProviderInfo.TabIndex = 10;
            this.ProviderInfo.Text = str_TAB_NAME_PROVIDER_INFO;
            // 
            // providerinfoWarningLabel
            // 
            this.providerinfoWarningLabel.AutoSize = true;
            this.providerinfoWarningLabel.BackColor = System.Drawing.Color.Red;
            this.providerinfoWarningLabel.Location = new System.Drawing.Point(189, 389);
            this.providerinfoWarningLabel.Name = "providerinfoWarningLabel";
            this.providerinfoWarningLabel.Size = new System.Drawing.Size(130, ET_MIN_PRESS_SET);
            this.providerinfoWarningLabel.TabIndex = 119;
            this.providerinfoWarningLabel.Text = "ProviderInfoWarningLabel";
            // 
            // providerinfoHeaderLabel
            // 
            this.providerinfoHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.providerinfoHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoHeaderLabel.Location = new System.Drawing.Point(3, 10);
            this.providerinfoHeaderLabel.Name = "providerinfoHeaderLabel";
            this.providerinfoHeaderLabel.Size = new System.Drawing.Size(839, 31);
            this.providerinfoHeaderLabel.TabIndex = 118;
            this.providerinfoHeaderLabel.Text = "Provider Information";
            this.providerinfoHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // providerinfoSubHeaderLabel
            // 
            this.providerinfoSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoSubHeaderLabel.Location = new System.Drawing.Point(3, SHORT_CMD_TIMEOUT);
            this.providerinfoSubHeaderLabel.Name = "providerinfoSubHeaderLabel";
            this.providerinfoSubHeaderLabel.Size = new System.Drawing.Size(841, ET_MAX_PRESS_USED);
            this.providerinfoSubHeaderLabel.TabIndex = 117;
            this.providerinfoSubHeaderLabel.Text = "Please enter desired provider information and click Next";
            this.providerinfoSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // providerinfoGroupBox
            // 
            this.providerinfoGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.providerinfoGroupBox.Controls.Add(this.companyPhoneFromCpapValue);
            this.providerinfoGroupBox.Controls.Add(this.companyEmailFromCpapValue);
            this.providerinfoGroupBox.Controls.Add(this.companyNameFromCpapValue);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoNewCpapProviderInfoLabel);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoCurrentCpapProviderInfoLabel);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoCurrentCompanyNameLabel);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoCurrentEmailLabel);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoCurrentPhoneLabel);
            this.providerinfoGroupBox.Controls.Add(this.ProviderCompanyNameTextBox);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoNewCompanyNameLabel);
            this.providerinfoGroupBox.Controls.Add(this.ProviderPhoneTextBox);
            this.providerinfoGroupBox.Controls.Add(this.ProviderCEmailTextBox);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoNewEmailLabel);
            this.providerinfoGroupBox.Controls.Add(this.providerinfoNewPhoneLabel);
            this.providerinfoGroupBox.ForeColor = System.Drawing.Color.White;
            this.providerinfoGroupBox.Location = new System.Drawing.Point(172, 106);
            this.providerinfoGroupBox.Name = "providerinfoGroupBox";
            this.providerinfoGroupBox.Size = new System.Drawing.Size(490, 280);
            this.providerinfoGroupBox.TabIndex = 116;
            this.providerinfoGroupBox.TabStop = false;
            this.providerinfoGroupBox.Text = "Provider Information";
            // 
            // companyPhoneFromCpapValue
            // 
            this.companyPhoneFromCpapValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyPhoneFromCpapValue.Location = new System.Drawing.Point(210, 104);
            this.companyPhoneFromCpapValue.Name = "companyPhoneFromCpapValue";
            this.companyPhoneFromCpapValue.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.companyPhoneFromCpapValue.TabIndex = 132;
            this.companyPhoneFromCpapValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyEmailFromCpapValue
            // 
            this.companyEmailFromCpapValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyEmailFromCpapValue.Location = new System.Drawing.Point(210, 78);
            this.companyEmailFromCpapValue.Name = "companyEmailFromCpapValue";
            this.companyEmailFromCpapValue.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.companyEmailFromCpapValue.TabIndex = 131;
            this.companyEmailFromCpapValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyNameFromCpapValue
            // 
            this.companyNameFromCpapValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyNameFromCpapValue.Location = new System.Drawing.Point(210, 52);
            this.companyNameFromCpapValue.Name = "companyNameFromCpapValue";
            this.companyNameFromCpapValue.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.companyNameFromCpapValue.TabIndex = 130;
            this.companyNameFromCpapValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // providerinfoNewCpapProviderInfoLabel
            // 
            this.providerinfoNewCpapProviderInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.providerinfoNewCpapProviderInfoLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoNewCpapProviderInfoLabel.Location = new System.Drawing.Point(6, 147);
            this.providerinfoNewCpapProviderInfoLabel.Name = "providerinfoNewCpapProviderInfoLabel";
            this.providerinfoNewCpapProviderInfoLabel.Size = new System.Drawing.Size(478, ET_MIN_LEAK_LPM);
            this.providerinfoNewCpapProviderInfoLabel.TabIndex = 129;
            this.providerinfoNewCpapProviderInfoLabel.Text = "New/Updated Cpap Provider Information";
            this.providerinfoNewCpapProviderInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // providerinfoCurrentCpapProviderInfoLabel
            // 
            this.providerinfoCurrentCpapProviderInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.providerinfoCurrentCpapProviderInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.providerinfoCurrentCpapProviderInfoLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoCurrentCpapProviderInfoLabel.Location = new System.Drawing.Point(6, ET_MIN_LEAK_LPM);
            this.providerinfoCurrentCpapProviderInfoLabel.Name = "providerinfoCurrentCpapProviderInfoLabel";
            this.providerinfoCurrentCpapProviderInfoLabel.Size = new System.Drawing.Size(478, ET_MIN_LEAK_LPM);
            this.providerinfoCurrentCpapProviderInfoLabel.TabIndex = 128;
            this.providerinfoCurrentCpapProviderInfoLabel.Text = "Current Cpap Provider Information";
            this.providerinfoCurrentCpapProviderInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // providerinfoCurrentCompanyNameLabel
            // 
            this.providerinfoCurrentCompanyNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoCurrentCompanyNameLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoCurrentCompanyNameLabel.Location = new System.Drawing.Point(6, 55);
            this.providerinfoCurrentCompanyNameLabel.Name = "providerinfoCurrentCompanyNameLabel";
            this.providerinfoCurrentCompanyNameLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoCurrentCompanyNameLabel.TabIndex = 126;
            this.providerinfoCurrentCompanyNameLabel.Text = "Company Name";
            this.providerinfoCurrentCompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // providerinfoCurrentEmailLabel
            // 
            this.providerinfoCurrentEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoCurrentEmailLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoCurrentEmailLabel.Location = new System.Drawing.Point(6, 78);
            this.providerinfoCurrentEmailLabel.Name = "providerinfoCurrentEmailLabel";
            this.providerinfoCurrentEmailLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoCurrentEmailLabel.TabIndex = 123;
            this.providerinfoCurrentEmailLabel.Text = "Email";
            this.providerinfoCurrentEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // providerinfoCurrentPhoneLabel
            // 
            this.providerinfoCurrentPhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoCurrentPhoneLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoCurrentPhoneLabel.Location = new System.Drawing.Point(6, 103);
            this.providerinfoCurrentPhoneLabel.Name = "providerinfoCurrentPhoneLabel";
            this.providerinfoCurrentPhoneLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoCurrentPhoneLabel.TabIndex = 122;
            this.providerinfoCurrentPhoneLabel.Text = "Phone";
            this.providerinfoCurrentPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProviderCompanyNameTextBox
            // 
            this.ProviderCompanyNameTextBox.Location = new System.Drawing.Point(210, 184);
            this.ProviderCompanyNameTextBox.Name = "ProviderCompanyNameTextBox";
            this.ProviderCompanyNameTextBox.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.ProviderCompanyNameTextBox.TabIndex = 121;
            this.ProviderCompanyNameTextBox.TextChanged += new System.EventHandler(this.ProviderUserIDTextBox_TextChanged);
            // 
            // providerinfoNewCompanyNameLabel
            // 
            this.providerinfoNewCompanyNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoNewCompanyNameLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoNewCompanyNameLabel.Location = new System.Drawing.Point(6, 184);
            this.providerinfoNewCompanyNameLabel.Name = "providerinfoNewCompanyNameLabel";
            this.providerinfoNewCompanyNameLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoNewCompanyNameLabel.TabIndex = 120;
            this.providerinfoNewCompanyNameLabel.Text = "Company Name";
            this.providerinfoNewCompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ProviderPhoneTextBox
            // 
            this.ProviderPhoneTextBox.Location = new System.Drawing.Point(210, 231);
            this.ProviderPhoneTextBox.Name = "ProviderPhoneTextBox";
            this.ProviderPhoneTextBox.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.ProviderPhoneTextBox.TabIndex = 123;
            this.ProviderPhoneTextBox.TextChanged += new System.EventHandler(this.ProviderPhoneTextBox_TextChanged);
            // 
            // ProviderCEmailTextBox
            // 
            this.ProviderCEmailTextBox.Location = new System.Drawing.Point(210, 207);
            this.ProviderCEmailTextBox.Name = "ProviderCEmailTextBox";
            this.ProviderCEmailTextBox.Size = new System.Drawing.Size(253, ET_MIN_LEAK_LPM);
            this.ProviderCEmailTextBox.TabIndex = 122;
            this.ProviderCEmailTextBox.TextChanged += new System.EventHandler(this.ProviderCEmailTextBox_TextChanged);
            // 
            // providerinfoNewEmailLabel
            // 
            this.providerinfoNewEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoNewEmailLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoNewEmailLabel.Location = new System.Drawing.Point(6, 207);
            this.providerinfoNewEmailLabel.Name = "providerinfoNewEmailLabel";
            this.providerinfoNewEmailLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoNewEmailLabel.TabIndex = 114;
            this.providerinfoNewEmailLabel.Text = "Email";
            this.providerinfoNewEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // providerinfoNewPhoneLabel
            // 
            this.providerinfoNewPhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.providerinfoNewPhoneLabel.ForeColor = System.Drawing.Color.White;
            this.providerinfoNewPhoneLabel.Location = new System.Drawing.Point(6, 231);
            this.providerinfoNewPhoneLabel.Name = "providerinfoNewPhoneLabel";
            this.providerinfoNewPhoneLabel.Size = new System.Drawing.Size(197, ET_MAX_PRESS_USED);
            this.providerinfoNewPhoneLabel.TabIndex = 110;
            this.providerinfoNewPhoneLabel.Text = "Phone";
            this.providerinfoNewPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TherapyPressure
            // 
            this.TherapyPressure.BackColor = System.Drawing.Color.Transparent;
            this.TherapyPressure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TherapyPressure.BackgroundImage")));
            this.TherapyPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TherapyPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TherapyPressure.Controls.Add(this.therapypressureHeaderLabel);
            this.TherapyPressure.Controls.Add(this.therapypressureGroupBox);
            this.TherapyPressure.Controls.Add(this.therapypressureSubHeaderLabel);
            this.TherapyPressure.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.TherapyPressure.Name = "TherapyPressure";
            this.TherapyPressure.Padding = new System.Windows.Forms.Padding(3);
            this.TherapyPressure.Size = new System.Drawing.Size(849, 468);
            this.TherapyPressure.TabIndex = 1;
            this.TherapyPressure.Text = str_TAB_NAME_THERAPY_PRESSURE;
            // 
            // therapypressureHeaderLabel
            // 
            this.therapypressureHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.therapypressureHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.therapypressureHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.therapypressureHeaderLabel.Name = "therapypressureHeaderLabel";
            this.therapypressureHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.therapypressureHeaderLabel.TabIndex = 10;
            this.therapypressureHeaderLabel.Text = "Therapy Pressure";
            this.therapypressureHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // therapypressureGroupBox
            // 
            this.therapypressureGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure20RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure19RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure18RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure17RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure5RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure4RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.panel2);
            this.therapypressureGroupBox.Controls.Add(this.therapyPressureScreenPressureDisplayValue);
            this.therapypressureGroupBox.Controls.Add(this.therapypressureTherapyPressureLabel);
            this.therapypressureGroupBox.Controls.Add(this.therapypressureMMAdjustmentLabel);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure14RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure15RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure16RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure13RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure9RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure12RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure10RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure11RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure8RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure7RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.TherapyPressure6RadioButton);
            this.therapypressureGroupBox.Controls.Add(this.therapypressureTenthsTrackBar);
            this.therapypressureGroupBox.ForeColor = System.Drawing.Color.White;
            this.therapypressureGroupBox.Location = new System.Drawing.Point(175, 112);
            this.therapypressureGroupBox.Name = "therapypressureGroupBox";
            this.therapypressureGroupBox.Size = new System.Drawing.Size(490, 280);
            this.therapypressureGroupBox.TabIndex = 9;
            this.therapypressureGroupBox.TabStop = false;
            this.therapypressureGroupBox.Text = "Pressure in cmH20";
            // 
            // TherapyPressure20RadioButton
            // 
            this.TherapyPressure20RadioButton.AutoSize = true;
            this.TherapyPressure20RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TherapyPressure20RadioButton.Location = new System.Drawing.Point(185, 175);
            this.TherapyPressure20RadioButton.Name = "TherapyPressure20RadioButton";
            this.TherapyPressure20RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.TherapyPressure20RadioButton.TabIndex = ET_LEAK_AVERAGE;
            this.TherapyPressure20RadioButton.TabStop = true;
            this.TherapyPressure20RadioButton.Text = "20";
            this.TherapyPressure20RadioButton.UseVisualStyleBackColor = true;
            this.TherapyPressure20RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
            // 
            // TherapyPressure19RadioButton
            // 
            this.TherapyPressure19RadioButton.AutoSize = true;
            this.TherapyPressure19RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TherapyPressure19RadioButton.Location = new System.Drawing.Point(185, 145);
            this.TherapyPressure19RadioButton.Name = "TherapyPressure19RadioButton";
            this.TherapyPressure19RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.TherapyPressure19RadioButton.TabIndex = ET_MAX_LEAK_LPM;
            this.TherapyPressure19RadioButton.TabStop = true;
            this.TherapyPressure19RadioButton.Text = "19";
            this.TherapyPressure19RadioButton.UseVisualStyleBackColor = true;
            this.TherapyPressure19RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
            // 
            // TherapyPressure18RadioButton
            // 
            this.TherapyPressure18RadioButton.AutoSize = true;
            this.TherapyPressure18RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TherapyPressure18RadioButton.ForeColor = System.Drawing.Color.White;
        }
    }
}
