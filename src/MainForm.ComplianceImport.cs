/*
 * Imports compliance files into the database and computes therapy compliance statistics from their
 * bytes. checkForNewComplianceFiles and the OnChanged watcher handler both pass files to
 * importFile, which renames each file to ".imported" when it finishes. importFile reads
 * prescription values from the fileData field at offsets counted back from the end of the data,
 * and it reads them only after calling insertDBData. setupStructures builds session and day lists
 * from raw bytes and totals usage and event counters over startDate..endDate.
 * clearReportDetailAndSummary resets those shared counters and replaces the report panels with
 * blank ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GalnoVio;
using ZedGraph;
using System.Drawing;
using System.IO.Ports;
using System.IO;
using System.Drawing.Printing;

namespace NorraLix
{
  public partial class MainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Resets every compliance counter and swaps each of three report panels for an empty white
    /// panel at the same place. The new panel keeps the old name, so a later findPanel call with
    /// that name finds it.
    /// </summary>
    public void clearReportDetailAndSummary()
    {
      startOfDay = 0;
      totalHoursInTherapy = 0;
      totalMinutesInTherapy = 0;
      // setupStructures sets both lists to null for short input, and Clear would then throw; the
      // empty catch lets the reset go on in that case.
      try
      {
        allDaysList.Clear();
        allSessionsList.Clear();
      }
      catch (Exception) 
      {

      }

      totalDaysNotUsed = 0;
      totalDaysWithAtLeast4Hours = 0;
      totalDaysWith4to6Hours = 0;
      totalDaysWith6to8Hours = 0;
      totalDaysWith8orMoreHours = 0;
      rampTime = 0;
      rampStartingPressure = 0;
      serialNumberGlobal = "";

      therapyPressure = 0;

      percentCompliant = 0;

      itotalApneaEvents = 0;
      iTotalTimeInApneaSeconds = 0;
      iTotalHypopneaEvents = 0;
      iTotalTimeInHypopneaSeconds = 0;

      // Disposing a WinForms control also removes it from its parent's Controls, so the
      // placeholder added below takes its place instead of sitting beside it.
      var reportPanel = findPanel("reportDetailPanel", patientReportDetailPage);
      if (reportPanel != null)
      {
        Panel dummy = new Panel();
        dummy.AutoSize = true;
        dummy.BackColor = System.Drawing.Color.White;
        dummy.Location = new System.Drawing.Point(reportPanel.Location.X, reportPanel.Location.Y);
        dummy.Name = "reportDetailPanel";
        dummy.Size = new System.Drawing.Size(508, 20);
        dummy.TabIndex = 101;
        reportPanel.Dispose();

        patientReportDetailPage.Controls.Add(dummy);
      }


      reportPanel = findPanel("reportLeakandAHIPanel", patientReportDetailPage);
      if (reportPanel != null)
      {
        Panel dummy = new Panel();
        dummy.AutoSize = true;
        dummy.BackColor = System.Drawing.Color.White;
        dummy.Location = new System.Drawing.Point(reportPanel.Location.X, reportPanel.Location.Y);
        dummy.Name = "reportLeakandAHIPanel";
        dummy.Size = new System.Drawing.Size(508, 20);
        dummy.TabIndex = 101;

        // The grandchildren of the leak/AHI panel are disposed one by one before the panel itself
        // is disposed.
        foreach (Control control in reportPanel.Controls)
        {
          foreach (Control child in control.Controls)
          {
            child.Dispose();
          }
        }
        reportPanel.Dispose();
        patientReportDetailPage.Controls.Add(dummy);


      }

      reportPanel = findPanel("reportSummaryPanel", patientReportSummaryPage);
      if (reportPanel != null)
      {
        Panel dummy = new Panel();
        dummy.AutoSize = true;
        dummy.AutoScroll = false;
        dummy.BackColor = System.Drawing.Color.White;
        dummy.Location = new System.Drawing.Point(reportSummaryPanel.Location.X, reportSummaryPanel.Location.Y);
        dummy.Name = "reportSummaryPanel";
        dummy.Size = new System.Drawing.Size(508, 20);
        dummy.Size = new System.Drawing.Size(400, 20);
        dummy.TabIndex = 101;
        reportPanel.Dispose();

        patientReportSummaryPage.Controls.Add(dummy);
      }
    }

    // this will take a byte array, and will read the data into memory.
    public void setupStructures(Byte[] fileData)
    {
      // If the data is null or shorter than 50 bytes, both lists become null and the method
      // returns before any counter is reset, so earlier totals stay as they were.
      if (fileData == null || fileData.Length < 50)
      {
        allSessionsList = null;
        allDaysList = null;
        return;
      }
      allSessionsList = makeSessionListFromData(fileData, true);
      allDaysList = makeAllDaysListFromData(allSessionsList, true);
      returnAll("cpaps.serialnumber", "DESC");

      // These three settings are hour thresholds for the usage buckets below; the comparisons
      // treat them as low < middle < high.
      iHoursCompliantLow = GalnoVio.Properties.Settings.Default.iComplianceHoursLow;
      iHoursCompliantMiddle = GalnoVio.Properties.Settings.Default.iCiomplianceHourMid;
      iHoursCompliantHigh = GalnoVio.Properties.Settings.Default.iComplianceHourHigh;

      totalDaysNotUsed = 0;
      totalDaysWithAtLeast4Hours = 0;
      totalDaysWith4to6Hours = 0;
      totalDaysWith6to8Hours = 0;
      totalDaysWith8orMoreHours = 0;
      totalHoursInTherapy = 0;
      totalMinutesInTherapy = 0;


      itotalApneaEvents = 0;
      iTotalHypopneaEvents = 0;
      iTotalTimeInApneaSeconds = 0;
      iTotalTimeInHypopneaSeconds = 0;

      LeakManagerRep.InitializeSampleList();
      FlowLimBreathingManagerRep.InitializeSampleList();
      SnoreIndexManagerRep.InitializeSampleList();
      HoursperNightManagerRep.InitializeSampleList();
      AvgPressureManagerRep.InitializeSampleList();

      // The loop walks the days from last to first and counts only days whose date is within
      // startDate..endDate, bounds included.
      for (int i = allDaysList.Count - 1; i >= 0; i--)
      {
        if (allDaysList[i].day >= startDate && allDaysList[i].day <= endDate)
        {
          // TimeSpan.Hours and Minutes are components of the time, not totals, so hours and
          // minutes are summed separately and carried below.
          totalHoursInTherapy += allDaysList[i].totalTime.Hours;
          totalMinutesInTherapy += allDaysList[i].totalTime.Minutes;

          // The sample is the fractional hours of the night; for example 7 h 30 min gives 7 +
          // 30/60 = 7.5.
          HoursperNightManager.AddSample(allDaysList[i].totalTime.Hours + ((double)allDaysList[i].totalTime.Minutes) / 60d);

          // A day counts as unused when both its hours and minutes are zero, so a day with under a
          // minute of use also counts.
          if (allDaysList[i].totalTime.Hours == 0 && allDaysList[i].totalTime.Minutes == 0)
          {
            totalDaysNotUsed++;
          }
          // This count uses whole hours, so 3 h 59 min does not reach a low threshold of 4.
          if (allDaysList[i].totalTime.Hours >= iHoursCompliantLow)
          {
            totalDaysWithAtLeast4Hours++;
          }

          // With thresholds 4, 6 and 8: 6 h 00 gives 360 minutes, which is not more than 360, so
          // the day lands in the first bucket. 6 h 30 gives 390, which goes past the first test
          // and lands in the second. 8 h 01 lands in the third. Each day lands in at most one
          // bucket.
          if (allDaysList[i].totalTime.Hours >= iHoursCompliantLow && allDaysList[i].totalTime.TotalMinutes <= iHoursCompliantMiddle * 60)
          {
            totalDaysWith4to6Hours++;
          }
          else if (allDaysList[i].totalTime.Hours >= iHoursCompliantMiddle && allDaysList[i].totalTime.TotalMinutes <= iHoursCompliantHigh * 60)
          {
            totalDaysWith6to8Hours++;
          }
          else if (allDaysList[i].totalTime.Hours >= iHoursCompliantHigh)
          {
            totalDaysWith8orMoreHours++;
          }
          // One carry per day is enough: the running minutes are below 60 before a day's Minutes
          // (0..59) are added. For example, 50 + 25 = 75 becomes one more hour and 15 minutes.
          if (totalMinutesInTherapy >= 60)
          {
            totalHoursInTherapy++;
            totalMinutesInTherapy -= 60;
          }
          // Apnea and hypopnea counts and seconds are summed over every session of each in-range
          // day.
          for (int j = 0; j < allDaysList[i].sessionList.Count; j++)
          {
            itotalApneaEvents += allDaysList[i].sessionList[j].totalApneaEvents;
            iTotalHypopneaEvents += allDaysList[i].sessionList[j].totalHypopneaEvents;
            iTotalTimeInApneaSeconds += allDaysList[i].sessionList[j].totalTimeInApnea;
            iTotalTimeInHypopneaSeconds += allDaysList[i].sessionList[j].totalTimeInHypopnea;
          }
        }
      }

      // The divisor is the number of days in the whole list, while the numerator counts only
      // in-range days. For example, 20 qualifying days out of 30 gives (int)66.67 = 66.
      float totalDays = allDaysList.Count;

      percentCompliant = totalDays > 0 ? (int)(((float)totalDaysWithAtLeast4Hours / totalDays) * 100) : 0;



      // The first and last list entries are printed as the date range, so this summary is skipped
      // when the list is empty.
      if (allDaysList.Count > 0)
      {
        Console.WriteLine("Date Range: " + allDaysList[0].day.ToShortDateString() + " to " + allDaysList[allDaysList.Count - 1].day.ToShortDateString());
        Console.WriteLine("Total Days of Therapy: " + totalDays);
        Console.WriteLine("Total Time In Therapy: " + totalHoursInTherapy + ":" + totalMinutesInTherapy.ToString("00"));
        int iMinutes = totalHoursInTherapy * 60 + totalMinutesInTherapy;
        Console.WriteLine(iMinutes.ToString("###.##"));
        Console.WriteLine("Fraction leak time " + (this.leakTotalTimeMinutes / ((this.totalHoursInTherapy * 60) + this.totalMinutesInTherapy)).ToString("###.##") + " (" + strLperMin + ")");
        Console.WriteLine("Median Leak: " + LeakManager.MeanofSamples().ToString("###.##") + " (L/Min)");

        Console.WriteLine("Median Leak: " + (this.leakTotalliters / this.leakTotalTimeMinutes).ToString("###.##") + " (L/Min)");
        Console.WriteLine("Average Hours/Night: " + HoursperNightManager.MeanofSamples().ToString("  0.0"));
        Console.WriteLine("Median  Hours/Night: " + HoursperNightManager.MedianofSamples().ToString("  0.0"));
      }
    }


    /// <summary>
    /// Reads the revision from byte 0 and the filled flag from byte 1. It then reads the serial one
    /// character per byte from byte 2 until a zero byte or byte 0x22 (34).
    /// </summary>
    private void getHeaderInformation(Byte[] fileData, int totalEvents)
    {
      // get the rev and filled stats
      int ilocation = 0;
      HeaderRevision = fileData[ilocation++];
      filled = fileData[ilocation++];

      serialNumberGlobal = "";
      while (ilocation < 0x22)
      {
        if(fileData[ilocation]!= 0)
          serialNumberGlobal += (char)fileData[ilocation];
        else
        {
          // Setting the index to 0x22 before break makes both loop exits leave it at 34.
          ilocation=0x22;
          break;
        }
        ilocation++;
      }



      // The pressures and ramp time printed here are field values left by earlier calls; this
      // method does not read them.
      Console.WriteLine("Therapy Pressure: " + (therapyPressure / 10) + " Ramp Starting Pressure: " + (rampStartingPressure / 10) + " Ramp Duration: " + rampTime + " " + strMin);
    }

    /// <summary>
    /// Reads 2-byte prescription values at startingLocForFile plus the named constants, which serve
    /// here as byte offsets. It then copies the cpap values into the general clinician fields.
    /// </summary>
    private void ExtractRXData(int startingLocForFile)
    {
      therapyPressure = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT, 2);
      clinician_cpap_pressuregoal = therapyPressure;
      clinician_cpap_acclimationStartingPressure = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT + ET_PRESSURE_CHANGE_HYPOPNEA, 2);
      clinician_cpap_acclimationDuration = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT + ET_MIN_LEAK_LPM, 2);

      // For Transcend, the min/max goals and the EPR value are not read, so they keep their
      // earlier values and those are copied below. TranscendAuto reads min and max from the file.
      // Any other type uses the single pressure goal for both.
      if (TheTetheredDeviceType() != DeviceType.Transcend)
      {
        if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
        {
          clinician_cpap_pressureGoalMin = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT + ET_PRESS_AVERAGE, 2);
          clinician_cpap_pressureGoalMax = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT + ET_MAX_PRESS_SET, 2);
        }
        else
        {
          clinician_cpap_pressureGoalMin = clinician_cpap_pressuregoal;
          clinician_cpap_pressureGoalMax = clinician_cpap_pressuregoal;
        }
        clinician_cpap_EPR = cvtBytes(this.fileData, startingLocForFile + SHORT_CMD_TIMEOUT + ET_LEAK_AVERAGE, 2);
      }

      clinician_pressuregoal = clinician_cpap_pressuregoal;
      clinician_acclimationDuration = clinician_cpap_acclimationDuration;
      clinician_acclimationStartingPressure = clinician_cpap_acclimationStartingPressure;
      clinician_PressureGoalMin = clinician_cpap_pressureGoalMin;
      clinician_PressureGoalMax = clinician_cpap_pressureGoalMax;
      clinician_EZEX = clinician_cpap_EPR;
    }

    // we move the file to imported when done by adding the imported extension.
    public void importFile(string path)
    {
      // A serial not yet in the database creates a new patient with a fresh GUID. A known serial
      // reuses its id and updates the stored prescription.
      string serialNumber = getSerialNumberFromFile(path);
      string strID;
      string strDateSetup;
      if (!serialNumberInDatabase(serialNumber))
      {
        string newId = System.Guid.NewGuid().ToString("D");
        // The setup date is built as month/day/year with no leading zeros.
        strDateSetup = System.DateTime.Today.Month.ToString() + "/" + System.DateTime.Today.Day.ToString() + "/" + System.DateTime.Today.Year.ToString();

        insertCommand("insert into patient (id) values (@id);", newId, DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, newId.Length, new System.Guid(newId)));

        insertDBData(path, newId, false);
        // get the rx settings from this file.

        int FileStart = fileData.Length - 88;
        if (fileData.Length > 512)
        {
          // cvtBytes with a length of 1 reads a single byte, so each marker byte is compared on
          // its own.
          int byte1 = cvtBytes(this.fileData, (this.fileData.Length - 512), 1);
          int byte2 = cvtBytes(this.fileData, (this.fileData.Length - 511), 1);
          if (byte1 == 0xCD && byte2 == 0xAB)
          {
            FileStart -= 512;
          }
        }

        therapyPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT, 2);
        rampStartingPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_PRESSURE_CHANGE_HYPOPNEA, 2);
        rampTime = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_MIN_LEAK_LPM, 2);

        insertCommand("update cpaps set serialnumber=@tempSerialNumber, datesetup=@datesetup, assigned='true' where id=@id;", newId, DBWrapper.CreateParameter("@tempSerialNumber", SqlDbType.NVarChar, serialNumber.Length, serialNumber),
          DBWrapper.CreateParameter("@datesetup", SqlDbType.NVarChar, strDateSetup.Length, strDateSetup),
          DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, newId.Length, new System.Guid(newId)));

        // This block gives the same result as ExtractRXData(FileStart), reading from the same
        // offsets.
        therapyPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT, 2);
        clinician_cpap_pressuregoal = therapyPressure;
        clinician_cpap_acclimationStartingPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_PRESSURE_CHANGE_HYPOPNEA, 2);
        clinician_cpap_acclimationDuration = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_MIN_LEAK_LPM, 2);

        if (TheTetheredDeviceType() != DeviceType.Transcend)
        {
          if (TheTetheredDeviceType() == DeviceType.TranscendAuto)
          {
            clinician_cpap_pressureGoalMin = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_PRESS_AVERAGE, 2);
            clinician_cpap_pressureGoalMax = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_MAX_PRESS_SET, 2);
          }
          else
          {
            clinician_cpap_pressureGoalMin = clinician_cpap_pressuregoal;
            clinician_cpap_pressureGoalMax = clinician_cpap_pressuregoal;
          }
          clinician_cpap_EPR = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_LEAK_AVERAGE, 2);
        }

        clinician_pressuregoal = clinician_cpap_pressuregoal;
        clinician_acclimationDuration = clinician_cpap_acclimationDuration;
        clinician_acclimationStartingPressure = clinician_cpap_acclimationStartingPressure;
        clinician_PressureGoalMin = clinician_cpap_pressureGoalMin;
        clinician_PressureGoalMax = clinician_cpap_pressureGoalMax;
        clinician_EZEX = clinician_cpap_EPR;

        InsertRXData(newId);
      }
      else
      {
        strID = getIDfromSerialNumber(serialNumber);
        insertDBData(path, strID, true);

        // insert the rx (prescription settings). 
        int FileStart = fileData.Length - 88;
        // This is the same end-of-file marker test as in the new-serial branch, written as one
        // condition.
        if (fileData.Length > 512 && cvtBytes(fileData, fileData.Length - 512, 1) == 0xCD && cvtBytes(fileData, fileData.Length - 511, 1) == 0xAB)
        {
          FileStart -= 512;
        }

        therapyPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT, 2);
        rampStartingPressure = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_PRESSURE_CHANGE_HYPOPNEA, 2);
        rampTime = cvtBytes(fileData, FileStart + SHORT_CMD_TIMEOUT + ET_MIN_LEAK_LPM, 2);
        // Pressures are stored divided by 10, and all three values are sent as NVarChar strings.
        string strPressure = (therapyPressure / 10).ToString();
        string strRampPressure = (rampStartingPressure / 10).ToString();
        string strRampTime = rampTime.ToString();
        insertCommand("update prescriptionsettings set pressure=@pressure, ramppressure=@ramppressure, ramptime=@ramptime where id=@id;", strID,
          DBWrapper.CreateParameter("@pressure", SqlDbType.NVarChar, strPressure.Length, strPressure),
          DBWrapper.CreateParameter("@ramppressure", SqlDbType.NVarChar, strRampPressure.Length, strRampPressure),
          DBWrapper.CreateParameter("@ramptime", SqlDbType.NVarChar, strRampTime.Length, strRampTime),
          DBWrapper.CreateParameter("@id", SqlDbType.NVarChar, strID == null ? 0 : strID.Length, (object)strID ?? DBNull.Value));
      }
      // Removing the text from the last '.' onward replaces the extension, so "x.compliance"
      // becomes "x.imported". A path with no '.' makes Remove throw. File.Move throws when the
      // target exists, so an old ".imported" file is deleted first. After the move the file no
      // longer matches the "*.compliance" scan.
      if (System.IO.File.Exists(path.Remove(path.LastIndexOf(".")) + ".imported"))
      {
        System.IO.File.Delete(path.Remove(path.LastIndexOf(".")) + ".imported");
      }
      System.IO.File.Move(path, path.Remove(path.LastIndexOf(".")) + ".imported");
    }

    /// <summary>
    /// Polls every 500 ms until the file is gone or can be opened exclusively. Import errors are
    /// only written to the console, so the watcher callback does not throw.
    /// </summary>
    private void OnChanged(object source, FileSystemEventArgs e)
    {
      while (File.Exists(e.FullPath) && IsFileLocked(new FileInfo(e.FullPath)))
      {
        System.Threading.Thread.Sleep(500);
      }
      if (e.FullPath.Contains(".compliance"))
      {
        try
        {
          importFile(e.FullPath);
        }
        catch (Exception ex)
        {
          Console.WriteLine(ex.ToString());
        }
      }
    }

    /// <summary>
    /// Tries to open the file for read/write with no sharing. Any IOException, including a missing
    /// file, reports it as locked. Other exception types are not caught and reach the caller.
    /// </summary>
    protected virtual bool IsFileLocked(FileInfo file)
    {
      FileStream stream = null;

      try
      {
        stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
      }
      catch (IOException)
      {
        //the file is unavailable because it is:
        //still being written to
        //or being processed by another thread
        //or does not exist (has already been processed)
        return true;
      }
      finally
      {
        // The stream is closed in finally, so a successful probe does not leave the file held
        // open.
        if (stream != null)
          stream.Close();
      }

      //file is not locked
      return false;
    }

    /// <summary>
    /// Imports every "*.compliance" file in the folder, or creates the folder when it is missing.
    /// Nothing here catches import errors, so one failing file stops the loop.
    /// </summary>
    private void checkForNewComplianceFiles()
    {
      if (System.IO.Directory.Exists(strComplianceFolder))
      {
        string[] fileNames = System.IO.Directory.GetFiles(strComplianceFolder, "*.compliance");
        foreach (string fileName in fileNames)
        {
          importFile(fileName);
        }
      }
      else
      {
        System.IO.Directory.CreateDirectory(strComplianceFolder);
      }
    }
  }
}
