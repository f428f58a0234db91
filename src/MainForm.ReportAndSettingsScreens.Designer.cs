using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorraLix
{
	public partial class MainForm : Form
	{
		private void InitializeReportAndSettingsScreens()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.rbStartPress19.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress18.AutoSize = true;
			this.rbStartPress18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStartPress18.ForeColor = System.Drawing.Color.White;
			this.rbStartPress18.Location = new System.Drawing.Point(185, 115);
			this.rbStartPress18.Name = "rbStartPress18";
			this.rbStartPress18.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
			this.rbStartPress18.TabIndex = ET_MAX_PRESS_SET;
			this.rbStartPress18.TabStop = true;
			this.rbStartPress18.Text = "18";
			this.rbStartPress18.UseVisualStyleBackColor = true;
			this.rbStartPress18.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress17.AutoSize = true;
			this.rbStartPress17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStartPress17.ForeColor = System.Drawing.Color.White;
			this.rbStartPress17.Location = new System.Drawing.Point(185, 85);
			this.rbStartPress17.Name = "rbStartPress17";
			this.rbStartPress17.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
			this.rbStartPress17.TabIndex = ET_MIN_PRESS_SET;
			this.rbStartPress17.TabStop = true;
			this.rbStartPress17.Text = "17";
			this.rbStartPress17.UseVisualStyleBackColor = true;
			this.rbStartPress17.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress16.AutoSize = true;
			this.rbStartPress16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress16.ForeColor = System.Drawing.Color.White;
			this.rbStartPress16.Location = new System.Drawing.Point(185, 55);
			this.rbStartPress16.Name = "rbStartPress16";
			this.rbStartPress16.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress16.TabIndex = ET_PRESS_AVERAGE;
			this.rbStartPress16.TabStop = true;
			this.rbStartPress16.Text = "16";
			this.rbStartPress16.UseVisualStyleBackColor = true;
			this.rbStartPress16.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress15.AutoSize = true;
			this.rbStartPress15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress15.ForeColor = System.Drawing.Color.White;
			this.rbStartPress15.Location = new System.Drawing.Point(115, 205);
			this.rbStartPress15.Name = "rbStartPress15";
			this.rbStartPress15.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress15.TabIndex = ET_PRESS_CHANGE_DECREASE;
			this.rbStartPress15.TabStop = true;
			this.rbStartPress15.Text = "15";
			this.rbStartPress15.UseVisualStyleBackColor = true;
			this.rbStartPress15.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress14.AutoSize = true;
			this.rbStartPress14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress14.ForeColor = System.Drawing.Color.White;
			this.rbStartPress14.Location = new System.Drawing.Point(115, 175);
			this.rbStartPress14.Name = "rbStartPress14";
			this.rbStartPress14.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress14.TabIndex = 10;
			this.rbStartPress14.TabStop = true;
			this.rbStartPress14.Text = "14";
			this.rbStartPress14.UseVisualStyleBackColor = true;
			this.rbStartPress14.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress13.AutoSize = true;
			this.rbStartPress13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress13.ForeColor = System.Drawing.Color.White;
			this.rbStartPress13.Location = new System.Drawing.Point(115, 145);
			this.rbStartPress13.Name = "rbStartPress13";
			this.rbStartPress13.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress13.TabIndex = 9;
			this.rbStartPress13.TabStop = true;
			this.rbStartPress13.Text = "13";
			this.rbStartPress13.UseVisualStyleBackColor = true;
			this.rbStartPress13.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress12.AutoSize = true;
			this.rbStartPress12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress12.ForeColor = System.Drawing.Color.White;
			this.rbStartPress12.Location = new System.Drawing.Point(115, 115);
			this.rbStartPress12.Name = "rbStartPress12";
			this.rbStartPress12.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress12.TabIndex = 8;
			this.rbStartPress12.TabStop = true;
			this.rbStartPress12.Text = "12";
			this.rbStartPress12.UseVisualStyleBackColor = true;
			this.rbStartPress12.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress11.AutoSize = true;
			this.rbStartPress11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress11.ForeColor = System.Drawing.Color.White;
			this.rbStartPress11.Location = new System.Drawing.Point(115, 85);
			this.rbStartPress11.Name = "rbStartPress11";
			this.rbStartPress11.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress11.TabIndex = 7;
			this.rbStartPress11.TabStop = true;
			this.rbStartPress11.Text = "11";
			this.rbStartPress11.UseVisualStyleBackColor = true;
			this.rbStartPress11.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress10.AutoSize = true;
			this.rbStartPress10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress10.ForeColor = System.Drawing.Color.White;
			this.rbStartPress10.Location = new System.Drawing.Point(115, 55);
			this.rbStartPress10.Name = "rbStartPress10";
			this.rbStartPress10.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
			this.rbStartPress10.TabIndex = 6;
			this.rbStartPress10.TabStop = true;
			this.rbStartPress10.Text = "10";
			this.rbStartPress10.UseVisualStyleBackColor = true;
			this.rbStartPress10.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress9.AutoSize = true;
			this.rbStartPress9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress9.ForeColor = System.Drawing.Color.White;
			this.rbStartPress9.Location = new System.Drawing.Point(45, 205);
			this.rbStartPress9.Name = "rbStartPress9";
			this.rbStartPress9.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
			this.rbStartPress9.TabIndex = 5;
			this.rbStartPress9.TabStop = true;
			this.rbStartPress9.Text = "9";
			this.rbStartPress9.UseVisualStyleBackColor = true;
			this.rbStartPress9.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress8.AutoSize = true;
			this.rbStartPress8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress8.ForeColor = System.Drawing.Color.White;
			this.rbStartPress8.Location = new System.Drawing.Point(45, 175);
			this.rbStartPress8.Name = "rbStartPress8";
			this.rbStartPress8.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
			this.rbStartPress8.TabIndex = 4;
			this.rbStartPress8.TabStop = true;
			this.rbStartPress8.Text = "8";
			this.rbStartPress8.UseVisualStyleBackColor = true;
			this.rbStartPress8.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress7.AutoSize = true;
			this.rbStartPress7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbStartPress7.ForeColor = System.Drawing.Color.White;
			this.rbStartPress7.Location = new System.Drawing.Point(45, 145);
			this.rbStartPress7.Name = "rbStartPress7";
			this.rbStartPress7.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
			this.rbStartPress7.TabIndex = 3;
			this.rbStartPress7.TabStop = true;
			this.rbStartPress7.Text = "7";
			this.rbStartPress7.UseVisualStyleBackColor = true;
			this.rbStartPress7.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress6.AutoSize = true;
			this.rbStartPress6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStartPress6.ForeColor = System.Drawing.Color.White;
			this.rbStartPress6.Location = new System.Drawing.Point(45, 115);
			this.rbStartPress6.Name = "rbStartPress6";
			this.rbStartPress6.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbStartPress6.TabIndex = 2;
			this.rbStartPress6.TabStop = true;
			this.rbStartPress6.Text = "6";
			this.rbStartPress6.UseVisualStyleBackColor = true;
			this.rbStartPress6.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress5.AutoSize = true;
			this.rbStartPress5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStartPress5.ForeColor = System.Drawing.Color.White;
			this.rbStartPress5.Location = new System.Drawing.Point(45, 85);
			this.rbStartPress5.Name = "rbStartPress5";
			this.rbStartPress5.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbStartPress5.TabIndex = 1;
			this.rbStartPress5.TabStop = true;
			this.rbStartPress5.Text = "5";
			this.rbStartPress5.UseVisualStyleBackColor = true;
			this.rbStartPress5.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.rbStartPress4.AutoSize = true;
			this.rbStartPress4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbStartPress4.ForeColor = System.Drawing.Color.White;
			this.rbStartPress4.Location = new System.Drawing.Point(45, 55);
			this.rbStartPress4.Name = "rbStartPress4";
			this.rbStartPress4.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbStartPress4.TabIndex = 0;
			this.rbStartPress4.TabStop = true;
			this.rbStartPress4.Text = "4";
			this.rbStartPress4.UseVisualStyleBackColor = true;
			this.rbStartPress4.Click += new System.EventHandler(this.StartPressureRadioButton_Click);

			this.StartpressureTenthsTrackBar.BackColor = System.Drawing.SystemColors.ControlLight;
			this.StartpressureTenthsTrackBar.Location = new System.Drawing.Point(287, 124);
			this.StartpressureTenthsTrackBar.Maximum = 9;
			this.StartpressureTenthsTrackBar.Name = "StartpressureTenthsTrackBar";
			this.StartpressureTenthsTrackBar.Size = new System.Drawing.Size(129, 45);
			this.StartpressureTenthsTrackBar.TabIndex = ET_PRESSURE_CHANGE_APNEA_HYPOPNEA;
			this.StartpressureTenthsTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.StartpressureTenthsTrackBar.Scroll += new System.EventHandler(this.StartPressureTenthsTrackBar_Scroll);

			this.lblStartherapyPressureInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblStartherapyPressureInstructions.ForeColor = System.Drawing.Color.White;
			this.lblStartherapyPressureInstructions.Location = new System.Drawing.Point(ET_PRESS_AVERAGE, SHORT_CMD_TIMEOUT);
			this.lblStartherapyPressureInstructions.Name = "lblStartherapyPressureInstructions";
			this.lblStartherapyPressureInstructions.Size = new System.Drawing.Size(827, 16);
			this.lblStartherapyPressureInstructions.TabIndex = ET_PRESS_CHANGE_DECREASE;
			this.lblStartherapyPressureInstructions.Text = "Please select the correct therapy starting pressure for the patient and click Next.";
			this.lblStartherapyPressureInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.selectdevicetype.BackColor = System.Drawing.Color.Transparent;
			this.selectdevicetype.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectdevicetype.BackgroundImage")));
			this.selectdevicetype.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.selectdevicetype.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.selectdevicetype.Controls.Add(this.groupboxSelectDeviceType);
			this.selectdevicetype.Controls.Add(this.lblDeviceTyprInstructions);
			this.selectdevicetype.Controls.Add(this.lblDeviceTypeLabel);
			this.selectdevicetype.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.selectdevicetype.Name = str_TAB_NAME_SELECT_DEVICE_TYPE;
			this.selectdevicetype.Padding = new System.Windows.Forms.Padding(3);
			this.selectdevicetype.Size = new System.Drawing.Size(849, 468);
			this.selectdevicetype.TabIndex = ET_PRESSURE_CHANGE_FLOW_LIMITATION;
			this.selectdevicetype.Text = str_TAB_NAME_SELECT_DEVICE_TYPE;

			this.groupboxSelectDeviceType.BackColor = System.Drawing.SystemColors.ControlDark;
			this.groupboxSelectDeviceType.Controls.Add(this.rbFixedType);
			this.groupboxSelectDeviceType.Controls.Add(this.rbAutoType);
			this.groupboxSelectDeviceType.ForeColor = System.Drawing.Color.White;
			this.groupboxSelectDeviceType.Location = new System.Drawing.Point(185, 100);
			this.groupboxSelectDeviceType.Name = "groupboxSelectDeviceType";
			this.groupboxSelectDeviceType.Size = new System.Drawing.Size(490, 280);
			this.groupboxSelectDeviceType.TabIndex = 16;
			this.groupboxSelectDeviceType.TabStop = false;
			this.groupboxSelectDeviceType.Text = "Device Type";

			this.rbFixedType.AutoSize = true;
			this.rbFixedType.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbFixedType.ForeColor = System.Drawing.Color.White;
			this.rbFixedType.Location = new System.Drawing.Point(116, 126);
			this.rbFixedType.Name = "rbFixedType";
			this.rbFixedType.Size = new System.Drawing.Size(97, ET_LEAK_AVERAGE);
			this.rbFixedType.TabIndex = 0;
			this.rbFixedType.TabStop = true;
			this.rbFixedType.Text = "Fixed Type";
			this.rbFixedType.UseVisualStyleBackColor = true;
			this.rbFixedType.Click += new System.EventHandler(this.rbAutoType_Click);

			this.rbAutoType.AutoSize = true;
			this.rbAutoType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
			this.rbAutoType.ForeColor = System.Drawing.Color.White;
			this.rbAutoType.Location = new System.Drawing.Point(296, 126);
			this.rbAutoType.Name = "rbAutoType";
			this.rbAutoType.Size = new System.Drawing.Size(91, ET_MAX_LEAK_LPM);
			this.rbAutoType.TabIndex = 1;
			this.rbAutoType.TabStop = true;
			this.rbAutoType.Text = "Auto Type";
			this.rbAutoType.UseVisualStyleBackColor = true;
			this.rbAutoType.Click += new System.EventHandler(this.rbAutoType_Click);

			this.lblDeviceTyprInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblDeviceTyprInstructions.ForeColor = System.Drawing.Color.White;
			this.lblDeviceTyprInstructions.Location = new System.Drawing.Point(6, SHORT_CMD_TIMEOUT);
			this.lblDeviceTyprInstructions.Name = "lblDeviceTyprInstructions";
			this.lblDeviceTyprInstructions.Size = new System.Drawing.Size(833, 16);
			this.lblDeviceTyprInstructions.TabIndex = 15;
			this.lblDeviceTyprInstructions.Text = "Please select device type and click Next.";
			this.lblDeviceTyprInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.lblDeviceTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
			this.lblDeviceTypeLabel.ForeColor = System.Drawing.Color.White;
			this.lblDeviceTypeLabel.Location = new System.Drawing.Point(6, 10);
			this.lblDeviceTypeLabel.Name = "lblDeviceTypeLabel";
			this.lblDeviceTypeLabel.Size = new System.Drawing.Size(833, 31);
			this.lblDeviceTypeLabel.TabIndex = ET_MAX_PRESS_SET;
			this.lblDeviceTypeLabel.Text = "Select Device Therapy Type";
			this.lblDeviceTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.selectezex.BackColor = System.Drawing.Color.Transparent;
			this.selectezex.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectezex.BackgroundImage")));
			this.selectezex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.selectezex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.selectezex.Controls.Add(this.lblEZEXInstructions);
			this.selectezex.Controls.Add(this.lblSelectEEZEXLabel);
			this.selectezex.Controls.Add(this.gbSelectEZEX);
			this.selectezex.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.selectezex.Name = str_TAB_NAME_SELECT_EZEX;
			this.selectezex.Padding = new System.Windows.Forms.Padding(3);
			this.selectezex.Size = new System.Drawing.Size(849, 468);
			this.selectezex.TabIndex = 28;
			this.selectezex.Text = str_TAB_NAME_SELECT_EZEX;

			this.lblEZEXInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblEZEXInstructions.ForeColor = System.Drawing.Color.White;
			this.lblEZEXInstructions.Location = new System.Drawing.Point(6, SHORT_CMD_TIMEOUT);
			this.lblEZEXInstructions.Name = "lblEZEXInstructions";
			this.lblEZEXInstructions.Size = new System.Drawing.Size(833, 16);
			this.lblEZEXInstructions.TabIndex = 36;
			this.lblEZEXInstructions.Text = "Please chose your desired Ezex level for the patient and click Next.";
			this.lblEZEXInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.lblSelectEEZEXLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
			this.lblSelectEEZEXLabel.ForeColor = System.Drawing.Color.White;
			this.lblSelectEEZEXLabel.Location = new System.Drawing.Point(6, 10);
			this.lblSelectEEZEXLabel.Name = "lblSelectEEZEXLabel";
			this.lblSelectEEZEXLabel.Size = new System.Drawing.Size(833, 31);
			this.lblSelectEEZEXLabel.TabIndex = 35;
			this.lblSelectEEZEXLabel.Text = "Select EZEX Pressure Relief Setting";
			this.lblSelectEEZEXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.gbSelectEZEX.BackColor = System.Drawing.SystemColors.ControlDark;
			this.gbSelectEZEX.Controls.Add(this.rbEZEX3);
			this.gbSelectEZEX.Controls.Add(this.rbEZEX2);
			this.gbSelectEZEX.Controls.Add(this.rbEZEX1);
			this.gbSelectEZEX.Controls.Add(this.rbEZEX0);
			this.gbSelectEZEX.ForeColor = System.Drawing.Color.White;
			this.gbSelectEZEX.Location = new System.Drawing.Point(264, 166);
			this.gbSelectEZEX.Name = "gbSelectEZEX";
			this.gbSelectEZEX.Size = new System.Drawing.Size(323, 90);
			this.gbSelectEZEX.TabIndex = 34;
			this.gbSelectEZEX.TabStop = false;
			this.gbSelectEZEX.Text = "Select EPR";

			this.rbEZEX3.AutoSize = true;
			this.rbEZEX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbEZEX3.Location = new System.Drawing.Point(270, 35);
			this.rbEZEX3.Name = "rbEZEX3";
			this.rbEZEX3.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbEZEX3.TabIndex = 3;
			this.rbEZEX3.TabStop = true;
			this.rbEZEX3.Text = "3";
			this.rbEZEX3.UseVisualStyleBackColor = true;
			this.rbEZEX3.Click += new System.EventHandler(this.EZEXRadioButton_Click);

			this.rbEZEX2.AutoSize = true;
			this.rbEZEX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbEZEX2.Location = new System.Drawing.Point(185, 35);
			this.rbEZEX2.Name = "rbEZEX2";
			this.rbEZEX2.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbEZEX2.TabIndex = 2;
			this.rbEZEX2.TabStop = true;
			this.rbEZEX2.Text = "2";
			this.rbEZEX2.UseVisualStyleBackColor = true;
			this.rbEZEX2.Click += new System.EventHandler(this.EZEXRadioButton_Click);

			this.rbEZEX1.AutoSize = true;
			this.rbEZEX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbEZEX1.Location = new System.Drawing.Point(100, 35);
			this.rbEZEX1.Name = "rbEZEX1";
			this.rbEZEX1.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
			this.rbEZEX1.TabIndex = 1;
			this.rbEZEX1.TabStop = true;
			this.rbEZEX1.Text = "1";
			this.rbEZEX1.UseVisualStyleBackColor = true;
			this.rbEZEX1.Click += new System.EventHandler(this.EZEXRadioButton_Click);

			this.rbEZEX0.AutoSize = true;
			this.rbEZEX0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbEZEX0.Location = new System.Drawing.Point(15, 35);
			this.rbEZEX0.Name = "rbEZEX0";
			this.rbEZEX0.Size = new System.Drawing.Size(42, ET_MIN_LEAK_LPM);
			this.rbEZEX0.TabIndex = 0;
			this.rbEZEX0.TabStop = true;
			this.rbEZEX0.Text = "Off";
			this.rbEZEX0.UseVisualStyleBackColor = true;
			this.rbEZEX0.Click += new System.EventHandler(this.EZEXRadioButton_Click);

			this.compliancesummaryreport.BackColor = System.Drawing.Color.Transparent;
			this.compliancesummaryreport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("compliancesummaryreport.BackgroundImage")));
			this.compliancesummaryreport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.compliancesummaryreport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.compliancesummaryreport.Controls.Add(this.lblComplianceEventsReportLabel);
			this.compliancesummaryreport.Controls.Add(this.tbEventsSumRep);
			this.compliancesummaryreport.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.compliancesummaryreport.Name = str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT;
			this.compliancesummaryreport.Padding = new System.Windows.Forms.Padding(3);
			this.compliancesummaryreport.Size = new System.Drawing.Size(849, 468);
			this.compliancesummaryreport.TabIndex = 29;
			this.compliancesummaryreport.Text = str_TAB_NAME_COMPLIANCE_SUMMARY_REPORT;

			this.lblComplianceEventsReportLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
			this.lblComplianceEventsReportLabel.ForeColor = System.Drawing.Color.White;
			this.lblComplianceEventsReportLabel.Location = new System.Drawing.Point(6, 10);
			this.lblComplianceEventsReportLabel.Name = "lblComplianceEventsReportLabel";
			this.lblComplianceEventsReportLabel.Size = new System.Drawing.Size(833, 31);
			this.lblComplianceEventsReportLabel.TabIndex = 60;
			this.lblComplianceEventsReportLabel.Text = "Compliance Summary Report";
			this.lblComplianceEventsReportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.tbEventsSumRep.AcceptsReturn = true;
			this.tbEventsSumRep.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.tbEventsSumRep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbEventsSumRep.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbEventsSumRep.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbEventsSumRep.ForeColor = System.Drawing.Color.White;
			this.tbEventsSumRep.Location = new System.Drawing.Point(34, 74);
			this.tbEventsSumRep.Multiline = true;
			this.tbEventsSumRep.Name = "tbEventsSumRep";
			this.tbEventsSumRep.ReadOnly = true;
			this.tbEventsSumRep.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbEventsSumRep.Size = new System.Drawing.Size(793, 320);
			this.tbEventsSumRep.TabIndex = 59;
			this.tbEventsSumRep.TabStop = false;
			this.tbEventsSumRep.Text = "\r\n";

			this.configurereport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("configurereport.BackgroundImage")));
			this.configurereport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.configurereport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.configurereport.Controls.Add(this.gbConfigComplianceHrs);
			this.configurereport.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.configurereport.Name = str_TAB_NAME_CONFIGURE_REPORT;
			this.configurereport.Padding = new System.Windows.Forms.Padding(3);
			this.configurereport.Size = new System.Drawing.Size(849, 468);
			this.configurereport.TabIndex = 30;
			this.configurereport.Text = str_TAB_NAME_CONFIGURE_REPORT;
			this.configurereport.UseVisualStyleBackColor = true;
			this.configurereport.Click += new System.EventHandler(this.configurereport_Click);

			this.gbConfigComplianceHrs.BackColor = System.Drawing.SystemColors.ControlDark;
			this.gbConfigComplianceHrs.Controls.Add(this.buttonComplianceHoursCancel);
			this.gbConfigComplianceHrs.Controls.Add(this.lblConfigureReportHrsNote);
			this.gbConfigComplianceHrs.Controls.Add(this.labHrsofTHigh);
			this.gbConfigComplianceHrs.Controls.Add(this.txtMidtoHighHours);
			this.gbConfigComplianceHrs.Controls.Add(this.labHrsofTMid);
			this.gbConfigComplianceHrs.Controls.Add(this.labHrsofTLow);
			this.gbConfigComplianceHrs.Controls.Add(this.butMakeChangePerminent);
			this.gbConfigComplianceHrs.Controls.Add(this.txtHighHours);
			this.gbConfigComplianceHrs.Controls.Add(this.txtLowtoMidHours);
			this.gbConfigComplianceHrs.Controls.Add(this.txtLowHours);
			this.gbConfigComplianceHrs.Controls.Add(this.numComplianceHrHigh);
			this.gbConfigComplianceHrs.Controls.Add(this.numComplianceHrLow);
			this.gbConfigComplianceHrs.Controls.Add(this.numComplianceHrMid);
			this.gbConfigComplianceHrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbConfigComplianceHrs.ForeColor = System.Drawing.Color.White;
			this.gbConfigComplianceHrs.Location = new System.Drawing.Point(164, 40);
			this.gbConfigComplianceHrs.Name = "gbConfigComplianceHrs";
			this.gbConfigComplianceHrs.Size = new System.Drawing.Size(460, 398);
			this.gbConfigComplianceHrs.TabIndex = 5;
			this.gbConfigComplianceHrs.TabStop = false;
			this.gbConfigComplianceHrs.Text = "Configure Compliance Repoert Hours";

			this.buttonComplianceHoursCancel.BackColor = System.Drawing.Color.Transparent;
			this.buttonComplianceHoursCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonComplianceHoursCancel.BackgroundImage")));
			this.buttonComplianceHoursCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonComplianceHoursCancel.Location = new System.Drawing.Point(275, 312);
			this.buttonComplianceHoursCancel.Name = "buttonComplianceHoursCancel";
			this.buttonComplianceHoursCancel.Size = new System.Drawing.Size(120, 70);
			this.buttonComplianceHoursCancel.TabIndex = 112;
			this.buttonComplianceHoursCancel.Text = "cancelx";
			this.buttonComplianceHoursCancel.UseVisualStyleBackColor = false;
			this.buttonComplianceHoursCancel.Click += new System.EventHandler(this.BackButton_Click);

			this.lblConfigureReportHrsNote.BackColor = System.Drawing.Color.Green;
			this.lblConfigureReportHrsNote.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblConfigureReportHrsNote.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblConfigureReportHrsNote.Location = new System.Drawing.Point(4, ET_MAX_PRESS_USED);
			this.lblConfigureReportHrsNote.Name = "lblConfigureReportHrsNote";
			this.lblConfigureReportHrsNote.Size = new System.Drawing.Size(454, 55);
			this.lblConfigureReportHrsNote.TabIndex = ET_PRESS_AVERAGE;
			this.lblConfigureReportHrsNote.Text = "Changes will be applied to all computer generated reports";
			this.lblConfigureReportHrsNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.labHrsofTHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labHrsofTHigh.Location = new System.Drawing.Point(272, 212);
			this.labHrsofTHigh.Name = "labHrsofTHigh";
			this.labHrsofTHigh.Size = new System.Drawing.Size(145, ET_MIN_LEAK_LPM);
			this.labHrsofTHigh.TabIndex = ET_PRESS_CHANGE_DECREASE;
			this.labHrsofTHigh.Text = "hours of therapy";
			this.labHrsofTHigh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.txtMidtoHighHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMidtoHighHours.ForeColor = System.Drawing.Color.White;
			this.txtMidtoHighHours.Location = new System.Drawing.Point(6, 212);
			this.txtMidtoHighHours.Name = "txtMidtoHighHours";
			this.txtMidtoHighHours.Size = new System.Drawing.Size(210, ET_MIN_LEAK_LPM);
			this.txtMidtoHighHours.TabIndex = 10;
			this.txtMidtoHighHours.Text = "Days between 6 and";
			this.txtMidtoHighHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.labHrsofTMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labHrsofTMid.Location = new System.Drawing.Point(272, 152);
			this.labHrsofTMid.Name = "labHrsofTMid";
			this.labHrsofTMid.Size = new System.Drawing.Size(145, ET_MIN_LEAK_LPM);
			this.labHrsofTMid.TabIndex = 9;
			this.labHrsofTMid.Text = "hours of therapy";
			this.labHrsofTMid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.labHrsofTLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labHrsofTLow.Location = new System.Drawing.Point(272, 92);
			this.labHrsofTLow.Name = "labHrsofTLow";
			this.labHrsofTLow.Size = new System.Drawing.Size(145, ET_MIN_LEAK_LPM);
			this.labHrsofTLow.TabIndex = 8;
			this.labHrsofTLow.Text = "hours of therapy";
			this.labHrsofTLow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			this.butMakeChangePerminent.BackColor = System.Drawing.Color.Transparent;
			this.butMakeChangePerminent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butMakeChangePerminent.BackgroundImage")));
			this.butMakeChangePerminent.ForeColor = System.Drawing.Color.White;
			this.butMakeChangePerminent.Location = new System.Drawing.Point(72, 312);
			this.butMakeChangePerminent.Name = "butMakeChangePerminent";
			this.butMakeChangePerminent.Size = new System.Drawing.Size(120, 70);
			this.butMakeChangePerminent.TabIndex = 7;
			this.butMakeChangePerminent.Text = "Apply Change to Reportx";
			this.butMakeChangePerminent.UseVisualStyleBackColor = false;
			this.butMakeChangePerminent.Click += new System.EventHandler(this.butMakeChangePerminent_Click);

			this.txtHighHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHighHours.ForeColor = System.Drawing.Color.White;
			this.txtHighHours.Location = new System.Drawing.Point(6, 272);
			this.txtHighHours.Name = "txtHighHours";
			this.txtHighHours.Size = new System.Drawing.Size(449, ET_MIN_LEAK_LPM);
			this.txtHighHours.TabIndex = 6;
			this.txtHighHours.Text = "Number of Days Greater than 8 hours";
			this.txtHighHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.txtLowtoMidHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLowtoMidHours.ForeColor = System.Drawing.Color.White;
			this.txtLowtoMidHours.Location = new System.Drawing.Point(6, 152);
			this.txtLowtoMidHours.Name = "txtLowtoMidHours";
			this.txtLowtoMidHours.Size = new System.Drawing.Size(210, ET_MIN_LEAK_LPM);
			this.txtLowtoMidHours.TabIndex = 4;
			this.txtLowtoMidHours.Text = "Days between  4 and ";
			this.txtLowtoMidHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.txtLowHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLowHours.ForeColor = System.Drawing.Color.White;
			this.txtLowHours.Location = new System.Drawing.Point(6, 92);
			this.txtLowHours.Name = "txtLowHours";
			this.txtLowHours.Size = new System.Drawing.Size(210, ET_MIN_LEAK_LPM);
			this.txtLowHours.TabIndex = 3;
			this.txtLowHours.Text = "Days with at least";
			this.txtLowHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			this.numComplianceHrHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numComplianceHrHigh.Location = new System.Drawing.Point(218, 209);
			this.numComplianceHrHigh.Name = "numComplianceHrHigh";
			this.numComplianceHrHigh.Size = new System.Drawing.Size(44, 29);
			this.numComplianceHrHigh.TabIndex = 2;
			this.numComplianceHrHigh.ValueChanged += new System.EventHandler(this.numComplianceHrHigh_ValueChanged);

			this.numComplianceHrLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numComplianceHrLow.Location = new System.Drawing.Point(217, 89);
			this.numComplianceHrLow.Name = "numComplianceHrLow";
			this.numComplianceHrLow.Size = new System.Drawing.Size(44, 29);
			this.numComplianceHrLow.TabIndex = 0;
			this.numComplianceHrLow.ValueChanged += new System.EventHandler(this.numComplianceHrLow_ValueChanged);

			this.numComplianceHrMid.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numComplianceHrMid.Location = new System.Drawing.Point(218, 149);
			this.numComplianceHrMid.Name = "numComplianceHrMid";
			this.numComplianceHrMid.Size = new System.Drawing.Size(44, 29);
			this.numComplianceHrMid.TabIndex = 1;
			this.numComplianceHrMid.ValueChanged += new System.EventHandler(this.numComplianceHrMid_ValueChanged);

			this.settings.BackColor = System.Drawing.Color.Transparent;
			this.settings.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("settings.BackgroundImage")));
			this.settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.settings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.settings.Controls.Add(this.gbDBSetup);
			this.settings.Controls.Add(this.lblDBSettings);
			this.settings.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.settings.Name = str_TAB_NAME_DB_SETUP;
			this.settings.Padding = new System.Windows.Forms.Padding(3);
			this.settings.Size = new System.Drawing.Size(849, 468);
			this.settings.TabIndex = 31;
			this.settings.Text = str_TAB_NAME_DB_SETUP;

			this.gbDBSetup.BackColor = System.Drawing.SystemColors.ControlDark;
			this.gbDBSetup.Controls.Add(this.lblTestPassFail);
			this.gbDBSetup.Controls.Add(this.btnDBSetupTestConnection);
			this.gbDBSetup.Controls.Add(this.cbDBSetupWindowsAuth);
			this.gbDBSetup.Controls.Add(this.btnDBSetupCancel);
			this.gbDBSetup.Controls.Add(this.btnDBSetupSave);
			this.gbDBSetup.Controls.Add(this.lblDBSetupPassword);
			this.gbDBSetup.Controls.Add(this.lblDBSetupUser);
			this.gbDBSetup.Controls.Add(this.lblDBSetupDatabase);
			this.gbDBSetup.Controls.Add(this.lblDBSetupServer);
			this.gbDBSetup.Controls.Add(this.tbDBSetupPassword);
			this.gbDBSetup.Controls.Add(this.tbDBSetupUser);
			this.gbDBSetup.Controls.Add(this.tbDBSetupDatabase);
			this.gbDBSetup.Controls.Add(this.tbDBSetupServer);
			this.gbDBSetup.Controls.Add(this.rbDBSetupCompact);
			this.gbDBSetup.Controls.Add(this.rbDBSetupFull);
			this.gbDBSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbDBSetup.ForeColor = System.Drawing.Color.White;
			this.gbDBSetup.Location = new System.Drawing.Point(179, 85);
			this.gbDBSetup.Name = "gbDBSetup";
			this.gbDBSetup.Size = new System.Drawing.Size(490, 358);
			this.gbDBSetup.TabIndex = 41;
			this.gbDBSetup.TabStop = false;
			this.gbDBSetup.Text = "Select Databasex";

			this.lblTestPassFail.BackColor = System.Drawing.Color.Green;
			this.lblTestPassFail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTestPassFail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblTestPassFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestPassFail.Location = new System.Drawing.Point(90, 241);
			this.lblTestPassFail.Name = "lblTestPassFail";
			this.lblTestPassFail.Size = new System.Drawing.Size(305, 30);
			this.lblTestPassFail.TabIndex = 52;
			this.lblTestPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.btnDBSetupTestConnection.BackColor = System.Drawing.Color.Transparent;
			this.btnDBSetupTestConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDBSetupTestConnection.BackgroundImage")));
			this.btnDBSetupTestConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDBSetupTestConnection.ForeColor = System.Drawing.Color.White;
			this.btnDBSetupTestConnection.Location = new System.Drawing.Point(349, 274);
			this.btnDBSetupTestConnection.Name = "btnDBSetupTestConnection";
			this.btnDBSetupTestConnection.Size = new System.Drawing.Size(123, 71);
			this.btnDBSetupTestConnection.TabIndex = SHORT_CMD_TIMEOUT;
			this.btnDBSetupTestConnection.Text = "Test Connectionx";
			this.btnDBSetupTestConnection.UseVisualStyleBackColor = false;
			this.btnDBSetupTestConnection.Visible = false;
			this.btnDBSetupTestConnection.Click += new System.EventHandler(this.btnDBSetupTestConnection_Click);

			this.cbDBSetupWindowsAuth.AutoSize = true;
			this.cbDBSetupWindowsAuth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbDBSetupWindowsAuth.Location = new System.Drawing.Point(130, 91);
			this.cbDBSetupWindowsAuth.Name = "cbDBSetupWindowsAuth";
			this.cbDBSetupWindowsAuth.Size = new System.Drawing.Size(197, ET_MIN_LEAK_LPM);
			this.cbDBSetupWindowsAuth.TabIndex = 49;
			this.cbDBSetupWindowsAuth.Text = "Windows Authenticationx";
			this.cbDBSetupWindowsAuth.UseVisualStyleBackColor = true;
			this.cbDBSetupWindowsAuth.Visible = false;
			this.cbDBSetupWindowsAuth.CheckedChanged += new System.EventHandler(this.cbDBSetupWindowsAuth_CheckedChanged);

			this.btnDBSetupCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnDBSetupCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDBSetupCancel.BackgroundImage")));
			this.btnDBSetupCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDBSetupCancel.ForeColor = System.Drawing.Color.White;
			this.btnDBSetupCancel.Location = new System.Drawing.Point(184, 274);
			this.btnDBSetupCancel.Name = "btnDBSetupCancel";
			this.btnDBSetupCancel.Size = new System.Drawing.Size(123, 71);
			this.btnDBSetupCancel.TabIndex = 48;
			this.btnDBSetupCancel.Text = "Cancelx";
			this.btnDBSetupCancel.UseVisualStyleBackColor = false;
			this.btnDBSetupCancel.Click += new System.EventHandler(this.btnDBSetupCancel_Click);

			this.btnDBSetupSave.BackColor = System.Drawing.Color.Transparent;
			this.btnDBSetupSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDBSetupSave.BackgroundImage")));
			this.btnDBSetupSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDBSetupSave.ForeColor = System.Drawing.Color.White;
			this.btnDBSetupSave.Location = new System.Drawing.Point(ET_MIN_LEAK_LPM, 274);
			this.btnDBSetupSave.Name = "btnDBSetupSave";
			this.btnDBSetupSave.Size = new System.Drawing.Size(123, 71);
			this.btnDBSetupSave.TabIndex = 47;
			this.btnDBSetupSave.Text = "Apply Changes to DB";
			this.btnDBSetupSave.UseVisualStyleBackColor = false;
			this.btnDBSetupSave.Click += new System.EventHandler(this.btnDBSetupSave_Click);

			this.lblDBSetupPassword.AutoSize = true;
			this.lblDBSetupPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDBSetupPassword.Location = new System.Drawing.Point(133, 204);
			this.lblDBSetupPassword.Name = "lblDBSetupPassword";
			this.lblDBSetupPassword.Size = new System.Drawing.Size(83, 16);
			this.lblDBSetupPassword.TabIndex = 46;
			this.lblDBSetupPassword.Text = "Passwordx";
			this.lblDBSetupPassword.Visible = false;

			this.lblDBSetupUser.AutoSize = true;
			this.lblDBSetupUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDBSetupUser.Location = new System.Drawing.Point(133, 178);
			this.lblDBSetupUser.Name = "lblDBSetupUser";
			this.lblDBSetupUser.Size = new System.Drawing.Size(86, 16);
			this.lblDBSetupUser.TabIndex = 45;
			this.lblDBSetupUser.Text = "Usernamex";
			this.lblDBSetupUser.Visible = false;

			this.lblDBSetupDatabase.AutoSize = true;
			this.lblDBSetupDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDBSetupDatabase.Location = new System.Drawing.Point(133, 152);
			this.lblDBSetupDatabase.Name = "lblDBSetupDatabase";
			this.lblDBSetupDatabase.Size = new System.Drawing.Size(83, 16);
			this.lblDBSetupDatabase.TabIndex = 44;
			this.lblDBSetupDatabase.Text = "Databasex";
			this.lblDBSetupDatabase.Visible = false;

			this.lblDBSetupServer.AutoSize = true;
			this.lblDBSetupServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDBSetupServer.Location = new System.Drawing.Point(133, 126);
			this.lblDBSetupServer.Name = "lblDBSetupServer";
			this.lblDBSetupServer.Size = new System.Drawing.Size(61, 16);
			this.lblDBSetupServer.TabIndex = 43;
			this.lblDBSetupServer.Text = "Serverx";
			this.lblDBSetupServer.Visible = false;

			this.tbDBSetupPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDBSetupPassword.Location = new System.Drawing.Point(221, 201);
			this.tbDBSetupPassword.Name = "tbDBSetupPassword";
			this.tbDBSetupPassword.PasswordChar = '*';
			this.tbDBSetupPassword.Size = new System.Drawing.Size(141, ET_LEAK_AVERAGE);
			this.tbDBSetupPassword.TabIndex = 42;
			this.tbDBSetupPassword.Visible = false;

			this.tbDBSetupUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDBSetupUser.Location = new System.Drawing.Point(221, 175);
			this.tbDBSetupUser.Name = "tbDBSetupUser";
			this.tbDBSetupUser.Size = new System.Drawing.Size(141, ET_LEAK_AVERAGE);
			this.tbDBSetupUser.TabIndex = 41;
			this.tbDBSetupUser.Visible = false;

			this.tbDBSetupDatabase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDBSetupDatabase.Location = new System.Drawing.Point(221, 149);
			this.tbDBSetupDatabase.Name = "tbDBSetupDatabase";
			this.tbDBSetupDatabase.Size = new System.Drawing.Size(141, ET_LEAK_AVERAGE);
			this.tbDBSetupDatabase.TabIndex = 40;
			this.tbDBSetupDatabase.Visible = false;

			this.tbDBSetupServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbDBSetupServer.Location = new System.Drawing.Point(221, 123);
			this.tbDBSetupServer.Name = "tbDBSetupServer";
			this.tbDBSetupServer.Size = new System.Drawing.Size(141, ET_LEAK_AVERAGE);
			this.tbDBSetupServer.TabIndex = 39;
			this.tbDBSetupServer.Visible = false;

			this.rbDBSetupCompact.AutoSize = true;
			this.rbDBSetupCompact.Checked = true;
			this.rbDBSetupCompact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbDBSetupCompact.Location = new System.Drawing.Point(108, ET_PRESSURE_CHANGE_SNORING);
			this.rbDBSetupCompact.Name = "rbDBSetupCompact";
			this.rbDBSetupCompact.Size = new System.Drawing.Size(173, ET_MIN_LEAK_LPM);
			this.rbDBSetupCompact.TabIndex = 37;
			this.rbDBSetupCompact.TabStop = true;
			this.rbDBSetupCompact.Text = "Sql Compact Editionx";
			this.rbDBSetupCompact.UseVisualStyleBackColor = true;

			this.rbDBSetupFull.AutoSize = true;
			this.rbDBSetupFull.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbDBSetupFull.Location = new System.Drawing.Point(108, 58);
			this.rbDBSetupFull.Name = "rbDBSetupFull";
			this.rbDBSetupFull.Size = new System.Drawing.Size(164, ET_MIN_LEAK_LPM);
			this.rbDBSetupFull.TabIndex = 38;
			this.rbDBSetupFull.Text = "Remote Sql Serverx";
			this.rbDBSetupFull.UseVisualStyleBackColor = true;
			this.rbDBSetupFull.CheckedChanged += new System.EventHandler(this.rbDBSetupFull_CheckedChanged);

			this.lblDBSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
			this.lblDBSettings.ForeColor = System.Drawing.Color.White;
			this.lblDBSettings.Location = new System.Drawing.Point(6, ET_PRESSURE_CHANGE_SNORING);
			this.lblDBSettings.Name = "lblDBSettings";
			this.lblDBSettings.Size = new System.Drawing.Size(833, 31);
			this.lblDBSettings.TabIndex = 40;
			this.lblDBSettings.Text = "Database Configurationx";
			this.lblDBSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			this.setdaterange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("setdaterange.BackgroundImage")));
			this.setdaterange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.setdaterange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.setdaterange.Controls.Add(this.gbSetReportDateRange);
			this.setdaterange.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
			this.setdaterange.Name = str_TAB_NAME_SET_DATE_RANGE;
			this.setdaterange.Padding = new System.Windows.Forms.Padding(3);
			this.setdaterange.Size = new System.Drawing.Size(849, 468);
			this.setdaterange.TabIndex = 32;
			this.setdaterange.Text = str_TAB_NAME_SET_DATE_RANGE;
			this.setdaterange.UseVisualStyleBackColor = true;

			this.gbSetReportDateRange.BackColor = System.Drawing.SystemColors.ControlDark;
			this.gbSetReportDateRange.Controls.Add(this.buttonDateRangeCancel);
			this.gbSetReportDateRange.Controls.Add(this.rbAllData);
			this.gbSetReportDateRange.Controls.Add(this.buttonMakeDateRangePerminent);
			this.gbSetReportDateRange.Controls.Add(this.rbSekectRange);
			this.gbSetReportDateRange.Controls.Add(this.rbLastYear);
			this.gbSetReportDateRange.Controls.Add(this.dateTimePickerEndRange);
			this.gbSetReportDateRange.Controls.Add(this.labEndDate);
			this.gbSetReportDateRange.Controls.Add(this.labStartDate);
			this.gbSetReportDateRange.Controls.Add(this.dateTimePickerStartRange);
			this.gbSetReportDateRange.Controls.Add(this.rbLastMonth);
			this.gbSetReportDateRange.Controls.Add(this.rbLastWeek);
			this.gbSetReportDateRange.Controls.Add(this.rbLast24Hrs);
			this.gbSetReportDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbSetReportDateRange.ForeColor = System.Drawing.Color.White;
			this.gbSetReportDateRange.Location = new System.Drawing.Point(192, 77);
			this.gbSetReportDateRange.Name = "gbSetReportDateRange";
			this.gbSetReportDateRange.Size = new System.Drawing.Size(490, 344);
			this.gbSetReportDateRange.TabIndex = 101;
			this.gbSetReportDateRange.TabStop = false;
			this.gbSetReportDateRange.Text = "Select Report Date Range";

			this.buttonDateRangeCancel.BackColor = System.Drawing.Color.Transparent;
			this.buttonDateRangeCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDateRangeCancel.BackgroundImage")));
			this.buttonDateRangeCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonDateRangeCancel.Location = new System.Drawing.Point(302, 255);
			this.buttonDateRangeCancel.Name = "buttonDateRangeCancel";
			this.buttonDateRangeCancel.Size = new System.Drawing.Size(120, 70);
			this.buttonDateRangeCancel.TabIndex = 111;
			this.buttonDateRangeCancel.Text = "cancelx";
			this.buttonDateRangeCancel.UseVisualStyleBackColor = false;
			this.buttonDateRangeCancel.Click += new System.EventHandler(this.BackButton_Click);

			this.rbAllData.AutoSize = true;
			this.rbAllData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbAllData.Location = new System.Drawing.Point(43, 32);
			this.rbAllData.Name = "rbAllData";
			this.rbAllData.Size = new System.Drawing.Size(75, ET_SNORING_PCT);
			this.rbAllData.TabIndex = 110;
			this.rbAllData.TabStop = true;
			this.rbAllData.Text = "All Data";
			this.rbAllData.UseVisualStyleBackColor = true;
			this.rbAllData.CheckedChanged += new System.EventHandler(this.DateRange_CheckedChanged);

			this.buttonMakeDateRangePerminent.BackColor = System.Drawing.Color.Transparent;
			this.buttonMakeDateRangePerminent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMakeDateRangePerminent.BackgroundImage")));
			this.buttonMakeDateRangePerminent.Enabled = false;
			this.buttonMakeDateRangePerminent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonMakeDateRangePerminent.Location = new System.Drawing.Point(76, 255);
			this.buttonMakeDateRangePerminent.Name = "buttonMakeDateRangePerminent";
			this.buttonMakeDateRangePerminent.Size = new System.Drawing.Size(120, 70);
			this.buttonMakeDateRangePerminent.TabIndex = 109;
			this.buttonMakeDateRangePerminent.Text = "Apply Change to Reportx";
			this.buttonMakeDateRangePerminent.UseVisualStyleBackColor = false;
			this.buttonMakeDateRangePerminent.Click += new System.EventHandler(this.buttonMakeDateRangePerminent_Click);

			this.rbSekectRange.AutoSize = true;
			this.rbSekectRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbSekectRange.Location = new System.Drawing.Point(43, 208);
			this.rbSekectRange.Name = "rbSekectRange";
			this.rbSekectRange.Size = new System.Drawing.Size(111, ET_SNORING_PCT);
			this.rbSekectRange.TabIndex = 108;
			this.rbSekectRange.TabStop = true;
			this.rbSekectRange.Text = "Select Range";
			this.rbSekectRange.UseVisualStyleBackColor = true;

			this.rbLastYear.AutoSize = true;
		}
	}
}
