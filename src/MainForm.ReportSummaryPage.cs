/*
 * Lays out the one-page usage summary of the report on a panel, for screen or for print, by
 * stacking labels and group boxes from top to bottom. It draws on report state the form already
 * holds: allDaysList, running totals of therapy days, hours and events, and the sample managers
 * for pressure, leak, snore, flow limitation and hours per night. A vertical cursor y moves down
 * one line height for each header row and by each group box's height, so items follow one another
 * without overlapping. Besides drawing, it stores each formatted line in the form's strRpt fields.
 * When there are no days or no current patient, it shows a no-data warning instead.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace NorraLix
{
    public partial class MainForm
    {
        /// <summary>
        /// sizeOfPanel sets both the panel size and widthOfPage, and every row and group box below
        /// uses widthOfPage as its width; the return value is the panel height.
        /// </summary>
        private int createSummaryPage(Panel panSummaryGraph, Size sizeOfPanel, Font defaultFont, int marginOffset, bool printout)
        {
            panSummaryGraph.Size = sizeOfPanel;
            // Printed pages lose the margin on both sides, while the screen takes it off once. For
            // example, width 850 with margin 25 gives 800 printed and 825 on screen.
            if (printout)
            {
                this.widthOfPage = sizeOfPanel.Width - (marginOffset * 2);
            }
            else
            {
                this.widthOfPage = sizeOfPanel.Width - marginOffset;
            }
            // Both a non-empty day list and a non-empty patient id are required. Otherwise nothing
            // is added to the panel and only the no-data warning is shown.
            if ((this.allDaysList.Count > 0) && (this.currentPatientDetailID != ""))
            {
                string avgPressureString90;
                string avgPressureString95;
                string MedFlowLimBrPct;
                string MedHrsPerNightStr;
                string MedSnoreIndex;
                string avgHrsPerNightStr;
                int IterIndex;

                // x and y are the top-left position of the next item in panel coordinates; y only
                // grows as items are added.
                int x = 0, y = 0;
                Label labHeading = new Label();
                labHeading.BackColor = Color.Transparent;
                labHeading.AutoSize = true;
                labHeading.Font = defaultFont;
                // Coming from the Welcome tab, the serial number is taken from snum. Otherwise it
                // is the first element returned by selectQuery for the cpaps table with the
                // current patient id.
                if (this.previousTab == "Welcome")
                {
                    labHeading.Text = this.usageReportText + " " + snum;
                }
                else
                {
                    labHeading.Text = this.usageReportText + " " + selectQuery("cpaps", "serialnumber", "id", this.currentPatientDetailID, true)[0];
                }
                this.addItemToReport(panSummaryGraph, labHeading, x, y);

                DateTime rightNow = DateTime.Now;
                // The "G" format gives the short date followed by the long time in the current
                // culture.
                string txtToday = rightNow.ToString("G");
                Label labDate = new Label();
                labDate.BackColor = Color.Transparent;
                labDate.AutoSize = true;
                labDate.Text = txtToday;
                labDate.Font = defaultFont;
                // Subtracting the measured text width from the page width right-aligns the date,
                // so it ends at the right edge of the usable page on the heading's row.
                int x2 = this.widthOfPage - (int)sizeOfText(labDate.Text, defaultFont).Width;
                this.addItemToReport(panSummaryGraph, labDate, x2, 0);

                string stateText = this.pcity.Text;
                // One row height is the measured text height plus defaultSizeBetweenItems. Every
                // label row, and every row inside the group boxes, is spaced by this value.
                int iLineHeight = (int)sizeOfText(labDate.Text, defaultFont).Height + MainForm.defaultSizeBetweenItems;

                // This is called before the labels below read ptName, ptStreet1 and the other pt
                // fields for the current patient id.
                this.populateCurrentPatientFields(this.currentPatientDetailID);

                Label labPatient = new Label();
                labPatient.BackColor = Color.Transparent;
                labPatient.AutoSize = true;
                labPatient.Text = patientdbPatientNameButtonText + ": " + this.ptName;
                labPatient.Font = defaultFont;
                // Each header label first moves y down one line, so the patient line sits one line
                // below the heading and date.
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labPatient, 0, y);

                Label labAddr1 = new Label();
                labAddr1.BackColor = Color.Transparent;
                labAddr1.AutoSize = true;
                labAddr1.Font = defaultFont;
                labAddr1.Text = this.strAddress + " " + this.ptStreet1 + " " + this.ptCity + ", " + this.ptState + " " + this.ptZip;
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labAddr1, 0, y);

                Label labCountry = new Label();
                labCountry.BackColor = Color.Transparent;
                labCountry.AutoSize = true;
                labCountry.Font = defaultFont;
                labCountry.Text = patientdetailCountryLabelText + this.ptCountry;
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labCountry, 0, y);

                Label labProvName = new Label();
                labProvName.BackColor = Color.Transparent;
                labProvName.AutoSize = true;
                labProvName.Font = defaultFont;
                labProvName.Text = providerinfoCurrentCompanyNameLabelText + ": " + this.provider_cpap_companyName;
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labProvName, 0, y);

                Label labProvPhone = new Label();
                labProvPhone.BackColor = Color.Transparent;
                labProvPhone.AutoSize = true;
                labProvPhone.Font = defaultFont;
                labProvPhone.Text = providerinfoCurrentPhoneLabelText + ": " + this.provider_cpap_phone;
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labProvPhone, 0, y);

                // now for parameters

                x = 0;
                // Only the width is set here; the rows and height are added once all compliance
                // strings are built.
                GroupBox gbComplianceData = new GroupBox();
                gbComplianceData.Width = this.widthOfPage;
                classDateRange ddr = new classDateRange();
                TimeSpan diffOfDays;

                // With the AllData range, the span starts at the first recorded day instead of the
                // range start. Days truncates the span to whole days.
                if (ddr.DateRangeType == classDateRange.DateRangeSelect.AllData)
                {
                    diffOfDays = ddr.ReportEndingDate - this.allDaysList[0].day;
                }
                else
                {
                    diffOfDays = ddr.ReportEndingDate - ddr.ReportStartingDate;
                }
                int numOfDaysInReport = diffOfDays.Days;
                float dayArraySize = (float)(numOfDaysInReport);
                string ppcTotalCompliance = (percentCompliant.ToString("0") + "%");
                // Each usage share is a fraction that the "0%" format multiplies by 100. For
                // example, 12 days out of 30 gives 0.4 and the text 40%.
                float floatPctUsage = (float)totalDaysWith4to6Hours / dayArraySize;
                string strPctUsage4to6hrs = floatPctUsage.ToString("0%");
                floatPctUsage = (float)totalDaysWith6to8Hours / dayArraySize;
                string strPctUsage6to8hrs = floatPctUsage.ToString("0%");
                floatPctUsage = (float)totalDaysWith8orMoreHours / dayArraySize;
                string strPctUsage8orMorehrs = floatPctUsage.ToString("0%");
                floatPctUsage = (float)totalDaysNotUsed / dayArraySize;
                string strPctDaysNotUsed = floatPctUsage.ToString("0%");
                // Each statistic falls back to strNotApplicable when its manager holds no samples,
                // so the percentile and median calls run only on non-empty sample lists. Pressure
                // samples are divided by 10 before being shown in cmH2O with one decimal.
                if (AvgPressureManager.TheSampleList.Count == 0)
                { avgPressureString90 = this.strNotApplicable; }
                else
                { avgPressureString90 = (AvgPressureManager.NinetiethPercentileSamples() / 10).ToString(" 0.0 cmH2O"); }

                if (AvgPressureManager.TheSampleList.Count == 0)
                { avgPressureString95 = this.strNotApplicable; }
                else
                { avgPressureString95 = (AvgPressureManager.NinetyFifthPercentileSamples() / 10).ToString(" 0.0 cmH2O"); }

                if (SnoreIndexManager.TheSampleList.Count == 0)
                { MedSnoreIndex = this.strNotApplicable; }
                else
                {
                    MedSnoreIndex = SnoreIndexManager.MedianofSamples().ToString("  0.0");
                }

                if (FlowLimBreathingManager.TheSampleList.Count == 0)
                { MedFlowLimBrPct = this.strNotApplicable; }
                else
                {
                    MedFlowLimBrPct = FlowLimBreathingManager.MedianofSamples().ToString("  0.0");
                }

                // Therapy hours per day of the span; the check makes a zero-day span give 0
                // instead of dividing by zero.
                if (dayArraySize > 0)
                {
                    floatPctUsage = (float)totalHoursInTherapy / dayArraySize;
                }
                else
                {
                    floatPctUsage = 0;
                }
                // The mean and median hours per night are formatted with two leading spaces and
                // one decimal.
                avgHrsPerNightStr = HoursperNightManager.MeanofSamples().ToString("  0.0");
                MedHrsPerNightStr = HoursperNightManager.MedianofSamples().ToString("  0.0");

                // dayIndex walks allDaysList backward from its last entry, while the loop below
                // walks dates backward from the end of the range.
                int dayIndex = this.allDaysList.Count - 1;
                int k = 0, j = 0;
                DateTime mStartDate, mEndDate;
                mStartDate = ddr.ReportStartingDate;
                mEndDate = ddr.ReportEndingDate;
                // AllData starts the day count at the first recorded day, matching the span
                // computed above.
                if (ddr.DateRangeType == classDateRange.DateRangeSelect.AllData)
                {
                    mStartDate = this.allDaysList[0].day;
                }


                // Counts k, the days from the end date down to the day after the start date, and
                // j, the days with no entry in allDaysList. Entries are compared by short-date
                // text, so the time of day is ignored, and dayIndex moves only on a match.
                // Example: a range from day 1 to day 4, with entries for days 2 and 4, runs for
                // days 4, 3 and 2, giving k = 3 and j = 1 for day 3.
                while (mEndDate > mStartDate)
                {
                    k++;
                    // Once every list entry has been matched, each remaining date counts as
                    // unused.
                    if (dayIndex >= 0)
                    {
                        if (this.allDaysList[dayIndex].day.ToShortDateString() == mEndDate.ToShortDateString())
                        { dayIndex--; }
                        else
                        { j++; }
                    }
                    else
                    { j++; }
                    mEndDate = mEndDate.AddDays(-1);
                }
                // The registry language picks the word order of the compliance-period line below.
                string lang = getLanguageFromRegistry();
                // The loop has walked mEndDate back, so the end date is read again from ddr. The
                // start is mStartDate, which is the first recorded day under AllData, and the day
                // count shown is k.
                this.strRptDateRange = dateRangeText + " " + mStartDate.ToString("D") + " " + toText + " " + ddr.ReportEndingDate.ToString("D") + " (" + k + " " + totalDaysText + ")";
                // The Japanese wording puts totalDaysPreText before the day count and has no comma
                // between the days and the hours.
                if (lang == LANGUAGE_JAPANESE)
                {
                    // The compliance period runs from the first to the last entry of allDaysList
                    // and counts its entries. It reflects the recorded days, not the selected
                    // range, and adds the total therapy hours.
                    this.strRptDateUsedRange = CompliancePeriodDateRangeText + " " + this.allDaysList[0].day.ToString("D") + " " + toText + " "
                                             + this.allDaysList[this.allDaysList.Count - 1].day.ToString("D") + " (" + totalDaysPreText + " "
                                             + this.allDaysList.Count + " " + totalDaysText + " " + totalHoursInTherapy + "  " + totalHoursOfTherapyText + ")";

                }
                else
                {
                    this.strRptDateUsedRange = CompliancePeriodDateRangeText + " " + this.allDaysList[0].day.ToString("D") + " " + toText + " "
                                             + this.allDaysList[this.allDaysList.Count - 1].day.ToString("D") + " (" + this.allDaysList.Count + " " + totalDaysText + ", "
                                             + totalHoursInTherapy + "  " + totalHoursOfTherapyText + ")";
                }
                Label labSummaryDateRange = new Label();
                labSummaryDateRange.BackColor = Color.Transparent;
                labSummaryDateRange.AutoSize = true;
                labSummaryDateRange.Font = defaultFont;
                labSummaryDateRange.Text = this.strRptDateRange;
                y += iLineHeight;
                this.addItemToReport(panSummaryGraph, labSummaryDateRange, 0, y);
                // The six header rows have moved y to six lines. Setting it to seven leaves one
                // blank line before the first group box.
                y = iLineHeight * 7;
                this.strRptAverageHrPerNight = this.strAverageHoursPerNight + avgHrsPerNightStr;
                this.strRptMedianHrPerNight = this.strMedianHoursPerNight + MedHrsPerNightStr;
                // The day templates use @ for the day count and # for the range length k, each
                // replaced with spaces around it. For example, "@ of # days" with 21 and 30
                // becomes " 21  of  30  days".
                this.strRptDaysAtLeast4Hrs = this.strDaysofDaysAtleast4;
                this.strRptDaysAtLeast4Hrs = this.strRptDaysAtLeast4Hrs.Replace("@", " " + totalDaysWithAtLeast4Hours.ToString() + " ");
                this.strRptDaysAtLeast4Hrs = this.strRptDaysAtLeast4Hrs.Replace("#", " " + k.ToString() + " ");
                // Compliance percentage over the k days of the range. For example, 21 of 30 gives
                // 70, and "##0" prints it as "70" with no decimals.
                float pctComp = ((float)this.totalDaysWithAtLeast4Hours / (float)k) * 100;
                // This field gets the template text plus the percentage before the next line
                // appends the same percentage to strRptDaysAtLeast4Hrs, so both end up holding the
                // same text.
                this.strReportComplianceDaysWithAtleast = this.strRptDaysAtLeast4Hrs + " (" + pctComp.ToString("##0") + "%) ";
                this.strRptDaysAtLeast4Hrs = this.strRptDaysAtLeast4Hrs + " (" + pctComp.ToString("##0") + "%) ";
                this.strRptDays4to6Hrs = this.strDaysofDaysBetween4And6;
                this.strRptDays4to6Hrs = this.strRptDays4to6Hrs.Replace("@", " " + totalDaysWith4to6Hours.ToString() + " ");
                this.strRptDays4to6Hrs = this.strRptDays4to6Hrs.Replace("#", " " + k.ToString() + " ");
                this.strRptDays6to8Hrs = this.strDaysofDaysBetween6And8;
                this.strRptDays6to8Hrs = this.strRptDays6to8Hrs.Replace("@", " " + totalDaysWith6to8Hours.ToString() + " ");
                this.strRptDays6to8Hrs = this.strRptDays6to8Hrs.Replace("#", " " + k.ToString() + " ");
                this.strRptDays8orMoreHrs = this.strDaysofDaysWith8orMore;
                this.strRptDays8orMoreHrs = this.strRptDays8orMoreHrs.Replace("@", " " + totalDaysWith8orMoreHours.ToString() + " ");
                this.strRptDays8orMoreHrs = this.strRptDays8orMoreHrs.Replace("#", " " + k.ToString() + " ");
                this.strRptDaysNotUsed = this.strNotUsed;
                // The unused-day line uses j, counted by the date loop above, as its day count.
                this.strRptDaysNotUsed = this.strRptDaysNotUsed.Replace("@", " " + j.ToString() + " ");
                this.strRptDaysNotUsed = this.strRptDaysNotUsed.Replace("#", " " + k.ToString() + " ");
                this.strRptMedSnoreIndex = this.strMedianSnoreIndex + " " + MedSnoreIndex;
                this.strRptMedFlowLimBrPct = this.strMedianFlowLimBrPct + " " + MedFlowLimBrPct;


                // IterIndex is the y offset inside the current group box. Rows stack one line
                // apart, starting with a CornflowerBlue heading row at offset 0.
                IterIndex = 0;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.complianceSummaryText + " ", Color.CornflowerBlue, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDateUsedRange, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptAverageHrPerNight, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptMedianHrPerNight, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDaysAtLeast4Hrs, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDays4to6Hrs, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDays6to8Hrs, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDays8orMoreHrs, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptDaysNotUsed, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                // European reports add two more rows: the median snore index and the median
                // flow-limitation value.
                if (bGenerateEuropeanReport)
                {
                    IterIndex += iLineHeight;
                    gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptMedSnoreIndex, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbComplianceData.Controls.Add(this.paintBackgroundWithText(this.strRptMedFlowLimBrPct, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    // Box heights match the row count: the heading plus eight rows is 9 lines, and
                    // adding the two European rows makes 11.
                    gbComplianceData.Height = 11 * iLineHeight;
                }
                else
                {
                    gbComplianceData.Height = 9 * iLineHeight;
                }
                // Each box is placed at the cursor, and y then moves down by the box height so the
                // next box sits directly below.
                this.addItemToReport(panSummaryGraph, gbComplianceData, x, y);
                y += gbComplianceData.Size.Height;

                GroupBox gbTherapyPressure = new GroupBox();
                gbTherapyPressure.Width = this.widthOfPage;
                IterIndex = 0;
                gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.patientTherapyInfoText, Color.CornflowerBlue, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                // The caller's font size is kept so the later boxes can be drawn in a new font of
                // the same size.
                float fontSize = defaultFont.Size;
                // The rows depend on the value of TheDBRecordDeviceType. TranscendAuto lists
                // minimum, maximum and starting pressure, the ramp and the EZEX setting.
                // TranscendEZEX lists starting pressure, the ramp and EZEX. Any other type lists
                // starting pressure and the ramp.
                if (this.TheDBRecordDeviceType() == DeviceType.TranscendAuto)
                {
                    this.strRptMinTherapyPress = this.strMinTherapyPressure + ": " + this.RXMinPressure + " cmH2O";
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptMinTherapyPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    this.strRptMaxTherapyPress = this.strMaxTherapyPressure + ": " + this.RXMaxPressure + " cmH2O";
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptMaxTherapyPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    this.strRptStartPress = this.strStartingTherapyPressureText + " " + this.RXStartingPressure + " cmH2O";
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    // When the ramp time is the string "0", both ramp rows show disabledText
                    // instead of a pressure and a duration in minutes.
                    if (this.RXRampTime != "0")
                    {
                        this.strRptRampStartPress = this.rampStartingPressureText + " " + this.RXRampPressure + " cmH2O";
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        this.strRptRampDuration = this.rampDurationText + " " + this.RXRampTime + " " + this.strMin;
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampDuration, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                    }
                    else
                    {
                        this.strRptRampStartPress = this.rampStartingPressureText + " " + this.disabledText;
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        this.strRptRampDuration = this.rampDurationText + " " + this.disabledText;
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampDuration, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                    }
                    this.strRptActiveAir = this.strEZEXSetting + ": " + this.strRXEzEx;
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptActiveAir, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    // The heading plus six rows is 7 lines; both ramp rows are present for this
                    // device whether or not the ramp is enabled.
                    gbTherapyPressure.Height = 7 * iLineHeight;
                }
                else if (this.TheDBRecordDeviceType() == DeviceType.TranscendEZEX)
                {
                    this.strRptStartPress = this.strStartingTherapyPressureText + " " + this.RXStartingPressure + " cmH2O";
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    if (this.RXRampTime != "0")
                    {
                        this.strRptRampStartPress = this.rampStartingPressureText + " " + this.RXRampPressure + " cmH2O";
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        this.strRptRampDuration = this.rampDurationText + " " + this.RXRampTime + " " + this.strMin;
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampDuration, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        // The heading, starting pressure, two ramp rows and the EZEX row make 5
                        // lines; without the ramp rows it is 3.
                        gbTherapyPressure.Height = 5 * iLineHeight;
                    }
                    else { gbTherapyPressure.Height = 3 * iLineHeight; }
                    this.strRptActiveAir = this.strEZEXSetting + ": " + this.strRXEzEx;
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptActiveAir, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                }
                else
                {
                    this.strRptStartPress = this.strStartingTherapyPressureText + " " + this.RXStartingPressure + " cmH2O";
                    gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    if (this.RXRampTime != "0")
                    {
                        this.strRptRampStartPress = this.rampStartingPressureText + " " + this.RXRampPressure + " cmH2O";
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampStartPress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        this.strRptRampDuration = this.rampDurationText + " " + this.RXRampTime + " " + this.strMin;
                        gbTherapyPressure.Controls.Add(this.paintBackgroundWithText(this.strRptRampDuration, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                        IterIndex += iLineHeight;
                        // The heading plus starting pressure is 2 lines, or 4 with the two ramp
                        // rows.
                        gbTherapyPressure.Height = 4 * iLineHeight;
                    }
                    else { gbTherapyPressure.Height = 2 * iLineHeight; }
                }

                // From here on, rows are drawn in Helvetica at the caller's size. The compliance
                // and therapy boxes above keep the font that was passed in.
                defaultFont = new Font("Helvetica", fontSize);
                this.addItemToReport(panSummaryGraph, gbTherapyPressure, x, y);
                y += gbTherapyPressure.Size.Height;

                // The pressure statistics are stored for every device but shown only in the
                // TranscendAuto box below. Each sample value is divided by 10 before being shown
                // in cmH2O with one decimal.
                this.strRptMinPressAchieved = this.strMinRequiredPressure + ":" + (AvgPressureManager.MinimumOfSamples() / 10).ToString(" 0.0 cmH2O");
                this.strRptMaxPressAchieved = this.strMaxRequiredPressure + ":" + (AvgPressureManager.MaximumOfSamples() / 10).ToString(" 0.0 cmH2O");
                this.strRptTimeWtAveragePress = this.strTmWtAveragePressure + ":" + (AvgPressureManager.MeanofSamples() / 10).ToString("  0.0 cmH2O");
                this.strRpt90PercentilePress = this.strNinetyPercentilePress + avgPressureString90;
                this.strRpt95PercentilePress = this.strNinetyFivePercentilePres + avgPressureString95;

                // Only TranscendAuto devices get the pressure-achieved box. For other devices, y
                // is not advanced and the event box follows the therapy box directly.
                if (this.TheDBRecordDeviceType() == DeviceType.TranscendAuto)
                {
                    GroupBox gbPressureAchieved = new GroupBox();
                    gbPressureAchieved.Width = this.widthOfPage;
                    IterIndex = 0;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strTherapyPressureSummaryLabel, Color.CornflowerBlue, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strRptMinPressAchieved, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strRptMaxPressAchieved, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strRptTimeWtAveragePress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strRpt90PercentilePress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;
                    gbPressureAchieved.Controls.Add(this.paintBackgroundWithText(this.strRpt95PercentilePress, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                    IterIndex += iLineHeight;

                    // The heading plus five rows is 6 lines, with 5 extra pixels.
                    gbPressureAchieved.Height = 6 * iLineHeight + 5;
                    this.addItemToReport(panSummaryGraph, gbPressureAchieved, x, y);
                    y += gbPressureAchieved.Size.Height;
                }

                GroupBox gbEventRate = new GroupBox();
                gbEventRate.Width = this.widthOfPage;
                IterIndex = 0;

                // Total therapy time in minutes. For example, 7 hours and 0 minutes gives 420.
                float itotalMinutesInTherapy = (this.totalHoursInTherapy * 60) + this.totalMinutesInTherapy;
                // Events per hour are events per minute times 60. For example, 30 apneas and 12
                // hypopneas over 420 minutes give an AHI of 6.00. The float divisor keeps the
                // division from being integer division.
                float averageAHIEventsPerHour = (this.itotalApneaEvents + this.iTotalHypopneaEvents) / itotalMinutesInTherapy * 60;
                float averageApneaEventsPerHour = this.itotalApneaEvents / itotalMinutesInTherapy * 60;
                float averageHypoEventsPerHour = this.iTotalHypopneaEvents / itotalMinutesInTherapy * 60;
                // The time shares convert seconds to minutes before dividing by therapy minutes.
                // For example, 1260 s is 21 of 420 minutes, which is 0.05, and the "0.0%" format
                // shows it as 5.0%.
                float percentageTimeInApnea = this.iTotalTimeInApneaSeconds / 60f / itotalMinutesInTherapy;
                float percentageTimeInHypopnea = this.iTotalTimeInHypopneaSeconds / 60f / itotalMinutesInTherapy;

                this.strRptAHIIndex = this.strAHIIndex + ": " + averageAHIEventsPerHour.ToString("  0.00");
                this.strRptApneaIndex = this.strApneaIndex + ": " + averageApneaEventsPerHour.ToString("  0.00");
                this.strRptHypopneaIndex = this.strHypopneaIndex + ": " + averageHypoEventsPerHour.ToString("  0.00");
                this.strRptPctTimeInApnea = this.strPctTimeInApnea + ": " + percentageTimeInApnea.ToString("  0.0%");
                this.strRptPctTimeInHypopnea = this.strPctTimeInHypopnea + ": " + percentageTimeInHypopnea.ToString("  0.0%");

                gbEventRate.Controls.Add(this.paintBackgroundWithText(ahiEventsPerHourText, Color.CornflowerBlue, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;

                gbEventRate.Controls.Add(this.paintBackgroundWithText(strRptAHIIndex, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbEventRate.Controls.Add(this.paintBackgroundWithText(this.strRptApneaIndex, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbEventRate.Controls.Add(this.paintBackgroundWithText(this.strRptHypopneaIndex, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbEventRate.Controls.Add(this.paintBackgroundWithText(this.strRptPctTimeInApnea, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbEventRate.Controls.Add(this.paintBackgroundWithText(this.strRptPctTimeInHypopnea, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                // The heading plus five rows is 6 lines.
                gbEventRate.Height = 6 * iLineHeight;
                this.addItemToReport(panSummaryGraph, gbEventRate, x, y);
                y += gbEventRate.Size.Height;

                // Each leak label, with its colon, is passed to PadWithSpaces with 22 before the
                // value and the per-minute unit are appended. strRptMaxLeak holds the
                // 90th-percentile value.
                this.strRptAverageLeak = this.PadWithSpaces(MainForm.meanLeakText + ":", 22) + LeakManager.MeanofSamples().ToString("  0.00") + " (" + this.strLperMin + ")";
                this.strRptMedianLeak = this.PadWithSpaces(MainForm.medianLeakText + ":", 22) + LeakManager.MedianofSamples().ToString("  0.00") + " (" + this.strLperMin + ")";
                this.strRptMaxLeak = this.PadWithSpaces(MainForm.NinetyPercentileLeakText + ":", 22) + LeakManager.NinetiethPercentileSamples().ToString("  0.00") + " (" + this.strLperMin + ")";
                this.strRpt95PercentileLeak = this.PadWithSpaces(MainForm.NinetyFivePercentileLeakText + ":", 22) + LeakManager.NinetyFifthPercentileSamples().ToString("  0.00") + " (" + this.strLperMin + ")";

                GroupBox gbLeak = new GroupBox();
                gbLeak.Width = this.widthOfPage;
                IterIndex = 0;
                gbLeak.Controls.Add(this.paintBackgroundWithText(MainForm.leakSummaryText, Color.CornflowerBlue, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;

                gbLeak.Controls.Add(this.paintBackgroundWithText(this.strRptAverageLeak, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbLeak.Controls.Add(this.paintBackgroundWithText(this.strRptMedianLeak, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbLeak.Controls.Add(this.paintBackgroundWithText(this.strRptMaxLeak, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                IterIndex += iLineHeight;
                gbLeak.Controls.Add(this.paintBackgroundWithText(this.strRpt95PercentileLeak, Color.Transparent, x, IterIndex, this.widthOfPage, iLineHeight, ContentAlignment.MiddleLeft, defaultFont));
                // The heading plus four rows is 5 lines.
                gbLeak.Height = 5 * iLineHeight;
                this.addItemToReport(panSummaryGraph, gbLeak, x, y);
                y += gbLeak.Size.Height;
                // A completed build hides any no-data warning left from an earlier call.
                this.labNoDataWarning.Visible = false;
            }
            else
            {
                // With no days or no patient, only the warning changes, and the panel keeps the
                // size set at the start.
                this.labNoDataWarning.Text = noDataFoundText;
                this.labNoDataWarning.Visible = true;
            }
            // Nothing in this method changes the height after the Size assignment at the start.
            return panSummaryGraph.Height;

        }



    }
}
