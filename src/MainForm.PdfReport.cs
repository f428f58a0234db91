/*
 * Builds a PDF usage report from the in-memory list of recorded days and saves it to a location
 * the user picks. It opens with a save dialog and writer setup. One summary page then lists the
 * compliance, therapy, pressure, AHI and leak sections. Table pages follow with one row per date,
 * newest first: a time-of-day bar chart of therapy, ramp and AHI events, plus per-night figures
 * gathered by scanning each session's event list. Last comes one chart image per night with
 * sessions, several to a page. Layout state (pointx, pointy, fontSize, pdfDefaultItemHeight and
 * the page-size fields) is held in form fields and locals shared with the drawing helpers, which
 * take the positions by ref, while a progress bar is advanced and window messages are pumped
 * during the long loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using com.lowagie.text;
using com.lowagie.text.pdf;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing.Printing;
using GalnoVio;
using Color = System.Drawing.Color;

namespace NorraLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on the UI thread: it shows the dialogs, writes the file synchronously and produces
        /// no output when the user cancels or the file cannot be created.
        /// </summary>
        private void CreatePDFReport()
        {
            // Per-night accumulators: these lists, the statistics object and the leak list are
            // cleared at the start of every matched night and filled while that night's events are
            // scanned.
            List<uint> snoreIndexList = new List<uint>();
            List<uint> flowLimitationList = new List<uint>();
            List<uint> minPressureUsedList = new List<uint>();
            List<uint> maxPressureUsedList = new List<uint>();
            BasicStatClass bs = new BasicStatClass();
            List<double> leakList = new List<double>();
            string language = getLanguageFromRegistry();
            // Table page numbers start at 2 because the summary page comes first; the number is
            // post-incremented in each table page header and incremented again whenever a graph
            // page is started.
            int pageCount = 2;
            strTTFFileWithPath = TheProgramPath + strTTFFile;

            com.lowagie.text.pdf.PdfWriter writer = new com.lowagie.text.pdf.PdfWriter();

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = strSelectLocationforPDF;

            // Save to user's desktop.
            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog1.DefaultExt = "pdf";
            saveFileDialog1.Filter = "PDF Files | *.pdf";
            // Serial number from the cpaps row of the current patient record; it goes into the
            // table and graph page headers, while the summary header and file name use
            // reportSerialNumber.
            string patientSerialNumber = selectQuery("cpaps", "serialnumber", "id", currentPatientDetailID, true)[0];
            // Month and day are not zero-padded, so each may take one or two digits in the default
            // file name.
            String todayString = "" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day;
            String reportSerialNumber = "";
            // Started from the welcome or patient tab, the report uses the serial number held in
            // snum; from any other tab it is read from the database with the same query as above.
            if (previousTab == "Welcome" || previousTab == str_TAB_NAME_PATIENT)
            {
                reportSerialNumber = snum;
            }
            else
            {
                reportSerialNumber = selectQuery("cpaps", "serialnumber", "id", currentPatientDetailID, true)[0];
            }
            String filename = reportSerialNumber + " " + todayString + ".pdf";
            saveFileDialog1.FileName = filename;

            DialogResult result = saveFileDialog1.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK)
            {
                filename = saveFileDialog1.FileName;
                // Landscape page of 925 by 720 points with 20-point margins; the fixed header y of
                // 710 on graph pages depends on this height.
                com.lowagie.text.Rectangle pgSize = new com.lowagie.text.Rectangle(925, 720);
                Document doc = new Document(pgSize, 20, 20, 20, 20);
                try
                {
                    // Creating the FileStream creates or truncates the chosen file; if that
                    // throws, a message is shown and the method returns before the progress bar
                    // appears.
                    writer = PdfWriter.getInstance(doc, new FileStream(filename, FileMode.Create));
                }
                catch(Exception ex)
                {
                    ObneriaMessageBox MB = new ObneriaMessageBox(strPDFFailed2,strPDFFailed1,"","",strOKString);
                    MB.ShowDialog();
                    return;
                }
                loadingdbbar.Visible = true;
                loadingdbbar.Value = 0;
                doc.open();
                // The body font size comes from this constant and drives row height and the first
                // baseline; a smaller size is used only while the hour labels are drawn.
                fontSize = ET_PRESS_AVERAGE;
                defaultFont = FontFactory.getFont(FontFactory.HELVETICA, fontSize, com.lowagie.text.Font.NORMAL);
                int defaultFontHeight = (int)defaultFont.getCalculatedSize();
                PdfContentByte cb = writer.getDirectContent();
                int pointx = 0, pointy = 0;
               
                //
                // Setup global data
                //
                heightOfPage = (int)writer.getPageSize().height();
                // Five points are trimmed from the page width before it serves as the right edge
                // for right-aligned text and row widths.
                widthOfPage = (int)writer.getPageSize().width()-5;
                lengthOfElement = widthOfPage;
                widthOfElement = 2; /* 1 or 2 is best */
                pointx = (int)doc.marginLeft;
                // PDF y grows upward, so content starts one font size below the 20-point margin
                // and pointy decreases as rows move down the page.
                pointy = heightOfPage - (int)doc.marginBottom - fontSize;

                // Row height is 1.4 times the font size, truncated; a size of 10 would give rows
                // 14 points tall.
                pdfDefaultItemHeight = (int)((float)fontSize * 1.4f);
                // writableHeight is later divided by three both to size each daily graph and to
                // decide when a graph page is full.
                writableHeight = pointy - (int)doc.marginTop - (int)doc.marginBottom - fontSize;
                writableWidth = widthOfPage - (int)doc.marginRight;
                addBorder(doc);
                // With no recorded days the summary page keeps only its border, but the table
                // pages below still run.
                if (allDaysList.Count > 0)
                {
                    String reportTemplate = usageReportText + " " + reportSerialNumber + "                                 " + strSoftwareVersion;
                    String dateString = DateTime.Now.ToString("G");
                    BaseFont bf;
                    // Chinese and Japanese need the bundled TrueType file with Identity-H
                    // encoding, embedded; other languages use built-in Helvetica with Windows-1252
                    // encoding, not embedded.
                    if (language == LANGUAGE_CHINESE || language == LANGUAGE_JAPANESE)
                    {
                        bf = BaseFont.createFont(strTTFFileWithPath, BaseFont.IDENTITY_H, true);
                    }
                    else
                    {
                        bf = BaseFont.createFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    }
                    cb.setFontAndSize(bf, fontSize);
                    cb.beginText();
                    // Title and serial at the left margin and the current date and time
                    // right-aligned at the right edge, both on the same baseline.
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, reportTemplate, doc.marginLeft,                    pointy, 0);
                    cb.showTextAligned(PdfContentByte.ALIGN_RIGHT, dateString, widthOfPage - doc.marginRight,                     pointy, 0);
                    // Header lines are a fixed 15 points apart, whatever the font size.
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, patientdbPatientNameButtonText + ": "+ptName , doc.marginLeft, pointy, 0);
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, strAddress + " " + ptStreet1 + " " + ptCity + ", " + ptState + " " + ptZip, doc.marginLeft, pointy, 0);
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, patientdetailCountryLabelText + ptCountry, doc.marginLeft, pointy, 0);
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, providerinfoCurrentCompanyNameLabelText + ": " + provider_cpap_companyName, doc.marginLeft, pointy, 0);
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, providerinfoCurrentPhoneLabelText + ": "+ provider_cpap_phone, doc.marginLeft, pointy, 0);
                    pointy -= 15;
                    cb.showTextAligned(PdfContentByte.ALIGN_LEFT, strRptDateRange, doc.marginLeft, pointy, 0);
                    cb.endText();
                    // One row height of space separates the header block from the first boxed
                    // section.
                    pointy -= pdfDefaultItemHeight;
                    int daysCount = allDaysList.Count;


                    //
                    // COMPLIANCE
                    //
                    pdfBorderStyle pdfBorder = new pdfBorderStyle();
                    // Section headings get all four light gray borders and a steel blue fill; the
                    // value rows after them keep only side borders, so each section reads as one
                    // boxed block.
                    pdfBorder.bottom = true;
                    pdfBorder.top = true;
                    pdfBorder.left = true;
                    pdfBorder.right = true;
                    pdfBorder.color = Color.LightGray;

                    //Blue
                    //COMPLIANCE
                    addItemToPDFWithBackground(cb,complianceSummaryText + " ",ref pointx,ref pointy,Color.LightSteelBlue,pdfBorder);

                    //White
                    pdfBorder.bottom = false;
                    pdfBorder.top = false;
                    addItemToPDFWithBackground(cb,strRptDateUsedRange, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb,strRptAverageHrPerNight, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb,strRptMedianHrPerNight, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptDaysAtLeast4Hrs, ref pointx, ref pointy,Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptDays4to6Hrs, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptDays6to8Hrs, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptDays8orMoreHrs, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptDaysNotUsed, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    //added for europe
                    if (bGenerateEuropeanReport)
                    {
                        // Snore index and flow-limited breath rows appear only in the European
                        // layout, matching the extra table columns drawn later.
                        addItemToPDFWithBackground(cb, strRptMedSnoreIndex , ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptMedFlowLimBrPct, ref pointx, ref pointy, Color.Transparent, pdfBorder); 
                    }

                    //THERAPY INFORMATION
                    pdfBorder.bottom = true;
                    // Half a row of blank space before the therapy section.
                    pointy -= pdfDefaultItemHeight/2;
                    pdfBorder.top = true;
                    addItemToPDFWithBackground(cb,patientTherapyInfoText, ref pointx, ref pointy,Color.LightSteelBlue, pdfBorder);
                    pdfBorder.top = false;
                    pdfBorder.bottom = false;
                    // The settings listed depend on the device type of the current database
                    // record: DeviceType.TranscendAuto adds minimum and maximum pressure, and both
                    // it and DeviceType.TranscendEZEX add the ActiveAir row.
                    if (TheDBRecordDeviceType() == DeviceType.TranscendAuto)
                    {
                        addItemToPDFWithBackground(cb, strRptMinTherapyPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptMaxTherapyPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampDuration, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptActiveAir, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }
                    else if (TheDBRecordDeviceType() == DeviceType.TranscendEZEX) 
                    {
                        addItemToPDFWithBackground(cb, strRptStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampDuration, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptActiveAir, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }
                    else
                    {
                        addItemToPDFWithBackground(cb, strRptStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampStartPress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptRampDuration, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }


                    //Blue
                    if(TheDBRecordDeviceType() == DeviceType.TranscendAuto)
                    {
                        //We can only get the therapy pressure summary on a TA
                        pdfBorder.top = true;
                        addItemToPDFWithBackground(cb, strTherapyPressureSummaryLabel, ref pointx, ref pointy, Color.LightSteelBlue, pdfBorder);
                        pdfBorder.top = false;

                        //white
                        addItemToPDFWithBackground(cb, strRptMinPressAchieved, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptMaxPressAchieved, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRptTimeWtAveragePress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRpt90PercentilePress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        addItemToPDFWithBackground(cb, strRpt95PercentilePress, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }

                    //Blue
                    pdfBorder.top = true;
                    addItemToPDFWithBackground(cb, ahiEventsPerHourText, ref pointx, ref pointy, Color.LightSteelBlue, pdfBorder);
                    pdfBorder.top = false;

                    //White
                    addItemToPDFWithBackground(cb, strRptAHIIndex, ref pointx, ref pointy, Color.Transparent, pdfBorder); 
                    addItemToPDFWithBackground(cb, strRptApneaIndex, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptHypopneaIndex, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptPctTimeInApnea, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptPctTimeInHypopnea, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    //Leak summary
                    pointy -= pdfDefaultItemHeight / 2; //move down half an item height
                    
                    //Blue
                    pdfBorder.top = true;
                    addItemToPDFWithBackground(cb,leakSummaryText, ref pointx, ref pointy, Color.LightSteelBlue, pdfBorder);
                    pdfBorder.top = false;
                    
                    //white
                    addItemToPDFWithBackground(cb, strRptAverageLeak, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptMedianLeak, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRptMaxLeak, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    addItemToPDFWithBackground(cb, strRpt95PercentileLeak, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                }

                //Setup report
                classDateRange dr = new classDateRange();

                //Setup loop
                int count = 0;
                // The range object supplies the report start, end and range type; days is the
                // whole-day span and drives both the progress step and how many dates the table
                // loop walks.
                TimeSpan dateDiff = dr.ReportEndingDate - dr.ReportStartingDate;
                int days = dateDiff.Days;
                // A zero-day span becomes one so the progress division below never divides by
                // zero.
                if (days == 0)
                {
                    days = 1;
                }
                float percentPerCount = (float)99 / (float)(days);
                // index walks allDaysList from its last entry backward in step with endingDate, so
                // the list is expected in ascending date order.
                int index = allDaysList.Count - 1;
                int itemCounter = 0;
                DateTime endingDate = dr.ReportEndingDate;
                DateTime startingDate = dr.ReportStartingDate;
                // For the all-data range the table starts at the first recorded day instead of the
                // range start, so days and the progress step are recomputed from that date.
                if (dr.DateRangeType == classDateRange.DateRangeSelect.AllData && allDaysList.Count > 0)//select usage date range
                {
                    startingDate = allDaysList[0].day;
                }
                dateDiff = dr.ReportEndingDate - startingDate;
                days = dateDiff.Days;
                if (days == 0)
                {
                    days = 1;
                }
                percentPerCount = (float)99 / (float)(days);

                // Each pass draws one table page. Every date stepped in the row loop adds one to
                // count, so count reaches days once endingDate has walked back to startingDate.
                while (count < days)
                {
                    // Progress uses 99 divided by days per date; for a 30-day span that is 3.3, so
                    // after 10 dates the bar shows 33.
                    loadingdbbar.Value = (int)((float)count * percentPerCount);
                    // Pumps pending window messages so the progress bar repaints and the form
                    // stays responsive between pages.
                    System.Windows.Forms.Application.DoEvents();
                    pointy = heightOfPage - (int)doc.marginBottom - fontSize;
                    pointx = (int)doc.marginLeft;
                    // Each table page starts at the top-left with a new page and border, and
                    // pdfBorder here is a fresh instance for this page.
                    doc.newPage();
                    addBorder(doc);
                    pdfBorderStyle pdfBorder = new pdfBorderStyle();
                    pdfBorder.bottom = true;
                    pdfBorder.top = true;
                    pdfBorder.left = true;
                    pdfBorder.right = true;
                    pdfBorder.color = Color.LightGray;
                    // The page header carries the serial number, version and current page number,
                    // which is then incremented for the next page.
                    addItemToPDFWithBackground(cb, complianceSummaryText + " " + patientSerialNumber + "                                   " + strSoftwareVersion + "    " + strPage + " " + pageCount++, ref pointx, ref pointy, Color.LightSteelBlue, pdfBorder);

                    addItemToPDFWithBackground(cb, strReportComplianceDaysWithAtleast, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    pdfBorder.bottom = false;
                    pdfBorder.top = false;

                    // The time-zone note row has a white fill and only side borders.
                    addItemToPDFWithBackground(cb, strNoteTimeZone, ref pointx, ref pointy, Color.White, pdfBorder);
                                        
                    /**
                     * START The 3 Legend lines start here
                     * */

                    pdfBorder.bottom = true;
                    pdfBorder.left = true;
                    pdfBorder.right = true;


                    // The three legend cells share one row: pointy is restored after each cell and
                    // x is advanced by hand.
                    int saveHeight = pointy; //Save the current height postion
                    int saveWidthPosition = pointx; // Save the current position

                    addItemToPDFWithBackground(cb, "-" + therapyText + "-", ref pointx, ref pointy, Color.Green, pdfBorder);
                    // The x step estimates the cell width at six points per character, counting
                    // the two dashes plus one, and adds 8 points; a 7-character label gives (7 +
                    // 3) * 6 + 8 = 68.
                    pointx = pointx + (therapyText.Length + 3) * 6 + 8;

                    pointy = saveHeight; //Restore the height position
                    pdfBorder.left = false;
                    addItemToPDFWithBackground(cb, "-" + rampLabelText + "-", ref pointx, ref pointy, Color.Purple, pdfBorder);
                    pointx = pointx + (rampLabelText.Length + 3) * 6 + 8;

                    pointy = saveHeight; //Restore the height position
                    addItemToPDFWithBackground(cb, "-" + ahiEventText + "-", ref pointx, ref pointy, Color.Red, pdfBorder);
                    pdfBorder.top = false;
                    pdfBorder.right = true;

                    pointx = pointx + (ahiEventText.Length + 3) * 6 + 8;
                    pointy = saveHeight; //Restore the height position
                    pdfBorder.bottom = true;
                    // An empty white cell after the last legend entry closes the legend row with
                    // right and bottom borders.
                    addItemToPDFWithBackground(cb, "", ref pointx, ref pointy, Color.White, pdfBorder);
                    // legendY keeps the row position below the legend; the data rows are later
                    // placed from it rather than from the column headings.
                    int legendY = pointy;

                    pointy -= pdfDefaultItemHeight / 2; //move down half an item height
                    pointx = saveWidthPosition;//restore the position



                    /**
                     * End of the 3 Legend lines
                     * */

                    pdfDefaultItemHeight += 5;
                    pdfBorder.color = Color.Black ;
                    pdfBorder.left = true;
                    pdfBorder.right = true;
                    pdfBorder.top = true;
                    pdfBorder.bottom = true;
                    // Table heading row; the row height was raised by 5 points for the headings
                    // and is lowered again before the data rows.
                    addItemToPDFWithBackground(cb, nightOfText, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    // Adding one row height back cancels the vertical advance, so the hour labels
                    // share the heading row.
                    pointy += pdfDefaultItemHeight;
                    // firstDayColumn is the top end of the vertical grid lines drawn after the
                    // rows.
                    int firstDayColumn = pointy - pdfDefaultItemHeight/2; //the height of the first column
                    pointx += 70;
                    int savedfontsize = fontSize;
                    // Hour numbers use a smaller font so they fit the narrow columns; the body
                    // size is restored after the loop.
                    fontSize = ET_PRESS_CHANGE_DECREASE;
                    List<int> Position_List = new List<int>(); //to save all the positions where the lines are drawn later on for all columns
                    // The first hour label starts at x = 90, replacing the 70-point offset applied
                    // just above.
                    pointx = 90; 
                    // One label per hour column; after each label the resulting x plus 15 points
                    // is appended to Position_List, so the first entries are the hour column
                    // positions the bars are placed from.
                    for (int i = 0; i < ET_PRESSURE_CHANGE_HYPOPNEA; i++ )//print the day hours vertically
                    {
                        pdfBorder.color = Color.Transparent;
                        pointy -= 1;
                        // Column i is labelled with hour startOfDay + i, wrapped by the column
                        // count, so labels after the last hour start again from 0.
                        addItemToPDFWithBackgroundNoXBuffer(cb, ((i + startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA).ToString("0"), ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        pointy += pdfDefaultItemHeight;
                        pointy += 1;
                        pointx += 15;
                        Position_List.Add(pointx);
                    }
                    // The order of these Add calls fixes which x each later column gets, because
                    // the columns below are looked up by index in Position_List.
                    Position_List.Add(pointx); //second column left
                    pointx = 470;
                    Position_List.Add(pointx); //second column left
                    fontSize = savedfontsize;                    
                    // The usage-time heading sits at the entry chosen by this constant, the same x
                    // used later for each night's hours and minutes.
                    int hrMinX = Position_List[ET_PRESSURE_CHANGE_APNEA_HYPOPNEA];
                    // Chinese and Japanese get a two-line heading, with y nudged so both lines fit
                    // in the heading row.
                    if (language == LANGUAGE_CHINESE || language == LANGUAGE_JAPANESE)
                    {
                        pointy = pointy +5;
                        addItemToPDFWithBackground(cb,strHrMin, ref hrMinX, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy + pdfDefaultItemHeight - 10;
                        addItemToPDFWithBackground(cb, strAsianMin, ref hrMinX, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy +5;
                    }
                    else
                    {
                        addItemToPDFWithBackground(cb,strHrMin, ref hrMinX, ref pointy, Color.Transparent, pdfBorder);
                    }
                    pointy += pdfDefaultItemHeight;
                    pointx += 50;
                    Position_List.Add(pointx);
                    // The AHI heading and each night's AHI value use the x stored at this index.
                    pointx = Position_List[ET_PRESSURE_CHANGE_SNORING];
                    addItemToPDFWithBackground(cb,"AHI", ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    //Values for europe
                    if (bGenerateEuropeanReport)
                    {
                        // Fixed x positions for the right-hand columns: the European set spaces
                        // out the snore and flow columns, while the standard set repeats 570 so
                        // those slots fall on one x.
                        Position_List.Add(560);
                        Position_List.Add(600);

                        Position_List.Add(660);
                        Position_List.Add(700);
                        Position_List.Add(750);
                        Position_List.Add(790);
                        Position_List.Add(790);
                    }
                    else
                    {
                        Position_List.Add(570);
                        Position_List.Add(570);
                        Position_List.Add(570);
                        Position_List.Add(610);
                        Position_List.Add(645);
                        Position_List.Add(685);
                        Position_List.Add(730);
                    }

                    pointy += pdfDefaultItemHeight + 5;

                    // The two-line headings on the right share this starting y, which is restored
                    // before each column.
                    int saveYPosition = pointy;//save the y position
                    if (bGenerateEuropeanReport)
                    {
                        // The snore index heading, like the flow-limited breathing heading at
                        // index 28, is drawn only in the European layout.
                        pointx = Position_List[ET_PRESSURE_CHANGE_FLOW_LIMITATION];
                        addItemToPDFWithBackground(cb,strSnore, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy + pdfDefaultItemHeight - 10;
                        addItemToPDFWithBackground(cb, strIndex, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                        pointy = saveYPosition;//restore the y position
                        pointx = Position_List[28];
                        addItemToPDFWithBackground(cb, strFlow, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy + pdfDefaultItemHeight - 10;
                        addItemToPDFWithBackground(cb, strBreathing, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }
                    pointy = saveYPosition;//restore the y position
                    // Indexes 29 to 32 hold the minimum, maximum and average pressure and 95th
                    // percentile leak columns, used for these headings and for each night's
                    // values.
                    pointx = Position_List[29];
                    addItemToPDFWithBackground(cb, strMinimum, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    pointy = pointy + pdfDefaultItemHeight - 10;
                    addItemToPDFWithBackground(cb, strPressure, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    pointy = saveYPosition;//restore the y position
                    pointx = Position_List[30];
                    addItemToPDFWithBackground(cb, strMaximum, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    pointy = pointy + pdfDefaultItemHeight - 10;
                    addItemToPDFWithBackground(cb, strPressure, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    
                    pointy = saveYPosition;//restore the y position
                    pointx = Position_List[31];

                    // For Chinese the first line of the average heading moves 10 points left and
                    // the second line moves back.
                    if (language == LANGUAGE_CHINESE)
                        pointx -= 10;

                    addItemToPDFWithBackground(cb, strAvg, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    pointy = pointy + pdfDefaultItemHeight - 10;
                    
                    if(language == LANGUAGE_CHINESE)
                        pointx += 10;

                    addItemToPDFWithBackground(cb, strPressure, ref pointx, ref pointy, Color.Transparent, pdfBorder);

                    pointy = saveYPosition;//restore the y position
                    pointx = Position_List[32];

                    // Japanese uses a "95%" heading; other languages use "95th" above "Pctl" and
                    // the leak label.
                    if (language == LANGUAGE_JAPANESE)
                    {
                        addItemToPDFWithBackground(cb, "95%", ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy + pdfDefaultItemHeight - 10;
                        addItemToPDFWithBackground(cb, leakTextNew, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }
                    else
                    {
                        addItemToPDFWithBackground(cb, "95th", ref pointx, ref pointy, Color.Transparent, pdfBorder);
                        pointy = pointy + pdfDefaultItemHeight - 10;
                        addItemToPDFWithBackground(cb, "Pctl " + leakTextNew, ref pointx, ref pointy, Color.Transparent, pdfBorder);
                    }

                    // Data rows are positioned from the legend row, and one more row height is
                    // subtracted before the first row.
                    pointy = legendY - pdfDefaultItemHeight + 10; //restore the y position
                    pointx = (int)doc.marginLeft;
                    // Row height returns to its normal value for the data rows and the rest of the
                    // report.
                    pdfDefaultItemHeight -= 5;
                    // increment is the x spacing between the first two hour columns, i.e. points
                    // per hour; with 15 points per hour, a time at minute 30 lands (int)(15 * 30 /
                    // 60) = 7 points into its column.
                    int increment = Position_List[1] - Position_List[0];
                    // Bars and hour grid lines are both moved left by one column width, so they
                    // stay aligned with each other.
                    int columnShift = increment; //fixes a position problem

                    /**
                     * for each day, the data is being printed
                     * **/
                    pointy = pointy - pdfDefaultItemHeight;
                    // Rows run backward from endingDate until the dates run out or pointy falls to
                    // two row heights above the page bottom; endingDate, index and count persist,
                    // so the remaining dates continue on the next table page.
                    while (endingDate > startingDate && pointy > pdfDefaultItemHeight * 2)
                    {
                        pdfBorder.bottom = false;
                        pdfBorder.top = false;
                        pdfBorder.left = true;
                        pdfBorder.right = true;
                        pdfBorder.color = Color.Black;
                        int my_ahi_count = 0;
                        Color currentbgcolor;
                        // Rows with an odd itemCounter get a light gray fill, so rows alternate.
                        if (itemCounter % 2 == 1)
                        {
                            currentbgcolor = Color.LightGray;
                        }
                        else
                        {
                            currentbgcolor = Color.Transparent;
                        }
                        // A row close to the page bottom gets a bottom border that closes the
                        // table on this page.
                        if (pointy < pdfDefaultItemHeight*3)
                        {
                            pdfBorder.bottom = true;
                        }
                        
                        // A row holds data only when the next unused recorded day has the same
                        // calendar date as endingDate; short-date strings ignore time of day, and
                        // index >= 0 stops the lookup once every recorded day is used.
                        if (index >= 0 && allDaysList[index].day.ToShortDateString() == endingDate.ToShortDateString())
                        {
                            pointx = (int)doc.marginLeft;
                                
                            addItemToPDFWithBackground(cb, endingDate.ToString("d"), ref pointx, ref pointy,currentbgcolor, pdfBorder);
                            pointy = pointy + pdfDefaultItemHeight;

                            // The night's AHI count adds apnea and hypopnea events over all its
                            // sessions.
                            for (int i = 0; i < allDaysList[index].sessionList.Count; i++)
                            {
                                my_ahi_count += allDaysList[index].sessionList[i].totalApneaEvents + allDaysList[index].sessionList[i].totalHypopneaEvents;
                            }
                            float ahiPerHour = 0;
                            if (my_ahi_count != 0)
                            {
                                // Events per hour from total time in whole minutes: 12 events in
                                // 6:00 give 12 / 360 * 60 = 2.00; with no events the division is
                                // skipped and the value stays 0.
                                ahiPerHour = (float)my_ahi_count / (float)(allDaysList[index].totalTime.Hours * 60 + allDaysList[index].totalTime.Minutes) * 60;
                            }
                            
                            pointx = (int)doc.marginLeft;
                            // Time used is shown as hours and two-digit minutes, e.g. 7:05.
                            pointx = Position_List[ET_PRESSURE_CHANGE_APNEA_HYPOPNEA];
                            pdfBorder.color = Color.Transparent;
                            pdfBorder.left = false;
                            pdfBorder.right = false;
                            addItemToPDFWithBackground(cb,allDaysList[index].totalTime.Hours.ToString("0") + ":" + allDaysList[index].totalTime.Minutes.ToString("00"), ref pointx, ref pointy,Color.Transparent, pdfBorder);
                            pointy += pdfDefaultItemHeight;
                            pointx = Position_List[ET_PRESSURE_CHANGE_SNORING];
                            addItemToPDFWithBackground(cb,ahiPerHour.ToString("##0.00"), ref pointx, ref pointy, Color.Transparent, pdfBorder);
                            pointy += pdfDefaultItemHeight;
                            snoreIndexList.Clear();
                            flowLimitationList.Clear();
                            minPressureUsedList.Clear();
                            maxPressureUsedList.Clear();
                            bs.InitializeSampleList();
                            leakList.Clear();

                            /*
                             *  for each session in a night... normally there is only one session
                             */
                            for (int j = 0; j < allDaysList[index].sessionList.Count; j++)
                            {
                                /*
                                 *  for the session startime and endtime, the green line graph is printed
                                 */
                                int sessionStartTime = (allDaysList[index].sessionList[j].startTime.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
                                // Session start and end become an hour column, counted from
                                // startOfDay and wrapped by the column count, plus a minute offset
                                // scaled by increment.
                                int sessionStartMinutes = (int)((float)(increment) * ((float)allDaysList[index].sessionList[j].startTime.Minute / 60));

                                int sessionEndTime = (allDaysList[index].sessionList[j].endTime.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
                                int sessionEndMinutes = (int)((float)(increment) * ((float)allDaysList[index].sessionList[j].endTime.Minute / 60));

                                /* drawing the green line*/
                                drawLineFromTo(cb, pdfDefaultItemHeight - 4, Position_List[sessionStartTime] + sessionStartMinutes - columnShift, pointy, Position_List[sessionEndTime] + sessionEndMinutes - columnShift, pointy, Color.Green);
                                DateTime rampStartTime = new DateTime(); // to record last Time
                                int rampStartX = 0;
                                int rampStartMinutes = 0;
                                // findLastStartingPoint holds the index of the event that opened
                                // the current pressure period, or -1 when none is open; each
                                // closed period passes a pressure value and its length in whole
                                // minutes to bs.
                                int findLastStartingPoint = -1;
                                for (int h = 0; h < allDaysList[index].sessionList[j].eventList.Count; h++)
                                {
                                    // Events are handled in list order, so the pressure periods
                                    // rely on the events being in time order.
                                    int eventType = allDaysList[index].sessionList[j].eventList[h].eventType;
                                    switch (eventType)
                                    {
                                        case ET_START_THERAPY:
                                            {
                                                // A therapy start opens a pressure period without
                                                // adding a sample.
                                                findLastStartingPoint = h;
                                                break;
                                            }
                                        case ET_END_THERAPY:
                                            {
                                                if (findLastStartingPoint != -1)
                                                {
                                                    // At therapy end the opening event's value is added
                                                    // for the elapsed minutes, unless that is zero or
                                                    // negative; an open period at minute 0 with value 80
                                                    // ending at minute 90 adds 80 for 90 minutes.
                                                    double calc = (allDaysList[index].sessionList[j].eventList[h].time - allDaysList[index].sessionList[j].eventList[findLastStartingPoint].time ).TotalMinutes;
                                                    if (calc > 0)
                                                    {
                                                        bs.AddSampleOverPeriod((int)allDaysList[index].sessionList[j].eventList[findLastStartingPoint].ByteFive, (int)calc);
                                                    }
                                                }
                                                findLastStartingPoint = -1;
                                                break;
                                            }
                                        case ET_RAMP_START: //start of ramp
                                            {
                                                rampStartTime = allDaysList[index].sessionList[j].eventList[h].time;
                                                // The ramp's hour column is wrapped twice so it
                                                // stays in range even when the hour is earlier than
                                                // startOfDay.
                                                rampStartX = ((allDaysList[index].sessionList[j].eventList[h].time.Hour - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA;
                                                rampStartMinutes = (int)((float)(increment) * ((float)allDaysList[index].sessionList[j].eventList[h].time.Minute / 60));
                                                break;
                                            }
                                        case ET_RAMP_END: //draw purple line for ramp
                                            {
                                                // Ramp length in points is its duration scaled by
                                                // increment; a 20-minute ramp at 15 points per hour
                                                // gives 5 points, drawn in purple from the ramp
                                                // start x.
                                                int pos = (int)((float)(increment) * ((float)(allDaysList[index].sessionList[j].eventList[h].time - rampStartTime).TotalMinutes / 60));
                                                drawLineFromTo(cb, pdfDefaultItemHeight - 4, Position_List[rampStartX] + rampStartMinutes - columnShift, pointy, Position_List[rampStartX] + rampStartMinutes + pos - columnShift, pointy, Color.Purple);
                                                break;
                                            }
                                        case ET_APNEA_SECONDS: //draw red segment for an AHI event
                                            {
                                                // Each apnea event becomes a short red segment,
                                                // increment divided by this constant with integer
                                                // division, starting at the event's minute.
                                                int segment = increment / ET_PRESS_AVERAGE;
                                                int apneaX = (allDaysList[index].sessionList[j].eventList[h].time.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
                                                int apneaMin = (int)((float)(increment) * ((float)allDaysList[index].sessionList[j].eventList[h].time.Minute / 60));
                                                drawLineFromTo(cb, pdfDefaultItemHeight - 4, Position_List[apneaX] + apneaMin - columnShift, pointy, Position_List[apneaX] + apneaMin + segment - columnShift, pointy, Color.Red);
                                                break;
                                            }
                                        case ET_SNORING_PCT:
                                            {
                                                // Snore, flow limitation, pressure-used and leak
                                                // events each add their ByteFive value to that
                                                // night's list.
                                                snoreIndexList.Add(allDaysList[index].sessionList[j].eventList[h].ByteFive);
                                                break;
                                            }
                                        case ET_FLOW_LIM_PCT:
                                            {
                                                flowLimitationList.Add(allDaysList[index].sessionList[j].eventList[h].ByteFive);
                                                break;
                                            }
                                        case ET_MIN_PRESS_USED:
                                            {
                                                minPressureUsedList.Add(allDaysList[index].sessionList[j].eventList[h].ByteFive);
                                                break;
                                            }
                                        case ET_MAX_PRESS_USED:
                                            {
                                                maxPressureUsedList.Add(allDaysList[index].sessionList[j].eventList[h].ByteFive);
                                                break;
                                            }
                                        case ET_PRESS_AVERAGE:
                                            {
                                                // An average-pressure event adds its own value for
                                                // the minutes since the previous marker, then
                                                // becomes the new marker.
                                                if (findLastStartingPoint != -1)
                                                {
                                                    double calc = (allDaysList[index].sessionList[j].eventList[h].time - allDaysList[index].sessionList[j].eventList[findLastStartingPoint].time).TotalMinutes;
                                                    bs.AddSampleOverPeriod((int)allDaysList[index].sessionList[j].eventList[h].ByteFive, (int)calc);
                                                }
                                                findLastStartingPoint = h;
                                                break;
                                            }
                                        case ET_LEAK_AVERAGE:
                                            {
                                                leakList.Add(allDaysList[index].sessionList[j].eventList[h].ByteFive);
                                                break;
                                            }
                                        case ET_PRESS_CHANGE_DECREASE:
                                        case ET_PRESSURE_CHANGE_APNEA:
                                        case ET_PRESSURE_CHANGE_HYPOPNEA:
                                        case ET_PRESSURE_CHANGE_APNEA_HYPOPNEA:
                                        case ET_PRESSURE_CHANGE_SNORING:
                                        case ET_PRESSURE_CHANGE_FLOW_LIMITATION:
                                            {
                                                // A pressure-change event closes the previous period
                                                // with the previous marker's value, so each value
                                                // counts until the next change, then opens a new
                                                // period here.
                                                if (findLastStartingPoint != -1)
                                                {
                                                    double calc = (allDaysList[index].sessionList[j].eventList[h].time - allDaysList[index].sessionList[j].eventList[findLastStartingPoint].time).TotalMinutes;
                                                    bs.AddSampleOverPeriod((int)allDaysList[index].sessionList[j].eventList[findLastStartingPoint].ByteFive, (int)calc);
                                                }
                                                findLastStartingPoint = h;
                                                break;
                                            }
                                       default:
                                            {
                                                break;
                                            }
                                    }
                                }

                            }//end for j < allDaysList[index].sessionList.Count

                            // temp_pointy lets each value cell be drawn on this row's y without
                            // moving pointy; it is reset before each cell because the helper moves
                            // it.
                            int temp_pointy = pointy; //remember the start

                            if (bGenerateEuropeanReport)
                            {
                                if (snoreIndexList.Count > 0)
                                {
                                    pointx = Position_List[ET_PRESSURE_CHANGE_FLOW_LIMITATION];
                                    // Nightly snore index and flow limitation are averages of the
                                    // collected values, shown as whole numbers with a leading
                                    // space.
                                    String total = AverageAList(snoreIndexList).ToString(" 0");
                                    addItemToPDFWithBackground(cb,total, ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);
                                }
                                if (flowLimitationList.Count > 0)
                                {
                                    pointx = Position_List[28];
                                    temp_pointy = pointy;
                                    string total = AverageAList(flowLimitationList).ToString(" 0");
                                    addItemToPDFWithBackground(cb,total , ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);
                                }
                            }
                            // Dividing by 10.0 and formatting with one decimal turns a minimum
                            // sample of 95 into " 9.5"; maximum and average use the same scaling.
                            if (bs.TheSampleList.Count > 0)
                            {
                                pointx = Position_List[29];
                                temp_pointy = pointy;
                                String total = (bs.MinimumOfSamples() / 10.0).ToString(" 0.0");
                                addItemToPDFWithBackground(cb, total, ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);

                                pointx = Position_List[30];
                                temp_pointy = pointy;
                                total = (bs.MaximumOfSamples() / 10.0).ToString(" 0.0");
                                addItemToPDFWithBackground(cb, total, ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);
                            }
                            if (bs.TheSampleList.Count > 0)
                            {
                                pointx = Position_List[31];
                                temp_pointy = pointy;
                                String total = (bs.MeanofSamples() / 10.0).ToString(" 0.0");
                                addItemToPDFWithBackground(cb, total, ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);
                            }
                            if (leakList.Count > 0)
                            {
                                pointx = Position_List[32];
                                temp_pointy = pointy;
                                // Nightly 95th percentile of the leak values, shown with one
                                // decimal.
                                String total = (Percentile95InAList(leakList)).ToString("0.0");
                                addItemToPDFWithBackground(cb, total, ref pointx, ref temp_pointy, Color.Transparent, pdfBorder);
                            }

                            // A data row counts as one date, moves down one row and consumes one
                            // recorded day.
                            count++;
                            pointy = pointy - pdfDefaultItemHeight; //move down a row
                            index--;
                        }//end if

                        else
                        {
                            // For a chosen range, a date without data is printed with empty cells;
                            // for the all-data range nothing is drawn and pointy stays put, but
                            // the date still counts toward count.
                            if (dr.DateRangeType != classDateRange.DateRangeSelect.AllData)//select usage date range
                            {
                                pointx = (int)doc.marginLeft;
                                addItemToPDFWithBackground(cb,endingDate.ToString("d"), ref pointx, ref pointy,currentbgcolor, pdfBorder);
                            }
                            count++;
                        }
                        // itemCounter advances for every stepped date, so the striping follows
                        // dates, and the date then moves back one day.
                        itemCounter += 1;
                        endingDate = endingDate.AddDays(-1);
                    }//end while endingDate> startingDate

                    // Grid lines are drawn after the rows so they run from the heading row to just
                    // below this page's last row; hour-column lines use the same left shift as the
                    // bars.
                    int lineXOffset = -15;
                    for (int ii = 0; ii < Position_List.Count; ii++)
                    {
                        if (ii < ET_PRESSURE_CHANGE_HYPOPNEA)
                        {
                            lineXOffset = -columnShift;
                        }
                        else
                        {
                            lineXOffset = 0;
                        }
                        drawLineFromTo(cb, 0.5f, Position_List[ii] + lineXOffset, pointy + pdfDefaultItemHeight / 2, Position_List[ii] + lineXOffset, firstDayColumn, Color.Black); //x1,y1,x2,y2
                    }
                    addBorder(doc);
                    // Each table page ends with a new page, so the graph section starts on a fresh
                    // page.
                    doc.newPage();
                }


                /* 
                 *  the graphs are printed here
                 * */

                pointy = heightOfPage - (int)doc.marginBottom - fontSize;
                // Graph section: nights are taken newest first and the progress bar is rescaled to
                // 100 over the number of recorded days.
                pointx = (int)doc.marginLeft;
                percentPerCount = (float)100 / (float)allDaysList.Count;
                loadingdbbar.Value = 0;
                itemCounter = 0;
                int newPageBool = 1;
                for (int i = allDaysList.Count - 1; i >= 0; i--)
                {
                    int progress = (int)((float)itemCounter * percentPerCount);
                    // Progress is capped at 100 before it is assigned to the bar.
                    if (progress <= 100)
                    {
                        loadingdbbar.Value = progress;
                    }
                    else
                    {
                        loadingdbbar.Value = 100;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    System.Windows.Forms.Application.DoEvents();
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    BaseFont bf;
                    if (language == LANGUAGE_CHINESE || language == LANGUAGE_JAPANESE)
                    {
                        String ttfPath = TheProgramPath + strTTFFile;
                        bf = BaseFont.createFont(ttfPath, BaseFont.IDENTITY_H, true);
                    }
                    else
                    {
                        bf = BaseFont.createFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                    }
                    // A new graph page starts once pointy is below a third of the writable height,
                    // the space one graph takes.
                    if (pointy < writableHeight / 3) //the next graph would be exactly at the position of the date or at the page number in the footer
                    {
                        pageCount += 1;
                        newPageBool = 1;
                        pointy = heightOfPage - (int)doc.marginBottom - fontSize;
                        pointx = (int)doc.marginLeft;
                        doc.newPage();
                        addBorder(doc);
                    }
                    // Graphs are rendered scaleSize times larger than their room on the page;
                    // pointy is lowered by the rendered height divided by scaleSize.
                    int graph_width = (writableWidth - (int)doc.marginRight) * scaleSize;
                    int graph_height = scaleSize * (writableHeight / 3);
                    if (allDaysList[i].sessionList.Count > 0)
                    {
                        // The page header is written once per graph page, before its first graph;
                        // newPageBool is set again at every page break.
                        if (newPageBool == 1)//first part of the daily graphs - printout of the header for the following graphs 
                        {
                            // Fixed header position near the top of the 720-point page.
                            int pageHeaderY = 710;
                            int pageHeaderX = ET_MIN_LEAK_LPM;
                            cb.setFontAndSize(bf, fontSize);
                            cb.beginText();
                            String headerText = patientSerialNumber + "                    " + strSoftwareVersion + "                    " + strPage + pageCount ;
                            cb.showTextAligned(PdfContentByte.ALIGN_LEFT, headerText, pageHeaderX, pageHeaderY, 0); //for the page nr
                            cb.endText();
                            newPageBool = 0;
                        }
                        // createDailyGraphs builds the chart control for day i; when it returns
                        // null nothing is placed and pointy does not move.
                        ZedGraphControl my_custom_graph = createDailyGraphs(allDaysList, graph_width, graph_height,i,ref pageCount);
                        if (my_custom_graph != null)
                        {
                            MemoryStream my_memory = new MemoryStream();
                            pointy -= my_custom_graph.Size.Height / scaleSize;
                            // The chart is copied to an image, saved as PNG into memory and placed
                            // at pointx, pointy after pointy was lowered by the graph's page
                            // height.
                            using (System.Drawing.Image my_image = my_custom_graph.GetImage()) my_image.Save(my_memory, ImageFormat.Png);
                            addPNGToPDF(doc, my_memory.ToArray(), pointx, pointy);
                            pointy -= pdfDefaultItemHeight;
                            my_custom_graph.Dispose();
                        }
                        itemCounter += 1;

                    }
                }
                
                // Closing the document writes the remaining content and completes the file before
                // the success message is shown.
                doc.close();
                loadingdbbar.Visible = false;
                loadingdbbar.Value = 0;

                //Show success message
                ObneriaMessageBox MB2 = new ObneriaMessageBox(successSaveReport, "", "", "", strOKString);
                MB2.ShowDialog();
            }//end if result == DailogResult.OK
            // The cursor is reset both after a saved report and after a cancelled dialog.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
