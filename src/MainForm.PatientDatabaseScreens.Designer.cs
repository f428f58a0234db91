namespace NorraLix
{
    partial class MainForm
    {

        private void InitializePatientDatabaseScreens()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            this.patientdb.Controls.Add(this.patientdbTotalPatientsLabel);
            this.patientdb.Controls.Add(this.patientdbPercentAllButton);
            this.patientdb.Controls.Add(this.patientdbTotalPatientsData);
            this.patientdb.Controls.Add(this.patientdbCreateNewPatientButton);
            this.patientdb.Controls.Add(this.patientdbPercentCompliantLabel);
            this.patientdb.Controls.Add(this.patientdbDateSetupButton);
            this.patientdb.Controls.Add(this.patientdbSerialNumberButton);
            this.patientdb.Controls.Add(this.patientdbPatientNameButton);
            this.patientdb.Controls.Add(this.patientDatabasePanel);
            this.patientdb.Location = new System.Drawing.Point(4, 19);
            this.patientdb.Name = str_TAB_NAME_PATIENT_DB;
            this.patientdb.Padding = new System.Windows.Forms.Padding(3);
            this.patientdb.Size = new System.Drawing.Size(849, 468);
            this.patientdb.TabIndex = 20;
            this.patientdb.Text = str_TAB_NAME_PATIENT_DB;
            this.patientdb.UseVisualStyleBackColor = true;
            // 
            // patientdbStatusButton
            // 
            this.patientdbStatusButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbStatusButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbStatusButton.Location = new System.Drawing.Point(679, 46);
            this.patientdbStatusButton.Name = "patientdbStatusButton";
            this.patientdbStatusButton.Size = new System.Drawing.Size(84, 60);
            this.patientdbStatusButton.TabIndex = 40;
            this.patientdbStatusButton.TabStop = false;
            this.patientdbStatusButton.Text = "Status";
            this.patientdbStatusButton.UseVisualStyleBackColor = true;
            this.patientdbStatusButton.Click += new System.EventHandler(this.patientdbStatusButton_Click);
            // 
            // patientdbPercentThirtyButton
            // 
            this.patientdbPercentThirtyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbPercentThirtyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbPercentThirtyButton.Location = new System.Drawing.Point(574, 46);
            this.patientdbPercentThirtyButton.Name = "patientdbPercentThirtyButton";
            this.patientdbPercentThirtyButton.Size = new System.Drawing.Size(118, 60);
            this.patientdbPercentThirtyButton.TabIndex = 39;
            this.patientdbPercentThirtyButton.TabStop = false;
            this.patientdbPercentThirtyButton.Text = "Last 30 Days";
            this.patientdbPercentThirtyButton.UseVisualStyleBackColor = true;
            this.patientdbPercentThirtyButton.Click += new System.EventHandler(this.patientdbPercentThirtyButton_Click);
            // 
            // patientdbTotalPatientsLabel
            // 
            this.patientdbTotalPatientsLabel.BackColor = System.Drawing.Color.White;
            this.patientdbTotalPatientsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbTotalPatientsLabel.ForeColor = System.Drawing.Color.White;
            this.patientdbTotalPatientsLabel.Image = ((System.Drawing.Image)(resources.GetObject("patientdbTotalPatientsLabel.Image")));
            this.patientdbTotalPatientsLabel.Location = new System.Drawing.Point(460, 438);
            this.patientdbTotalPatientsLabel.Name = "patientdbTotalPatientsLabel";
            this.patientdbTotalPatientsLabel.Size = new System.Drawing.Size(192, 16);
            this.patientdbTotalPatientsLabel.TabIndex = 37;
            this.patientdbTotalPatientsLabel.Text = "Total Patients";
            this.patientdbTotalPatientsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientdbPercentAllButton
            // 
            this.patientdbPercentAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbPercentAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbPercentAllButton.Location = new System.Drawing.Point(472, 46);
            this.patientdbPercentAllButton.Name = "patientdbPercentAllButton";
            this.patientdbPercentAllButton.Size = new System.Drawing.Size(103, 60);
            this.patientdbPercentAllButton.TabIndex = 38;
            this.patientdbPercentAllButton.TabStop = false;
            this.patientdbPercentAllButton.Text = "All Data";
            this.patientdbPercentAllButton.UseVisualStyleBackColor = true;
            this.patientdbPercentAllButton.Click += new System.EventHandler(this.patientdbPercentAllButton_Click);
            // 
            // patientdbTotalPatientsData
            // 
            this.patientdbTotalPatientsData.BackColor = System.Drawing.SystemColors.Control;
            this.patientdbTotalPatientsData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientdbTotalPatientsData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbTotalPatientsData.Location = new System.Drawing.Point(656, 430);
            this.patientdbTotalPatientsData.Name = "patientdbTotalPatientsData";
            this.patientdbTotalPatientsData.Size = new System.Drawing.Size(36, 29);
            this.patientdbTotalPatientsData.TabIndex = 36;
            this.patientdbTotalPatientsData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientdbCreateNewPatientButton
            // 
            this.patientdbCreateNewPatientButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("patientdbCreateNewPatientButton.BackgroundImage")));
            this.patientdbCreateNewPatientButton.Enabled = false;
            this.patientdbCreateNewPatientButton.ForeColor = System.Drawing.Color.White;
            this.patientdbCreateNewPatientButton.Location = new System.Drawing.Point(8, 404);
            this.patientdbCreateNewPatientButton.Name = "patientdbCreateNewPatientButton";
            this.patientdbCreateNewPatientButton.Size = new System.Drawing.Size(50, 50);
            this.patientdbCreateNewPatientButton.TabIndex = 35;
            this.patientdbCreateNewPatientButton.Text = "Create New Patient";
            this.patientdbCreateNewPatientButton.UseVisualStyleBackColor = true;
            this.patientdbCreateNewPatientButton.Visible = false;
            this.patientdbCreateNewPatientButton.Click += new System.EventHandler(this.createNewPatientButton_Click);
            // 
            // patientdbPercentCompliantLabel
            // 
            this.patientdbPercentCompliantLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientdbPercentCompliantLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbPercentCompliantLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbPercentCompliantLabel.Location = new System.Drawing.Point(472, 25);
            this.patientdbPercentCompliantLabel.Name = "patientdbPercentCompliantLabel";
            this.patientdbPercentCompliantLabel.Size = new System.Drawing.Size(291, 22);
            this.patientdbPercentCompliantLabel.TabIndex = 34;
            this.patientdbPercentCompliantLabel.Text = "Percent Compliant";
            this.patientdbPercentCompliantLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // patientdbDateSetupButton
            // 
            this.patientdbDateSetupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbDateSetupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbDateSetupButton.Location = new System.Drawing.Point(371, 25);
            this.patientdbDateSetupButton.Name = "patientdbDateSetupButton";
            this.patientdbDateSetupButton.Size = new System.Drawing.Size(103, 81);
            this.patientdbDateSetupButton.TabIndex = 3;
            this.patientdbDateSetupButton.TabStop = false;
            this.patientdbDateSetupButton.Text = "Date Setup";
            this.patientdbDateSetupButton.UseVisualStyleBackColor = true;
            this.patientdbDateSetupButton.Click += new System.EventHandler(this.sortByDate_Click);
            // 
            // patientdbSerialNumberButton
            // 
            this.patientdbSerialNumberButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbSerialNumberButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbSerialNumberButton.Location = new System.Drawing.Point(259, 25);
            this.patientdbSerialNumberButton.Name = "patientdbSerialNumberButton";
            this.patientdbSerialNumberButton.Size = new System.Drawing.Size(113, 81);
            this.patientdbSerialNumberButton.TabIndex = 2;
            this.patientdbSerialNumberButton.TabStop = false;
            this.patientdbSerialNumberButton.Text = "Serial Number";
            this.patientdbSerialNumberButton.UseVisualStyleBackColor = true;
            this.patientdbSerialNumberButton.Click += new System.EventHandler(this.sortBySerialNumber_Click);
            // 
            // patientdbPatientNameButton
            // 
            this.patientdbPatientNameButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.patientdbPatientNameButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.patientdbPatientNameButton.Location = new System.Drawing.Point(63, 25);
            this.patientdbPatientNameButton.Name = "patientdbPatientNameButton";
            this.patientdbPatientNameButton.Size = new System.Drawing.Size(196, 81);
            this.patientdbPatientNameButton.TabIndex = 10;
            this.patientdbPatientNameButton.TabStop = false;
            this.patientdbPatientNameButton.Text = "Patient Name";
            this.patientdbPatientNameButton.UseVisualStyleBackColor = true;
            this.patientdbPatientNameButton.Click += new System.EventHandler(this.sortByName_Click);
            // 
            // patientDatabasePanel
            // 
            this.patientDatabasePanel.AutoScroll = true;
            this.patientDatabasePanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.patientDatabasePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patientDatabasePanel.Controls.Add(this.panelFourthLine);
            this.patientDatabasePanel.Controls.Add(this.panelThirdLine);
            this.patientDatabasePanel.Controls.Add(this.panelFifthLine);
            this.patientDatabasePanel.Controls.Add(this.panelpatientdbSecondLine);
            this.patientDatabasePanel.Controls.Add(this.panel4);
            this.patientDatabasePanel.Location = new System.Drawing.Point(63, 105);
            this.patientDatabasePanel.Name = "patientDatabasePanel";
            this.patientDatabasePanel.Size = new System.Drawing.Size(700, 322);
            this.patientDatabasePanel.TabIndex = 0;
            // 
            // panelFourthLine
            // 
            this.panelFourthLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFourthLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFourthLine.Location = new System.Drawing.Point(509, 0);
            this.panelFourthLine.Name = "panelFourthLine";
            this.panelFourthLine.Size = new System.Drawing.Size(1, 319);
            this.panelFourthLine.TabIndex = 36;
            // 
            // panelThirdLine
            // 
            this.panelThirdLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelThirdLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelThirdLine.Location = new System.Drawing.Point(407, 0);
            this.panelThirdLine.Name = "panelThirdLine";
            this.panelThirdLine.Size = new System.Drawing.Size(1, 319);
            this.panelThirdLine.TabIndex = 35;
            // 
            // panelFifthLine
            // 
            this.panelFifthLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelFifthLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFifthLine.Location = new System.Drawing.Point(614, 2);
            this.panelFifthLine.Name = "panelFifthLine";
            this.panelFifthLine.Size = new System.Drawing.Size(1, 319);
            this.panelFifthLine.TabIndex = 37;
            // 
            // panelpatientdbSecondLine
            // 
            this.panelpatientdbSecondLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelpatientdbSecondLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpatientdbSecondLine.Location = new System.Drawing.Point(306, 0);
            this.panelpatientdbSecondLine.Name = "panelpatientdbSecondLine";
            this.panelpatientdbSecondLine.Size = new System.Drawing.Size(1, 319);
            this.panelpatientdbSecondLine.TabIndex = 34;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(194, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 319);
            this.panel4.TabIndex = 33;
            // 
            // patientdetail
            // 
            this.patientdetail.BackColor = System.Drawing.Color.White;
            this.patientdetail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("patientdetail.BackgroundImage")));
            this.patientdetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.patientdetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.patientdetail.Controls.Add(this.patientDetailPanel);
            this.patientdetail.Location = new System.Drawing.Point(4, 19);
            this.patientdetail.Name = str_TAB_NAME_PATIENT_DETAIL;
            this.patientdetail.Padding = new System.Windows.Forms.Padding(3);
            this.patientdetail.Size = new System.Drawing.Size(849, 468);
            this.patientdetail.TabIndex = 21;
            this.patientdetail.Text = str_TAB_NAME_PATIENT_DETAIL;
            // 
            // patientDetailPanel
            // 
            this.patientDetailPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.patientDetailPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.patientDetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.patientDetailPanel.Controls.Add(this.gbCurrentPrescription);
            this.patientDetailPanel.Controls.Add(this.gbInsuranceInformation);
            this.patientDetailPanel.Controls.Add(this.gbPatientInformation);
            this.patientDetailPanel.Controls.Add(this.deletePatientFromDatabase);
            this.patientDetailPanel.Controls.Add(this.removeSerialNumberButton);
            this.patientDetailPanel.Controls.Add(this.patientdetailRequiredFieldsLabel);
            this.patientDetailPanel.Controls.Add(this.pchangeCPAP);
            this.patientDetailPanel.ForeColor = System.Drawing.Color.White;
            this.patientDetailPanel.Location = new System.Drawing.Point(52, 6);
            this.patientDetailPanel.Name = "patientDetailPanel";
            this.patientDetailPanel.Size = new System.Drawing.Size(789, 431);
            this.patientDetailPanel.TabIndex = 53;
            // 
            // gbCurrentPrescription
            // 
            this.gbCurrentPrescription.Controls.Add(this.pannelCurrentPrescription);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailEZEXLabel);
            this.gbCurrentPrescription.Controls.Add(this.pezex);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailMaxPressureLabel);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailPressureLabel);
            this.gbCurrentPrescription.Controls.Add(this.pmaxpressure);
            this.gbCurrentPrescription.Controls.Add(this.pramptime);
            this.gbCurrentPrescription.Controls.Add(this.pramppressure);
            this.gbCurrentPrescription.Controls.Add(this.ppressure);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailMinPressureLabel);
            this.gbCurrentPrescription.Controls.Add(this.pminpressure);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailStartingRampPressureLabel);
            this.gbCurrentPrescription.Controls.Add(this.patientdetailRampTimeLabel);
            this.gbCurrentPrescription.Location = new System.Drawing.Point(359, 195);
            this.gbCurrentPrescription.Name = "gbCurrentPrescription";
            this.gbCurrentPrescription.Size = new System.Drawing.Size(423, 153);
            this.gbCurrentPrescription.TabIndex = 114;
            this.gbCurrentPrescription.TabStop = false;
            this.gbCurrentPrescription.Text = "Current Prescription";
            // 
            // pannelCurrentPrescription
            // 
            this.pannelCurrentPrescription.Location = new System.Drawing.Point(129, 18);
            this.pannelCurrentPrescription.Name = "pannelCurrentPrescription";
            this.pannelCurrentPrescription.Size = new System.Drawing.Size(212, 27);
            this.pannelCurrentPrescription.TabIndex = 114;
            // 
            // patientdetailEZEXLabel
            // 
            this.patientdetailEZEXLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailEZEXLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailEZEXLabel.Location = new System.Drawing.Point(203, 60);
            this.patientdetailEZEXLabel.Name = "patientdetailEZEXLabel";
            this.patientdetailEZEXLabel.Size = new System.Drawing.Size(138, 13);
            this.patientdetailEZEXLabel.TabIndex = 112;
            this.patientdetailEZEXLabel.Text = "EZEX:";
            this.patientdetailEZEXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pezex
            // 
            this.pezex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pezex.ForeColor = System.Drawing.Color.White;
            this.pezex.Location = new System.Drawing.Point(345, 54);
            this.pezex.Name = "pezex";
            this.pezex.Size = new System.Drawing.Size(70, 25);
            this.pezex.TabIndex = 113;
            this.pezex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientdetailMaxPressureLabel
            // 
            this.patientdetailMaxPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailMaxPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailMaxPressureLabel.Location = new System.Drawing.Point(8, 87);
            this.patientdetailMaxPressureLabel.Name = "patientdetailMaxPressureLabel";
            this.patientdetailMaxPressureLabel.Size = new System.Drawing.Size(115, 13);
            this.patientdetailMaxPressureLabel.TabIndex = 110;
            this.patientdetailMaxPressureLabel.Text = "Max Pressure:";
            this.patientdetailMaxPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientdetailPressureLabel
            // 
            this.patientdetailPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailPressureLabel.Location = new System.Drawing.Point(8, 116);
            this.patientdetailPressureLabel.Name = "patientdetailPressureLabel";
            this.patientdetailPressureLabel.Size = new System.Drawing.Size(115, 13);
            this.patientdetailPressureLabel.TabIndex = 40;
            this.patientdetailPressureLabel.Text = "Pressure:";
            this.patientdetailPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pmaxpressure
            // 
            this.pmaxpressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pmaxpressure.ForeColor = System.Drawing.Color.White;
            this.pmaxpressure.Location = new System.Drawing.Point(128, 82);
            this.pmaxpressure.Name = "pmaxpressure";
            this.pmaxpressure.Size = new System.Drawing.Size(70, 25);
            this.pmaxpressure.TabIndex = 111;
            this.pmaxpressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pramptime
            // 
            this.pramptime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pramptime.ForeColor = System.Drawing.Color.White;
            this.pramptime.Location = new System.Drawing.Point(345, 110);
            this.pramptime.Name = "pramptime";
            this.pramptime.Size = new System.Drawing.Size(70, 25);
            this.pramptime.TabIndex = 103;
            this.pramptime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pramppressure
            // 
            this.pramppressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pramppressure.ForeColor = System.Drawing.Color.White;
            this.pramppressure.Location = new System.Drawing.Point(345, 82);
            this.pramppressure.Name = "pramppressure";
            this.pramppressure.Size = new System.Drawing.Size(70, 25);
            this.pramppressure.TabIndex = 102;
            this.pramppressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ppressure
            // 
            this.ppressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ppressure.ForeColor = System.Drawing.Color.White;
            this.ppressure.Location = new System.Drawing.Point(128, 110);
            this.ppressure.Name = "ppressure";
            this.ppressure.Size = new System.Drawing.Size(70, 25);
            this.ppressure.TabIndex = 101;
            this.ppressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientdetailMinPressureLabel
            // 
            this.patientdetailMinPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailMinPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailMinPressureLabel.Location = new System.Drawing.Point(8, 60);
            this.patientdetailMinPressureLabel.Name = "patientdetailMinPressureLabel";
            this.patientdetailMinPressureLabel.Size = new System.Drawing.Size(115, 13);
            this.patientdetailMinPressureLabel.TabIndex = 108;
            this.patientdetailMinPressureLabel.Text = "Min Pressure:";
            this.patientdetailMinPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pminpressure
            // 
            this.pminpressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pminpressure.ForeColor = System.Drawing.Color.White;
            this.pminpressure.Location = new System.Drawing.Point(128, 54);
            this.pminpressure.Name = "pminpressure";
            this.pminpressure.Size = new System.Drawing.Size(70, 25);
            this.pminpressure.TabIndex = 109;
            this.pminpressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // patientdetailStartingRampPressureLabel
            // 
            this.patientdetailStartingRampPressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailStartingRampPressureLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailStartingRampPressureLabel.Location = new System.Drawing.Point(203, 88);
            this.patientdetailStartingRampPressureLabel.Name = "patientdetailStartingRampPressureLabel";
            this.patientdetailStartingRampPressureLabel.Size = new System.Drawing.Size(138, 13);
            this.patientdetailStartingRampPressureLabel.TabIndex = 38;
            this.patientdetailStartingRampPressureLabel.Text = "Starting Ramp Pressure:";
            this.patientdetailStartingRampPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // patientdetailRampTimeLabel
            // 
            this.patientdetailRampTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailRampTimeLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailRampTimeLabel.Location = new System.Drawing.Point(203, 117);
            this.patientdetailRampTimeLabel.Name = "patientdetailRampTimeLabel";
            this.patientdetailRampTimeLabel.Size = new System.Drawing.Size(138, 13);
            this.patientdetailRampTimeLabel.TabIndex = 39;
            this.patientdetailRampTimeLabel.Text = "Ramp Time:";
            this.patientdetailRampTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbInsuranceInformation
            // 
            this.gbInsuranceInformation.Controls.Add(this.patientdetailInsuranceProviderLabel);
            this.gbInsuranceInformation.Controls.Add(this.pprescriptiondate);
            this.gbInsuranceInformation.Controls.Add(this.patientdetailPrescriptionDateLabel);
            this.gbInsuranceInformation.Controls.Add(this.pgroupnumber);
            this.gbInsuranceInformation.Controls.Add(this.patientdetailRelationshiptoPolicyHolderLabel);
            this.gbInsuranceInformation.Controls.Add(this.prelationshiptopolicyholder);
            this.gbInsuranceInformation.Controls.Add(this.patientdetailPolicyHolderNameLabel);
            this.gbInsuranceInformation.Controls.Add(this.pholdername);
            this.gbInsuranceInformation.Controls.Add(this.ppolicynumber);
            this.gbInsuranceInformation.Controls.Add(this.pinsurancename);
            this.gbInsuranceInformation.Controls.Add(this.patientdetailGroupNumberLabel);
            this.gbInsuranceInformation.Controls.Add(this.patientdetailPolicyHolderIDLabel);
            this.gbInsuranceInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbInsuranceInformation.Location = new System.Drawing.Point(359, 9);
            this.gbInsuranceInformation.Name = "gbInsuranceInformation";
            this.gbInsuranceInformation.Size = new System.Drawing.Size(377, 183);
            this.gbInsuranceInformation.TabIndex = 113;
            this.gbInsuranceInformation.TabStop = false;
            this.gbInsuranceInformation.Text = "Insurance Information";
            // 
            // patientdetailInsuranceProviderLabel
            // 
            this.patientdetailInsuranceProviderLabel.AutoSize = true;
            this.patientdetailInsuranceProviderLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailInsuranceProviderLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailInsuranceProviderLabel.Location = new System.Drawing.Point(65, 19);
            this.patientdetailInsuranceProviderLabel.Name = "patientdetailInsuranceProviderLabel";
            this.patientdetailInsuranceProviderLabel.Size = new System.Drawing.Size(99, 13);
            this.patientdetailInsuranceProviderLabel.TabIndex = 27;
            this.patientdetailInsuranceProviderLabel.Text = "Insurance Provider:";
            // 
            // pprescriptiondate
            // 
            this.pprescriptiondate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pprescriptiondate.Location = new System.Drawing.Point(165, 149);
            this.pprescriptiondate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.pprescriptiondate.Name = "pprescriptiondate";
            this.pprescriptiondate.Size = new System.Drawing.Size(98, 20);
            this.pprescriptiondate.TabIndex = 16;
            // 
            // patientdetailPrescriptionDateLabel
            // 
            this.patientdetailPrescriptionDateLabel.AutoSize = true;
            this.patientdetailPrescriptionDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailPrescriptionDateLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailPrescriptionDateLabel.Location = new System.Drawing.Point(73, 152);
            this.patientdetailPrescriptionDateLabel.Name = "patientdetailPrescriptionDateLabel";
            this.patientdetailPrescriptionDateLabel.Size = new System.Drawing.Size(91, 13);
            this.patientdetailPrescriptionDateLabel.TabIndex = 35;
            this.patientdetailPrescriptionDateLabel.Text = "Prescription Date:";
            // 
            // pgroupnumber
            // 
            this.pgroupnumber.Location = new System.Drawing.Point(165, 123);
            this.pgroupnumber.Name = "pgroupnumber";
            this.pgroupnumber.Size = new System.Drawing.Size(133, 20);
            this.pgroupnumber.TabIndex = 15;
            // 
            // patientdetailRelationshiptoPolicyHolderLabel
            // 
            this.patientdetailRelationshiptoPolicyHolderLabel.AutoSize = true;
            this.patientdetailRelationshiptoPolicyHolderLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailRelationshiptoPolicyHolderLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailRelationshiptoPolicyHolderLabel.Location = new System.Drawing.Point(15, 100);
            this.patientdetailRelationshiptoPolicyHolderLabel.Name = "patientdetailRelationshiptoPolicyHolderLabel";
            this.patientdetailRelationshiptoPolicyHolderLabel.Size = new System.Drawing.Size(145, 13);
            this.patientdetailRelationshiptoPolicyHolderLabel.TabIndex = 33;
            this.patientdetailRelationshiptoPolicyHolderLabel.Text = "Relationship to Policy Holder:";
            // 
            // prelationshiptopolicyholder
            // 
            this.prelationshiptopolicyholder.Location = new System.Drawing.Point(165, 97);
            this.prelationshiptopolicyholder.Name = "prelationshiptopolicyholder";
            this.prelationshiptopolicyholder.Size = new System.Drawing.Size(133, 20);
            this.prelationshiptopolicyholder.TabIndex = 14;
            // 
            // patientdetailPolicyHolderNameLabel
            // 
            this.patientdetailPolicyHolderNameLabel.AutoSize = true;
            this.patientdetailPolicyHolderNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailPolicyHolderNameLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailPolicyHolderNameLabel.Location = new System.Drawing.Point(61, 73);
            this.patientdetailPolicyHolderNameLabel.Name = "patientdetailPolicyHolderNameLabel";
            this.patientdetailPolicyHolderNameLabel.Size = new System.Drawing.Size(103, 13);
            this.patientdetailPolicyHolderNameLabel.TabIndex = 31;
            this.patientdetailPolicyHolderNameLabel.Text = "Policy Holder Name:";
            // 
            // pholdername
            // 
            this.pholdername.Location = new System.Drawing.Point(165, 70);
            this.pholdername.Name = "pholdername";
            this.pholdername.Size = new System.Drawing.Size(133, 20);
            this.pholdername.TabIndex = 13;
            // 
            // ppolicynumber
            // 
            this.ppolicynumber.Location = new System.Drawing.Point(165, 44);
            this.ppolicynumber.Name = "ppolicynumber";
            this.ppolicynumber.Size = new System.Drawing.Size(133, 20);
            this.ppolicynumber.TabIndex = 12;
            // 
            // pinsurancename
            // 
            this.pinsurancename.Location = new System.Drawing.Point(165, 16);
            this.pinsurancename.Name = "pinsurancename";
            this.pinsurancename.Size = new System.Drawing.Size(133, 20);
            this.pinsurancename.TabIndex = 11;
            // 
            // patientdetailGroupNumberLabel
            // 
            this.patientdetailGroupNumberLabel.AutoSize = true;
            this.patientdetailGroupNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailGroupNumberLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailGroupNumberLabel.Location = new System.Drawing.Point(85, 126);
            this.patientdetailGroupNumberLabel.Name = "patientdetailGroupNumberLabel";
            this.patientdetailGroupNumberLabel.Size = new System.Drawing.Size(79, 13);
            this.patientdetailGroupNumberLabel.TabIndex = 26;
            this.patientdetailGroupNumberLabel.Text = "Group Number:";
            // 
            // patientdetailPolicyHolderIDLabel
            // 
            this.patientdetailPolicyHolderIDLabel.AutoSize = true;
            this.patientdetailPolicyHolderIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailPolicyHolderIDLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailPolicyHolderIDLabel.Location = new System.Drawing.Point(78, 47);
            this.patientdetailPolicyHolderIDLabel.Name = "patientdetailPolicyHolderIDLabel";
            this.patientdetailPolicyHolderIDLabel.Size = new System.Drawing.Size(86, 13);
            this.patientdetailPolicyHolderIDLabel.TabIndex = 25;
            this.patientdetailPolicyHolderIDLabel.Text = "Policy Holder ID:";
            // 
            // gbPatientInformation
            // 
            this.gbPatientInformation.Controls.Add(this.patientdetailFirstNameLabel);
            this.gbPatientInformation.Controls.Add(this.PatientFirstNameText);
            this.gbPatientInformation.Controls.Add(this.plname);
            this.gbPatientInformation.Controls.Add(this.patientdetailLastNameLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailBirthDateLabel);
            this.gbPatientInformation.Controls.Add(this.pCountry);
            this.gbPatientInformation.Controls.Add(this.patientdetailAddress2Label);
            this.gbPatientInformation.Controls.Add(this.patientdetailCountryLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailEmailAddressLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailPhoneLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailZipLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailStateLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailCityLabel);
            this.gbPatientInformation.Controls.Add(this.patientdetailAddress1Label);
            this.gbPatientInformation.Controls.Add(this.patientdetailGenderLabel);
            this.gbPatientInformation.Controls.Add(this.pbirthdate);
            this.gbPatientInformation.Controls.Add(this.pgender);
            this.gbPatientInformation.Controls.Add(this.paddress1);
            this.gbPatientInformation.Controls.Add(this.paddress2);
            this.gbPatientInformation.Controls.Add(this.pcity);
            this.gbPatientInformation.Controls.Add(this.pstate);
            this.gbPatientInformation.Controls.Add(this.pzip);
            this.gbPatientInformation.Controls.Add(this.pphone);
            this.gbPatientInformation.Controls.Add(this.pemail);
            this.gbPatientInformation.Location = new System.Drawing.Point(26, 9);
            this.gbPatientInformation.Name = "gbPatientInformation";
            this.gbPatientInformation.Size = new System.Drawing.Size(301, 339);
            this.gbPatientInformation.TabIndex = 112;
            this.gbPatientInformation.TabStop = false;
            this.gbPatientInformation.Text = "Patient Information";
            // 
            // patientdetailFirstNameLabel
            // 
            this.patientdetailFirstNameLabel.AutoSize = true;
            this.patientdetailFirstNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailFirstNameLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailFirstNameLabel.Location = new System.Drawing.Point(41, 24);
            this.patientdetailFirstNameLabel.Name = "patientdetailFirstNameLabel";
            this.patientdetailFirstNameLabel.Size = new System.Drawing.Size(63, 13);
            this.patientdetailFirstNameLabel.TabIndex = 0;
            this.patientdetailFirstNameLabel.Text = "*First Name:";
            // 
            // PatientFirstNameText
            // 
            this.PatientFirstNameText.Location = new System.Drawing.Point(109, 21);
            this.PatientFirstNameText.Name = "pfname";
            this.PatientFirstNameText.Size = new System.Drawing.Size(154, 20);
            this.PatientFirstNameText.TabIndex = 0;
            // 
            // plname
            // 
            this.plname.Location = new System.Drawing.Point(109, 48);
            this.plname.Name = "plname";
            this.plname.Size = new System.Drawing.Size(154, 20);
            this.plname.TabIndex = 1;
            // 
            // patientdetailLastNameLabel
            // 
            this.patientdetailLastNameLabel.AutoSize = true;
            this.patientdetailLastNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailLastNameLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailLastNameLabel.Location = new System.Drawing.Point(40, 51);
            this.patientdetailLastNameLabel.Name = "patientdetailLastNameLabel";
            this.patientdetailLastNameLabel.Size = new System.Drawing.Size(65, 13);
            this.patientdetailLastNameLabel.TabIndex = 1;
            this.patientdetailLastNameLabel.Text = "*Last Name:";
            // 
            // patientdetailBirthDateLabel
            // 
            this.patientdetailBirthDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailBirthDateLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailBirthDateLabel.Location = new System.Drawing.Point(6, 76);
            this.patientdetailBirthDateLabel.Name = "patientdetailBirthDateLabel";
            this.patientdetailBirthDateLabel.Size = new System.Drawing.Size(99, 13);
            this.patientdetailBirthDateLabel.TabIndex = 2;
            this.patientdetailBirthDateLabel.Text = "Birth Date:";
            this.patientdetailBirthDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pCountry
            // 
            this.pCountry.Location = new System.Drawing.Point(109, 311);
            this.pCountry.Name = "pCountry";
            this.pCountry.Size = new System.Drawing.Size(139, 20);
            this.pCountry.TabIndex = 106;
            // 
            // patientdetailAddress2Label
            // 
            this.patientdetailAddress2Label.AutoSize = true;
            this.patientdetailAddress2Label.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailAddress2Label.ForeColor = System.Drawing.Color.White;
            this.patientdetailAddress2Label.Location = new System.Drawing.Point(48, 156);
            this.patientdetailAddress2Label.Name = "patientdetailAddress2Label";
            this.patientdetailAddress2Label.Size = new System.Drawing.Size(57, 13);
            this.patientdetailAddress2Label.TabIndex = 3;
            this.patientdetailAddress2Label.Text = "Address 2:";
            // 
            // patientdetailCountryLabel
            // 
            this.patientdetailCountryLabel.AutoSize = true;
            this.patientdetailCountryLabel.Location = new System.Drawing.Point(59, 314);
            this.patientdetailCountryLabel.Name = "patientdetailCountryLabel";
            this.patientdetailCountryLabel.Size = new System.Drawing.Size(46, 13);
            this.patientdetailCountryLabel.TabIndex = 105;
            this.patientdetailCountryLabel.Text = "Country:";
            // 
            // patientdetailEmailAddressLabel
            // 
            this.patientdetailEmailAddressLabel.AutoSize = true;
            this.patientdetailEmailAddressLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailEmailAddressLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailEmailAddressLabel.Location = new System.Drawing.Point(29, 287);
            this.patientdetailEmailAddressLabel.Name = "patientdetailEmailAddressLabel";
            this.patientdetailEmailAddressLabel.Size = new System.Drawing.Size(76, 13);
            this.patientdetailEmailAddressLabel.TabIndex = 4;
            this.patientdetailEmailAddressLabel.Text = "Email Address:";
            // 
            // patientdetailPhoneLabel
            // 
            this.patientdetailPhoneLabel.AutoSize = true;
            this.patientdetailPhoneLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailPhoneLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailPhoneLabel.Location = new System.Drawing.Point(63, 261);
            this.patientdetailPhoneLabel.Name = "patientdetailPhoneLabel";
            this.patientdetailPhoneLabel.Size = new System.Drawing.Size(41, 13);
            this.patientdetailPhoneLabel.TabIndex = 5;
            this.patientdetailPhoneLabel.Text = "Phone:";
            // 
            // patientdetailZipLabel
            // 
            this.patientdetailZipLabel.AutoSize = true;
            this.patientdetailZipLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailZipLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailZipLabel.Location = new System.Drawing.Point(80, 235);
            this.patientdetailZipLabel.Name = "patientdetailZipLabel";
            this.patientdetailZipLabel.Size = new System.Drawing.Size(25, 13);
            this.patientdetailZipLabel.TabIndex = 6;
            this.patientdetailZipLabel.Text = "Zip:";
            // 
            // patientdetailStateLabel
            // 
            this.patientdetailStateLabel.AutoSize = true;
            this.patientdetailStateLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailStateLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailStateLabel.Location = new System.Drawing.Point(70, 208);
            this.patientdetailStateLabel.Name = "patientdetailStateLabel";
            this.patientdetailStateLabel.Size = new System.Drawing.Size(35, 13);
            this.patientdetailStateLabel.TabIndex = 7;
            this.patientdetailStateLabel.Text = "State:";
            // 
            // patientdetailCityLabel
            // 
            this.patientdetailCityLabel.AutoSize = true;
            this.patientdetailCityLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailCityLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailCityLabel.Location = new System.Drawing.Point(78, 182);
            this.patientdetailCityLabel.Name = "patientdetailCityLabel";
            this.patientdetailCityLabel.Size = new System.Drawing.Size(27, 13);
            this.patientdetailCityLabel.TabIndex = 8;
            this.patientdetailCityLabel.Text = "City:";
            // 
            // patientdetailAddress1Label
            // 
            this.patientdetailAddress1Label.AutoSize = true;
            this.patientdetailAddress1Label.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailAddress1Label.ForeColor = System.Drawing.Color.White;
            this.patientdetailAddress1Label.Location = new System.Drawing.Point(48, 130);
            this.patientdetailAddress1Label.Name = "patientdetailAddress1Label";
            this.patientdetailAddress1Label.Size = new System.Drawing.Size(57, 13);
            this.patientdetailAddress1Label.TabIndex = 9;
            this.patientdetailAddress1Label.Text = "Address 1:";
            // 
            // patientdetailGenderLabel
            // 
            this.patientdetailGenderLabel.AutoSize = true;
            this.patientdetailGenderLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailGenderLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailGenderLabel.Location = new System.Drawing.Point(60, 103);
            this.patientdetailGenderLabel.Name = "patientdetailGenderLabel";
            this.patientdetailGenderLabel.Size = new System.Drawing.Size(45, 13);
            this.patientdetailGenderLabel.TabIndex = 10;
            this.patientdetailGenderLabel.Text = "Gender:";
            // 
            // pbirthdate
            // 
            this.pbirthdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pbirthdate.Location = new System.Drawing.Point(109, 74);
            this.pbirthdate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.pbirthdate.Name = "pbirthdate";
            this.pbirthdate.Size = new System.Drawing.Size(98, 20);
            this.pbirthdate.TabIndex = 2;
            // 
            // pgender
            // 
            this.pgender.FormattingEnabled = true;
            this.pgender.Location = new System.Drawing.Point(109, 100);
            this.pgender.Name = "pgender";
            this.pgender.Size = new System.Drawing.Size(116, 21);
            this.pgender.TabIndex = 3;
            // 
            // paddress1
            // 
            this.paddress1.Location = new System.Drawing.Point(109, 127);
            this.paddress1.Name = "paddress1";
            this.paddress1.Size = new System.Drawing.Size(154, 20);
            this.paddress1.TabIndex = 4;
            // 
            // paddress2
            // 
            this.paddress2.Location = new System.Drawing.Point(109, 153);
            this.paddress2.Name = "paddress2";
            this.paddress2.Size = new System.Drawing.Size(154, 20);
            this.paddress2.TabIndex = 5;
            // 
            // pcity
            // 
            this.pcity.Location = new System.Drawing.Point(109, 179);
            this.pcity.Name = "pcity";
            this.pcity.Size = new System.Drawing.Size(154, 20);
            this.pcity.TabIndex = 6;
            // 
            // pstate
            // 
            this.pstate.FormattingEnabled = true;
            this.pstate.Items.AddRange(new object[] {
            "",
            "Alabama",
            "Alaska",
            "Arizona",
            "Arkansas",
            "California",
            "Colorado",
            "Connecticut",
            "Delaware",
            "Florida",
            "Georgia",
            "Hawaii",
            "Idaho",
            "Illinois",
            "Indiana",
            "Iowa",
            "Kansas",
            "Kentucky",
            "Louisiana",
            "Maine",
            "Maryland",
            "Massachusetts",
            "Michigan",
            "Minnesota",
            "Mississippi",
            "Missouri",
            "Montana",
            "Nebraska",
            "Nevada",
            "New Hampshire",
            "New Jersey",
            "New Mexico",
            "New York",
            "North Carolina",
            "North Dakota",
            "Ohio",
            "Oklahoma",
            "Oregon",
            "Pennsylvania",
            "Rhode Island",
            "South Carolina",
            "South Dakota",
            "Tennessee",
            "Texas",
            "Utah",
            "Vermont",
            "Virginia",
            "Washington",
            "West Virginia",
            "Wisconsin",
            "Wyoming"});
            this.pstate.Location = new System.Drawing.Point(109, 205);
            this.pstate.Name = "pstate";
            this.pstate.Size = new System.Drawing.Size(108, 21);
            this.pstate.TabIndex = 7;
            // 
            // pzip
            // 
            this.pzip.Location = new System.Drawing.Point(109, 232);
            this.pzip.Name = "pzip";
            this.pzip.Size = new System.Drawing.Size(63, 20);
            this.pzip.TabIndex = 8;
            // 
            // pphone
            // 
            this.pphone.Location = new System.Drawing.Point(109, 258);
            this.pphone.Name = "pphone";
            this.pphone.Size = new System.Drawing.Size(139, 20);
            this.pphone.TabIndex = 9;
            // 
            // pemail
            // 
            this.pemail.Location = new System.Drawing.Point(109, 284);
            this.pemail.Name = "pemail";
            this.pemail.Size = new System.Drawing.Size(139, 20);
            this.pemail.TabIndex = 10;
            // 
            // deletePatientFromDatabase
            // 
            this.deletePatientFromDatabase.BackColor = System.Drawing.Color.Transparent;
            this.deletePatientFromDatabase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deletePatientFromDatabase.BackgroundImage")));
            this.deletePatientFromDatabase.Location = new System.Drawing.Point(520, 357);
            this.deletePatientFromDatabase.Name = "deletePatientFromDatabase";
            this.deletePatientFromDatabase.Size = new System.Drawing.Size(100, 65);
            this.deletePatientFromDatabase.TabIndex = 100;
            this.deletePatientFromDatabase.Text = "Delete patient from database";
            this.deletePatientFromDatabase.UseVisualStyleBackColor = false;
            this.deletePatientFromDatabase.Click += new System.EventHandler(this.deletePatientFromDatabase_Click);
            // 
            // removeSerialNumberButton
            // 
            this.removeSerialNumberButton.BackColor = System.Drawing.Color.Transparent;
            this.removeSerialNumberButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("removeSerialNumberButton.BackgroundImage")));
            this.removeSerialNumberButton.Location = new System.Drawing.Point(370, 357);
            this.removeSerialNumberButton.Name = "removeSerialNumberButton";
            this.removeSerialNumberButton.Size = new System.Drawing.Size(100, 65);
            this.removeSerialNumberButton.TabIndex = 54;
            this.removeSerialNumberButton.Text = "Remove Serial Number";
            this.removeSerialNumberButton.UseVisualStyleBackColor = false;
            this.removeSerialNumberButton.Click += new System.EventHandler(this.removeSerialNumberButton_Click);
            // 
            // patientdetailRequiredFieldsLabel
            // 
            this.patientdetailRequiredFieldsLabel.AutoSize = true;
            this.patientdetailRequiredFieldsLabel.BackColor = System.Drawing.Color.Transparent;
            this.patientdetailRequiredFieldsLabel.ForeColor = System.Drawing.Color.White;
            this.patientdetailRequiredFieldsLabel.Location = new System.Drawing.Point(243, 359);
            this.patientdetailRequiredFieldsLabel.Name = "patientdetailRequiredFieldsLabel";
            this.patientdetailRequiredFieldsLabel.Size = new System.Drawing.Size(84, 13);
            this.patientdetailRequiredFieldsLabel.TabIndex = 53;
            this.patientdetailRequiredFieldsLabel.Text = "*Required Fields";
            // 
            // pchangeCPAP
            // 
            this.pchangeCPAP.BackColor = System.Drawing.Color.Transparent;
            this.pchangeCPAP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pchangeCPAP.BackgroundImage")));
            this.pchangeCPAP.Location = new System.Drawing.Point(670, 357);
            this.pchangeCPAP.Name = "pchangeCPAP";
            this.pchangeCPAP.Size = new System.Drawing.Size(100, 65);
            this.pchangeCPAP.TabIndex = 52;
            this.pchangeCPAP.Text = "  ";
            this.pchangeCPAP.UseVisualStyleBackColor = false;
            this.pchangeCPAP.Click += new System.EventHandler(this.pchangeCPAP_Click);
            // 
            // patientreport
            // 
            this.patientreport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.patientreport.Controls.Add(this.patientReportTabPage);
            this.patientreport.Location = new System.Drawing.Point(4, 19);
            this.patientreport.Name = str_TAB_NAME_PATIENT_REPORT;
            this.patientreport.Padding = new System.Windows.Forms.Padding(3);
            this.patientreport.Size = new System.Drawing.Size(849, 468);
            this.patientreport.TabIndex = 22;
            this.patientreport.Text = str_TAB_NAME_PATIENT_REPORT;
            this.patientreport.UseVisualStyleBackColor = true;
            // 
            // patientReportTabPage
            // 
            this.patientReportTabPage.Controls.Add(this.patientReportSummaryPage);
            this.patientReportTabPage.Controls.Add(this.patientReportDetailPage);
            this.patientReportTabPage.ItemSize = new System.Drawing.Size(110, 18);
            this.patientReportTabPage.Location = new System.Drawing.Point(4, 3);
            this.patientReportTabPage.Name = "patientReportTabPage";
            this.patientReportTabPage.Padding = new System.Drawing.Point(60, 3);
            this.patientReportTabPage.SelectedIndex = 0;
            this.patientReportTabPage.Size = new System.Drawing.Size(849, 455);
            this.patientReportTabPage.TabIndex = 104;
            // 
            // patientReportSummaryPage
            // 
            this.patientReportSummaryPage.AutoScroll = true;
            this.patientReportSummaryPage.Controls.Add(this.labNoDataWarning);
            this.patientReportSummaryPage.Controls.Add(this.reportSummaryPanel);
            this.patientReportSummaryPage.Location = new System.Drawing.Point(4, 22);
            this.patientReportSummaryPage.Name = "patientReportSummaryPage";
            this.patientReportSummaryPage.Padding = new System.Windows.Forms.Padding(3);
            this.patientReportSummaryPage.Size = new System.Drawing.Size(841, 429);
            this.patientReportSummaryPage.TabIndex = 0;
            this.patientReportSummaryPage.Text = "Compliance Overview";
            // 
            // labNoDataWarning
            // 
            this.labNoDataWarning.BackColor = System.Drawing.Color.Red;
            this.labNoDataWarning.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labNoDataWarning.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labNoDataWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNoDataWarning.ForeColor = System.Drawing.Color.White;
            this.labNoDataWarning.Location = new System.Drawing.Point(155, 168);
            this.labNoDataWarning.Name = "labNoDataWarning";
            this.labNoDataWarning.Size = new System.Drawing.Size(550, 80);
            this.labNoDataWarning.TabIndex = 108;
            this.labNoDataWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labNoDataWarning.Visible = false;
            // 
            // reportSummaryPanel
            // 
            this.reportSummaryPanel.AutoScroll = true;
            this.reportSummaryPanel.AutoSize = true;
            this.reportSummaryPanel.BackColor = System.Drawing.Color.White;
            this.reportSummaryPanel.Location = new System.Drawing.Point(6, 9);
            this.reportSummaryPanel.Name = "reportSummaryPanel";
            this.reportSummaryPanel.Size = new System.Drawing.Size(309, 148);
            this.reportSummaryPanel.TabIndex = 107;
            // 
            // patientReportDetailPage
            // 
            this.patientReportDetailPage.AutoScroll = true;
            this.patientReportDetailPage.Controls.Add(this.reportLeakandAHIPanel);
            this.patientReportDetailPage.Controls.Add(this.reportDetailPanel);
            this.patientReportDetailPage.Controls.Add(this.reportSummary);
            this.patientReportDetailPage.ForeColor = System.Drawing.Color.Black;
            this.patientReportDetailPage.Location = new System.Drawing.Point(4, 22);
            this.patientReportDetailPage.Name = "patientReportDetailPage";
            this.patientReportDetailPage.Padding = new System.Windows.Forms.Padding(3);
            this.patientReportDetailPage.Size = new System.Drawing.Size(841, 429);
            this.patientReportDetailPage.TabIndex = 1;
            this.patientReportDetailPage.Text = "Compliance Detail";
            this.patientReportDetailPage.UseVisualStyleBackColor = true;
            // 
            // reportLeakandAHIPanel
            // 
            this.reportLeakandAHIPanel.AutoSize = true;
            this.reportLeakandAHIPanel.BackColor = System.Drawing.Color.White;
            this.reportLeakandAHIPanel.Location = new System.Drawing.Point(6, 146);
            this.reportLeakandAHIPanel.Name = "reportLeakandAHIPanel";
            this.reportLeakandAHIPanel.Size = new System.Drawing.Size(550, 20);
            this.reportLeakandAHIPanel.TabIndex = 107;
            // 
            // reportDetailPanel
            // 
            this.reportDetailPanel.AutoSize = true;
            this.reportDetailPanel.BackColor = System.Drawing.Color.White;
            this.reportDetailPanel.Location = new System.Drawing.Point(6, 120);
            this.reportDetailPanel.Name = "reportDetailPanel";
            this.reportDetailPanel.Size = new System.Drawing.Size(550, 20);
            this.reportDetailPanel.TabIndex = 106;
            // 
            // reportSummary
            // 
            this.reportSummary.BackColor = System.Drawing.Color.CornflowerBlue;
            this.reportSummary.Controls.Add(this.patientreportComplianceDetailButton);
            this.reportSummary.Controls.Add(this.patientreportDeleteAllComplianceInfoButton);
            this.reportSummary.Controls.Add(this.patientreportSaveReportAsPDFButton);
            this.reportSummary.ForeColor = System.Drawing.Color.Black;
            this.reportSummary.Location = new System.Drawing.Point(6, 9);
            this.reportSummary.Name = "reportSummary";
            this.reportSummary.Size = new System.Drawing.Size(490, 111);
            this.reportSummary.TabIndex = 105;
            // 
            // patientreportComplianceDetailButton
            // 
            this.patientreportComplianceDetailButton.Location = new System.Drawing.Point(450, 67);
            this.patientreportComplianceDetailButton.Name = "patientreportComplianceDetailButton";
            this.patientreportComplianceDetailButton.Size = new System.Drawing.Size(33, 24);
            this.patientreportComplianceDetailButton.TabIndex = 114;
            this.patientreportComplianceDetailButton.Text = "Compliance  Summary Report";
            this.patientreportComplianceDetailButton.UseVisualStyleBackColor = true;
            this.patientreportComplianceDetailButton.Visible = false;
            this.patientreportComplianceDetailButton.Click += new System.EventHandler(this.patientreportComplianceDetailButton_Click);
            // 
            // patientreportDeleteAllComplianceInfoButton
            // 
            this.patientreportDeleteAllComplianceInfoButton.Location = new System.Drawing.Point(227, 16);
            this.patientreportDeleteAllComplianceInfoButton.Name = "patientreportDeleteAllComplianceInfoButton";
            this.patientreportDeleteAllComplianceInfoButton.Size = new System.Drawing.Size(130, 75);
            this.patientreportDeleteAllComplianceInfoButton.TabIndex = 111;
            this.patientreportDeleteAllComplianceInfoButton.Text = "Delete All Compliance Information";
            this.patientreportDeleteAllComplianceInfoButton.UseVisualStyleBackColor = true;
            this.patientreportDeleteAllComplianceInfoButton.Click += new System.EventHandler(this.deleteAllComplianceInfo_Click);
            // 
            // patientreportSaveReportAsPDFButton
            // 
            this.patientreportSaveReportAsPDFButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.patientreportSaveReportAsPDFButton.Location = new System.Drawing.Point(31, 16);
            this.patientreportSaveReportAsPDFButton.Name = "patientreportSaveReportAsPDFButton";
            this.patientreportSaveReportAsPDFButton.Size = new System.Drawing.Size(130, 75);
            this.patientreportSaveReportAsPDFButton.TabIndex = 113;
            this.patientreportSaveReportAsPDFButton.Text = "Save Report";
            this.patientreportSaveReportAsPDFButton.UseVisualStyleBackColor = true;
            this.patientreportSaveReportAsPDFButton.Click += new System.EventHandler(this.saveReportAsPDF_Click);
            // 
            // Welcome
            // 
            this.Welcome.BackColor = System.Drawing.Color.Transparent;
            this.Welcome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Welcome.BackgroundImage")));
            this.Welcome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Welcome.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Welcome.Controls.Add(this.welcomeSubHeaderLabel);
            this.Welcome.Controls.Add(this.welcomeHeaderLabel);
            this.Welcome.Controls.Add(this.welcomeCPAPFunctionsGroupBox);
            this.Welcome.Location = new System.Drawing.Point(4, 19);
            this.Welcome.Name = "Welcome";
            this.Welcome.Padding = new System.Windows.Forms.Padding(3);
            this.Welcome.Size = new System.Drawing.Size(849, 468);
            this.Welcome.TabIndex = 0;
            this.Welcome.Text = str_TAB_NAME_WELCOME;
            // 
            // welcomeSubHeaderLabel
            // 
            this.welcomeSubHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.welcomeSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeSubHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.welcomeSubHeaderLabel.Location = new System.Drawing.Point(6, 50);
            this.welcomeSubHeaderLabel.Name = "welcomeSubHeaderLabel";
            this.welcomeSubHeaderLabel.Size = new System.Drawing.Size(833, 16);
            this.welcomeSubHeaderLabel.TabIndex = 54;
            this.welcomeSubHeaderLabel.Text = "Welcome to the Obneria Clinician Screen";
            this.welcomeSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // welcomeHeaderLabel
            // 
            this.welcomeHeaderLabel.BackColor = System.Drawing.Color.Transparent;
            this.welcomeHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeHeaderLabel.ForeColor = System.Drawing.Color.White;
            this.welcomeHeaderLabel.Location = new System.Drawing.Point(6, 10);
            this.welcomeHeaderLabel.Name = "welcomeHeaderLabel";
            this.welcomeHeaderLabel.Size = new System.Drawing.Size(833, 31);
            this.welcomeHeaderLabel.TabIndex = 53;
            this.welcomeHeaderLabel.Text = "Welcome";
            this.welcomeHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // welcomeCPAPFunctionsGroupBox
            // 
            this.welcomeCPAPFunctionsGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.lblTotalPatientHours);
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.lblTotalDeviceHours);
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.welcomeViewFaultLogButton);
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.welcomeResetComplianceButton);
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.welcomeRetrieveComplianceButton);
            this.welcomeCPAPFunctionsGroupBox.Controls.Add(this.welcomeCpapSettingsButton);
            this.welcomeCPAPFunctionsGroupBox.ForeColor = System.Drawing.Color.White;
            this.welcomeCPAPFunctionsGroupBox.Location = new System.Drawing.Point(172, 104);
            this.welcomeCPAPFunctionsGroupBox.Name = "welcomeCPAPFunctionsGroupBox";
            this.welcomeCPAPFunctionsGroupBox.Size = new System.Drawing.Size(500, 300);
            this.welcomeCPAPFunctionsGroupBox.TabIndex = 20;
            this.welcomeCPAPFunctionsGroupBox.TabStop = false;
            this.welcomeCPAPFunctionsGroupBox.Text = "CPAP Functions";
            // 
            // lblTotalPatientHours
            // 
            this.lblTotalPatientHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPatientHours.Location = new System.Drawing.Point(9, 273);
            this.lblTotalPatientHours.Name = "lblTotalPatientHours";
            this.lblTotalPatientHours.Size = new System.Drawing.Size(485, 18);
            this.lblTotalPatientHours.TabIndex = 15;
            this.lblTotalPatientHours.Text = "Total Patient Hours - 03:14:05";
            this.lblTotalPatientHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalDeviceHours
            // 
            this.lblTotalDeviceHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDeviceHours.Location = new System.Drawing.Point(6, 241);
            this.lblTotalDeviceHours.Name = "lblTotalDeviceHours";
            this.lblTotalDeviceHours.Size = new System.Drawing.Size(488, 18);
            this.lblTotalDeviceHours.TabIndex = 14;
            this.lblTotalDeviceHours.Text = "Total Device Hours - 03:14:05";
            this.lblTotalDeviceHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // welcomeViewFaultLogButton
            // 
            this.welcomeViewFaultLogButton.BackColor = System.Drawing.Color.Transparent;
            this.welcomeViewFaultLogButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("welcomeViewFaultLogButton.BackgroundImage")));
            this.welcomeViewFaultLogButton.Enabled = false;
            this.welcomeViewFaultLogButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomeViewFaultLogButton.ForeColor = System.Drawing.Color.White;
            this.welcomeViewFaultLogButton.Location = new System.Drawing.Point(67, 158);
            this.welcomeViewFaultLogButton.Name = "welcomeViewFaultLogButton";
            this.welcomeViewFaultLogButton.Size = new System.Drawing.Size(146, 63);
            this.welcomeViewFaultLogButton.TabIndex = 13;
        }
    }
}
