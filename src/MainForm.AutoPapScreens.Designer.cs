/*
 * Lays out summary labels and pressure setup pages, wiring sliders and radio buttons to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.DirectoryServices;

namespace NorraLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The resource manager supplies each tab's background image.
        /// </summary>
        private void InitializeAutoPapScreens()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.summaryTherapyMinPressureLabel.Text = "Min Target Press.x";
            this.summaryTherapyMinPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // companyNameSummary
            // 
            this.companyNameSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyNameSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.companyNameSummary.ForeColor = System.Drawing.Color.White;
            this.companyNameSummary.Location = new System.Drawing.Point(290, 156);
            this.companyNameSummary.Name = "companyNameSummary";
            this.companyNameSummary.Size = new System.Drawing.Size(189, ET_MAX_LEAK_LPM);
            this.companyNameSummary.TabIndex = 138;
            this.companyNameSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyPhoneSummary
            // 
            this.companyPhoneSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyPhoneSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.companyPhoneSummary.ForeColor = System.Drawing.Color.White;
            this.companyPhoneSummary.Location = new System.Drawing.Point(290, 206);
            this.companyPhoneSummary.Name = "companyPhoneSummary";
            this.companyPhoneSummary.Size = new System.Drawing.Size(189, ET_MAX_LEAK_LPM);
            this.companyPhoneSummary.TabIndex = 137;
            this.companyPhoneSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // companyEmailSummary
            // 
            this.companyEmailSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.companyEmailSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.companyEmailSummary.ForeColor = System.Drawing.Color.White;
            this.companyEmailSummary.Location = new System.Drawing.Point(290, 181);
            this.companyEmailSummary.Name = "companyEmailSummary";
            this.companyEmailSummary.Size = new System.Drawing.Size(189, ET_MAX_LEAK_LPM);
            this.companyEmailSummary.TabIndex = 136;
            this.companyEmailSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // summaryCompanyNameLabel
            // 
            this.summaryCompanyNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryCompanyNameLabel.ForeColor = System.Drawing.Color.White;
            this.summaryCompanyNameLabel.Location = new System.Drawing.Point(158, 156);
            this.summaryCompanyNameLabel.Name = "summaryCompanyNameLabel";
            this.summaryCompanyNameLabel.Size = new System.Drawing.Size(130, 16);
            this.summaryCompanyNameLabel.TabIndex = 135;
            this.summaryCompanyNameLabel.Text = "Company Namex";
            this.summaryCompanyNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // summaryEmailLabel
            // 
            this.summaryEmailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryEmailLabel.ForeColor = System.Drawing.Color.White;
            this.summaryEmailLabel.Location = new System.Drawing.Point(158, 181);
            this.summaryEmailLabel.Name = "summaryEmailLabel";
            this.summaryEmailLabel.Size = new System.Drawing.Size(130, 16);
            this.summaryEmailLabel.TabIndex = 134;
            this.summaryEmailLabel.Text = "Emailx";
            this.summaryEmailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // summaryPhoneLabel
            // 
            this.summaryPhoneLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryPhoneLabel.ForeColor = System.Drawing.Color.White;
            this.summaryPhoneLabel.Location = new System.Drawing.Point(158, 206);
            this.summaryPhoneLabel.Name = "summaryPhoneLabel";
            this.summaryPhoneLabel.Size = new System.Drawing.Size(130, 16);
            this.summaryPhoneLabel.TabIndex = 133;
            this.summaryPhoneLabel.Text = "Phonex";
            this.summaryPhoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // summaryRampFeatureLabel
            // 
            this.summaryRampFeatureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryRampFeatureLabel.ForeColor = System.Drawing.Color.White;
            this.summaryRampFeatureLabel.Location = new System.Drawing.Point(310, 30);
            this.summaryRampFeatureLabel.Name = "summaryRampFeatureLabel";
            this.summaryRampFeatureLabel.Size = new System.Drawing.Size(145, 16);
            this.summaryRampFeatureLabel.TabIndex = 118;
            this.summaryRampFeatureLabel.Text = "Ramp Featurex";
            this.summaryRampFeatureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RampSummaryState
            // 
            this.RampSummaryState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampSummaryState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.RampSummaryState.ForeColor = System.Drawing.Color.White;
            this.RampSummaryState.Location = new System.Drawing.Point(458, 30);
            this.RampSummaryState.Name = "RampSummaryState";
            this.RampSummaryState.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampSummaryState.TabIndex = 117;
            this.RampSummaryState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // summarycmH2O2Label
            // 
            this.summarycmH2O2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.summarycmH2O2Label.ForeColor = System.Drawing.Color.White;
            this.summarycmH2O2Label.Location = new System.Drawing.Point(541, 80);
            this.summarycmH2O2Label.Name = "summarycmH2O2Label";
            this.summarycmH2O2Label.Size = new System.Drawing.Size(80, ET_MAX_PRESS_USED);
            this.summarycmH2O2Label.TabIndex = 116;
            this.summarycmH2O2Label.Text = "cmH2Ox";
            this.summarycmH2O2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // summaryMinutesLabel
            // 
            this.summaryMinutesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.summaryMinutesLabel.ForeColor = System.Drawing.Color.White;
            this.summaryMinutesLabel.Location = new System.Drawing.Point(541, 55);
            this.summaryMinutesLabel.Name = "summaryMinutesLabel";
            this.summaryMinutesLabel.Size = new System.Drawing.Size(80, ET_MAX_PRESS_USED);
            this.summaryMinutesLabel.TabIndex = 115;
            this.summaryMinutesLabel.Text = "minutesx";
            this.summaryMinutesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // summarycmH2O1Label
            // 
            this.summarycmH2O1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.summarycmH2O1Label.ForeColor = System.Drawing.Color.White;
            this.summarycmH2O1Label.Location = new System.Drawing.Point(241, 30);
            this.summarycmH2O1Label.Name = "summarycmH2O1Label";
            this.summarycmH2O1Label.Size = new System.Drawing.Size(70, ET_MAX_PRESS_USED);
            this.summarycmH2O1Label.TabIndex = 114;
            this.summarycmH2O1Label.Text = "cmH2Ox";
            this.summarycmH2O1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RampPressureSummaryLabel
            // 
            this.RampPressureSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampPressureSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.RampPressureSummaryLabel.ForeColor = System.Drawing.Color.White;
            this.RampPressureSummaryLabel.Location = new System.Drawing.Point(458, 80);
            this.RampPressureSummaryLabel.Name = "RampPressureSummaryLabel";
            this.RampPressureSummaryLabel.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampPressureSummaryLabel.TabIndex = 56;
            this.RampPressureSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RampTimeSummaryLabel
            // 
            this.RampTimeSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RampTimeSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.RampTimeSummaryLabel.ForeColor = System.Drawing.Color.White;
            this.RampTimeSummaryLabel.Location = new System.Drawing.Point(458, 55);
            this.RampTimeSummaryLabel.Name = "RampTimeSummaryLabel";
            this.RampTimeSummaryLabel.Size = new System.Drawing.Size(80, ET_FLOW_LIM_PCT);
            this.RampTimeSummaryLabel.TabIndex = 55;
            this.RampTimeSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PressureSummaryLabel
            // 
            this.PressureSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PressureSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.PressureSummaryLabel.ForeColor = System.Drawing.Color.White;
            this.PressureSummaryLabel.Location = new System.Drawing.Point(176, 30);
            this.PressureSummaryLabel.Name = "PressureSummaryLabel";
            this.PressureSummaryLabel.Size = new System.Drawing.Size(61, ET_FLOW_LIM_PCT);
            this.PressureSummaryLabel.TabIndex = 53;
            this.PressureSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // summaryStartingPressureLabel
            // 
            this.summaryStartingPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryStartingPressureLabel.ForeColor = System.Drawing.Color.White;
            this.summaryStartingPressureLabel.Location = new System.Drawing.Point(310, 80);
            this.summaryStartingPressureLabel.Name = "summaryStartingPressureLabel";
            this.summaryStartingPressureLabel.Size = new System.Drawing.Size(145, 16);
            this.summaryStartingPressureLabel.TabIndex = 41;
            this.summaryStartingPressureLabel.Text = "Starting Ramp Press.x";
            this.summaryStartingPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // summaryRampDurationLabel
            // 
            this.summaryRampDurationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryRampDurationLabel.ForeColor = System.Drawing.Color.White;
            this.summaryRampDurationLabel.Location = new System.Drawing.Point(310, 55);
            this.summaryRampDurationLabel.Name = "summaryRampDurationLabel";
            this.summaryRampDurationLabel.Size = new System.Drawing.Size(145, 16);
            this.summaryRampDurationLabel.TabIndex = 40;
            this.summaryRampDurationLabel.Text = "Ramp Durationx";
            this.summaryRampDurationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // summaryTherapyPressureLabel
            // 
            this.summaryTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
            this.summaryTherapyPressureLabel.Location = new System.Drawing.Point(6, 30);
            this.summaryTherapyPressureLabel.Name = "summaryTherapyPressureLabel";
            this.summaryTherapyPressureLabel.Size = new System.Drawing.Size(170, 16);
            this.summaryTherapyPressureLabel.TabIndex = 38;
            this.summaryTherapyPressureLabel.Text = "Starting Therapy Press.x";
            this.summaryTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AutoPAPTab
            // 
            this.AutoPAPTab.BackColor = System.Drawing.Color.Transparent;
            this.AutoPAPTab.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AutoPAPTab.BackgroundImage")));
            this.AutoPAPTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AutoPAPTab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AutoPAPTab.Controls.Add(this.gbAutoPAPSetup);
            this.AutoPAPTab.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.AutoPAPTab.Name = "AutoPAPTab";
            this.AutoPAPTab.Padding = new System.Windows.Forms.Padding(3);
            this.AutoPAPTab.Size = new System.Drawing.Size(849, 468);
            this.AutoPAPTab.TabIndex = ET_PRESSURE_CHANGE_APNEA;
            this.AutoPAPTab.Text = str_TAB_NAME_AUTOPAP_SETUP;
            // 
            // gbAutoPAPSetup
            // 
            this.gbAutoPAPSetup.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gbAutoPAPSetup.Controls.Add(this.label1);
            this.gbAutoPAPSetup.Controls.Add(this.lblAutoPAPStartPressure);
            this.gbAutoPAPSetup.Controls.Add(this.tbarAutoPAPStartPressure);
            this.gbAutoPAPSetup.Controls.Add(this.groupBox1);
            this.gbAutoPAPSetup.Controls.Add(this.lblMaxTargetPressure);
            this.gbAutoPAPSetup.Controls.Add(this.lblAutoPAPMaxPressure);
            this.gbAutoPAPSetup.Controls.Add(this.tbarAutoPAPMaxPressure);
            this.gbAutoPAPSetup.Controls.Add(this.lblMinTargetPressure);
            this.gbAutoPAPSetup.Controls.Add(this.lblAutoPAPMinPressure);
            this.gbAutoPAPSetup.Controls.Add(this.tbarAutoPAPMinPressure);
            this.gbAutoPAPSetup.ForeColor = System.Drawing.Color.White;
            this.gbAutoPAPSetup.Location = new System.Drawing.Point(167, 63);
            this.gbAutoPAPSetup.Name = "gbAutoPAPSetup";
            this.gbAutoPAPSetup.Size = new System.Drawing.Size(541, 341);
            this.gbAutoPAPSetup.TabIndex = 0;
            this.gbAutoPAPSetup.TabStop = false;
            this.gbAutoPAPSetup.Text = "Pressure in cmH2O";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(91, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, ET_FLOW_LIM_PCT);
            this.label1.TabIndex = 36;
            this.label1.Text = "Start Pressure ";
            // 
            // lblAutoPAPStartPressure
            // 
            this.lblAutoPAPStartPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAutoPAPStartPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblAutoPAPStartPressure.ForeColor = System.Drawing.Color.White;
            this.lblAutoPAPStartPressure.Location = new System.Drawing.Point(296, 172);
            this.lblAutoPAPStartPressure.Name = "lblAutoPAPStartPressure";
            this.lblAutoPAPStartPressure.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
            this.lblAutoPAPStartPressure.TabIndex = 35;
            this.lblAutoPAPStartPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbarAutoPAPStartPressure
            // 
            this.tbarAutoPAPStartPressure.LargeChange = 1;
            this.tbarAutoPAPStartPressure.Location = new System.Drawing.Point(ET_PRESSURE_CHANGE_APNEA, 196);
            this.tbarAutoPAPStartPressure.Maximum = 200;
            this.tbarAutoPAPStartPressure.Minimum = 40;
            this.tbarAutoPAPStartPressure.Name = "tbarAutoPAPStartPressure";
            this.tbarAutoPAPStartPressure.Size = new System.Drawing.Size(500, 45);
            this.tbarAutoPAPStartPressure.TabIndex = 34;
            this.tbarAutoPAPStartPressure.TickFrequency = 10;
            this.tbarAutoPAPStartPressure.Value = 40;
            this.tbarAutoPAPStartPressure.Scroll += new System.EventHandler(this.tbarAutoPAPStartPressure_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radbutEPR3);
            this.groupBox1.Controls.Add(this.radbutEPR2);
            this.groupBox1.Controls.Add(this.radbutEPR1);
            this.groupBox1.Controls.Add(this.radbutEPR0);
            this.groupBox1.Location = new System.Drawing.Point(127, ET_SNORING_PCT);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(258, 46);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select EPR";
            // 
            // radbutEPR3
            // 
            this.radbutEPR3.AutoSize = true;
            this.radbutEPR3.Location = new System.Drawing.Point(220, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
            this.radbutEPR3.Name = "radbutEPR3";
            this.radbutEPR3.Size = new System.Drawing.Size(31, ET_MAX_PRESS_USED);
            this.radbutEPR3.TabIndex = 3;
            this.radbutEPR3.TabStop = true;
            this.radbutEPR3.Text = "3";
            this.radbutEPR3.UseVisualStyleBackColor = true;
            this.radbutEPR3.CheckedChanged += new System.EventHandler(this.EZEXRadioButton_Click);
            // 
            // radbutEPR2
            // 
            this.radbutEPR2.AutoSize = true;
            this.radbutEPR2.Location = new System.Drawing.Point(152, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
            this.radbutEPR2.Name = "radbutEPR2";
            this.radbutEPR2.Size = new System.Drawing.Size(31, ET_MAX_PRESS_USED);
            this.radbutEPR2.TabIndex = 2;
            this.radbutEPR2.TabStop = true;
            this.radbutEPR2.Text = "2";
            this.radbutEPR2.UseVisualStyleBackColor = true;
            this.radbutEPR2.CheckedChanged += new System.EventHandler(this.EZEXRadioButton_Click);
            // 
            // radbutEPR1
            // 
            this.radbutEPR1.AutoSize = true;
            this.radbutEPR1.Location = new System.Drawing.Point(86, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
            this.radbutEPR1.Name = "radbutEPR1";
            this.radbutEPR1.Size = new System.Drawing.Size(31, ET_MAX_PRESS_USED);
            this.radbutEPR1.TabIndex = 1;
            this.radbutEPR1.TabStop = true;
            this.radbutEPR1.Text = "1";
            this.radbutEPR1.UseVisualStyleBackColor = true;
            this.radbutEPR1.CheckedChanged += new System.EventHandler(this.EZEXRadioButton_Click);
            // 
            // radbutEPR0
            // 
            this.radbutEPR0.AutoSize = true;
            this.radbutEPR0.Location = new System.Drawing.Point(ET_MIN_LEAK_LPM, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
            this.radbutEPR0.Name = "radbutEPR0";
            this.radbutEPR0.Size = new System.Drawing.Size(31, ET_MAX_PRESS_USED);
            this.radbutEPR0.TabIndex = 0;
            this.radbutEPR0.TabStop = true;
            this.radbutEPR0.Text = "0";
            this.radbutEPR0.UseVisualStyleBackColor = true;
            this.radbutEPR0.CheckedChanged += new System.EventHandler(this.EZEXRadioButton_Click);
            // 
            // lblMaxTargetPressure
            // 
            this.lblMaxTargetPressure.AutoSize = true;
            this.lblMaxTargetPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxTargetPressure.Location = new System.Drawing.Point(91, 268);
            this.lblMaxTargetPressure.Name = "lblMaxTargetPressure";
            this.lblMaxTargetPressure.Size = new System.Drawing.Size(183, ET_FLOW_LIM_PCT);
            this.lblMaxTargetPressure.TabIndex = 32;
            this.lblMaxTargetPressure.Text = "Maximum Pressure Target";
            // 
            // lblAutoPAPMaxPressure
            // 
            this.lblAutoPAPMaxPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAutoPAPMaxPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblAutoPAPMaxPressure.ForeColor = System.Drawing.Color.White;
            this.lblAutoPAPMaxPressure.Location = new System.Drawing.Point(294, 267);
            this.lblAutoPAPMaxPressure.Name = "lblAutoPAPMaxPressure";
            this.lblAutoPAPMaxPressure.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
            this.lblAutoPAPMaxPressure.TabIndex = 31;
            this.lblAutoPAPMaxPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbarAutoPAPMaxPressure
            // 
            this.tbarAutoPAPMaxPressure.LargeChange = 1;
            this.tbarAutoPAPMaxPressure.Location = new System.Drawing.Point(ET_PRESSURE_CHANGE_APNEA, 289);
            this.tbarAutoPAPMaxPressure.Maximum = 200;
            this.tbarAutoPAPMaxPressure.Minimum = 40;
            this.tbarAutoPAPMaxPressure.Name = "tbarAutoPAPMaxPressure";
            this.tbarAutoPAPMaxPressure.Size = new System.Drawing.Size(500, 45);
            this.tbarAutoPAPMaxPressure.TabIndex = 30;
            this.tbarAutoPAPMaxPressure.TickFrequency = 10;
            this.tbarAutoPAPMaxPressure.Value = 40;
            this.tbarAutoPAPMaxPressure.Scroll += new System.EventHandler(this.tbarAutoPAPMaxPressure_Scroll);
            // 
            // lblMinTargetPressure
            // 
            this.lblMinTargetPressure.AutoSize = true;
            this.lblMinTargetPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinTargetPressure.Location = new System.Drawing.Point(91, 96);
            this.lblMinTargetPressure.Name = "lblMinTargetPressure";
            this.lblMinTargetPressure.Size = new System.Drawing.Size(179, ET_FLOW_LIM_PCT);
            this.lblMinTargetPressure.TabIndex = 29;
            this.lblMinTargetPressure.Text = "Minimum Pressure Target";
            // 
            // lblAutoPAPMinPressure
            // 
            this.lblAutoPAPMinPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAutoPAPMinPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lblAutoPAPMinPressure.ForeColor = System.Drawing.Color.White;
            this.lblAutoPAPMinPressure.Location = new System.Drawing.Point(294, 96);
            this.lblAutoPAPMinPressure.Name = "lblAutoPAPMinPressure";
            this.lblAutoPAPMinPressure.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
            this.lblAutoPAPMinPressure.TabIndex = 28;
            this.lblAutoPAPMinPressure.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbarAutoPAPMinPressure
            // 
            this.tbarAutoPAPMinPressure.LargeChange = 1;
            this.tbarAutoPAPMinPressure.Location = new System.Drawing.Point(ET_PRESSURE_CHANGE_APNEA, 117);
            this.tbarAutoPAPMinPressure.Maximum = 200;
            this.tbarAutoPAPMinPressure.Minimum = 40;
            this.tbarAutoPAPMinPressure.Name = "tbarAutoPAPMinPressure";
            this.tbarAutoPAPMinPressure.Size = new System.Drawing.Size(500, 45);
            this.tbarAutoPAPMinPressure.TabIndex = 0;
            this.tbarAutoPAPMinPressure.TickFrequency = 10;
            this.tbarAutoPAPMinPressure.Value = 40;
            this.tbarAutoPAPMinPressure.Scroll += new System.EventHandler(this.tbarAutoPAPMinPressure_Scroll);
            // 
            // setminpressure
            // 
            this.setminpressure.BackColor = System.Drawing.Color.Transparent;
            this.setminpressure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("setminpressure.BackgroundImage")));
            this.setminpressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.setminpressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.setminpressure.Controls.Add(this.lblMinTherapyPressureInstructions);
            this.setminpressure.Controls.Add(this.lblMinTherapyPressureLabel);
            this.setminpressure.Controls.Add(this.groupBoxSelectMinPressure);
            this.setminpressure.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.setminpressure.Name = str_TAB_NAME_SET_MINIMUIM_PRESSURE;
            this.setminpressure.Padding = new System.Windows.Forms.Padding(3);
            this.setminpressure.Size = new System.Drawing.Size(849, 468);
            this.setminpressure.TabIndex = ET_PRESSURE_CHANGE_HYPOPNEA;
            this.setminpressure.Text = str_TAB_NAME_SET_MINIMUIM_PRESSURE;
            // 
            // lblMinTherapyPressureInstructions
            // 
            this.lblMinTherapyPressureInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMinTherapyPressureInstructions.ForeColor = System.Drawing.Color.White;
            this.lblMinTherapyPressureInstructions.Location = new System.Drawing.Point(6, SHORT_CMD_TIMEOUT);
            this.lblMinTherapyPressureInstructions.Name = "lblMinTherapyPressureInstructions";
            this.lblMinTherapyPressureInstructions.Size = new System.Drawing.Size(833, 16);
            this.lblMinTherapyPressureInstructions.TabIndex = ET_PRESSURE_CHANGE_APNEA;
            this.lblMinTherapyPressureInstructions.Text = "Please select the correct  minimum therapy pressure for the patient and click Next.";
            this.lblMinTherapyPressureInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinTherapyPressureLabel
            // 
            this.lblMinTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblMinTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
            this.lblMinTherapyPressureLabel.Location = new System.Drawing.Point(6, 10);
            this.lblMinTherapyPressureLabel.Name = "lblMinTherapyPressureLabel";
            this.lblMinTherapyPressureLabel.Size = new System.Drawing.Size(833, 31);
            this.lblMinTherapyPressureLabel.TabIndex = ET_PRESS_CHANGE_DECREASE;
            this.lblMinTherapyPressureLabel.Text = "Select Minimum Therapy Pressure";
            this.lblMinTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxSelectMinPressure
            // 
            this.groupBoxSelectMinPressure.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress20);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress19);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress18);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress17);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress5);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress4);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress14);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress15);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress16);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress13);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress9);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress12);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress10);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress11);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress8);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress7);
            this.groupBoxSelectMinPressure.Controls.Add(this.rbMinPress6);
            this.groupBoxSelectMinPressure.ForeColor = System.Drawing.Color.White;
            this.groupBoxSelectMinPressure.Location = new System.Drawing.Point(181, 115);
            this.groupBoxSelectMinPressure.Name = "groupBoxSelectMinPressure";
            this.groupBoxSelectMinPressure.Size = new System.Drawing.Size(490, 280);
            this.groupBoxSelectMinPressure.TabIndex = 0;
            this.groupBoxSelectMinPressure.TabStop = false;
            this.groupBoxSelectMinPressure.Text = "Pressure in cmH20";
            // 
            // rbMinPress20
            // 
            this.rbMinPress20.AutoSize = true;
            this.rbMinPress20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress20.Location = new System.Drawing.Point(302, 173);
            this.rbMinPress20.Name = "rbMinPress20";
            this.rbMinPress20.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbMinPress20.TabIndex = 16;
            this.rbMinPress20.TabStop = true;
            this.rbMinPress20.Text = "20";
            this.rbMinPress20.UseVisualStyleBackColor = true;
            this.rbMinPress20.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress19
            // 
            this.rbMinPress19.AutoSize = true;
            this.rbMinPress19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress19.Location = new System.Drawing.Point(302, 143);
            this.rbMinPress19.Name = "rbMinPress19";
            this.rbMinPress19.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbMinPress19.TabIndex = 15;
            this.rbMinPress19.TabStop = true;
            this.rbMinPress19.Text = "19";
            this.rbMinPress19.UseVisualStyleBackColor = true;
            this.rbMinPress19.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress18
            // 
            this.rbMinPress18.AutoSize = true;
            this.rbMinPress18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress18.ForeColor = System.Drawing.Color.White;
            this.rbMinPress18.Location = new System.Drawing.Point(302, 113);
            this.rbMinPress18.Name = "rbMinPress18";
            this.rbMinPress18.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
            this.rbMinPress18.TabIndex = ET_MAX_PRESS_SET;
            this.rbMinPress18.TabStop = true;
            this.rbMinPress18.Text = "18";
            this.rbMinPress18.UseVisualStyleBackColor = true;
            this.rbMinPress18.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress17
            // 
            this.rbMinPress17.AutoSize = true;
            this.rbMinPress17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress17.ForeColor = System.Drawing.Color.White;
            this.rbMinPress17.Location = new System.Drawing.Point(302, 83);
            this.rbMinPress17.Name = "rbMinPress17";
            this.rbMinPress17.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
            this.rbMinPress17.TabIndex = ET_MIN_PRESS_SET;
            this.rbMinPress17.TabStop = true;
            this.rbMinPress17.Text = "17";
            this.rbMinPress17.UseVisualStyleBackColor = true;
            this.rbMinPress17.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress5
            // 
            this.rbMinPress5.AutoSize = true;
            this.rbMinPress5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress5.ForeColor = System.Drawing.Color.White;
            this.rbMinPress5.Location = new System.Drawing.Point(162, 83);
            this.rbMinPress5.Name = "rbMinPress5";
            this.rbMinPress5.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMinPress5.TabIndex = 2;
            this.rbMinPress5.TabStop = true;
            this.rbMinPress5.Text = "5";
            this.rbMinPress5.UseVisualStyleBackColor = true;
            this.rbMinPress5.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress4
            // 
            this.rbMinPress4.AutoSize = true;
            this.rbMinPress4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress4.ForeColor = System.Drawing.Color.White;
            this.rbMinPress4.Location = new System.Drawing.Point(162, 53);
            this.rbMinPress4.Name = "rbMinPress4";
            this.rbMinPress4.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMinPress4.TabIndex = 1;
            this.rbMinPress4.TabStop = true;
            this.rbMinPress4.Text = "4";
            this.rbMinPress4.UseVisualStyleBackColor = true;
            this.rbMinPress4.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress14
            // 
            this.rbMinPress14.AutoSize = true;
            this.rbMinPress14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress14.ForeColor = System.Drawing.Color.White;
            this.rbMinPress14.Location = new System.Drawing.Point(232, 173);
            this.rbMinPress14.Name = "rbMinPress14";
            this.rbMinPress14.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress14.TabIndex = 10;
            this.rbMinPress14.TabStop = true;
            this.rbMinPress14.Text = "14";
            this.rbMinPress14.UseVisualStyleBackColor = true;
            this.rbMinPress14.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress15
            // 
            this.rbMinPress15.AutoSize = true;
            this.rbMinPress15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress15.ForeColor = System.Drawing.Color.White;
            this.rbMinPress15.Location = new System.Drawing.Point(232, 203);
            this.rbMinPress15.Name = "rbMinPress15";
            this.rbMinPress15.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress15.TabIndex = ET_PRESS_CHANGE_DECREASE;
            this.rbMinPress15.TabStop = true;
            this.rbMinPress15.Text = "15";
            this.rbMinPress15.UseVisualStyleBackColor = true;
            this.rbMinPress15.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress16
            // 
            this.rbMinPress16.AutoSize = true;
            this.rbMinPress16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress16.ForeColor = System.Drawing.Color.White;
            this.rbMinPress16.Location = new System.Drawing.Point(302, 53);
            this.rbMinPress16.Name = "rbMinPress16";
            this.rbMinPress16.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress16.TabIndex = ET_PRESS_AVERAGE;
            this.rbMinPress16.TabStop = true;
            this.rbMinPress16.Text = "16";
            this.rbMinPress16.UseVisualStyleBackColor = true;
            this.rbMinPress16.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress13
            // 
            this.rbMinPress13.AutoSize = true;
            this.rbMinPress13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress13.ForeColor = System.Drawing.Color.White;
            this.rbMinPress13.Location = new System.Drawing.Point(232, 143);
            this.rbMinPress13.Name = "rbMinPress13";
            this.rbMinPress13.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress13.TabIndex = 9;
            this.rbMinPress13.TabStop = true;
            this.rbMinPress13.Text = "13";
            this.rbMinPress13.UseVisualStyleBackColor = true;
            this.rbMinPress13.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress9
            // 
            this.rbMinPress9.AutoSize = true;
            this.rbMinPress9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress9.ForeColor = System.Drawing.Color.White;
            this.rbMinPress9.Location = new System.Drawing.Point(162, 203);
            this.rbMinPress9.Name = "rbMinPress9";
            this.rbMinPress9.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMinPress9.TabIndex = 5;
            this.rbMinPress9.TabStop = true;
            this.rbMinPress9.Text = "9";
            this.rbMinPress9.UseVisualStyleBackColor = true;
            this.rbMinPress9.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress12
            // 
            this.rbMinPress12.AutoSize = true;
            this.rbMinPress12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress12.ForeColor = System.Drawing.Color.White;
            this.rbMinPress12.Location = new System.Drawing.Point(232, 113);
            this.rbMinPress12.Name = "rbMinPress12";
            this.rbMinPress12.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress12.TabIndex = 8;
            this.rbMinPress12.TabStop = true;
            this.rbMinPress12.Text = "12";
            this.rbMinPress12.UseVisualStyleBackColor = true;
            this.rbMinPress12.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress10
            // 
            this.rbMinPress10.AutoSize = true;
            this.rbMinPress10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress10.ForeColor = System.Drawing.Color.White;
            this.rbMinPress10.Location = new System.Drawing.Point(232, 53);
            this.rbMinPress10.Name = "rbMinPress10";
            this.rbMinPress10.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress10.TabIndex = 6;
            this.rbMinPress10.TabStop = true;
            this.rbMinPress10.Text = "10";
            this.rbMinPress10.UseVisualStyleBackColor = true;
            this.rbMinPress10.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress11
            // 
            this.rbMinPress11.AutoSize = true;
            this.rbMinPress11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress11.ForeColor = System.Drawing.Color.White;
            this.rbMinPress11.Location = new System.Drawing.Point(232, 83);
            this.rbMinPress11.Name = "rbMinPress11";
            this.rbMinPress11.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMinPress11.TabIndex = 7;
            this.rbMinPress11.TabStop = true;
            this.rbMinPress11.Text = "11";
            this.rbMinPress11.UseVisualStyleBackColor = true;
            this.rbMinPress11.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress8
            // 
            this.rbMinPress8.AutoSize = true;
            this.rbMinPress8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress8.ForeColor = System.Drawing.Color.White;
            this.rbMinPress8.Location = new System.Drawing.Point(162, 173);
            this.rbMinPress8.Name = "rbMinPress8";
            this.rbMinPress8.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMinPress8.TabIndex = 4;
            this.rbMinPress8.TabStop = true;
            this.rbMinPress8.Text = "8";
            this.rbMinPress8.UseVisualStyleBackColor = true;
            this.rbMinPress8.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress7
            // 
            this.rbMinPress7.AutoSize = true;
            this.rbMinPress7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMinPress7.ForeColor = System.Drawing.Color.White;
            this.rbMinPress7.Location = new System.Drawing.Point(162, 143);
            this.rbMinPress7.Name = "rbMinPress7";
            this.rbMinPress7.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMinPress7.TabIndex = 3;
            this.rbMinPress7.TabStop = true;
            this.rbMinPress7.Text = "7";
            this.rbMinPress7.UseVisualStyleBackColor = true;
            this.rbMinPress7.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // rbMinPress6
            // 
            this.rbMinPress6.AutoSize = true;
            this.rbMinPress6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMinPress6.ForeColor = System.Drawing.Color.White;
            this.rbMinPress6.Location = new System.Drawing.Point(162, 113);
            this.rbMinPress6.Name = "rbMinPress6";
            this.rbMinPress6.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMinPress6.TabIndex = 3;
            this.rbMinPress6.TabStop = true;
            this.rbMinPress6.Text = "6";
            this.rbMinPress6.UseVisualStyleBackColor = true;
            this.rbMinPress6.Click += new System.EventHandler(this.MinPressureRadioButton_Click);
            // 
            // setmaxpressure
            // 
            this.setmaxpressure.BackColor = System.Drawing.Color.Transparent;
            this.setmaxpressure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("setmaxpressure.BackgroundImage")));
            this.setmaxpressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.setmaxpressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.setmaxpressure.Controls.Add(this.lblMaxTherapyPressureInstructions);
            this.setmaxpressure.Controls.Add(this.lblMaxTherapyPressureLabel);
            this.setmaxpressure.Controls.Add(this.groupboxSelectMaxPressure);
            this.setmaxpressure.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.setmaxpressure.Name = str_TAB_NAME_SET_MAXIMUIM_PRESSURE;
            this.setmaxpressure.Padding = new System.Windows.Forms.Padding(3);
            this.setmaxpressure.Size = new System.Drawing.Size(849, 468);
            this.setmaxpressure.TabIndex = ET_PRESSURE_CHANGE_APNEA_HYPOPNEA;
            this.setmaxpressure.Text = str_TAB_NAME_SET_MAXIMUIM_PRESSURE;
            // 
            // lblMaxTherapyPressureInstructions
            // 
            this.lblMaxTherapyPressureInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblMaxTherapyPressureInstructions.ForeColor = System.Drawing.Color.White;
            this.lblMaxTherapyPressureInstructions.Location = new System.Drawing.Point(6, SHORT_CMD_TIMEOUT);
            this.lblMaxTherapyPressureInstructions.Name = "lblMaxTherapyPressureInstructions";
            this.lblMaxTherapyPressureInstructions.Size = new System.Drawing.Size(833, 16);
            this.lblMaxTherapyPressureInstructions.TabIndex = ET_PRESSURE_CHANGE_SNORING;
            this.lblMaxTherapyPressureInstructions.Text = "Please select the correct maximum therapy pressure for the patient and click Next.";
            this.lblMaxTherapyPressureInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaxTherapyPressureLabel
            // 
            this.lblMaxTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.lblMaxTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
            this.lblMaxTherapyPressureLabel.Location = new System.Drawing.Point(6, 10);
            this.lblMaxTherapyPressureLabel.Name = "lblMaxTherapyPressureLabel";
            this.lblMaxTherapyPressureLabel.Size = new System.Drawing.Size(833, 31);
            this.lblMaxTherapyPressureLabel.TabIndex = ET_PRESSURE_CHANGE_APNEA_HYPOPNEA;
            this.lblMaxTherapyPressureLabel.Text = "Select Maximum Therapy Pressure";
            this.lblMaxTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupboxSelectMaxPressure
            // 
            this.groupboxSelectMaxPressure.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress20);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress19);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress18);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress17);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress15);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress16);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress14);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress13);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress12);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress11);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress10);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress9);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress8);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress7);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress6);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress5);
            this.groupboxSelectMaxPressure.Controls.Add(this.rbMaxPress4);
            this.groupboxSelectMaxPressure.ForeColor = System.Drawing.Color.White;
            this.groupboxSelectMaxPressure.Location = new System.Drawing.Point(180, 115);
            this.groupboxSelectMaxPressure.Name = "groupboxSelectMaxPressure";
            this.groupboxSelectMaxPressure.Size = new System.Drawing.Size(490, 280);
            this.groupboxSelectMaxPressure.TabIndex = ET_PRESSURE_CHANGE_HYPOPNEA;
            this.groupboxSelectMaxPressure.TabStop = false;
            this.groupboxSelectMaxPressure.Text = "Pressure in cmH20";
            // 
            // rbMaxPress20
            // 
            this.rbMaxPress20.AutoSize = true;
            this.rbMaxPress20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress20.Location = new System.Drawing.Point(302, 173);
            this.rbMaxPress20.Name = "rbMaxPress20";
            this.rbMaxPress20.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbMaxPress20.TabIndex = 16;
            this.rbMaxPress20.TabStop = true;
            this.rbMaxPress20.Text = "20";
            this.rbMaxPress20.UseVisualStyleBackColor = true;
            this.rbMaxPress20.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress19
            // 
            this.rbMaxPress19.AutoSize = true;
            this.rbMaxPress19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress19.Location = new System.Drawing.Point(302, 143);
            this.rbMaxPress19.Name = "rbMaxPress19";
            this.rbMaxPress19.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbMaxPress19.TabIndex = 15;
            this.rbMaxPress19.TabStop = true;
            this.rbMaxPress19.Text = "19";
            this.rbMaxPress19.UseVisualStyleBackColor = true;
            this.rbMaxPress19.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress18
            // 
            this.rbMaxPress18.AutoSize = true;
            this.rbMaxPress18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress18.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress18.Location = new System.Drawing.Point(302, 113);
            this.rbMaxPress18.Name = "rbMaxPress18";
            this.rbMaxPress18.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
            this.rbMaxPress18.TabIndex = ET_MAX_PRESS_SET;
            this.rbMaxPress18.TabStop = true;
            this.rbMaxPress18.Text = "18";
            this.rbMaxPress18.UseVisualStyleBackColor = true;
            this.rbMaxPress18.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress17
            // 
            this.rbMaxPress17.AutoSize = true;
            this.rbMaxPress17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress17.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress17.Location = new System.Drawing.Point(302, 83);
            this.rbMaxPress17.Name = "rbMaxPress17";
            this.rbMaxPress17.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
            this.rbMaxPress17.TabIndex = ET_MIN_PRESS_SET;
            this.rbMaxPress17.TabStop = true;
            this.rbMaxPress17.Text = "17";
            this.rbMaxPress17.UseVisualStyleBackColor = true;
            this.rbMaxPress17.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress15
            // 
            this.rbMaxPress15.AutoSize = true;
            this.rbMaxPress15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress15.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress15.Location = new System.Drawing.Point(232, 203);
            this.rbMaxPress15.Name = "rbMaxPress15";
            this.rbMaxPress15.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress15.TabIndex = ET_PRESS_CHANGE_DECREASE;
            this.rbMaxPress15.TabStop = true;
            this.rbMaxPress15.Text = "15";
            this.rbMaxPress15.UseVisualStyleBackColor = true;
            this.rbMaxPress15.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress16
            // 
            this.rbMaxPress16.AutoSize = true;
            this.rbMaxPress16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress16.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress16.Location = new System.Drawing.Point(302, 53);
            this.rbMaxPress16.Name = "rbMaxPress16";
            this.rbMaxPress16.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress16.TabIndex = ET_PRESS_AVERAGE;
            this.rbMaxPress16.TabStop = true;
            this.rbMaxPress16.Text = "16";
            this.rbMaxPress16.UseVisualStyleBackColor = true;
            this.rbMaxPress16.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress14
            // 
            this.rbMaxPress14.AutoSize = true;
            this.rbMaxPress14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress14.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress14.Location = new System.Drawing.Point(232, 173);
            this.rbMaxPress14.Name = "rbMaxPress14";
            this.rbMaxPress14.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress14.TabIndex = 10;
            this.rbMaxPress14.TabStop = true;
            this.rbMaxPress14.Text = "14";
            this.rbMaxPress14.UseVisualStyleBackColor = true;
            this.rbMaxPress14.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress13
            // 
            this.rbMaxPress13.AutoSize = true;
            this.rbMaxPress13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress13.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress13.Location = new System.Drawing.Point(232, 143);
            this.rbMaxPress13.Name = "rbMaxPress13";
            this.rbMaxPress13.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress13.TabIndex = 9;
            this.rbMaxPress13.TabStop = true;
            this.rbMaxPress13.Text = "13";
            this.rbMaxPress13.UseVisualStyleBackColor = true;
            this.rbMaxPress13.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress12
            // 
            this.rbMaxPress12.AutoSize = true;
            this.rbMaxPress12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress12.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress12.Location = new System.Drawing.Point(232, 113);
            this.rbMaxPress12.Name = "rbMaxPress12";
            this.rbMaxPress12.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress12.TabIndex = 8;
            this.rbMaxPress12.TabStop = true;
            this.rbMaxPress12.Text = "12";
            this.rbMaxPress12.UseVisualStyleBackColor = true;
            this.rbMaxPress12.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress11
            // 
            this.rbMaxPress11.AutoSize = true;
            this.rbMaxPress11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress11.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress11.Location = new System.Drawing.Point(232, 83);
            this.rbMaxPress11.Name = "rbMaxPress11";
            this.rbMaxPress11.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress11.TabIndex = 7;
            this.rbMaxPress11.TabStop = true;
            this.rbMaxPress11.Text = "11";
            this.rbMaxPress11.UseVisualStyleBackColor = true;
            this.rbMaxPress11.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress10
            // 
            this.rbMaxPress10.AutoSize = true;
            this.rbMaxPress10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress10.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress10.Location = new System.Drawing.Point(232, 53);
            this.rbMaxPress10.Name = "rbMaxPress10";
            this.rbMaxPress10.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
            this.rbMaxPress10.TabIndex = 6;
            this.rbMaxPress10.TabStop = true;
            this.rbMaxPress10.Text = "10";
            this.rbMaxPress10.UseVisualStyleBackColor = true;
            this.rbMaxPress10.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress9
            // 
            this.rbMaxPress9.AutoSize = true;
            this.rbMaxPress9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress9.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress9.Location = new System.Drawing.Point(162, 203);
            this.rbMaxPress9.Name = "rbMaxPress9";
            this.rbMaxPress9.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMaxPress9.TabIndex = 5;
            this.rbMaxPress9.TabStop = true;
            this.rbMaxPress9.Text = "9";
            this.rbMaxPress9.UseVisualStyleBackColor = true;
            this.rbMaxPress9.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress8
            // 
            this.rbMaxPress8.AutoSize = true;
            this.rbMaxPress8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress8.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress8.Location = new System.Drawing.Point(162, 173);
            this.rbMaxPress8.Name = "rbMaxPress8";
            this.rbMaxPress8.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMaxPress8.TabIndex = 4;
            this.rbMaxPress8.TabStop = true;
            this.rbMaxPress8.Text = "8";
            this.rbMaxPress8.UseVisualStyleBackColor = true;
            this.rbMaxPress8.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress7
            // 
            this.rbMaxPress7.AutoSize = true;
            this.rbMaxPress7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbMaxPress7.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress7.Location = new System.Drawing.Point(162, 143);
            this.rbMaxPress7.Name = "rbMaxPress7";
            this.rbMaxPress7.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
            this.rbMaxPress7.TabIndex = 3;
            this.rbMaxPress7.TabStop = true;
            this.rbMaxPress7.Text = "7";
            this.rbMaxPress7.UseVisualStyleBackColor = true;
            this.rbMaxPress7.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress6
            // 
            this.rbMaxPress6.AutoSize = true;
            this.rbMaxPress6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress6.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress6.Location = new System.Drawing.Point(162, 113);
            this.rbMaxPress6.Name = "rbMaxPress6";
            this.rbMaxPress6.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMaxPress6.TabIndex = 2;
            this.rbMaxPress6.TabStop = true;
            this.rbMaxPress6.Text = "6";
            this.rbMaxPress6.UseVisualStyleBackColor = true;
            this.rbMaxPress6.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress5
            // 
            this.rbMaxPress5.AutoSize = true;
            this.rbMaxPress5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress5.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress5.Location = new System.Drawing.Point(162, 83);
            this.rbMaxPress5.Name = "rbMaxPress5";
            this.rbMaxPress5.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMaxPress5.TabIndex = 1;
            this.rbMaxPress5.TabStop = true;
            this.rbMaxPress5.Text = "5";
            this.rbMaxPress5.UseVisualStyleBackColor = true;
            this.rbMaxPress5.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // rbMaxPress4
            // 
            this.rbMaxPress4.AutoSize = true;
            this.rbMaxPress4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMaxPress4.ForeColor = System.Drawing.Color.White;
            this.rbMaxPress4.Location = new System.Drawing.Point(162, 53);
            this.rbMaxPress4.Name = "rbMaxPress4";
            this.rbMaxPress4.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
            this.rbMaxPress4.TabIndex = 0;
            this.rbMaxPress4.TabStop = true;
            this.rbMaxPress4.Text = "4";
            this.rbMaxPress4.UseVisualStyleBackColor = true;
            this.rbMaxPress4.Click += new System.EventHandler(this.MaxPressureRadioButton_Click);
            // 
            // setstartpressure
            // 
            this.setstartpressure.BackColor = System.Drawing.Color.Transparent;
            this.setstartpressure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("setstartpressure.BackgroundImage")));
            this.setstartpressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.setstartpressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.setstartpressure.Controls.Add(this.lbStartPressureLabel);
            this.setstartpressure.Controls.Add(this.groupboxSelectStartingPressure);
            this.setstartpressure.Controls.Add(this.lblStartherapyPressureInstructions);
            this.setstartpressure.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
            this.setstartpressure.Name = str_TAB_NAME_SET_START_PRESSURE;
            this.setstartpressure.Padding = new System.Windows.Forms.Padding(3);
            this.setstartpressure.Size = new System.Drawing.Size(849, 468);
            this.setstartpressure.TabIndex = ET_PRESSURE_CHANGE_SNORING;
            this.setstartpressure.Text = str_TAB_NAME_SET_START_PRESSURE;
            // 
            // lbStartPressureLabel
            // 
            this.lbStartPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
            this.lbStartPressureLabel.ForeColor = System.Drawing.Color.White;
            this.lbStartPressureLabel.Location = new System.Drawing.Point(6, 10);
            this.lbStartPressureLabel.Name = "lbStartPressureLabel";
            this.lbStartPressureLabel.Size = new System.Drawing.Size(833, 31);
            this.lbStartPressureLabel.TabIndex = ET_MIN_PRESS_SET;
            this.lbStartPressureLabel.Text = "Select Starting Therapy Pressure";
            this.lbStartPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupboxSelectStartingPressure
            // 
            this.groupboxSelectStartingPressure.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupboxSelectStartingPressure.Controls.Add(this.panel7);
            this.groupboxSelectStartingPressure.Controls.Add(this.StartPressureScreenPressureDisplayValue);
            this.groupboxSelectStartingPressure.Controls.Add(this.lbStartPressure);
            this.groupboxSelectStartingPressure.Controls.Add(this.lbStartPessureMMAdjustmentLabel);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress20);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress19);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress18);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress17);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress16);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress15);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress14);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress13);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress12);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress11);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress10);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress9);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress8);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress7);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress6);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress5);
            this.groupboxSelectStartingPressure.Controls.Add(this.rbStartPress4);
            this.groupboxSelectStartingPressure.Controls.Add(this.StartpressureTenthsTrackBar);
            this.groupboxSelectStartingPressure.ForeColor = System.Drawing.Color.White;
            this.groupboxSelectStartingPressure.Location = new System.Drawing.Point(176, 108);
            this.groupboxSelectStartingPressure.Name = "groupboxSelectStartingPressure";
            this.groupboxSelectStartingPressure.Size = new System.Drawing.Size(490, 280);
            this.groupboxSelectStartingPressure.TabIndex = ET_PRESS_AVERAGE;
            this.groupboxSelectStartingPressure.TabStop = false;
            this.groupboxSelectStartingPressure.Text = "Pressure in cmH20";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(248, 83);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 105);
            this.panel7.TabIndex = 32;
            // 
            // StartPressureScreenPressureDisplayValue
            // 
            this.StartPressureScreenPressureDisplayValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StartPressureScreenPressureDisplayValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.StartPressureScreenPressureDisplayValue.ForeColor = System.Drawing.Color.White;
            this.StartPressureScreenPressureDisplayValue.Location = new System.Drawing.Point(313, 100);
            this.StartPressureScreenPressureDisplayValue.Name = "StartPressureScreenPressureDisplayValue";
            this.StartPressureScreenPressureDisplayValue.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
            this.StartPressureScreenPressureDisplayValue.TabIndex = ET_PRESSURE_CHANGE_FLOW_LIMITATION;
            this.StartPressureScreenPressureDisplayValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbStartPressure
            // 
            this.lbStartPressure.AutoSize = true;
            this.lbStartPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbStartPressure.ForeColor = System.Drawing.Color.White;
            this.lbStartPressure.Location = new System.Drawing.Point(268, 74);
            this.lbStartPressure.Name = "lbStartPressure";
            this.lbStartPressure.Size = new System.Drawing.Size(147, ET_MAX_PRESS_USED);
            this.lbStartPressure.TabIndex = ET_PRESSURE_CHANGE_SNORING;
            this.lbStartPressure.Text = "Start Pressure cmH20";
            this.lbStartPressure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbStartPessureMMAdjustmentLabel
            // 
            this.lbStartPessureMMAdjustmentLabel.AutoSize = true;
            this.lbStartPessureMMAdjustmentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbStartPessureMMAdjustmentLabel.ForeColor = System.Drawing.Color.White;
            this.lbStartPessureMMAdjustmentLabel.Location = new System.Drawing.Point(286, 181);
            this.lbStartPessureMMAdjustmentLabel.Name = "lbStartPessureMMAdjustmentLabel";
            this.lbStartPessureMMAdjustmentLabel.Size = new System.Drawing.Size(130, ET_MAX_PRESS_USED);
            this.lbStartPessureMMAdjustmentLabel.TabIndex = ET_PRESSURE_CHANGE_HYPOPNEA;
            this.lbStartPessureMMAdjustmentLabel.Text = "mmH20 Adjustment";
            // 
            // rbStartPress20
            // 
            this.rbStartPress20.AutoSize = true;
            this.rbStartPress20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbStartPress20.Location = new System.Drawing.Point(185, 175);
            this.rbStartPress20.Name = "rbStartPress20";
            this.rbStartPress20.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbStartPress20.TabIndex = 16;
            this.rbStartPress20.TabStop = true;
            this.rbStartPress20.Text = "20";
            this.rbStartPress20.UseVisualStyleBackColor = true;
            this.rbStartPress20.Click += new System.EventHandler(this.StartPressureRadioButton_Click);
            // 
            // rbStartPress19
            // 
            this.rbStartPress19.AutoSize = true;
            this.rbStartPress19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbStartPress19.Location = new System.Drawing.Point(185, 145);
            this.rbStartPress19.Name = "rbStartPress19";
            this.rbStartPress19.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
            this.rbStartPress19.TabIndex = 15;
            this.rbStartPress19.TabStop = true;
            this.rbStartPress19.Text = "19";
            this.rbStartPress19.UseVisualStyleBackColor = true;
        }
    }
}
