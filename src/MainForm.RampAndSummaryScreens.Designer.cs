using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Net.Mail;
using System.Resources;
using System.Security.Cryptography;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ZedGraph;

namespace NorraLix
{
  public partial class MainForm : Form
  {
    private void InitializeRampAndSummaryScreens()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
       //
       // TherapyPressure18RadioButton
       //
      this.TherapyPressure18RadioButton.Location = new System.Drawing.Point(185, 115);
      this.TherapyPressure18RadioButton.Name = "TherapyPressure18RadioButton";
      this.TherapyPressure18RadioButton.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
      this.TherapyPressure18RadioButton.TabIndex = ET_MIN_LEAK_LPM;
      this.TherapyPressure18RadioButton.TabStop = true;
      this.TherapyPressure18RadioButton.Text = "18";
      this.TherapyPressure18RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure18RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure17RadioButton
       //
      this.TherapyPressure17RadioButton.AutoSize = true;
      this.TherapyPressure17RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TherapyPressure17RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure17RadioButton.Location = new System.Drawing.Point(185, 85);
      this.TherapyPressure17RadioButton.Name = "TherapyPressure17RadioButton";
      this.TherapyPressure17RadioButton.Size = new System.Drawing.Size(42, ET_LEAK_AVERAGE);
      this.TherapyPressure17RadioButton.TabIndex = ET_MIN_PRESS_SET;
      this.TherapyPressure17RadioButton.TabStop = true;
      this.TherapyPressure17RadioButton.Text = "17";
      this.TherapyPressure17RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure17RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure5RadioButton
       //
      this.TherapyPressure5RadioButton.AutoSize = true;
      this.TherapyPressure5RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TherapyPressure5RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure5RadioButton.Location = new System.Drawing.Point(45, 85);
      this.TherapyPressure5RadioButton.Name = "TherapyPressure5RadioButton";
      this.TherapyPressure5RadioButton.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
      this.TherapyPressure5RadioButton.TabIndex = 1;
      this.TherapyPressure5RadioButton.TabStop = true;
      this.TherapyPressure5RadioButton.Text = "5";
      this.TherapyPressure5RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure5RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure4RadioButton
       //
      this.TherapyPressure4RadioButton.AutoSize = true;
      this.TherapyPressure4RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TherapyPressure4RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure4RadioButton.Location = new System.Drawing.Point(45, 55);
      this.TherapyPressure4RadioButton.Name = "TherapyPressure4RadioButton";
      this.TherapyPressure4RadioButton.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
      this.TherapyPressure4RadioButton.TabIndex = 0;
      this.TherapyPressure4RadioButton.TabStop = true;
      this.TherapyPressure4RadioButton.Text = "4";
      this.TherapyPressure4RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure4RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // panel2
       //
      this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel2.Location = new System.Drawing.Point(248, 83);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(1, 105);
      this.panel2.TabIndex = 32;
       //
       // therapyPressureScreenPressureDisplayValue
       //
      this.therapyPressureScreenPressureDisplayValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.therapyPressureScreenPressureDisplayValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.therapyPressureScreenPressureDisplayValue.ForeColor = System.Drawing.Color.White;
      this.therapyPressureScreenPressureDisplayValue.Location = new System.Drawing.Point(313, 100);
      this.therapyPressureScreenPressureDisplayValue.Name = "therapyPressureScreenPressureDisplayValue";
      this.therapyPressureScreenPressureDisplayValue.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
      this.therapyPressureScreenPressureDisplayValue.TabIndex = ET_PRESSURE_CHANGE_FLOW_LIMITATION;
      this.therapyPressureScreenPressureDisplayValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // therapypressureTherapyPressureLabel
       //
      this.therapypressureTherapyPressureLabel.AutoSize = true;
      this.therapypressureTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.therapypressureTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
      this.therapypressureTherapyPressureLabel.Location = new System.Drawing.Point(268, 74);
      this.therapypressureTherapyPressureLabel.Name = "therapypressureTherapyPressureLabel";
      this.therapypressureTherapyPressureLabel.Size = new System.Drawing.Size(170, ET_MAX_PRESS_USED);
      this.therapypressureTherapyPressureLabel.TabIndex = ET_PRESSURE_CHANGE_SNORING;
      this.therapypressureTherapyPressureLabel.Text = "Therapy Pressure cmH20";
      this.therapypressureTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
       //
       // therapypressureMMAdjustmentLabel
       //
      this.therapypressureMMAdjustmentLabel.AutoSize = true;
      this.therapypressureMMAdjustmentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.therapypressureMMAdjustmentLabel.ForeColor = System.Drawing.Color.White;
      this.therapypressureMMAdjustmentLabel.Location = new System.Drawing.Point(286, 181);
      this.therapypressureMMAdjustmentLabel.Name = "therapypressureMMAdjustmentLabel";
      this.therapypressureMMAdjustmentLabel.Size = new System.Drawing.Size(130, ET_MAX_PRESS_USED);
      this.therapypressureMMAdjustmentLabel.TabIndex = ET_PRESSURE_CHANGE_HYPOPNEA;
      this.therapypressureMMAdjustmentLabel.Text = "mmH20 Adjustment";
       //
       // TherapyPressure14RadioButton
       //
      this.TherapyPressure14RadioButton.AutoSize = true;
      this.TherapyPressure14RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure14RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure14RadioButton.Location = new System.Drawing.Point(115, 175);
      this.TherapyPressure14RadioButton.Name = "TherapyPressure14RadioButton";
      this.TherapyPressure14RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure14RadioButton.TabIndex = 10;
      this.TherapyPressure14RadioButton.TabStop = true;
      this.TherapyPressure14RadioButton.Text = "14";
      this.TherapyPressure14RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure14RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure15RadioButton
       //
      this.TherapyPressure15RadioButton.AutoSize = true;
      this.TherapyPressure15RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure15RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure15RadioButton.Location = new System.Drawing.Point(115, 205);
      this.TherapyPressure15RadioButton.Name = "TherapyPressure15RadioButton";
      this.TherapyPressure15RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure15RadioButton.TabIndex = ET_PRESS_CHANGE_DECREASE;
      this.TherapyPressure15RadioButton.TabStop = true;
      this.TherapyPressure15RadioButton.Text = "15";
      this.TherapyPressure15RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure15RadioButton.CheckedChanged += new System.EventHandler(this.PressureRadioButton_Click);
      this.TherapyPressure15RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure16RadioButton
       //
      this.TherapyPressure16RadioButton.AutoSize = true;
      this.TherapyPressure16RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure16RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure16RadioButton.Location = new System.Drawing.Point(185, 55);
      this.TherapyPressure16RadioButton.Name = "TherapyPressure16RadioButton";
      this.TherapyPressure16RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure16RadioButton.TabIndex = ET_PRESS_AVERAGE;
      this.TherapyPressure16RadioButton.TabStop = true;
      this.TherapyPressure16RadioButton.Text = "16";
      this.TherapyPressure16RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure16RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure13RadioButton
       //
      this.TherapyPressure13RadioButton.AutoSize = true;
      this.TherapyPressure13RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure13RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure13RadioButton.Location = new System.Drawing.Point(115, 145);
      this.TherapyPressure13RadioButton.Name = "TherapyPressure13RadioButton";
      this.TherapyPressure13RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure13RadioButton.TabIndex = 9;
      this.TherapyPressure13RadioButton.TabStop = true;
      this.TherapyPressure13RadioButton.Text = "13";
      this.TherapyPressure13RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure13RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure9RadioButton
       //
      this.TherapyPressure9RadioButton.AutoSize = true;
      this.TherapyPressure9RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure9RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure9RadioButton.Location = new System.Drawing.Point(45, 205);
      this.TherapyPressure9RadioButton.Name = "TherapyPressure9RadioButton";
      this.TherapyPressure9RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.TherapyPressure9RadioButton.TabIndex = 5;
      this.TherapyPressure9RadioButton.TabStop = true;
      this.TherapyPressure9RadioButton.Text = "9";
      this.TherapyPressure9RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure9RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure12RadioButton
       //
      this.TherapyPressure12RadioButton.AutoSize = true;
      this.TherapyPressure12RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure12RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure12RadioButton.Location = new System.Drawing.Point(115, 115);
      this.TherapyPressure12RadioButton.Name = "TherapyPressure12RadioButton";
      this.TherapyPressure12RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure12RadioButton.TabIndex = 8;
      this.TherapyPressure12RadioButton.TabStop = true;
      this.TherapyPressure12RadioButton.Text = "12";
      this.TherapyPressure12RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure12RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure10RadioButton
       //
      this.TherapyPressure10RadioButton.AutoSize = true;
      this.TherapyPressure10RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure10RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure10RadioButton.Location = new System.Drawing.Point(115, 55);
      this.TherapyPressure10RadioButton.Name = "TherapyPressure10RadioButton";
      this.TherapyPressure10RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure10RadioButton.TabIndex = 6;
      this.TherapyPressure10RadioButton.TabStop = true;
      this.TherapyPressure10RadioButton.Text = "10";
      this.TherapyPressure10RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure10RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure11RadioButton
       //
      this.TherapyPressure11RadioButton.AutoSize = true;
      this.TherapyPressure11RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure11RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure11RadioButton.Location = new System.Drawing.Point(115, 85);
      this.TherapyPressure11RadioButton.Name = "TherapyPressure11RadioButton";
      this.TherapyPressure11RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.TherapyPressure11RadioButton.TabIndex = 7;
      this.TherapyPressure11RadioButton.TabStop = true;
      this.TherapyPressure11RadioButton.Text = "11";
      this.TherapyPressure11RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure11RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure8RadioButton
       //
      this.TherapyPressure8RadioButton.AutoSize = true;
      this.TherapyPressure8RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure8RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure8RadioButton.Location = new System.Drawing.Point(45, 175);
      this.TherapyPressure8RadioButton.Name = "TherapyPressure8RadioButton";
      this.TherapyPressure8RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.TherapyPressure8RadioButton.TabIndex = 4;
      this.TherapyPressure8RadioButton.TabStop = true;
      this.TherapyPressure8RadioButton.Text = "8";
      this.TherapyPressure8RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure8RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure7RadioButton
       //
      this.TherapyPressure7RadioButton.AutoSize = true;
      this.TherapyPressure7RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.TherapyPressure7RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure7RadioButton.Location = new System.Drawing.Point(45, 145);
      this.TherapyPressure7RadioButton.Name = "TherapyPressure7RadioButton";
      this.TherapyPressure7RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.TherapyPressure7RadioButton.TabIndex = 3;
      this.TherapyPressure7RadioButton.TabStop = true;
      this.TherapyPressure7RadioButton.Text = "7";
      this.TherapyPressure7RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure7RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // TherapyPressure6RadioButton
       //
      this.TherapyPressure6RadioButton.AutoSize = true;
      this.TherapyPressure6RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TherapyPressure6RadioButton.ForeColor = System.Drawing.Color.White;
      this.TherapyPressure6RadioButton.Location = new System.Drawing.Point(45, 115);
      this.TherapyPressure6RadioButton.Name = "TherapyPressure6RadioButton";
      this.TherapyPressure6RadioButton.Size = new System.Drawing.Size(34, ET_LEAK_AVERAGE);
      this.TherapyPressure6RadioButton.TabIndex = 2;
      this.TherapyPressure6RadioButton.TabStop = true;
      this.TherapyPressure6RadioButton.Text = "6";
      this.TherapyPressure6RadioButton.UseVisualStyleBackColor = true;
      this.TherapyPressure6RadioButton.Click += new System.EventHandler(this.PressureRadioButton_Click);
       //
       // therapypressureTenthsTrackBar
       //
      this.therapypressureTenthsTrackBar.BackColor = System.Drawing.SystemColors.ControlLight;
      this.therapypressureTenthsTrackBar.Location = new System.Drawing.Point(287, 124);
      this.therapypressureTenthsTrackBar.Maximum = 9;
      this.therapypressureTenthsTrackBar.Name = "therapypressureTenthsTrackBar";
      this.therapypressureTenthsTrackBar.Size = new System.Drawing.Size(129, 45);
      this.therapypressureTenthsTrackBar.TabIndex = ET_PRESSURE_CHANGE_APNEA_HYPOPNEA;
      this.therapypressureTenthsTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
      this.therapypressureTenthsTrackBar.Scroll += new System.EventHandler(this.TherapyPressureTenthsTrackBar_Scroll);
       //
       // therapypressureSubHeaderLabel
       //
      this.therapypressureSubHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.therapypressureSubHeaderLabel.ForeColor = System.Drawing.Color.White;
      this.therapypressureSubHeaderLabel.Location = new System.Drawing.Point(6, SHORT_CMD_TIMEOUT);
      this.therapypressureSubHeaderLabel.Name = "therapypressureSubHeaderLabel";
      this.therapypressureSubHeaderLabel.Size = new System.Drawing.Size(833, 16);
      this.therapypressureSubHeaderLabel.TabIndex = 3;
      this.therapypressureSubHeaderLabel.Text = "Please select the correct therapy pressure for the patient and click Next.";
      this.therapypressureSubHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // RampTime
       //
      this.RampTime.BackColor = System.Drawing.Color.Transparent;
      this.RampTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RampTime.BackgroundImage")));
      this.RampTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.RampTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.RampTime.Controls.Add(this.ramptimeDescGroupBox);
      this.RampTime.Controls.Add(this.rampEnableGroupBox);
      this.RampTime.Controls.Add(this.ramptimeHeaderLabel);
      this.RampTime.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
      this.RampTime.Name = "RampTime";
      this.RampTime.Size = new System.Drawing.Size(849, 468);
      this.RampTime.TabIndex = 3;
      this.RampTime.Text = str_TAB_NAME_RAMP_TIME;
       //
       // ramptimeDescGroupBox
       //
      this.ramptimeDescGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
      this.ramptimeDescGroupBox.Controls.Add(this.rampDescLabel);
      this.ramptimeDescGroupBox.Location = new System.Drawing.Point(174, 92);
      this.ramptimeDescGroupBox.Name = "ramptimeDescGroupBox";
      this.ramptimeDescGroupBox.Size = new System.Drawing.Size(500, 185);
      this.ramptimeDescGroupBox.TabIndex = ET_MAX_PRESS_SET;
      this.ramptimeDescGroupBox.TabStop = false;
       //
       // rampDescLabel
       //
      this.rampDescLabel.AutoSize = true;
      this.rampDescLabel.BackColor = System.Drawing.Color.Transparent;
      this.rampDescLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.rampDescLabel.ForeColor = System.Drawing.Color.White;
      this.rampDescLabel.Location = new System.Drawing.Point(6, 15);
      this.rampDescLabel.Name = "rampDescLabel";
      this.rampDescLabel.Size = new System.Drawing.Size(353, 153);
      this.rampDescLabel.TabIndex = ET_PRESS_CHANGE_DECREASE;
      this.rampDescLabel.Text = resources.GetString("rampDescLabel.Text");
       //
       // rampEnableGroupBox
       //
      this.rampEnableGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
      this.rampEnableGroupBox.Controls.Add(this.rampDisableRampRadioButton);
      this.rampEnableGroupBox.Controls.Add(this.rampEnableRampRadioButton);
      this.rampEnableGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rampEnableGroupBox.ForeColor = System.Drawing.Color.White;
      this.rampEnableGroupBox.Location = new System.Drawing.Point(175, 288);
      this.rampEnableGroupBox.Name = "rampEnableGroupBox";
      this.rampEnableGroupBox.Size = new System.Drawing.Size(500, 95);
      this.rampEnableGroupBox.TabIndex = ET_PRESS_AVERAGE;
      this.rampEnableGroupBox.TabStop = false;
      this.rampEnableGroupBox.Text = "Do you wish to enable Ramp?";
       //
       // rampDisableRampRadioButton
       //
      this.rampDisableRampRadioButton.AutoSize = true;
      this.rampDisableRampRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.rampDisableRampRadioButton.ForeColor = System.Drawing.Color.White;
      this.rampDisableRampRadioButton.Location = new System.Drawing.Point(33, 53);
      this.rampDisableRampRadioButton.Name = "rampDisableRampRadioButton";
      this.rampDisableRampRadioButton.Size = new System.Drawing.Size(44, ET_MAX_LEAK_LPM);
      this.rampDisableRampRadioButton.TabIndex = 1;
      this.rampDisableRampRadioButton.TabStop = true;
      this.rampDisableRampRadioButton.Text = "No";
      this.rampDisableRampRadioButton.UseVisualStyleBackColor = true;
       //
       // rampEnableRampRadioButton
       //
      this.rampEnableRampRadioButton.AutoSize = true;
      this.rampEnableRampRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.rampEnableRampRadioButton.ForeColor = System.Drawing.Color.White;
      this.rampEnableRampRadioButton.Location = new System.Drawing.Point(33, ET_PRESSURE_CHANGE_APNEA);
      this.rampEnableRampRadioButton.Name = "rampEnableRampRadioButton";
      this.rampEnableRampRadioButton.Size = new System.Drawing.Size(SHORT_CMD_TIMEOUT, ET_MAX_LEAK_LPM);
      this.rampEnableRampRadioButton.TabIndex = 0;
      this.rampEnableRampRadioButton.TabStop = true;
      this.rampEnableRampRadioButton.Text = "Yes";
      this.rampEnableRampRadioButton.UseVisualStyleBackColor = true;
       //
       // ramptimeHeaderLabel
       //
      this.ramptimeHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
      this.ramptimeHeaderLabel.ForeColor = System.Drawing.Color.White;
      this.ramptimeHeaderLabel.Location = new System.Drawing.Point(1, 10);
      this.ramptimeHeaderLabel.Name = "ramptimeHeaderLabel";
      this.ramptimeHeaderLabel.Size = new System.Drawing.Size(841, 31);
      this.ramptimeHeaderLabel.TabIndex = 5;
      this.ramptimeHeaderLabel.Text = "Ramp";
      this.ramptimeHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // RampPressure
       //
      this.RampPressure.BackColor = System.Drawing.Color.Transparent;
      this.RampPressure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RampPressure.BackgroundImage")));
      this.RampPressure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.RampPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.RampPressure.Controls.Add(this.rampsettingsRampDurationGroupBox);
      this.RampPressure.Controls.Add(this.rampsettingsRampPressureGroupBox);
      this.RampPressure.Controls.Add(this.rampsettingsHeaderLabel);
      this.RampPressure.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
      this.RampPressure.Name = "RampPressure";
      this.RampPressure.Padding = new System.Windows.Forms.Padding(3);
      this.RampPressure.Size = new System.Drawing.Size(849, 468);
      this.RampPressure.TabIndex = 4;
      this.RampPressure.Text = str_TAB_NAME_RAMP_PRESSURE;
       //
       // rampsettingsRampDurationGroupBox
       //
      this.rampsettingsRampDurationGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime35RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime40RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime45RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime30RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime25RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime15RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime20RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime5RadioButton);
      this.rampsettingsRampDurationGroupBox.Controls.Add(this.RampTime10RadioButton);
      this.rampsettingsRampDurationGroupBox.Location = new System.Drawing.Point(155, 70);
      this.rampsettingsRampDurationGroupBox.Name = "rampsettingsRampDurationGroupBox";
      this.rampsettingsRampDurationGroupBox.Size = new System.Drawing.Size(540, 145);
      this.rampsettingsRampDurationGroupBox.TabIndex = ET_MIN_PRESS_SET;
      this.rampsettingsRampDurationGroupBox.TabStop = false;
      this.rampsettingsRampDurationGroupBox.Text = "Ramp Duration (minutes)";
       //
       // RampTime35RadioButton
       //
      this.RampTime35RadioButton.AutoSize = true;
      this.RampTime35RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime35RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime35RadioButton.Location = new System.Drawing.Point(269, 38);
      this.RampTime35RadioButton.Name = "RampTime35RadioButton";
      this.RampTime35RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime35RadioButton.TabIndex = ET_MAX_PRESS_SET;
      this.RampTime35RadioButton.Text = "35";
      this.RampTime35RadioButton.UseVisualStyleBackColor = true;
      this.RampTime35RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime40RadioButton
       //
      this.RampTime40RadioButton.AutoSize = true;
      this.RampTime40RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime40RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime40RadioButton.Location = new System.Drawing.Point(269, 65);
      this.RampTime40RadioButton.Name = "RampTime40RadioButton";
      this.RampTime40RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime40RadioButton.TabIndex = 15;
      this.RampTime40RadioButton.Text = "40";
      this.RampTime40RadioButton.UseVisualStyleBackColor = true;
      this.RampTime40RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime45RadioButton
       //
      this.RampTime45RadioButton.AutoSize = true;
      this.RampTime45RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime45RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime45RadioButton.Location = new System.Drawing.Point(269, 92);
      this.RampTime45RadioButton.Name = "RampTime45RadioButton";
      this.RampTime45RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime45RadioButton.TabIndex = 16;
      this.RampTime45RadioButton.Text = "45";
      this.RampTime45RadioButton.UseVisualStyleBackColor = true;
      this.RampTime45RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime30RadioButton
       //
      this.RampTime30RadioButton.AutoSize = true;
      this.RampTime30RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime30RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime30RadioButton.Location = new System.Drawing.Point(163, 92);
      this.RampTime30RadioButton.Name = "RampTime30RadioButton";
      this.RampTime30RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime30RadioButton.TabIndex = ET_MIN_PRESS_SET;
      this.RampTime30RadioButton.Text = "30";
      this.RampTime30RadioButton.UseVisualStyleBackColor = true;
      this.RampTime30RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime25RadioButton
       //
      this.RampTime25RadioButton.AutoSize = true;
      this.RampTime25RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime25RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime25RadioButton.Location = new System.Drawing.Point(163, 65);
      this.RampTime25RadioButton.Name = "RampTime25RadioButton";
      this.RampTime25RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime25RadioButton.TabIndex = ET_PRESS_AVERAGE;
      this.RampTime25RadioButton.Text = "25";
      this.RampTime25RadioButton.UseVisualStyleBackColor = true;
      this.RampTime25RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime15RadioButton
       //
      this.RampTime15RadioButton.AutoSize = true;
      this.RampTime15RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime15RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime15RadioButton.Location = new System.Drawing.Point(59, 92);
      this.RampTime15RadioButton.Name = "RampTime15RadioButton";
      this.RampTime15RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime15RadioButton.TabIndex = 10;
      this.RampTime15RadioButton.Text = "15";
      this.RampTime15RadioButton.UseVisualStyleBackColor = true;
      this.RampTime15RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime20RadioButton
       //
      this.RampTime20RadioButton.AutoSize = true;
      this.RampTime20RadioButton.BackColor = System.Drawing.Color.Transparent;
      this.RampTime20RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime20RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime20RadioButton.Location = new System.Drawing.Point(163, 38);
      this.RampTime20RadioButton.Name = "RampTime20RadioButton";
      this.RampTime20RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime20RadioButton.TabIndex = ET_PRESS_CHANGE_DECREASE;
      this.RampTime20RadioButton.Text = "20";
      this.RampTime20RadioButton.UseVisualStyleBackColor = false;
      this.RampTime20RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime5RadioButton
       //
      this.RampTime5RadioButton.AutoSize = true;
      this.RampTime5RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime5RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime5RadioButton.Location = new System.Drawing.Point(59, 38);
      this.RampTime5RadioButton.Name = "RampTime5RadioButton";
      this.RampTime5RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampTime5RadioButton.TabIndex = 5;
      this.RampTime5RadioButton.Text = "5";
      this.RampTime5RadioButton.UseVisualStyleBackColor = true;
      this.RampTime5RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // RampTime10RadioButton
       //
      this.RampTime10RadioButton.AutoSize = true;
      this.RampTime10RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampTime10RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampTime10RadioButton.Location = new System.Drawing.Point(59, 65);
      this.RampTime10RadioButton.Name = "RampTime10RadioButton";
      this.RampTime10RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampTime10RadioButton.TabIndex = 6;
      this.RampTime10RadioButton.Text = "10";
      this.RampTime10RadioButton.UseVisualStyleBackColor = true;
      this.RampTime10RadioButton.Click += new System.EventHandler(this.RampDurationRadioButton_click);
       //
       // rampsettingsRampPressureGroupBox
       //
      this.rampsettingsRampPressureGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure19RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure18RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure17RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure16RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.panel6);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.rampsettingsTherapyPressureValue);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.rampsettingsTherapyPressureLabel);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure14RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure15RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure13RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure9RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure12RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure10RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure11RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure8RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure4RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure7RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure5RadioButton);
      this.rampsettingsRampPressureGroupBox.Controls.Add(this.RampPressure6RadioButton);
      this.rampsettingsRampPressureGroupBox.Location = new System.Drawing.Point(154, 233);
      this.rampsettingsRampPressureGroupBox.Name = "rampsettingsRampPressureGroupBox";
      this.rampsettingsRampPressureGroupBox.Size = new System.Drawing.Size(540, 180);
      this.rampsettingsRampPressureGroupBox.TabIndex = 10;
      this.rampsettingsRampPressureGroupBox.TabStop = false;
      this.rampsettingsRampPressureGroupBox.Text = "Starting Ramp Pressure (cmH20)";
       //
       // RampPressure19RadioButton
       //
      this.RampPressure19RadioButton.AutoSize = true;
      this.RampPressure19RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RampPressure19RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure19RadioButton.Location = new System.Drawing.Point(170, 95);
      this.RampPressure19RadioButton.Name = "RampPressure19RadioButton";
      this.RampPressure19RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
      this.RampPressure19RadioButton.TabIndex = 35;
      this.RampPressure19RadioButton.TabStop = true;
      this.RampPressure19RadioButton.Text = "19";
      this.RampPressure19RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure19RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure18RadioButton
       //
      this.RampPressure18RadioButton.AutoSize = true;
      this.RampPressure18RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RampPressure18RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure18RadioButton.Location = new System.Drawing.Point(170, 70);
      this.RampPressure18RadioButton.Name = "RampPressure18RadioButton";
      this.RampPressure18RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
      this.RampPressure18RadioButton.TabIndex = 34;
      this.RampPressure18RadioButton.TabStop = true;
      this.RampPressure18RadioButton.Text = "18";
      this.RampPressure18RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure18RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure17RadioButton
       //
      this.RampPressure17RadioButton.AutoSize = true;
      this.RampPressure17RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RampPressure17RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure17RadioButton.Location = new System.Drawing.Point(170, 45);
      this.RampPressure17RadioButton.Name = "RampPressure17RadioButton";
      this.RampPressure17RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
      this.RampPressure17RadioButton.TabIndex = 33;
      this.RampPressure17RadioButton.TabStop = true;
      this.RampPressure17RadioButton.Text = "17";
      this.RampPressure17RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure17RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure16RadioButton
       //
      this.RampPressure16RadioButton.AutoSize = true;
      this.RampPressure16RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RampPressure16RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure16RadioButton.Location = new System.Drawing.Point(170, ET_MIN_LEAK_LPM);
      this.RampPressure16RadioButton.Name = "RampPressure16RadioButton";
      this.RampPressure16RadioButton.Size = new System.Drawing.Size(40, ET_MIN_LEAK_LPM);
      this.RampPressure16RadioButton.TabIndex = 32;
      this.RampPressure16RadioButton.TabStop = true;
      this.RampPressure16RadioButton.Text = "16";
      this.RampPressure16RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure16RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // panel6
       //
      this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel6.Location = new System.Drawing.Point(270, 29);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(1, 103);
      this.panel6.TabIndex = 31;
       //
       // rampsettingsTherapyPressureValue
       //
      this.rampsettingsTherapyPressureValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.rampsettingsTherapyPressureValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.rampsettingsTherapyPressureValue.ForeColor = System.Drawing.Color.White;
      this.rampsettingsTherapyPressureValue.Location = new System.Drawing.Point(354, 67);
      this.rampsettingsTherapyPressureValue.Name = "rampsettingsTherapyPressureValue";
      this.rampsettingsTherapyPressureValue.Size = new System.Drawing.Size(82, ET_MAX_LEAK_LPM);
      this.rampsettingsTherapyPressureValue.TabIndex = 30;
      this.rampsettingsTherapyPressureValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // rampsettingsTherapyPressureLabel
       //
      this.rampsettingsTherapyPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.rampsettingsTherapyPressureLabel.ForeColor = System.Drawing.Color.White;
      this.rampsettingsTherapyPressureLabel.Location = new System.Drawing.Point(270, 37);
      this.rampsettingsTherapyPressureLabel.Name = "rampsettingsTherapyPressureLabel";
      this.rampsettingsTherapyPressureLabel.Size = new System.Drawing.Size(260, ET_MAX_PRESS_USED);
      this.rampsettingsTherapyPressureLabel.TabIndex = 29;
      this.rampsettingsTherapyPressureLabel.Text = "Therapy Pressure cmH20";
      this.rampsettingsTherapyPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // RampPressure14RadioButton
       //
      this.RampPressure14RadioButton.AutoSize = true;
      this.RampPressure14RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure14RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure14RadioButton.Location = new System.Drawing.Point(100, 120);
      this.RampPressure14RadioButton.Name = "RampPressure14RadioButton";
      this.RampPressure14RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure14RadioButton.TabIndex = ET_MAX_PRESS_SET;
      this.RampPressure14RadioButton.Text = "14";
      this.RampPressure14RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure14RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure15RadioButton
       //
      this.RampPressure15RadioButton.AutoSize = true;
      this.RampPressure15RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure15RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure15RadioButton.Location = new System.Drawing.Point(100, 145);
      this.RampPressure15RadioButton.Name = "RampPressure15RadioButton";
      this.RampPressure15RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure15RadioButton.TabIndex = 15;
      this.RampPressure15RadioButton.Text = "15";
      this.RampPressure15RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure15RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure13RadioButton
       //
      this.RampPressure13RadioButton.AutoSize = true;
      this.RampPressure13RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure13RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure13RadioButton.Location = new System.Drawing.Point(100, 95);
      this.RampPressure13RadioButton.Name = "RampPressure13RadioButton";
      this.RampPressure13RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure13RadioButton.TabIndex = ET_MIN_PRESS_SET;
      this.RampPressure13RadioButton.Text = "13";
      this.RampPressure13RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure13RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure9RadioButton
       //
      this.RampPressure9RadioButton.AutoSize = true;
      this.RampPressure9RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure9RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure9RadioButton.Location = new System.Drawing.Point(30, 145);
      this.RampPressure9RadioButton.Name = "RampPressure9RadioButton";
      this.RampPressure9RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure9RadioButton.TabIndex = 9;
      this.RampPressure9RadioButton.Text = "9";
      this.RampPressure9RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure9RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure12RadioButton
       //
      this.RampPressure12RadioButton.AutoSize = true;
      this.RampPressure12RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure12RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure12RadioButton.Location = new System.Drawing.Point(100, 70);
      this.RampPressure12RadioButton.Name = "RampPressure12RadioButton";
      this.RampPressure12RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure12RadioButton.TabIndex = ET_PRESS_AVERAGE;
      this.RampPressure12RadioButton.Text = "12";
      this.RampPressure12RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure12RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure10RadioButton
       //
      this.RampPressure10RadioButton.AutoSize = true;
      this.RampPressure10RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure10RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure10RadioButton.Location = new System.Drawing.Point(100, ET_MIN_LEAK_LPM);
      this.RampPressure10RadioButton.Name = "RampPressure10RadioButton";
      this.RampPressure10RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure10RadioButton.TabIndex = 10;
      this.RampPressure10RadioButton.Text = "10";
      this.RampPressure10RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure10RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure11RadioButton
       //
      this.RampPressure11RadioButton.AutoSize = true;
      this.RampPressure11RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure11RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure11RadioButton.Location = new System.Drawing.Point(100, 45);
      this.RampPressure11RadioButton.Name = "RampPressure11RadioButton";
      this.RampPressure11RadioButton.Size = new System.Drawing.Size(42, ET_MAX_LEAK_LPM);
      this.RampPressure11RadioButton.TabIndex = ET_PRESS_CHANGE_DECREASE;
      this.RampPressure11RadioButton.Text = "11";
      this.RampPressure11RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure11RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure8RadioButton
       //
      this.RampPressure8RadioButton.AutoSize = true;
      this.RampPressure8RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure8RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure8RadioButton.Location = new System.Drawing.Point(30, 120);
      this.RampPressure8RadioButton.Name = "RampPressure8RadioButton";
      this.RampPressure8RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure8RadioButton.TabIndex = 8;
      this.RampPressure8RadioButton.Text = "8";
      this.RampPressure8RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure8RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure4RadioButton
       //
      this.RampPressure4RadioButton.AutoSize = true;
      this.RampPressure4RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure4RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure4RadioButton.Location = new System.Drawing.Point(30, ET_MIN_LEAK_LPM);
      this.RampPressure4RadioButton.Name = "RampPressure4RadioButton";
      this.RampPressure4RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure4RadioButton.TabIndex = 4;
      this.RampPressure4RadioButton.Text = "4";
      this.RampPressure4RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure4RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure7RadioButton
       //
      this.RampPressure7RadioButton.AutoSize = true;
      this.RampPressure7RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure7RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure7RadioButton.Location = new System.Drawing.Point(30, 95);
      this.RampPressure7RadioButton.Name = "RampPressure7RadioButton";
      this.RampPressure7RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure7RadioButton.TabIndex = 7;
      this.RampPressure7RadioButton.Text = "7";
      this.RampPressure7RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure7RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure5RadioButton
       //
      this.RampPressure5RadioButton.AutoSize = true;
      this.RampPressure5RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure5RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure5RadioButton.Location = new System.Drawing.Point(30, 45);
      this.RampPressure5RadioButton.Name = "RampPressure5RadioButton";
      this.RampPressure5RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure5RadioButton.TabIndex = 5;
      this.RampPressure5RadioButton.Text = "5";
      this.RampPressure5RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure5RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // RampPressure6RadioButton
       //
      this.RampPressure6RadioButton.AutoSize = true;
      this.RampPressure6RadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.RampPressure6RadioButton.ForeColor = System.Drawing.Color.White;
      this.RampPressure6RadioButton.Location = new System.Drawing.Point(30, 70);
      this.RampPressure6RadioButton.Name = "RampPressure6RadioButton";
      this.RampPressure6RadioButton.Size = new System.Drawing.Size(34, ET_MAX_LEAK_LPM);
      this.RampPressure6RadioButton.TabIndex = 6;
      this.RampPressure6RadioButton.Text = "6";
      this.RampPressure6RadioButton.UseVisualStyleBackColor = true;
      this.RampPressure6RadioButton.Click += new System.EventHandler(this.RampPressureRadioButton_Click);
       //
       // rampsettingsHeaderLabel
       //
      this.rampsettingsHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.25F, System.Drawing.FontStyle.Bold);
      this.rampsettingsHeaderLabel.ForeColor = System.Drawing.Color.White;
      this.rampsettingsHeaderLabel.Location = new System.Drawing.Point(7, ET_PRESS_AVERAGE);
      this.rampsettingsHeaderLabel.Name = "rampsettingsHeaderLabel";
      this.rampsettingsHeaderLabel.Size = new System.Drawing.Size(837, ET_PRESSURE_CHANGE_SNORING);
      this.rampsettingsHeaderLabel.TabIndex = 5;
      this.rampsettingsHeaderLabel.Text = "Select Ramp Duration and Starting Pressure";
      this.rampsettingsHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // Summary
       //
      this.Summary.BackColor = System.Drawing.Color.Transparent;
      this.Summary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Summary.BackgroundImage")));
      this.Summary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.Summary.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Summary.Controls.Add(this.writeToCpapProgressBar);
      this.Summary.Controls.Add(this.summaryHeaderLabel);
      this.Summary.Controls.Add(this.buttonProgramCPAP);
      this.Summary.Controls.Add(this.summaryPleaseWaitLabel);
      this.Summary.Controls.Add(this.summarySettingsNotYetSavedLabel);
      this.Summary.Controls.Add(this.summaryNewCpapSettingsGroupBox);
      this.Summary.Location = new System.Drawing.Point(4, ET_SNORING_PCT);
      this.Summary.Name = "Summary";
      this.Summary.Padding = new System.Windows.Forms.Padding(3);
      this.Summary.Size = new System.Drawing.Size(849, 468);
      this.Summary.TabIndex = 6;
      this.Summary.Text = str_TAB_NAME_SUMMARY;
       //
       // writeToCpapProgressBar
       //
      this.writeToCpapProgressBar.Location = new System.Drawing.Point(178, 429);
      this.writeToCpapProgressBar.Name = "writeToCpapProgressBar";
      this.writeToCpapProgressBar.Size = new System.Drawing.Size(324, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA);
      this.writeToCpapProgressBar.TabIndex = 134;
      this.writeToCpapProgressBar.Visible = false;
       //
       // summaryHeaderLabel
       //
      this.summaryHeaderLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold);
      this.summaryHeaderLabel.ForeColor = System.Drawing.Color.White;
      this.summaryHeaderLabel.Location = new System.Drawing.Point(6, 10);
      this.summaryHeaderLabel.Name = "summaryHeaderLabel";
      this.summaryHeaderLabel.Size = new System.Drawing.Size(833, 31);
      this.summaryHeaderLabel.TabIndex = 133;
      this.summaryHeaderLabel.Text = "Final Settings";
      this.summaryHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // buttonProgramCPAP
       //
      this.buttonProgramCPAP.BackColor = System.Drawing.Color.Red;
      this.buttonProgramCPAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonProgramCPAP.ForeColor = System.Drawing.Color.White;
      this.buttonProgramCPAP.Location = new System.Drawing.Point(626, 350);
      this.buttonProgramCPAP.Name = "buttonProgramCPAP";
      this.buttonProgramCPAP.Size = new System.Drawing.Size(137, 97);
      this.buttonProgramCPAP.TabIndex = 129;
      this.buttonProgramCPAP.Text = "Save new settings on CPAP";
      this.buttonProgramCPAP.UseVisualStyleBackColor = false;
      this.buttonProgramCPAP.Click += new System.EventHandler(this.WriteCPAPConfig_Click);
       //
       // summaryPleaseWaitLabel
       //
      this.summaryPleaseWaitLabel.AutoSize = true;
      this.summaryPleaseWaitLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.summaryPleaseWaitLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.summaryPleaseWaitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.summaryPleaseWaitLabel.ForeColor = System.Drawing.SystemColors.ControlText;
      this.summaryPleaseWaitLabel.Location = new System.Drawing.Point(240, 315);
      this.summaryPleaseWaitLabel.Name = "summaryPleaseWaitLabel";
      this.summaryPleaseWaitLabel.Size = new System.Drawing.Size(214, 28);
      this.summaryPleaseWaitLabel.TabIndex = 113;
      this.summaryPleaseWaitLabel.Text = "Processing Request.  Please Wait.  \r\nThis may take a moment.x";
      this.summaryPleaseWaitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.summaryPleaseWaitLabel.Visible = false;
       //
       // summarySettingsNotYetSavedLabel
       //
      this.summarySettingsNotYetSavedLabel.AutoSize = true;
      this.summarySettingsNotYetSavedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.summarySettingsNotYetSavedLabel.ForeColor = System.Drawing.Color.White;
      this.summarySettingsNotYetSavedLabel.Location = new System.Drawing.Point(147, 350);
      this.summarySettingsNotYetSavedLabel.Name = "summarySettingsNotYetSavedLabel";
      this.summarySettingsNotYetSavedLabel.Size = new System.Drawing.Size(377, 39);
      this.summarySettingsNotYetSavedLabel.TabIndex = 130;
      this.summarySettingsNotYetSavedLabel.Text = "The new settings have not yet been saved on the CPAP.\r\nTo Save the settings, click" +
          " the Save button below.\r\nOtherwise, use the Back button to change settings or th" +
          "e Close button to exit.x\r\n";
       //
       // summaryNewCpapSettingsGroupBox
       //
      this.summaryNewCpapSettingsGroupBox.BackColor = System.Drawing.SystemColors.ControlDark;
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summarycmH2O5Label);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.EPRPressureSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryEzExLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summarycmH2O4Label);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.PressureMaxSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryTherapyMaxPressureLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summarycmH2O3Label);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.PressureMinSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryTherapyMinPressureLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.companyNameSummary);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.companyPhoneSummary);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.companyEmailSummary);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryCompanyNameLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryEmailLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryPhoneLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryRampFeatureLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.RampSummaryState);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summarycmH2O2Label);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryMinutesLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summarycmH2O1Label);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.RampPressureSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.RampTimeSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.PressureSummaryLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryStartingPressureLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryRampDurationLabel);
      this.summaryNewCpapSettingsGroupBox.Controls.Add(this.summaryTherapyPressureLabel);
      this.summaryNewCpapSettingsGroupBox.Location = new System.Drawing.Point(94, 58);
      this.summaryNewCpapSettingsGroupBox.Name = "summaryNewCpapSettingsGroupBox";
      this.summaryNewCpapSettingsGroupBox.Size = new System.Drawing.Size(660, 245);
      this.summaryNewCpapSettingsGroupBox.TabIndex = 128;
      this.summaryNewCpapSettingsGroupBox.TabStop = false;
      this.summaryNewCpapSettingsGroupBox.Text = "New CPAP Settings";
       //
       // summarycmH2O5Label
       //
      this.summarycmH2O5Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.summarycmH2O5Label.ForeColor = System.Drawing.Color.White;
      this.summarycmH2O5Label.Location = new System.Drawing.Point(241, 105);
      this.summarycmH2O5Label.Name = "summarycmH2O5Label";
      this.summarycmH2O5Label.Size = new System.Drawing.Size(70, ET_MAX_PRESS_USED);
      this.summarycmH2O5Label.TabIndex = 147;
      this.summarycmH2O5Label.Text = "cmH2Ox";
      this.summarycmH2O5Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       //
       // EPRPressureSummaryLabel
       //
      this.EPRPressureSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.EPRPressureSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.EPRPressureSummaryLabel.ForeColor = System.Drawing.Color.White;
      this.EPRPressureSummaryLabel.Location = new System.Drawing.Point(176, 105);
      this.EPRPressureSummaryLabel.Name = "EPRPressureSummaryLabel";
      this.EPRPressureSummaryLabel.Size = new System.Drawing.Size(61, ET_FLOW_LIM_PCT);
      this.EPRPressureSummaryLabel.TabIndex = 146;
      this.EPRPressureSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // summaryEzExLabel
       //
      this.summaryEzExLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.summaryEzExLabel.ForeColor = System.Drawing.Color.White;
      this.summaryEzExLabel.Location = new System.Drawing.Point(6, 105);
      this.summaryEzExLabel.Name = "summaryEzExLabel";
      this.summaryEzExLabel.Size = new System.Drawing.Size(170, 16);
      this.summaryEzExLabel.TabIndex = 145;
      this.summaryEzExLabel.Text = "Exexx";
      this.summaryEzExLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       //
       // summarycmH2O4Label
       //
      this.summarycmH2O4Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.summarycmH2O4Label.ForeColor = System.Drawing.Color.White;
      this.summarycmH2O4Label.Location = new System.Drawing.Point(241, 80);
      this.summarycmH2O4Label.Name = "summarycmH2O4Label";
      this.summarycmH2O4Label.Size = new System.Drawing.Size(70, ET_MAX_PRESS_USED);
      this.summarycmH2O4Label.TabIndex = 144;
      this.summarycmH2O4Label.Text = "cmH2Ox";
      this.summarycmH2O4Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       //
       // PressureMaxSummaryLabel
       //
      this.PressureMaxSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PressureMaxSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.PressureMaxSummaryLabel.ForeColor = System.Drawing.Color.White;
      this.PressureMaxSummaryLabel.Location = new System.Drawing.Point(176, 80);
      this.PressureMaxSummaryLabel.Name = "PressureMaxSummaryLabel";
      this.PressureMaxSummaryLabel.Size = new System.Drawing.Size(61, ET_FLOW_LIM_PCT);
      this.PressureMaxSummaryLabel.TabIndex = 143;
      this.PressureMaxSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // summaryTherapyMaxPressureLabel
       //
      this.summaryTherapyMaxPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.summaryTherapyMaxPressureLabel.ForeColor = System.Drawing.Color.White;
      this.summaryTherapyMaxPressureLabel.Location = new System.Drawing.Point(6, 80);
      this.summaryTherapyMaxPressureLabel.Name = "summaryTherapyMaxPressureLabel";
      this.summaryTherapyMaxPressureLabel.Size = new System.Drawing.Size(170, 16);
      this.summaryTherapyMaxPressureLabel.TabIndex = 142;
      this.summaryTherapyMaxPressureLabel.Text = "Max Target Press.x";
      this.summaryTherapyMaxPressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
       //
       // summarycmH2O3Label
       //
      this.summarycmH2O3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.summarycmH2O3Label.ForeColor = System.Drawing.Color.White;
      this.summarycmH2O3Label.Location = new System.Drawing.Point(241, 55);
      this.summarycmH2O3Label.Name = "summarycmH2O3Label";
      this.summarycmH2O3Label.Size = new System.Drawing.Size(70, ET_MAX_PRESS_USED);
      this.summarycmH2O3Label.TabIndex = 141;
      this.summarycmH2O3Label.Text = "cmH2Ox";
      this.summarycmH2O3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
       //
       // PressureMinSummaryLabel
       //
      this.PressureMinSummaryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PressureMinSummaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
      this.PressureMinSummaryLabel.ForeColor = System.Drawing.Color.White;
      this.PressureMinSummaryLabel.Location = new System.Drawing.Point(176, 55);
      this.PressureMinSummaryLabel.Name = "PressureMinSummaryLabel";
      this.PressureMinSummaryLabel.Size = new System.Drawing.Size(61, ET_FLOW_LIM_PCT);
      this.PressureMinSummaryLabel.TabIndex = 140;
      this.PressureMinSummaryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
       //
       // summaryTherapyMinPressureLabel
       //
      this.summaryTherapyMinPressureLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.summaryTherapyMinPressureLabel.ForeColor = System.Drawing.Color.White;
      this.summaryTherapyMinPressureLabel.Location = new System.Drawing.Point(6, 55);
      this.summaryTherapyMinPressureLabel.Name = "summaryTherapyMinPressureLabel";
      this.summaryTherapyMinPressureLabel.Size = new System.Drawing.Size(170, 16);
      this.summaryTherapyMinPressureLabel.TabIndex = 139;
    }
  }
}
