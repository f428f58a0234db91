namespace NorraLix
{
    public partial class MainForm
    {
        private void InitializePatientScreens()
        {
            this.loginPasswordReqLabel.Size = new System.Drawing.Size(113, 16);
            this.loginPasswordReqLabel.TabIndex = 14;
            this.loginPasswordReqLabel.Text = "Password required";
            // 
            // loginCantFindCpapLabel
            // 
            this.loginCantFindCpapLabel.BackColor = System.Drawing.Color.Transparent;
            this.loginCantFindCpapLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginCantFindCpapLabel.ForeColor = System.Drawing.Color.White;
            this.loginCantFindCpapLabel.Location = new System.Drawing.Point(6, 372);
            this.loginCantFindCpapLabel.Name = "loginCantFindCpapLabel";
            this.loginCantFindCpapLabel.Size = new System.Drawing.Size(833, 16);
            this.loginCantFindCpapLabel.TabIndex = 13;
            this.loginCantFindCpapLabel.Text = "No CPAP found. Please connect the CPAP with its USB cable.";
            this.loginCantFindCpapLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loginCantFindCpapLabel.Visible = false;
            // 
            // loginSubHeaderLabel
            // 
            this.loginSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.loginSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.loginSubHeaderLabel.Location = new System.Drawing.Point(6, 50);
            this.loginSubHeaderLabel.Name = "loginSubHeaderLabel";
            this.loginSubHeaderLabel.Size = new System.Drawing.Size(833, 16);
            this.loginSubHeaderLabel.TabIndex = 12;
            this.loginSubHeaderLabel.Text = "Please choose Clinician or Patient";
            this.loginSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // loginHeaderLabel
            // 
            this.loginHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.loginHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loginHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.loginHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.loginHeaderLabel.Name = "loginHeaderLabel";
            this.loginHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.loginHeaderLabel.TabIndex = 11;
            this.loginHeaderLabel.Text = "Welcome";
            this.loginHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clinicianButton
            // 
            this.clinicianButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.clinicianButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clinicianButton.ForeColor = System.Drawing.Color.White;
            this.clinicianButton.Location = new System.Drawing.Point(455, 160);
            this.clinicianButton.Name = "clinicianButton";
            this.clinicianButton.Size = new System.Drawing.Size(206, 170);
            this.clinicianButton.TabIndex = 2;
            this.clinicianButton.Text = "Clinician";
            this.clinicianButton.UseVisualStyleBackColor = false;
            this.clinicianButton.Click += new System.EventHandler(this.clinician_Click);
            // 
            // patientButton
            // 
            this.patientButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientButton.ForeColor = System.Drawing.Color.White;
            this.patientButton.Location = new System.Drawing.Point(187, 160);
            this.patientButton.Name = "patientButton";
            this.patientButton.Size = new System.Drawing.Size(206, 170);
            this.patientButton.TabIndex = 1;
            this.patientButton.Text = "Patient";
            this.patientButton.UseVisualStyleBackColor = false;
            this.patientButton.Click += new System.EventHandler(this.patient_Click);
            // 
            // patient
            // 
            this.patient.BackColor = System.Drawing.Color.Transparent;
            this.patient.BackgroundImage = global::GalnoVio.Properties.Resources.Ixmelix_Patient_Screen;
            this.patient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.patient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.patient.Controls.Add(this.patientViewProviderInfo);
            this.patient.Controls.Add(this.PatientcmH2OLabel4);
            this.patient.Controls.Add(this.MaxPressureData);
            this.patient.Controls.Add(this.PatientMaxPressureLabel);
            this.patient.Controls.Add(this.PatientcmH2OLabel3);
            this.patient.Controls.Add(this.MinPressureData);
            this.patient.Controls.Add(this.PatientMinPressureLabel);
            this.patient.Controls.Add(this.EPRData);
            this.patient.Controls.Add(this.patientEPRLabel);
            this.patient.Controls.Add(this.serialNumberData);
            this.patient.Controls.Add(this.currentPressureData);
            this.patient.Controls.Add(this.patientCMH2OLabel2);
            this.patient.Controls.Add(this.patientMinutesLabel);
            this.patient.Controls.Add(this.patientCMH2OLabel1);
            this.patient.Controls.Add(this.patientViewLogButton);
            this.patient.Controls.Add(this.patientEmailComplianceButton);
            this.patient.Controls.Add(this.patientViewComplianceButton);
            this.patient.Controls.Add(this.patientSubHeaderLabel);
            this.patient.Controls.Add(this.patientHeaderLabel);
            this.patient.Controls.Add(this.rampTimeData);
            this.patient.Controls.Add(this.patientRampTimeLabel);
            this.patient.Controls.Add(this.rampPressureData);
            this.patient.Controls.Add(this.patientRampPressureLabel);
            this.patient.Controls.Add(this.rampText);
            this.patient.Controls.Add(this.patientCurrentPressureLabel);
            this.patient.Controls.Add(this.patientSerialNumberLabel);
            this.patient.Controls.Add(this.patientWorldBackground);
            this.patient.Location = new System.Drawing.Point(4, 19);
            this.patient.Name = str_TAB_NAME_PATIENT;
            this.patient.Padding = new System.Windows.Forms.Padding(3);
            this.patient.Size = new System.Drawing.Size(849, 468);
            this.patient.TabIndex = 15;
            this.patient.Text = str_TAB_NAME_PATIENT;
            // 
            // patientViewProviderInfo
            // 
            this.patientViewProviderInfo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientViewProviderInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientViewProviderInfo.ForeColor = System.Drawing.Color.White;
            this.patientViewProviderInfo.Location = new System.Drawing.Point(610, 385);
            this.patientViewProviderInfo.Name = "patientViewProviderInfo";
            this.patientViewProviderInfo.Size = new System.Drawing.Size(150, 56);
            this.patientViewProviderInfo.TabIndex = 4;
            this.patientViewProviderInfo.Text = "View Provider Information";
            this.patientViewProviderInfo.UseVisualStyleBackColor = false;
            this.patientViewProviderInfo.Click += new System.EventHandler(this.patientViewProviderInfo_Click);
            // 
            // PatientcmH2OLabel4
            // 
            this.PatientcmH2OLabel4.BackColor = System.Drawing.Color.Transparent;
            this.PatientcmH2OLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientcmH2OLabel4.ForeColor = System.Drawing.Color.White;
            this.PatientcmH2OLabel4.Location = new System.Drawing.Point(620, 190);
            this.PatientcmH2OLabel4.Name = "PatientcmH2OLabel4";
            this.PatientcmH2OLabel4.Size = new System.Drawing.Size(70, 20);
            this.PatientcmH2OLabel4.TabIndex = 41;
            this.PatientcmH2OLabel4.Text = "cmH2O";
            this.PatientcmH2OLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxPressureData
            // 
            this.MaxPressureData.BackColor = System.Drawing.Color.Transparent;
            this.MaxPressureData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MaxPressureData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxPressureData.ForeColor = System.Drawing.Color.White;
            this.MaxPressureData.Location = new System.Drawing.Point(535, 190);
            this.MaxPressureData.Name = "MaxPressureData";
            this.MaxPressureData.Size = new System.Drawing.Size(80, 20);
            this.MaxPressureData.TabIndex = 40;
            this.MaxPressureData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PatientMaxPressureLabel
            // 
            this.PatientMaxPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientMaxPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientMaxPressureLabel.ForeColor = System.Drawing.Color.White;
            this.PatientMaxPressureLabel.Location = new System.Drawing.Point(330, 192);
            this.PatientMaxPressureLabel.Name = "PatientMaxPressureLabel";
            this.PatientMaxPressureLabel.Size = new System.Drawing.Size(200, 16);
            this.PatientMaxPressureLabel.TabIndex = 39;
            this.PatientMaxPressureLabel.Text = "Max Target Pressure";
            this.PatientMaxPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PatientcmH2OLabel3
            // 
            this.PatientcmH2OLabel3.BackColor = System.Drawing.Color.Transparent;
            this.PatientcmH2OLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientcmH2OLabel3.ForeColor = System.Drawing.Color.White;
            this.PatientcmH2OLabel3.Location = new System.Drawing.Point(620, 160);
            this.PatientcmH2OLabel3.Name = "PatientcmH2OLabel3";
            this.PatientcmH2OLabel3.Size = new System.Drawing.Size(70, 20);
            this.PatientcmH2OLabel3.TabIndex = 38;
            this.PatientcmH2OLabel3.Text = "cmH2O";
            this.PatientcmH2OLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MinPressureData
            // 
            this.MinPressureData.BackColor = System.Drawing.Color.Transparent;
            this.MinPressureData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MinPressureData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinPressureData.ForeColor = System.Drawing.Color.White;
            this.MinPressureData.Location = new System.Drawing.Point(535, 160);
            this.MinPressureData.Name = "MinPressureData";
            this.MinPressureData.Size = new System.Drawing.Size(80, 20);
            this.MinPressureData.TabIndex = 37;
            this.MinPressureData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PatientMinPressureLabel
            // 
            this.PatientMinPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.PatientMinPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientMinPressureLabel.ForeColor = System.Drawing.Color.White;
            this.PatientMinPressureLabel.Location = new System.Drawing.Point(330, 162);
            this.PatientMinPressureLabel.Name = "PatientMinPressureLabel";
            this.PatientMinPressureLabel.Size = new System.Drawing.Size(200, 16);
            this.PatientMinPressureLabel.TabIndex = 36;
            this.PatientMinPressureLabel.Text = "Min Target Pressure";
            this.PatientMinPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EPRData
            // 
            this.EPRData.BackColor = System.Drawing.Color.Transparent;
            this.EPRData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EPRData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EPRData.ForeColor = System.Drawing.Color.White;
            this.EPRData.Location = new System.Drawing.Point(535, 220);
            this.EPRData.Name = "EPRData";
            this.EPRData.Size = new System.Drawing.Size(80, 20);
            this.EPRData.TabIndex = 43;
            this.EPRData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientEPRLabel
            // 
            this.patientEPRLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientEPRLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientEPRLabel.ForeColor = System.Drawing.Color.White;
            this.patientEPRLabel.Location = new System.Drawing.Point(330, 222);
            this.patientEPRLabel.Name = "patientEPRLabel";
            this.patientEPRLabel.Size = new System.Drawing.Size(200, 16);
            this.patientEPRLabel.TabIndex = 42;
            this.patientEPRLabel.Text = "EPR";
            this.patientEPRLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // serialNumberData
            // 
            this.serialNumberData.BackColor = System.Drawing.Color.Transparent;
            this.serialNumberData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.serialNumberData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.serialNumberData.ForeColor = System.Drawing.Color.White;
            this.serialNumberData.Location = new System.Drawing.Point(535, 100);
            this.serialNumberData.Name = "serialNumberData";
            this.serialNumberData.Size = new System.Drawing.Size(155, 20);
            this.serialNumberData.TabIndex = 31;
            this.serialNumberData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // currentPressureData
            // 
            this.currentPressureData.BackColor = System.Drawing.Color.Transparent;
            this.currentPressureData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.currentPressureData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentPressureData.ForeColor = System.Drawing.Color.White;
            this.currentPressureData.Location = new System.Drawing.Point(535, 130);
            this.currentPressureData.Name = "currentPressureData";
            this.currentPressureData.Size = new System.Drawing.Size(80, 20);
            this.currentPressureData.TabIndex = 33;
            this.currentPressureData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientCMH2OLabel2
            // 
            this.patientCMH2OLabel2.BackColor = System.Drawing.Color.Transparent;
            this.patientCMH2OLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientCMH2OLabel2.ForeColor = System.Drawing.Color.White;
            this.patientCMH2OLabel2.Location = new System.Drawing.Point(620, 310);
            this.patientCMH2OLabel2.Name = "patientCMH2OLabel2";
            this.patientCMH2OLabel2.Size = new System.Drawing.Size(70, 20);
            this.patientCMH2OLabel2.TabIndex = 49;
            this.patientCMH2OLabel2.Text = "cmH2O";
            this.patientCMH2OLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientMinutesLabel
            // 
            this.patientMinutesLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientMinutesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientMinutesLabel.ForeColor = System.Drawing.Color.White;
            this.patientMinutesLabel.Location = new System.Drawing.Point(620, 280);
            this.patientMinutesLabel.Name = "patientMinutesLabel";
            this.patientMinutesLabel.Size = new System.Drawing.Size(70, 20);
            this.patientMinutesLabel.TabIndex = 46;
            this.patientMinutesLabel.Text = "minutes";
            this.patientMinutesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientCMH2OLabel1
            // 
            this.patientCMH2OLabel1.BackColor = System.Drawing.Color.Transparent;
            this.patientCMH2OLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientCMH2OLabel1.ForeColor = System.Drawing.Color.White;
            this.patientCMH2OLabel1.Location = new System.Drawing.Point(620, 130);
            this.patientCMH2OLabel1.Name = "patientCMH2OLabel1";
            this.patientCMH2OLabel1.Size = new System.Drawing.Size(70, 20);
            this.patientCMH2OLabel1.TabIndex = 34;
            this.patientCMH2OLabel1.Text = "cmH2O";
            this.patientCMH2OLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientViewLogButton
            // 
            this.patientViewLogButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientViewLogButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientViewLogButton.ForeColor = System.Drawing.Color.White;
            this.patientViewLogButton.Location = new System.Drawing.Point(440, 385);
            this.patientViewLogButton.Name = "patientViewLogButton";
            this.patientViewLogButton.Size = new System.Drawing.Size(150, 56);
            this.patientViewLogButton.TabIndex = 3;
            this.patientViewLogButton.Text = "View Fault Log";
            this.patientViewLogButton.UseVisualStyleBackColor = false;
            this.patientViewLogButton.Click += new System.EventHandler(this.viewLogPatient_Click);
            // 
            // patientEmailComplianceButton
            // 
            this.patientEmailComplianceButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientEmailComplianceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientEmailComplianceButton.ForeColor = System.Drawing.Color.White;
            this.patientEmailComplianceButton.Location = new System.Drawing.Point(270, 385);
            this.patientEmailComplianceButton.Name = "patientEmailComplianceButton";
            this.patientEmailComplianceButton.Size = new System.Drawing.Size(150, 56);
            this.patientEmailComplianceButton.TabIndex = 2;
            this.patientEmailComplianceButton.Text = "Email Compliance";
            this.patientEmailComplianceButton.UseVisualStyleBackColor = false;
            this.patientEmailComplianceButton.Click += new System.EventHandler(this.email_compliance_Click);
            // 
            // patientViewComplianceButton
            // 
            this.patientViewComplianceButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientViewComplianceButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientViewComplianceButton.ForeColor = System.Drawing.Color.White;
            this.patientViewComplianceButton.Location = new System.Drawing.Point(100, 385);
            this.patientViewComplianceButton.Name = "patientViewComplianceButton";
            this.patientViewComplianceButton.Size = new System.Drawing.Size(150, 56);
            this.patientViewComplianceButton.TabIndex = 1;
            this.patientViewComplianceButton.Text = "View Compliance";
            this.patientViewComplianceButton.UseVisualStyleBackColor = false;
            this.patientViewComplianceButton.Click += new System.EventHandler(this.patientViewComplianceButton_Click);
            // 
            // patientSubHeaderLabel
            // 
            this.patientSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.patientSubHeaderLabel.Location = new System.Drawing.Point(6, 50);
            this.patientSubHeaderLabel.Name = "patientSubHeaderLabel";
            this.patientSubHeaderLabel.Size = new System.Drawing.Size(833, 16);
            this.patientSubHeaderLabel.TabIndex = 29;
            this.patientSubHeaderLabel.Text = "Your current CPAP settings";
            this.patientSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientHeaderLabel
            // 
            this.patientHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.patientHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.patientHeaderLabel.Name = "patientHeaderLabel";
            this.patientHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.patientHeaderLabel.TabIndex = 28;
            this.patientHeaderLabel.Text = "Patient";
            this.patientHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rampTimeData
            // 
            this.rampTimeData.BackColor = System.Drawing.Color.Transparent;
            this.rampTimeData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rampTimeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rampTimeData.ForeColor = System.Drawing.Color.White;
            this.rampTimeData.Location = new System.Drawing.Point(535, 280);
            this.rampTimeData.Name = "rampTimeData";
            this.rampTimeData.Size = new System.Drawing.Size(80, 20);
            this.rampTimeData.TabIndex = 45;
            this.rampTimeData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientRampTimeLabel
            // 
            this.patientRampTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientRampTimeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientRampTimeLabel.ForeColor = System.Drawing.Color.White;
            this.patientRampTimeLabel.Location = new System.Drawing.Point(330, 282);
            this.patientRampTimeLabel.Name = "patientRampTimeLabel";
            this.patientRampTimeLabel.Size = new System.Drawing.Size(200, 16);
            this.patientRampTimeLabel.TabIndex = 44;
            this.patientRampTimeLabel.Text = "Ramp Time";
            this.patientRampTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rampPressureData
            // 
            this.rampPressureData.BackColor = System.Drawing.Color.Transparent;
            this.rampPressureData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rampPressureData.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rampPressureData.ForeColor = System.Drawing.Color.White;
            this.rampPressureData.Location = new System.Drawing.Point(535, 310);
            this.rampPressureData.Name = "rampPressureData";
            this.rampPressureData.Size = new System.Drawing.Size(80, 20);
            this.rampPressureData.TabIndex = 48;
            this.rampPressureData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientRampPressureLabel
            // 
            this.patientRampPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientRampPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientRampPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientRampPressureLabel.Location = new System.Drawing.Point(330, 312);
            this.patientRampPressureLabel.Name = "patientRampPressureLabel";
            this.patientRampPressureLabel.Size = new System.Drawing.Size(200, 16);
            this.patientRampPressureLabel.TabIndex = 47;
            this.patientRampPressureLabel.Text = "Starting Ramp Pressure";
            this.patientRampPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rampText
            // 
            this.rampText.BackColor = System.Drawing.Color.Transparent;
            this.rampText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rampText.ForeColor = System.Drawing.Color.White;
            this.rampText.Location = new System.Drawing.Point(330, 255);
            this.rampText.Name = "rampText";
            this.rampText.Size = new System.Drawing.Size(360, 16);
            this.rampText.TabIndex = 44;
            this.rampText.Text = "Ramp";
            this.rampText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // patientCurrentPressureLabel
            // 
            this.patientCurrentPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientCurrentPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientCurrentPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientCurrentPressureLabel.Location = new System.Drawing.Point(330, 132);
            this.patientCurrentPressureLabel.Name = "patientCurrentPressureLabel";
            this.patientCurrentPressureLabel.Size = new System.Drawing.Size(200, 16);
            this.patientCurrentPressureLabel.TabIndex = 32;
            this.patientCurrentPressureLabel.Text = "Therapy Pressure";
            this.patientCurrentPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientSerialNumberLabel
            // 
            this.patientSerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientSerialNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientSerialNumberLabel.ForeColor = System.Drawing.Color.White;
            this.patientSerialNumberLabel.Location = new System.Drawing.Point(330, 102);
            this.patientSerialNumberLabel.Name = "patientSerialNumberLabel";
            this.patientSerialNumberLabel.Size = new System.Drawing.Size(200, 16);
            this.patientSerialNumberLabel.TabIndex = 30;
            this.patientSerialNumberLabel.Text = "Serial Number";
            this.patientSerialNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientWorldBackground
            // 
            this.patientWorldBackground.BackColor = System.Drawing.Color.Transparent;
            this.patientWorldBackground.Image = global::GalnoVio.Properties.Resources.Ixmelix_Patient_Globe;
            this.patientWorldBackground.Location = new System.Drawing.Point(30, 90);
            this.patientWorldBackground.Name = "patientWorldBackground";
            this.patientWorldBackground.Size = new System.Drawing.Size(280, 280);
            this.patientWorldBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.patientWorldBackground.TabIndex = 27;
            this.patientWorldBackground.TabStop = false;
            // 
            // email
            // 
            this.email.BackColor = System.Drawing.Color.Transparent;
            this.email.BackgroundImage = global::GalnoVio.Properties.Resources.Ixmelix_Patient_Screen;
            this.email.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.email.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.email.Controls.Add(this.emailEmailComplianceGroupBox);
            this.email.Controls.Add(this.yahooAttachment);
            this.email.Controls.Add(this.microsoftOutlookAttachment);
            this.email.Controls.Add(this.aolAttachment);
            this.email.Controls.Add(this.hotmailAttachment);
            this.email.Controls.Add(this.emailHowToSendEmailLabel);
            this.email.Controls.Add(this.gmailAttachment);
            this.email.Controls.Add(this.emailHeaderLabel);
            this.email.Controls.Add(this.emailSubHeaderLabel);
            this.email.Location = new System.Drawing.Point(4, 19);
            this.email.Name = str_TAB_NAME_EMAIL;
            this.email.Padding = new System.Windows.Forms.Padding(3);
            this.email.Size = new System.Drawing.Size(849, 468);
            this.email.TabIndex = 16;
            this.email.Text = str_TAB_NAME_EMAIL;
            // 
            // emailEmailComplianceGroupBox
            // 
            this.emailEmailComplianceGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.emailEmailComplianceGroupBox.Controls.Add(this.tbProvEmail1);
            this.emailEmailComplianceGroupBox.Controls.Add(this.emailReportSavedToDesktopLabel);
            this.emailEmailComplianceGroupBox.Controls.Add(this.label139);
            this.emailEmailComplianceGroupBox.Controls.Add(this.textReportFileLocation);
            this.emailEmailComplianceGroupBox.Controls.Add(this.lbProvEmailText1);
            this.emailEmailComplianceGroupBox.Controls.Add(this.emailStep2Label);
            this.emailEmailComplianceGroupBox.Controls.Add(this.emailStep1Label);
            this.emailEmailComplianceGroupBox.Controls.Add(this.generateComplianceEmail);
            this.emailEmailComplianceGroupBox.Controls.Add(this.gmailLabel);
            this.emailEmailComplianceGroupBox.Controls.Add(this.aolLabel);
            this.emailEmailComplianceGroupBox.Controls.Add(this.hotmailLabel);
            this.emailEmailComplianceGroupBox.Controls.Add(this.yahooLabel);
            this.emailEmailComplianceGroupBox.Controls.Add(this.panel5);
            this.emailEmailComplianceGroupBox.ForeColor = System.Drawing.Color.White;
            this.emailEmailComplianceGroupBox.Location = new System.Drawing.Point(158, 80);
            this.emailEmailComplianceGroupBox.Name = "emailEmailComplianceGroupBox";
            this.emailEmailComplianceGroupBox.Size = new System.Drawing.Size(525, 175);
            this.emailEmailComplianceGroupBox.TabIndex = 140;
            this.emailEmailComplianceGroupBox.TabStop = false;
            this.emailEmailComplianceGroupBox.Text = "Email Compliance";
            // 
            // tbProvEmail1
            // 
            this.tbProvEmail1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbProvEmail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbProvEmail1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbProvEmail1.Location = new System.Drawing.Point(356, 92);
            this.tbProvEmail1.Name = "tbProvEmail1";
            this.tbProvEmail1.ReadOnly = true;
            this.tbProvEmail1.Size = new System.Drawing.Size(160, 20);
            this.tbProvEmail1.TabIndex = 139;
            this.tbProvEmail1.TabStop = false;
            // 
            // emailReportSavedToDesktopLabel
            // 
            this.emailReportSavedToDesktopLabel.AutoSize = true;
            this.emailReportSavedToDesktopLabel.BackColor = System.Drawing.Color.Transparent;
            this.emailReportSavedToDesktopLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailReportSavedToDesktopLabel.ForeColor = System.Drawing.Color.White;
            this.emailReportSavedToDesktopLabel.Location = new System.Drawing.Point(10, 84);
            this.emailReportSavedToDesktopLabel.Name = "emailReportSavedToDesktopLabel";
            this.emailReportSavedToDesktopLabel.Size = new System.Drawing.Size(277, 15);
            this.emailReportSavedToDesktopLabel.TabIndex = 137;
            this.emailReportSavedToDesktopLabel.Text = "*This report is saved automatically to your desktop";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(326, 112);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(0, 13);
            this.label139.TabIndex = 136;
            // 
            // textReportFileLocation
            // 
            this.textReportFileLocation.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textReportFileLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textReportFileLocation.Cursor = System.Windows.Forms.Cursors.Default;
            this.textReportFileLocation.Location = new System.Drawing.Point(10, 58);
            this.textReportFileLocation.Name = "textReportFileLocation";
            this.textReportFileLocation.ReadOnly = true;
            this.textReportFileLocation.Size = new System.Drawing.Size(330, 20);
            this.textReportFileLocation.TabIndex = 138;
            this.textReportFileLocation.TabStop = false;
            // 
            // lbProvEmailText1
            // 
            this.lbProvEmailText1.AutoSize = true;
            this.lbProvEmailText1.BackColor = System.Drawing.Color.Transparent;
            this.lbProvEmailText1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProvEmailText1.ForeColor = System.Drawing.Color.White;
            this.lbProvEmailText1.Location = new System.Drawing.Point(356, 72);
            this.lbProvEmailText1.Name = "lbProvEmailText1";
            this.lbProvEmailText1.Size = new System.Drawing.Size(99, 17);
            this.lbProvEmailText1.TabIndex = 131;
            this.lbProvEmailText1.Text = "Provider Email";
            // 
            // emailStep2Label
            // 
            this.emailStep2Label.BackColor = System.Drawing.Color.Transparent;
            this.emailStep2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailStep2Label.ForeColor = System.Drawing.Color.White;
            this.emailStep2Label.Location = new System.Drawing.Point(356, 16);
            this.emailStep2Label.Name = "emailStep2Label";
            this.emailStep2Label.Size = new System.Drawing.Size(163, 54);
            this.emailStep2Label.TabIndex = 124;
            this.emailStep2Label.Text = "2. Attach the report to an email and email it to your provider";
            // 
            // emailStep1Label
            // 
            this.emailStep1Label.BackColor = System.Drawing.Color.Transparent;
            this.emailStep1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailStep1Label.ForeColor = System.Drawing.Color.White;
            this.emailStep1Label.Location = new System.Drawing.Point(6, 16);
            this.emailStep1Label.Name = "emailStep1Label";
            this.emailStep1Label.Size = new System.Drawing.Size(338, 36);
            this.emailStep1Label.TabIndex = 122;
            this.emailStep1Label.Text = "1. Please click on the button to generate the compliance report";
            // 
            // generateComplianceEmail
            // 
            this.generateComplianceEmail.BackColor = System.Drawing.Color.CornflowerBlue;
            this.generateComplianceEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.generateComplianceEmail.ForeColor = System.Drawing.Color.White;
            this.generateComplianceEmail.Location = new System.Drawing.Point(170, 122);
            this.generateComplianceEmail.Name = "generateComplianceEmail";
            this.generateComplianceEmail.Size = new System.Drawing.Size(290, 40);
            this.generateComplianceEmail.TabIndex = 123;
            this.generateComplianceEmail.Text = "Generate Report";
            this.generateComplianceEmail.UseVisualStyleBackColor = false;
            this.generateComplianceEmail.Click += new System.EventHandler(this.generateComplianceEmail_Click_1);
            // 
            // yahooAttachment
            // 
            this.yahooAttachment.AutoSize = true;
            this.yahooAttachment.BackColor = System.Drawing.Color.Transparent;
            this.yahooAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yahooAttachment.LinkColor = System.Drawing.Color.White;
            this.yahooAttachment.Location = new System.Drawing.Point(466, 288);
            this.yahooAttachment.Name = "yahooAttachment";
            this.yahooAttachment.Size = new System.Drawing.Size(80, 17);
            this.yahooAttachment.TabIndex = 6;
            this.yahooAttachment.TabStop = true;
            this.yahooAttachment.Text = "Yahoo! Mail";
            this.yahooAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.yahooAttachment_LinkClicked);
            // 
            // microsoftOutlookAttachment
            // 
            this.microsoftOutlookAttachment.AutoSize = true;
            this.microsoftOutlookAttachment.BackColor = System.Drawing.Color.Transparent;
            this.microsoftOutlookAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.microsoftOutlookAttachment.LinkColor = System.Drawing.Color.White;
            this.microsoftOutlookAttachment.Location = new System.Drawing.Point(285, 288);
            this.microsoftOutlookAttachment.Name = "microsoftOutlookAttachment";
            this.microsoftOutlookAttachment.Size = new System.Drawing.Size(118, 17);
            this.microsoftOutlookAttachment.TabIndex = 4;
            this.microsoftOutlookAttachment.TabStop = true;
            this.microsoftOutlookAttachment.Text = "Microsoft Outlook";
            this.microsoftOutlookAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.microsoftOutlookAttachment_LinkClicked);
            // 
            // aolAttachment
            // 
            this.aolAttachment.AutoSize = true;
            this.aolAttachment.BackColor = System.Drawing.Color.Transparent;
            this.aolAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aolAttachment.LinkColor = System.Drawing.Color.White;
            this.aolAttachment.Location = new System.Drawing.Point(418, 288);
            this.aolAttachment.Name = "aolAttachment";
            this.aolAttachment.Size = new System.Drawing.Size(33, 17);
            this.aolAttachment.TabIndex = 5;
            this.aolAttachment.TabStop = true;
            this.aolAttachment.Text = "AOL";
            this.aolAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.aolAttachment_LinkClicked);
            // 
            // hotmailAttachment
            // 
            this.hotmailAttachment.AutoSize = true;
            this.hotmailAttachment.BackColor = System.Drawing.Color.Transparent;
            this.hotmailAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotmailAttachment.LinkColor = System.Drawing.Color.White;
            this.hotmailAttachment.Location = new System.Drawing.Point(215, 288);
            this.hotmailAttachment.Name = "hotmailAttachment";
            this.hotmailAttachment.Size = new System.Drawing.Size(55, 17);
            this.hotmailAttachment.TabIndex = 3;
            this.hotmailAttachment.TabStop = true;
            this.hotmailAttachment.Text = "Hotmail";
            this.hotmailAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hotmailAttachment_LinkClicked);
            // 
            // emailHowToSendEmailLabel
            // 
            this.emailHowToSendEmailLabel.AutoSize = true;
            this.emailHowToSendEmailLabel.BackColor = System.Drawing.Color.Transparent;
            this.emailHowToSendEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailHowToSendEmailLabel.ForeColor = System.Drawing.Color.White;
            this.emailHowToSendEmailLabel.Location = new System.Drawing.Point(158, 265);
            this.emailHowToSendEmailLabel.Name = "emailHowToSendEmailLabel";
            this.emailHowToSendEmailLabel.Size = new System.Drawing.Size(160, 17);
            this.emailHowToSendEmailLabel.TabIndex = 1;
            this.emailHowToSendEmailLabel.Text = "How to attach a file in:";
            // 
            // gmailAttachment
            // 
            this.gmailAttachment.AutoSize = true;
            this.gmailAttachment.BackColor = System.Drawing.Color.Transparent;
            this.gmailAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gmailAttachment.LinkColor = System.Drawing.Color.White;
            this.gmailAttachment.Location = new System.Drawing.Point(158, 288);
            this.gmailAttachment.Name = "gmailAttachment";
            this.gmailAttachment.Size = new System.Drawing.Size(42, 17);
            this.gmailAttachment.TabIndex = 2;
            this.gmailAttachment.TabStop = true;
            this.gmailAttachment.Text = "Gmail";
            this.gmailAttachment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.gmailAttachment_LinkClicked);
            // 
            // emailHeaderLabel
            // 
            this.emailHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.emailHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.emailHeaderLabel.Location = new System.Drawing.Point(21, 12);
            this.emailHeaderLabel.Name = "emailHeaderLabel";
            this.emailHeaderLabel.Size = new System.Drawing.Size(800, 31);
            this.emailHeaderLabel.TabIndex = 141;
            this.emailHeaderLabel.Text = "Email Compliance";
            this.emailHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // emailSubHeaderLabel
            // 
            this.emailSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.emailSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.emailSubHeaderLabel.Location = new System.Drawing.Point(21, 50);
            this.emailSubHeaderLabel.Name = "emailSubHeaderLabel";
            this.emailSubHeaderLabel.Size = new System.Drawing.Size(800, 16);
            this.emailSubHeaderLabel.TabIndex = 56;
            this.emailSubHeaderLabel.Text = "Send the compliance report to your provider";
            this.emailSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientLog
            // 
            this.patientLog.BackColor = System.Drawing.Color.Transparent;
            this.patientLog.BackgroundImage = global::GalnoVio.Properties.Resources.Ixmelix_Patient_Screen;
            this.patientLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.patientLog.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.patientLog.Controls.Add(this.emailComplianceGroupBoxFaultLog);
            this.patientLog.Controls.Add(this.patientLogTextBox);
            this.patientLog.Controls.Add(this.pfaultlogSubHeaderLabel);
            this.patientLog.Controls.Add(this.faultlogHeaderLabel);
            this.patientLog.Location = new System.Drawing.Point(4, 19);
            this.patientLog.Name = str_TAB_NAME_PATIENT_LOG;
            this.patientLog.Padding = new System.Windows.Forms.Padding(3);
            this.patientLog.Size = new System.Drawing.Size(849, 468);
            this.patientLog.TabIndex = 17;
            this.patientLog.Text = str_TAB_NAME_PATIENT_LOG;
            // 
            // emailComplianceGroupBoxFaultLog
            // 
            this.emailComplianceGroupBoxFaultLog.BackColor = System.Drawing.SystemColors.ControlDark;
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.tbProvEmail3);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.emailReportSavedToDesktopLabelFaultLog);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.label2);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.textFaultLogFileName);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.lbProvEmailText3);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.emailStep2LabelFaultLog);
            this.emailComplianceGroupBoxFaultLog.Controls.Add(this.emailStep1LabelFaultLog);
            this.emailComplianceGroupBoxFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailComplianceGroupBoxFaultLog.Location = new System.Drawing.Point(158, 249);
            this.emailComplianceGroupBoxFaultLog.Name = "emailComplianceGroupBoxFaultLog";
            this.emailComplianceGroupBoxFaultLog.Size = new System.Drawing.Size(525, 184);
            this.emailComplianceGroupBoxFaultLog.TabIndex = 140;
            this.emailComplianceGroupBoxFaultLog.TabStop = false;
            this.emailComplianceGroupBoxFaultLog.Text = "Email Fault Log";
            // 
            // tbProvEmail3
            // 
            this.tbProvEmail3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbProvEmail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbProvEmail3.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbProvEmail3.Location = new System.Drawing.Point(241, 145);
            this.tbProvEmail3.Name = "tbProvEmail3";
            this.tbProvEmail3.ReadOnly = true;
            this.tbProvEmail3.Size = new System.Drawing.Size(255, 20);
            this.tbProvEmail3.TabIndex = 139;
            this.tbProvEmail3.TabStop = false;
            // 
            // emailReportSavedToDesktopLabelFaultLog
            // 
            this.emailReportSavedToDesktopLabelFaultLog.AutoSize = true;
            this.emailReportSavedToDesktopLabelFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailReportSavedToDesktopLabelFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailReportSavedToDesktopLabelFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailReportSavedToDesktopLabelFaultLog.Location = new System.Drawing.Point(159, 93);
            this.emailReportSavedToDesktopLabelFaultLog.Name = "emailReportSavedToDesktopLabelFaultLog";
            this.emailReportSavedToDesktopLabelFaultLog.Size = new System.Drawing.Size(277, 15);
            this.emailReportSavedToDesktopLabelFaultLog.TabIndex = 137;
            this.emailReportSavedToDesktopLabelFaultLog.Text = "*This report is saved automatically to your desktop";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 136;
            // 
            // textFaultLogFileName
            // 
            this.textFaultLogFileName.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textFaultLogFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textFaultLogFileName.Cursor = System.Windows.Forms.Cursors.Default;
            this.textFaultLogFileName.Location = new System.Drawing.Point(47, 70);
            this.textFaultLogFileName.Name = "textFaultLogFileName";
            this.textFaultLogFileName.ReadOnly = true;
            this.textFaultLogFileName.Size = new System.Drawing.Size(435, 20);
            this.textFaultLogFileName.TabIndex = 138;
            this.textFaultLogFileName.TabStop = false;
            // 
            // lbProvEmailText3
            // 
            this.lbProvEmailText3.AutoSize = true;
            this.lbProvEmailText3.BackColor = System.Drawing.Color.Transparent;
            this.lbProvEmailText3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProvEmailText3.ForeColor = System.Drawing.Color.White;
            this.lbProvEmailText3.Location = new System.Drawing.Point(136, 145);
            this.lbProvEmailText3.Name = "lbProvEmailText3";
            this.lbProvEmailText3.Size = new System.Drawing.Size(99, 17);
            this.lbProvEmailText3.TabIndex = 131;
            this.lbProvEmailText3.Text = "Provider Email";
            this.lbProvEmailText3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // emailStep2LabelFaultLog
            // 
            this.emailStep2LabelFaultLog.AutoSize = true;
            this.emailStep2LabelFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailStep2LabelFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailStep2LabelFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailStep2LabelFaultLog.Location = new System.Drawing.Point(6, 108);
            this.emailStep2LabelFaultLog.Name = "emailStep2LabelFaultLog";
            this.emailStep2LabelFaultLog.Size = new System.Drawing.Size(383, 17);
            this.emailStep2LabelFaultLog.TabIndex = 124;
            this.emailStep2LabelFaultLog.Text = "2. Attach the report to an email and email it to your provider";
            // 
            // emailStep1LabelFaultLog
            // 
            this.emailStep1LabelFaultLog.AutoSize = true;
            this.emailStep1LabelFaultLog.BackColor = System.Drawing.Color.Transparent;
            this.emailStep1LabelFaultLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailStep1LabelFaultLog.ForeColor = System.Drawing.Color.White;
            this.emailStep1LabelFaultLog.Location = new System.Drawing.Point(6, 16);
            this.emailStep1LabelFaultLog.Name = "emailStep1LabelFaultLog";
            this.emailStep1LabelFaultLog.Size = new System.Drawing.Size(404, 17);
            this.emailStep1LabelFaultLog.TabIndex = 122;
            this.emailStep1LabelFaultLog.Text = "1. Email this file to your provider";
            // 
            // patientLogTextBox
            // 
            this.patientLogTextBox.AcceptsReturn = true;
            this.patientLogTextBox.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.patientLogTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientLogTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.patientLogTextBox.ForeColor = System.Drawing.Color.White;
            this.patientLogTextBox.Location = new System.Drawing.Point(158, 88);
            this.patientLogTextBox.Multiline = true;
            this.patientLogTextBox.Name = "patientLogTextBox";
            this.patientLogTextBox.ReadOnly = true;
            this.patientLogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.patientLogTextBox.Size = new System.Drawing.Size(525, 155);
            this.patientLogTextBox.TabIndex = 58;
            this.patientLogTextBox.TabStop = false;
            // 
            // pfaultlogSubHeaderLabel
            // 
            this.pfaultlogSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.pfaultlogSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pfaultlogSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.pfaultlogSubHeaderLabel.Location = new System.Drawing.Point(21, 50);
            this.pfaultlogSubHeaderLabel.Name = "pfaultlogSubHeaderLabel";
            this.pfaultlogSubHeaderLabel.Size = new System.Drawing.Size(800, 16);
            this.pfaultlogSubHeaderLabel.TabIndex = 56;
            this.pfaultlogSubHeaderLabel.Text = "Welcome to the Fault Log Viewer";
            this.pfaultlogSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // faultlogHeaderLabel
            // 
            this.faultlogHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.faultlogHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faultlogHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.faultlogHeaderLabel.Location = new System.Drawing.Point(21, 12);
            this.faultlogHeaderLabel.Name = "faultlogHeaderLabel";
            this.faultlogHeaderLabel.Size = new System.Drawing.Size(800, 31);
            this.faultlogHeaderLabel.TabIndex = 141;
            this.faultlogHeaderLabel.Text = "Fault Log";
            this.faultlogHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // password
            // 
            this.password.BackColor = System.Drawing.Color.Transparent;
            this.password.BackgroundImage = global::GalnoVio.Properties.Resources.Ixmelix_Welcome_Screen;
            this.password.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.password.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.password.Controls.Add(this.passwordResultText);
            this.password.Controls.Add(this.passwordHeaderLabel);
            this.password.Controls.Add(this.passwordText);
            this.password.Controls.Add(this.passwordInputPasswordLabel);
            this.password.Location = new System.Drawing.Point(4, 19);
            this.password.Name = str_TAB_NAME_PASSWORD;
            this.password.Padding = new System.Windows.Forms.Padding(3);
            this.password.Size = new System.Drawing.Size(849, 468);
            this.password.TabIndex = 18;
            this.password.Text = str_TAB_NAME_PASSWORD;
            // 
            // passwordResultText
            // 
            this.passwordResultText.BackColor = System.Drawing.Color.Transparent;
            this.passwordResultText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordResultText.ForeColor = System.Drawing.Color.White;
            this.passwordResultText.Location = new System.Drawing.Point(6, 215);
            this.passwordResultText.Name = "passwordResultText";
            this.passwordResultText.Size = new System.Drawing.Size(833, 16);
            this.passwordResultText.TabIndex = 3;
            this.passwordResultText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // passwordHeaderLabel
            // 
            this.passwordHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.passwordHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.passwordHeaderLabel.Name = "passwordHeaderLabel";
            this.passwordHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.passwordHeaderLabel.TabIndex = 0;
            this.passwordHeaderLabel.Text = "Password";
            this.passwordHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(324, 180);
            this.passwordText.Name = "passwordText";
            this.passwordText.Size = new System.Drawing.Size(200, 20);
            this.passwordText.TabIndex = 2;
            this.passwordText.UseSystemPasswordChar = true;
            // 
            // passwordInputPasswordLabel
            // 
            this.passwordInputPasswordLabel.BackColor = System.Drawing.Color.Transparent;
            this.passwordInputPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.passwordInputPasswordLabel.ForeColor = System.Drawing.Color.White;
            this.passwordInputPasswordLabel.Location = new System.Drawing.Point(6, 150);
            this.passwordInputPasswordLabel.Name = "passwordInputPasswordLabel";
            this.passwordInputPasswordLabel.Size = new System.Drawing.Size(833, 16);
            this.passwordInputPasswordLabel.TabIndex = 1;
            this.passwordInputPasswordLabel.Text = "Please enter the clinician password and click Next";
            this.passwordInputPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cliniciandefault
            // 
            this.cliniciandefault.BackColor = System.Drawing.Color.Transparent;
            this.cliniciandefault.BackgroundImage = global::GalnoVio.Properties.Resources.Ixmelix_Welcome_Screen;
            this.cliniciandefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cliniciandefault.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cliniciandefault.Controls.Add(this.restoreDatabaseButton);
            this.cliniciandefault.Controls.Add(this.backupDatabaseButton);
            this.cliniciandefault.Controls.Add(this.patientsetupbutton);
            this.cliniciandefault.Controls.Add(this.patientdbbutton);
            this.cliniciandefault.Location = new System.Drawing.Point(4, 19);
            this.cliniciandefault.Name = str_TAB_NAME_CLINICIAN_DEFAULT;
            this.cliniciandefault.Padding = new System.Windows.Forms.Padding(3);
            this.cliniciandefault.Size = new System.Drawing.Size(849, 468);
            this.cliniciandefault.TabIndex = 19;
            this.cliniciandefault.Text = str_TAB_NAME_CLINICIAN_DEFAULT;
            // 
            // restoreDatabaseButton
            // 
            this.restoreDatabaseButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.restoreDatabaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restoreDatabaseButton.ForeColor = System.Drawing.Color.White;
            this.restoreDatabaseButton.Location = new System.Drawing.Point(438, 270);
            this.restoreDatabaseButton.Name = "restoreDatabaseButton";
            this.restoreDatabaseButton.Size = new System.Drawing.Size(146, 63);
            this.restoreDatabaseButton.TabIndex = 4;
            this.restoreDatabaseButton.Text = "Restore Database";
            this.restoreDatabaseButton.UseVisualStyleBackColor = false;
            this.restoreDatabaseButton.Click += new System.EventHandler(this.restoreDatabaseButton_Click);
            // 
            // backupDatabaseButton
            // 
            this.backupDatabaseButton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.backupDatabaseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backupDatabaseButton.ForeColor = System.Drawing.Color.White;
            this.backupDatabaseButton.Location = new System.Drawing.Point(264, 270);
            this.backupDatabaseButton.Name = "backupDatabaseButton";
            this.backupDatabaseButton.Size = new System.Drawing.Size(146, 63);
            this.backupDatabaseButton.TabIndex = 3;
            this.backupDatabaseButton.Text = "Backup Database";
            this.backupDatabaseButton.UseVisualStyleBackColor = false;
            this.backupDatabaseButton.Click += new System.EventHandler(this.backupDatabaseButton_Click);
            // 
            // patientsetupbutton
            // 
            this.patientsetupbutton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientsetupbutton.Enabled = false;
            this.patientsetupbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientsetupbutton.ForeColor = System.Drawing.Color.White;
            this.patientsetupbutton.Location = new System.Drawing.Point(438, 150);
            this.patientsetupbutton.Name = "patientsetupbutton";
            this.patientsetupbutton.Size = new System.Drawing.Size(206, 80);
            this.patientsetupbutton.TabIndex = 2;
            this.patientsetupbutton.Text = "CPAP Setup";
            this.patientsetupbutton.UseVisualStyleBackColor = false;
            this.patientsetupbutton.Click += new System.EventHandler(this.patientsetupbutton_Click);
            // 
            // patientdbbutton
            // 
            this.patientdbbutton.BackColor = System.Drawing.Color.CornflowerBlue;
            this.patientdbbutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbbutton.ForeColor = System.Drawing.Color.White;
            this.patientdbbutton.Location = new System.Drawing.Point(204, 150);
            this.patientdbbutton.Name = "patientdbbutton";
            this.patientdbbutton.Size = new System.Drawing.Size(206, 80);
            this.patientdbbutton.TabIndex = 1;
            this.patientdbbutton.Text = "Patient Database";
            this.patientdbbutton.UseVisualStyleBackColor = false;
            this.patientdbbutton.Click += new System.EventHandler(this.patientdbbutton_Click);
            // 
            // patientdb
            // 
            this.patientdb.Controls.Add(this.patientdbStatusButton);
            this.patientdb.Controls.Add(this.patientdbPercentThirtyButton);
        }
    }
}
