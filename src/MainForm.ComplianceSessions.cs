/*
 * Turns a device's binary compliance record into therapy sessions, then into therapy days and
 * compliance percentages, and merges a fresh download with the copy kept in the reports table.
 * makeSessionListFromData unrolls the 5-byte records and groups them into sessions. While doing so
 * it feeds the shared leak, pressure, flow limitation and snore managers. makeAllDaysListFromData
 * picks a start-of-day hour with determineStartOfDayAndNumberOfSplits, cuts sessions that cross
 * that hour with splitTherapySession, and buckets the pieces into days. The startOfDay field is
 * written by determineStartOfDayAndNumberOfSplits and read by the splitting and bucketing code, so
 * it must be computed first; getPercentComplianceFromFile runs the whole chain in that order.
 */
using System;
using System.Collections.Generic;
using GalnoVio;

namespace NorraLix
{
    // ==================================
    // Main Status and Control Window 
    // ==================================
    public partial class MainForm : System.Windows.Forms.Form
    {

        //-------------------------------------------------------------------------
        // Takes in a binary compliance file and returns the list of therapy sessions it holds.
        // While the events are parsed, leak, pressure, flow limitation and snore samples
        // are collected into the statistics managers.
        public List<therapySession> makeSessionListFromData(byte[] fileData, bool areWeAReport)
        {
            // prev holds the time at which the current pressure value took effect; every pressure
            // interval is measured from it.
            DateTime prev = new DateTime();

            //-----
            //leak over time
            // save the max leak and min per compliance record

            LeakManager.InitializeSampleList();
            // The managers are shared state, so their sample lists are re-initialised on every
            // call, before any sample from this file is added.
            FlowLimBreathingManager.InitializeSampleList();
            SnoreIndexManager.InitializeSampleList();
            HoursperNightManager.InitializeSampleList();
            AvgPressureManager.InitializeSampleList();

            // Report fields are filled only when a patient detail id is set; an empty id skips
            // both lookups.
            if (currentPatientDetailID != "")
            {
                //prepopulate the report fields

                this.populateCurrentCPAPSFields(currentPatientDetailID);
                this.populateCurrentRXSettingsFields(currentPatientDetailID);
            }

            int tempCode = cvtBytes(fileData, 44, 2);

            bool firstEventOutOfOrder = false;
            // These lists bracket runs of records whose time cannot be read.
            // missingPacketEventsEnd gets tempTime when a run begins, and missingPacketEventsStart
            // gets the first accepted time after it. firstEventOutOfOrder is true while a run is
            // open.
            List<DateTime> missingPacketEventsStart = new List<DateTime>();
            List<DateTime> missingPacketEventsEnd = new List<DateTime>();

            int missingPacketEventsTotalCount = 0;

            // The leak totals live in fields and are reset here, so they cover only this file.
            leakTotalTimeMinutes = 0.0;
            leakTotalliters = 0.0;
            List<therapySession> allSessionsList = new List<therapySession>();

            //Report the timezone offset
            System.TimeSpan TZOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            // Local offset from UTC in whole minutes, added to each accepted event time. For
            // UTC-05:30, Hours is -5 and Minutes is -30, giving -30 + -5*60 = -330.
            int minutesToAdd = TZOffset.Minutes + TZOffset.Hours * 60;

            //Parse whole compliance data file in bytes.
            //We need to be mindful of file wrap.

            int tempTotalComplEvents = cvtBytes(fileData, 40, 2);  //SAMPCNT
            List<byte> tempCompliance = new List<byte>();
            // SHORT_CMD_TIMEOUT is used here as the offset of the first record, and stays the
            // start point for a file that has not wrapped.
            int endPointOfOldFile = SHORT_CMD_TIMEOUT;
            // For a wrapped file, the records are copied from SAMPEND to the end of the record
            // area and then from the start of the area up to SAMPEND, so the ring is laid out in
            // that order in tempCompliance.
            if (fileData[1] != 0)   //Check to see if the file has wrapped.  If it has wrapped, the end is off "filesize" relative to where it was when it wrapped the first time
            {
                endPointOfOldFile = cvtBytes(fileData, 42, 2);  //SAMPEND
            }
            getHeaderInformation(fileData, tempTotalComplEvents);

            // Only whole 5-byte records are copied: k + 4 < Length stops before a partial record
            // at the end of the array. With 3 records and the area starting at offset H, the
            // records at H, H+5 and H+10 are taken.
            for (int k = endPointOfOldFile; k < tempTotalComplEvents * 5 + SHORT_CMD_TIMEOUT && k + 4 < fileData.Length; k += 5)  //run from SAMPEND to SAMPEND minus 1?
            {
                tempCompliance.Add(fileData[k]);
                tempCompliance.Add(fileData[k + 1]);
                tempCompliance.Add(fileData[k + 2]);
                tempCompliance.Add(fileData[k + 3]);
                tempCompliance.Add(fileData[k + 4]);
            }
            // Second leg of a wrapped read: the records that lie before SAMPEND are appended after
            // the later part of the area.
            if (endPointOfOldFile != SHORT_CMD_TIMEOUT)
            {
                for (int k = SHORT_CMD_TIMEOUT; k < endPointOfOldFile && k + 4 < fileData.Length; k += 5)
                {
                    tempCompliance.Add(fileData[k]);
                    tempCompliance.Add(fileData[k + 1]);
                    tempCompliance.Add(fileData[k + 2]);
                    tempCompliance.Add(fileData[k + 3]);
                    tempCompliance.Add(fileData[k + 4]);
                }
            }
            allSessionsList = new List<therapySession>();

            List<int> allEventsList = new List<int>();

            //
            //Min Max Avg Pressure
            //
            uint tempPressureScratchpad = 0;
            DateTime starting;
            DateTime ending;

            classDateRange dateRange = new classDateRange();

            // Report runs use the report range through the end of its last day; other runs take
            // everything from 1900 through the end of today. Both bounds are compared with device
            // times before the timezone shift is applied.
            if (areWeAReport)
            {
                starting = dateRange.ReportStartingDate;
                ending = dateRange.ReportEndingDate.AddHours(24);
            }
            else
            {
                starting = new DateTime(1900, 01, 01);
                ending = DateTime.Today.AddHours(24);

            }

            // Any exception while parsing, such as indexing into a record cut short, lands in the
            // catch below. Sessions already added are returned and the session in progress is
            // dropped.
            try
            {
                DateTime tempTime = new DateTime();


                // Each pass of the outer loop builds one session and needs at least one full
                // record left.
                while (tempCompliance.Count > 4)
                {
                    // l is the eventList index of the latest leak or leak-average event in this
                    // session. 0 means none yet, because index 0 is taken by the session start
                    // event.
                    int l = 0;

                    int eventCount = buildWord(tempCompliance[1], tempCompliance[0]);


                    bool sessionIsCompleted = false;

                    therapySession singleSession = new therapySession();
                    singleSession.eventList = new List<therapyEvent>();

                    // The inner loop consumes records until an accepted end-of-session record
                    // (code 2) or the end of the data. Every branch removes exactly 5 bytes, so
                    // the list stays aligned on record boundaries.
                    while ((!sessionIsCompleted) && (tempCompliance.Count > 0))
                    {
                        tempCode = buildWord(tempCompliance[3], tempCompliance[2]);

                        // Bytes 2 and 3 form a word whose low 5 bits, 0 to 31, are the event code;
                        // byte 4 is the event's value, kept as ByteFive.
                        tempCode = (tempCode) & 0x1f;

                        uint tempByteFive = tempCompliance[4];


                        // The same bytes are read again as the two words ConvertToDateTime needs;
                        // a false return means the time could not be read.
                        int tempMinutes = buildWord(tempCompliance[1], tempCompliance[0]);
                        int tempTimeBits = buildWord(tempCompliance[3], tempCompliance[2]);

                        if (ConvertToDateTime(tempMinutes, tempTimeBits, ref tempTime))
                        {

                            // The rest of a session begun before the range is left out with it: its times would run from an unset start.
                            if (tempTime.CompareTo(starting) >= 0 && tempTime.CompareTo(ending) <= 0 && (tempCode == 1 || singleSession.eventList.Count > 0))
                            {
                                allEventsList.Add(tempCode);

                                //we're building our lits of events based upon the header
                                //and the magnitude of information within that header.
                                //in other words.  We'l pay attention to the event type
                                //but the ByteFive will likely carry info based upon  the
                                //type of event.

                                therapyEvent thisEvent = new therapyEvent();


                                // The shift comes after the range check, so the range filter sees
                                // unshifted device times while stored event times are shifted.
                                tempTime = tempTime.AddMinutes(minutesToAdd);

                                // The first accepted event after a run of unreadable times closes
                                // the open gap by recording its time.
                                if (firstEventOutOfOrder)
                                {
                                    missingPacketEventsStart.Add(tempTime);
                                    firstEventOutOfOrder = false;
                                }

                                // Events still dated before 2000 after the shift are consumed but
                                // neither stored nor counted.
                                if (tempTime.Year > 1999)
                                {
                                    // For codes 9, 7 and 10, eventLength takes the raw value byte.
                                    if (tempCode == 9 || tempCode == 7 || tempCode == 10)
                                    {
                                        thisEvent.eventLength = tempCompliance[4];
                                    }
                                    thisEvent.description = " ";
                                    thisEvent.time = tempTime;
                                    thisEvent.eventType = tempCode;
                                    thisEvent.ByteFive = tempByteFive;

                                    switch (tempCode)
                                    {
                                        // A session start sets the pressure baseline: its value
                                        // byte becomes the current pressure and its time starts
                                        // the first pressure interval.
                                        case 1: //Start of Session
                                            singleSession.startTime = tempTime;
                                            prev = tempTime;
                                            tempPressureScratchpad = tempByteFive;
                                            break;
                                        case 2: //End of Session
                                            // For the device type checked here, the last leak
                                            // level is charged up to the session end. With no leak
                                            // event yet, the whole session counts at level 0.
                                            // Otherwise the time since the latest leak event
                                            // counts at that event's level; for example, level 15
                                            // logged 40 minutes before the end adds 40 minutes and
                                            // 600 to leakTotalliters.
                                            if (TheTetheredDeviceType() == DeviceType.Transcend)
                                            {
                                                double currentleaktime;
                                                double currentleakliters;
                                                int tempcastedleak;
                                                if (l == 0)
                                                {
                                                    System.TimeSpan difference = tempTime - singleSession.startTime;
                                                    currentleaktime = difference.TotalMinutes;
                                                    tempcastedleak = 0;
                                                }
                                                else
                                                {
                                                    System.TimeSpan difference2 = tempTime - singleSession.eventList[l].time;
                                                    currentleaktime = difference2.TotalMinutes;
                                                    tempcastedleak = (int)singleSession.eventList[l].ByteFive;
                                                }
                                                currentleakliters = currentleaktime * tempcastedleak;

                                                //totalleaktime
                                                leakTotalTimeMinutes = leakTotalTimeMinutes + currentleaktime;
                                                leakTotalliters = leakTotalliters + currentleakliters;
                                                LeakManager.AddSampleOverPeriod(tempcastedleak, (int)currentleaktime);
                                            }

                                            // The last pressure interval is closed at the session
                                            // end. Minutes are truncated, so an interval shorter
                                            // than one minute adds no sample.
                                            if (tempPressureScratchpad != 0)
                                            {

                                                System.TimeSpan pressureDifference = tempTime - prev;
                                                int currentPressureTime = (int)pressureDifference.TotalMinutes;
                                                if (currentPressureTime > 0)
                                                {
                                                    AvgPressureManager.AddSampleOverPeriod((int)tempPressureScratchpad, currentPressureTime);
                                                }
                                            }
                                            // Closing the session also clears the pressure value,
                                            // which is declared outside the session loop, so it
                                            // cannot carry into the next session.
                                            sessionIsCompleted = true;
                                            singleSession.endTime = tempTime;
                                            tempPressureScratchpad = 0;
                                            //end a session.
                                            break;
                                        // The interval from the previous leak event to now is
                                        // charged at the previous event's level. Example: level 20
                                        // logged at 22:00 and the next leak event at 22:30 give 30
                                        // minutes and 20 × 30 = 600 added to leakTotalliters. The
                                        // first leak event of a session only records its position.
                                        case 7: //Leak
                                            if (l != 0)
                                            {
                                                System.TimeSpan leakDifference = tempTime - singleSession.eventList[l].time;
                                                double currentleaktime = leakDifference.TotalMinutes;
                                                double currentleakliters = singleSession.eventList[l].ByteFive * currentleaktime;
                                                leakTotalTimeMinutes = leakTotalTimeMinutes + currentleaktime;
                                                leakTotalliters = leakTotalliters + currentleakliters;

                                                LeakManager.AddSampleOverPeriod((int)singleSession.eventList[l].ByteFive, (int)currentleaktime);

                                            }
                                            // l becomes the index this event takes when it is
                                            // added below; leak events always keep their
                                            // description, so they are always added.
                                            l = singleSession.eventList.Count;

                                            break;
                                        // Unlike code 7, the interval before a leak average is
                                        // charged at this event's own value, not at the previous
                                        // event's value.
                                        case ET_LEAK_AVERAGE: //Leak Average
                                            if (l != 0)
                                            {
                                                System.TimeSpan leakDifference = tempTime - singleSession.eventList[l].time;
                                                double currentleaktime = leakDifference.TotalMinutes;
                                                double currentleakliters = tempByteFive * currentleaktime;
                                                LeakManager.AddSampleOverPeriod((int)tempByteFive, (int)currentleaktime);
                                                leakTotalTimeMinutes = leakTotalTimeMinutes + currentleaktime;
                                                leakTotalliters = leakTotalliters + currentleakliters;
                                            }
                                            l = singleSession.eventList.Count;
                                            break;
                                        // Apnea and hypopnea events each add one to a count and
                                        // add their value byte to a time total.
                                        case 9: //Apnea events
                                            singleSession.totalApneaEvents += 1;
                                            singleSession.totalTimeInApnea = singleSession.totalTimeInApnea + (int)tempByteFive;
                                            break;
                                        case 10: //Hypopnea events
                                            singleSession.totalHypopneaEvents += 1;
                                            singleSession.totalTimeInHypopnea = singleSession.totalTimeInHypopnea + (int)tempByteFive;
                                            break;
                                        // Codes 18 and 19 send their value byte to the flow
                                        // limitation and snore index managers as single samples,
                                        // with no time weighting.
                                        case 18:
                                            FlowLimBreathingManager.AddSample((int)tempByteFive);
                                            break;
                                        case 19:
                                            SnoreIndexManager.AddSample((int)tempByteFive);
                                            break;
                                        // The time spent at the old pressure since prev is added
                                        // as a time-weighted sample and stored as this event's
                                        // eventLength; then the new value and time become current.
                                        // Example: value 10 set at 23:00 and a change at 23:45 add
                                        // 10 over 45 minutes.
                                        case 12: //Pressure Support Initiated
                                            if (tempPressureScratchpad != 0)
                                            {
                                                System.TimeSpan pressureDifference = tempTime - prev;
                                                int currentPressureTime = (int)(pressureDifference.TotalMinutes);

                                                AvgPressureManager.AddSampleOverPeriod((int)tempPressureScratchpad, currentPressureTime);
                                                thisEvent.eventLength = currentPressureTime;
                                            }

                                            prev = tempTime;
                                            tempPressureScratchpad = tempByteFive;
                                            break;
                                        // These codes follow the same pressure bookkeeping as code
                                        // 12.
                                        case 11:
                                        case 23:
                                        case ET_PRESSURE_CHANGE_HYPOPNEA:
                                        case 25:
                                        case 26:
                                        case 27:
                                            if (tempPressureScratchpad != 0)
                                            {
                                                int currentPressureTime = (int)((tempTime - prev).TotalMinutes);
                                                AvgPressureManager.AddSampleOverPeriod((int)tempPressureScratchpad, currentPressureTime);
                                                thisEvent.eventLength = currentPressureTime;
                                            }

                                            prev = tempTime;
                                            tempPressureScratchpad = tempByteFive;
                                            break;
                                        // The codes listed here are stored in the session without
                                        // feeding any statistic.
                                        case 5:
                                            break;
                                        case 6:
                                            break;
                                        case 8:
                                            break;
                                        case ET_MIN_PRESS_SET://(13)
                                            break;
                                        case ET_MAX_PRESS_SET://(14)
                                            break;
                                        case 15:
                                            break;
                                        case 16:
                                            break;
                                        case 17:
                                            break;
                                        case 20:
                                            break;
                                        case 21:
                                            break;
                                        // Any other code gets a null description, which keeps it
                                        // out of the session's event list.
                                        default:
                                            thisEvent.description = null;
                                            break;

                                    }

                                    if (thisEvent.description != null)
                                    {
                                        singleSession.eventList.Add(thisEvent);
                                    }
                                }
                                // The accepted path also consumes the current record's 5 bytes.
                                for (int currentByte = 0; currentByte < 5; currentByte++)
                                {
                                    tempCompliance.RemoveAt(0);
                                }
                            }
                            else
                            {
                                // Out-of-range records are dropped without processing. A code 2
                                // record dropped here does not end the session, so the inner loop
                                // goes on into the following records.
                                for (int currentByte = 0; currentByte < 5; currentByte++)
                                {
                                    tempCompliance.RemoveAt(0);
                                }
                            }
                        }
                        else
                        {  //Count the events whose time could not be read

                            // Every unreadable time adds to the count; only the first record of a
                            // run stores tempTime, as ConvertToDateTime left it.
                            missingPacketEventsTotalCount += 1;

                            if (!firstEventOutOfOrder)
                            {
                                missingPacketEventsEnd.Add(tempTime);
                                firstEventOutOfOrder = true;
                            }
                            //Remove one event from the list
                            for (int currentByte = 0; currentByte < 5; currentByte++)
                            {
                                tempCompliance.RemoveAt(0);
                            }
                        }
                    }


                    //----------------------------------------------------
                    //Time in Compliance
                    if (areWeAReport)
                    {
                        // A report session needs a positive length. It must start no earlier than
                        // two days before startDate and end no later than two days after endDate.
                        singleSession.totalSessionTime = singleSession.endTime - singleSession.startTime;

                        if (((singleSession.startTime >= startDate.AddDays(-2)) && ((singleSession.endTime.AddDays(-2))) <= endDate) && (singleSession.totalSessionTime.TotalSeconds > 0))
                        {
                            allSessionsList.Add(singleSession);
                        }
                    }
                    else if (singleSession.startTime.Year > 2000 && singleSession.eventList.Count > 0)
                    {
                        // Outside reports, a session is kept when its start year is after 2000 and
                        // it holds at least one stored event.
                        singleSession.totalSessionTime = singleSession.endTime - singleSession.startTime;
                        allSessionsList.Add(singleSession);
                    }

                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Compliance record corrupted. Recovered partial recored");
            }

            // Only the first gap is reported, and only once a later accepted event has closed it.
            if ((missingPacketEventsTotalCount > 0) && (missingPacketEventsEnd.Count > 0) && (missingPacketEventsStart.Count > 0))
            {
                System.Windows.Forms.MessageBox.Show("Compliance recored corrupted between \r\n" + missingPacketEventsEnd[0].ToString() + " and " + missingPacketEventsStart[0].ToString());
            }
            // The leak summaries are computed after all of this file's leak samples are in.
            LeakManager.MedianofSamples();
            LeakManager.NinetyFifthPercentileSamples();
            LeakManager.MeanofSamples();


            return allSessionsList;
        }

        /// <summary>
        /// Adds one to hourCounter for each clock hour boundary the session crosses, wrapping past
        /// midnight. Example: 22:30 to 06:10 gives tempEnd = 6 + 24 = 30, so i runs 23 to 30 and
        /// hours 23, 0, 1, 2, 3, 4, 5 and 6 are counted. A session whose start and end fall in the
        /// same clock hour adds nothing.
        /// </summary>
        public void countSplitPoints(therapySession currentSession, ref List<int> hourCounter)
        {

            int tempEnd = currentSession.endTime.Hour;

            if (currentSession.startTime.Hour > tempEnd)
            {
                tempEnd += 24;
            }
            // i % 24 maps hours past midnight back into the 24 slots that
            // determineStartOfDayAndNumberOfSplits creates.
            for (int i = currentSession.startTime.Hour + 1; i <= tempEnd; i++)
            {
                hourCounter[i % 24]++;
            }
        }

        /// <summary>
        /// Tells whether a session crosses the start-of-day hour. Both the session and the day
        /// window are measured in minutes from the midnight before the session start. The day
        /// window runs from start_of_day*60 for 1440 minutes.
        /// </summary>
        public bool sessionNeedsSplit(therapySession currentSession, int start_of_day)
        {
            bool retVal = true;
            int day_start = start_of_day * 60;

            int day_end = day_start + 24 * 60;
            // Session length is in whole minutes, so the session end can pass 1440 when the
            // session runs past midnight.
            int sess_len_minutes = (int)((currentSession.endTime - currentSession.startTime).TotalMinutes);

            int sess_start = currentSession.startTime.Hour * 60 + currentSession.startTime.Minute;
            int sess_end = sess_start + sess_len_minutes;

            // The session ends before the day window opens. An end exactly at day_start fails this
            // test and counts as a crossing.
            if ((sess_start < day_start) && (sess_end < day_start))
            {
                retVal = false;
            }
            else if ((sess_start >= day_start) && (sess_end < day_end))
            {
                // The session starts and ends inside one day window. Example: startOfDay 12 gives
                // 720 to 2160; a session from 22:00 (1320) lasting 8 hours ends at 1800, so it
                // needs no split. A session from 10:00 lasting 4 hours ends at 840, so it must be
                // split.
                retVal = false;
            }

            return retVal;
        }



        /// <summary>
        /// Picks the hour for day boundaries as the middle of the longest run of consecutive hours
        /// that sessions cross least often. It stores that hour in startOfDay and returns how many
        /// session crossings fall on it.
        /// </summary>
        public int determineStartOfDayAndNumberOfSplits(List<therapySession> tempAllSessionsList)
        {
            List<int> hourCounter = new List<int>();
            List<int> sessionSplitNum = new List<int>();

            for (int i = 0; i < 24; i++)
            {
                hourCounter.Add(0);
                sessionSplitNum.Add(0);
            }

            // The hour-crossing counts from every session are summed into hourCounter.
            for (int i = 0; i < tempAllSessionsList.Count; i++)
            {
                countSplitPoints(tempAllSessionsList[i], ref hourCounter);
            }

            // temp_min_index finds the lowest crossing count; on ties, the first hour with that
            // count is kept.
            int temp_min_index = 0;
            for (int i = 1; i < 24; i++)
            {
                if (hourCounter[i] < hourCounter[temp_min_index])
                {
                    temp_min_index = i;
                }
            }
            // sessionSplitNum[i] is the length of the run of hours, starting at i and wrapping
            // past 23, whose count equals that minimum; the run stops at the first other count.
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 24; j++)
                {
                    if (hourCounter[(i + j) % 24] == hourCounter[temp_min_index])
                    {
                        sessionSplitNum[i]++;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // The longest run wins, with the earliest start kept on ties.
            int temp_max_num = 0;
            for (int i = 0; i < 24; i++)
            {
                if (sessionSplitNum[i] > sessionSplitNum[temp_max_num])
                {
                    temp_max_num = i;
                }
            }
            // The middle of the winning run becomes the start of day. Example: hours 10 to 14 have
            // the lowest count, so the run from 10 has length 5 and (10 + 5/2) % 24 = 12. When
            // every hour is equal, as with no sessions, the run is 24 from hour 0 and the result
            // is 12.
            temp_min_index = (temp_max_num + sessionSplitNum[temp_max_num] / 2) % 24;

            startOfDay = temp_min_index;
            // Zero means no session crosses the chosen hour, which lets the caller skip splitting.
            return hourCounter[startOfDay];
        }


        /// <summary>
        /// Cuts one session at the first day boundary it crosses. The part before the boundary
        /// stays in place, and the rest becomes a new session inserted right after it. Only one cut
        /// is made per call; the caller's loop reaches the inserted piece next and cuts it again if
        /// needed.
        /// </summary>
        public void splitTherapySession(List<therapySession> tempAllSessionsList, int currentSession)
        {

            // The window is the day containing the session start: from startOfDay on the start
            // date, or on the day before when the start hour is earlier. Example: startOfDay 12
            // and a 09:00 start give 12:00 on the previous day to 12:00 on the start date.
            DateTime tempSplitTime1 = new DateTime(tempAllSessionsList[currentSession].startTime.Year, tempAllSessionsList[currentSession].startTime.Month, tempAllSessionsList[currentSession].startTime.Day).AddHours(startOfDay);
            DateTime tempSplitTime2 = new DateTime(tempAllSessionsList[currentSession].startTime.Year, tempAllSessionsList[currentSession].startTime.Month, tempAllSessionsList[currentSession].startTime.Day).AddHours((startOfDay + 24));
            if (tempAllSessionsList[currentSession].startTime.Hour < startOfDay)
            {
                tempSplitTime1 = tempSplitTime1.AddDays(-1);
                tempSplitTime2 = tempSplitTime2.AddDays(-1);
            }

            therapySession tempSession = new therapySession();
            tempSession.eventList = new List<therapyEvent>();

            // Running state while walking the events inside the window: the last pressure, leak,
            // leak average and min and max settings. tempSession is used as a tally of apnea and
            // hypopnea events and times before the cut. The value -1 marks a leak or leak average
            // not yet seen.
            uint currentPressure = 0;
            int tempLeak = -1;
            int tempLeakAverage = -1;
            int tempMinPress = 0;
            int tempMaxPress = 0;
            for (int j = 0; j < tempAllSessionsList[currentSession].eventList.Count; j++)
            {
                // The window is half-open, so an event exactly at the boundary belongs to the
                // later piece.
                if (tempAllSessionsList[currentSession].eventList[j].time >= tempSplitTime1 && tempAllSessionsList[currentSession].eventList[j].time < tempSplitTime2)
                {
                    int tempEventType = tempAllSessionsList[currentSession].eventList[j].eventType;
                    if (tempEventType == 1) //Session start
                    {
                        tempSession.startTime = tempAllSessionsList[currentSession].eventList[j].time;
                        currentPressure = tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == 11 || tempEventType == 23 || tempEventType == ET_PRESSURE_CHANGE_HYPOPNEA
                        || tempEventType == 25 || tempEventType == 26 || tempEventType == 27) //Pressure change
                    {
                        // These are the same codes makeSessionListFromData treats as pressure
                        // changes; their value byte becomes the pressure carried into the new
                        // piece.
                        currentPressure = tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == 9) //Apnea events
                    {
                        tempSession.totalApneaEvents++;
                        tempSession.totalTimeInApnea = tempSession.totalTimeInApnea + (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == 10) //Hypopnea events
                    {
                        tempSession.totalHypopneaEvents++;
                        tempSession.totalTimeInHypopnea = tempSession.totalTimeInHypopnea + (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == 7) //Leak  Total Leak
                    {
                        tempLeak = (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == ET_LEAK_AVERAGE) //Leak Average
                    {
                        tempLeakAverage = (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == ET_MIN_PRESS_SET) //Min Pressure
                    {
                        tempMinPress = (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                    else if (tempEventType == ET_MAX_PRESS_SET)  //Max Pressure
                    {
                        tempMaxPress = (int)tempAllSessionsList[currentSession].eventList[j].ByteFive;
                    }
                }
                else
                {

                    // The first event outside the window triggers the cut. The whole-session
                    // totals are captured before they are overwritten, so the remainder can be
                    // worked out as the totals minus the tally before the cut.
                    int tempTotalApneaEvents = tempAllSessionsList[currentSession].totalApneaEvents;
                    int tempTotalTimeInApnea = tempAllSessionsList[currentSession].totalTimeInApnea;
                    int tempTotalHypopneaEvents = tempAllSessionsList[currentSession].totalHypopneaEvents;
                    int tempTotalTimeInHypopnea = tempAllSessionsList[currentSession].totalTimeInHypopnea;
                    // The count of events to move is taken before the synthetic events are
                    // inserted.
                    int tempRemainingEntries = tempAllSessionsList[currentSession].eventList.Count - j;


                    //session end

                    therapyEvent tempEndingEvent = new therapyEvent();
                    // A synthetic end-of-session event closes the first piece one minute before
                    // the boundary. Each insert is followed by j++, so j keeps pointing at the
                    // first event to be moved.
                    tempEndingEvent.time = tempSplitTime2.AddMinutes(-1);
                    tempEndingEvent.eventType = 2;
                    tempAllSessionsList[currentSession].eventList.Insert(j, tempEndingEvent);
                    j++;

                    // When a leak average was seen, it is repeated at the close of the first
                    // piece.
                    if (tempLeakAverage >= 0)
                    {
                        therapyEvent tempLeakAverageEnding = new therapyEvent();
                        tempLeakAverageEnding.time = tempSplitTime2.AddMinutes(-1);
                        tempLeakAverageEnding.eventType = ET_LEAK_AVERAGE;
                        tempLeakAverageEnding.ByteFive = (uint)tempLeakAverage;
                        tempAllSessionsList[currentSession].eventList.Insert(j, tempLeakAverageEnding);
                        j++;
                    }

                    //new session
                    tempSession.endTime = tempAllSessionsList[currentSession].endTime;
                    // The first piece ends one minute before the boundary, and the new piece runs
                    // from the boundary to the original end.
                    tempAllSessionsList[currentSession].endTime = tempSplitTime2.AddMinutes(-1);
                    tempSession.startTime = tempSplitTime2;
                    tempSession.totalSessionTime = tempSession.endTime - tempSession.startTime;
                    tempAllSessionsList[currentSession].totalSessionTime = tempAllSessionsList[currentSession].endTime - tempAllSessionsList[currentSession].startTime;
                    // The first piece keeps the counts tallied before the cut. The new piece gets
                    // the remainder; for example, 7 apneas overall with 3 before the cut leave 4.
                    tempAllSessionsList[currentSession].totalApneaEvents = tempSession.totalApneaEvents;
                    tempAllSessionsList[currentSession].totalHypopneaEvents = tempSession.totalHypopneaEvents;
                    tempAllSessionsList[currentSession].totalTimeInApnea = tempSession.totalTimeInApnea;
                    tempAllSessionsList[currentSession].totalTimeInHypopnea = tempSession.totalTimeInHypopnea;
                    tempSession.totalApneaEvents = tempTotalApneaEvents - tempSession.totalApneaEvents;
                    tempSession.totalHypopneaEvents = tempTotalHypopneaEvents - tempSession.totalHypopneaEvents;
                    tempSession.totalTimeInApnea = tempTotalTimeInApnea - tempSession.totalTimeInApnea;
                    tempSession.totalTimeInHypopnea = tempTotalTimeInHypopnea - tempSession.totalTimeInHypopnea;

                    //new session stuff
                    therapyEvent tempStartingEvent = new therapyEvent();
                    // The new piece opens with a start event at the boundary carrying the pressure
                    // in effect, as makeSessionListFromData expects of a session start.
                    tempStartingEvent.time = tempSplitTime2;
                    tempStartingEvent.eventType = 1;
                    tempStartingEvent.ByteFive = currentPressure;
                    tempSession.eventList.Add(tempStartingEvent);

                    // Min and max pressure settings and the leak readings seen before the cut are
                    // repeated at the boundary. Settings at 0 and leaks never seen are left out.
                    if (tempMinPress > 0)
                    {
                        therapyEvent tempMinPressSet = new therapyEvent();
                        tempMinPressSet.time = tempSplitTime2;
                        tempMinPressSet.eventType = ET_MIN_PRESS_SET;
                        tempMinPressSet.ByteFive = (uint)tempMinPress;
                        tempSession.eventList.Add(tempMinPressSet);

                    }

                    if (tempMaxPress > 0)
                    {
                        therapyEvent tempMaxPressSet = new therapyEvent();
                        tempMaxPressSet.time = tempSplitTime2;
                        tempMaxPressSet.eventType = ET_MAX_PRESS_SET;
                        tempMaxPressSet.ByteFive = (uint)tempMaxPress;
                        tempSession.eventList.Add(tempMaxPressSet);
                    }

                    if (tempLeakAverage >= 0)
                    {
                        therapyEvent tempLeakAverageBeginning = new therapyEvent();
                        tempLeakAverageBeginning.time = tempSplitTime2;
                        tempLeakAverageBeginning.eventType = ET_LEAK_AVERAGE;
                        tempLeakAverageBeginning.ByteFive = (uint)tempLeakAverage;
                        tempSession.eventList.Add(tempLeakAverageBeginning);
                    }

                    if (tempLeak >= 0)
                    {
                        therapyEvent tempLeakBeginning = new therapyEvent();
                        tempLeakBeginning.time = tempSplitTime2;
                        tempLeakBeginning.eventType = 7;
                        tempLeakBeginning.ByteFive = (uint)tempLeak;
                        tempSession.eventList.Add(tempLeakBeginning);
                    }


                    //move old entries to new session
                    for (int k = 0; k < tempRemainingEntries; k++)
                    {
                        // RemoveAt(j) shifts the next event into position j, so j stays fixed
                        // while the loop moves each remaining event in order.
                        tempSession.eventList.Add(tempAllSessionsList[currentSession].eventList[j]);
                        tempAllSessionsList[currentSession].eventList.RemoveAt(j);
                    }
                    // The new piece goes right after the original, which keeps the list in
                    // start-time order.
                    tempAllSessionsList.Insert(currentSession + 1, tempSession);
                    return;

                }
            }
        }

        /// <summary>
        /// Splits sessions at the chosen start-of-day hour, then groups them into days that begin
        /// at that hour. Each session is assigned to a day by its start time.
        /// </summary>
        public List<therapyDay> makeAllDaysListFromData(List<therapySession> tempAllSessionsList, bool areWeAReport)
        {
            // A zero crossing count at the chosen hour means no session needs cutting.
            if (determineStartOfDayAndNumberOfSplits(tempAllSessionsList) != 0)
            {
                int currentSession = 0;

                // The list grows as pieces are inserted, so the bound is re-read on every pass and
                // inserted pieces are checked as well.
                while (currentSession < tempAllSessionsList.Count)
                {
                    if (sessionNeedsSplit(tempAllSessionsList[currentSession], startOfDay))
                    {
                        splitTherapySession(tempAllSessionsList, currentSession);
                    }
                    ++currentSession;
                }
            }

            therapyDay currentDay = new therapyDay();
            currentDay.sessionList = new List<therapySession>();
            List<therapyDay> allDaysList = new List<therapyDay>();
            int index = 0;
            if (tempAllSessionsList.Count > 0)
            {
                // The first day starts at startOfDay on the first session's date, moved back one
                // day when that session starts earlier in the day.
                DateTime dayStarter = new DateTime(tempAllSessionsList[0].startTime.Year, tempAllSessionsList[0].startTime.Month, tempAllSessionsList[0].startTime.Day);
                dayStarter = dayStarter.AddHours(startOfDay);
                if (tempAllSessionsList[0].startTime.Hour < startOfDay)
                {
                    dayStarter = dayStarter.AddDays(-1);
                }

                // The loop steps one day at a time until the day start passes the end of the last
                // session in the list.
                while (dayStarter <= tempAllSessionsList[tempAllSessionsList.Count - 1].endTime)
                {
                    currentDay.day = dayStarter;
                    DateTime nextDay = dayStarter.AddDays(1);
                    currentDay.day = dayStarter;

                    // A session belongs to a day when it starts in [dayStarter, nextDay). The
                    // early break relies on the sessions being in start-time order.
                    for (index = 0; index < tempAllSessionsList.Count; index++)
                    {
                        if (tempAllSessionsList[index].startTime >= nextDay)
                        {
                            break;
                        }
                        else if (tempAllSessionsList[index].startTime >= dayStarter)
                        {
                            currentDay.sessionList.Add(tempAllSessionsList[index]);
                        }
                    }


                    // The day total is the sum of its sessions' lengths; a session split at the
                    // boundary counts only its own piece.
                    if (currentDay.sessionList.Count == 0){
                        currentDay.totalTime = new TimeSpan(0);
                    }
                    else
                    {
                        for (int i = 0; i < currentDay.sessionList.Count; i++)
                        {
                            currentDay.totalTime = currentDay.totalTime + (currentDay.sessionList[i].endTime - currentDay.sessionList[i].startTime);
                        }
                    }

                    // Report runs keep only days between startDate and endDate; both modes skip
                    // days without sessions.
                    if (areWeAReport)
                    {
                        if ((currentDay.day >= startDate && currentDay.day <= endDate) && currentDay.sessionList.Count > 0)
                        {
                            allDaysList.Add(currentDay);
                        }

                    }
                    else if (currentDay.sessionList.Count > 0)
                    {
                        allDaysList.Add(currentDay);

                    }


                    currentDay = new therapyDay();
                    currentDay.sessionList = new List<therapySession>();
                    dayStarter = dayStarter.AddDays(1);
                }


                // A trailing day without sessions is dropped, as long as at least one day stays.
                if (allDaysList.Count > 1 && allDaysList[allDaysList.Count - 1].sessionList.Count == 0)
                {
                    allDaysList.RemoveAt(allDaysList.Count - 1);
                }
            }
            return allDaysList;
        }

        /// <summary>
        /// Sets the overall and last-30-day compliance percentages, as whole-number strings, from a
        /// compliance file. A day counts as compliant by its total therapy time against the
        /// iComplianceHoursLow setting.
        /// </summary>
        public void getPercentComplianceFromFile(byte[] fileData)
        {


            int tmpHours = global::GalnoVio.Properties.Settings.Default.iComplianceHoursLow;

            // A missing file, or one shorter than 50 bytes, yields "0" for both values without
            // parsing.
            if (fileData == null || fileData.Length < 50)
            {
                this.percentCompliantString = "0";
                this.percentcompliantlast30daysString = "0";
                return;
            }


            //Parse whole compliance data file in bytes.
            int totalComplEvents = cvtBytes(fileData, 40, 2);


            if (totalComplEvents < 1)
            {
                this.percentCompliantString = "0";
                this.percentcompliantlast30daysString = "0";
                return;
            }
            this.percentCompliantString = "0";  //We're going to add the number of days compliant.  Set it to 0 at the beginning.
            this.percentcompliantlast30daysString = "0";


            // Non-report mode is used, so every session through the end of today is included.
            List<therapySession> tempAllSessionsList = makeSessionListFromData(fileData, false);

            List<therapyDay> allDaysList = makeAllDaysListFromData(tempAllSessionsList, false);

            //we need to count the number of days if the last day is not today.
            int tempTotalDays30 = 0; //hows many compliant days in the last 30, for the report, 30 in header is vague.  
            // The 30-day window ends at the last day with sessions, not at today.
            if (allDaysList.Count > 0)
            {

                // The window covers the last day and the 29 days before it, because the test below
                // requires a day later than NewDayTime.
                DateTime CurrentDayTime = allDaysList[allDaysList.Count - 1].day;
                DateTime NewDayTime = allDaysList[allDaysList.Count - 1].day.AddDays(-30);
                System.TimeSpan diffresult = CurrentDayTime - NewDayTime;

                System.Console.WriteLine(diffresult.Days);
                for (int j = 0; j < allDaysList.Count; ++j)
                {

                    // This test compares the whole-hours component of the day's total with the
                    // threshold. Example: with a 4-hour setting, a day of 4 h 10 m counts.
                    int tempdaydifference = (CurrentDayTime - allDaysList[j].day).Days;
                    if (tempdaydifference < 31 && allDaysList[j].day > NewDayTime && allDaysList[j].totalTime.Hours >= tmpHours)
                    {
                        tempTotalDays30 += 1;
                    }
                }
            }
            //end we count the number of days if last day not today

            int sumOfCompliance = 0;
            // The overall count needs a total strictly above tmpHours × 60 minutes. Example: with
            // 4 hours, a day of exactly 240 minutes does not count.
            for (int j = 0; j < allDaysList.Count; ++j)
            {
                if (allDaysList[j].totalTime.TotalMinutes > (60 * tmpHours))
                {
                    sumOfCompliance += 1;
                }
            }

            // The percentage is truncated, not rounded: 7 of 9 days gives 77.7, reported as 77.
            if (allDaysList.Count != 0)
                this.percentCompliantString = ((int)(((float)sumOfCompliance / (float)allDaysList.Count) * 100)).ToString();

            // The count is capped at 30, so the 30-day value never goes above 100.
            if (tempTotalDays30 > 30)
            {
                System.Console.WriteLine("ERROR:  tempTotalDays30 in databasemgt.cs line 628 is greater than 30");
                tempTotalDays30 = 30;
            }
            // This percentage is always out of 30 days, however many days have data. Example: 20
            // days gives 66.
            this.percentcompliantlast30daysString = ((int)(((float)tempTotalDays30 / 30) * 100)).ToString();
            allDaysList.Clear();
            tempAllSessionsList.Clear();
        }
        // reports the file back, but without any seemingly duplicate information.
        // this is used in databasemgt to re-write data from the device
        private byte[] removeDuplicateComplianceData(byte[] fileData, string id)
        {

            // Merges an incoming compliance file with the copy stored under the same id. The
            // result keeps the stored header, adds incoming sessions that predate the stored
            // records, then the stored records, then incoming records newer than the last one
            // kept. The stored copy is returned unchanged when the incoming file has no records,
            // and the incoming file when the stored copy has none or is missing.
            byte[] databaseFile = null;
            using (System.Data.Common.DbConnection con =
               DBWrapper.GetConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                //open the database
                try
                {
                    con.Open();
                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }

                //Query the database for reportdata from the revelent database login.
                System.Data.Common.DbCommand cmd = con.CreateCommand();
                cmd.CommandText = "Select reportdata from reports where id=@id;";
                // The id must be a GUID string; the Guid constructor throws on any other format.
                cmd.Parameters.Add(DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new System.Guid(id)));

                using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                {

                    // When no row comes back, reader[0] throws. The catch below then leaves
                    // databaseFile null, and the incoming file is returned.
                    reader.Read();// Only expect one record

                    try
                    {
                        // A null database value also fails this cast and takes the same path.
                        databaseFile = (byte[])reader[0];
                    }
                    catch (Exception exx)
                    {
                        System.Console.WriteLine(exx.ToString());
                    }
                    if (databaseFile == null || databaseFile.Length < 50)
                    {
                        return fileData;
                    }
                }
            }
            //database file and incomming file are avaialable 
            List<byte> databaseFileList = new List<byte>();


            // The stored file's 50-byte header starts the merged output; its count bytes are
            // rewritten at the end.
            for (int k = 0; k < 50; k++)
            {

                databaseFileList.Add(databaseFile[k]);

            }

            //Parse whole compliance data file in bytes.

            List<byte> fileDataList = new List<byte>();

            // The incoming records are unrolled the same way as in makeSessionListFromData, with
            // the record area starting at offset 50.
            int inComingTotalEvents = cvtBytes(fileData, 40, 2);
            int inComingendPointOfOldFile = 50;

            if (fileData[1] != 0)   //Check to see if the file has wrapped.  If it has wrapped, the end is off "filesize" relative to where it was when it wrapped the first time
            {
                inComingendPointOfOldFile = cvtBytes(fileData, 42, 2);  //SAMPEND
            }

            // Only whole 5-byte records are copied, bounded by the header count and the array
            // length.
            for (int k = inComingendPointOfOldFile; k < inComingTotalEvents * 5 + 50 && k + 4 < fileData.Length; k += 5)  //run from SAMPEND to SAMPEND minus 1?
            {
                fileDataList.Add(fileData[k]);
                fileDataList.Add(fileData[k + 1]);
                fileDataList.Add(fileData[k + 2]);
                fileDataList.Add(fileData[k + 3]);
                fileDataList.Add(fileData[k + 4]);
            }
            // For a wrapped file, the records before SAMPEND are appended after the later part.
            if (inComingendPointOfOldFile != 50)
            {
                for (int k = 50; k < inComingendPointOfOldFile && k + 4 < fileData.Length; k += 5)
                {
                    fileDataList.Add(fileData[k]);
                    fileDataList.Add(fileData[k + 1]);
                    fileDataList.Add(fileData[k + 2]);
                    fileDataList.Add(fileData[k + 3]);
                    fileDataList.Add(fileData[k + 4]);
                }
            }

            // The stored file's records are unrolled with the same rules.
            List<byte> databaseFileDataList = new List<byte>();

            //Database records
            int databaseTotalEvents = cvtBytes(databaseFile, 40, 2);
            int endPointOfMatchFile = 50;
            if (databaseFile[1] != 0)   //Check to see if the file has wrapped.  If it has wrapped, the end is off "filesize" relative to where it was when it wrapped the first time
            {
                endPointOfMatchFile = cvtBytes(databaseFile, 42, 2);  //SAMPEND
            }
            for (int k = endPointOfMatchFile; k < databaseTotalEvents * 5 + 50 && k + 4 < databaseFile.Length; k += 5)  //run from SAMPEND to SAMPEND minus 1?
            {
                databaseFileDataList.Add(databaseFile[k]);
                databaseFileDataList.Add(databaseFile[k + 1]);
                databaseFileDataList.Add(databaseFile[k + 2]);
                databaseFileDataList.Add(databaseFile[k + 3]);
                databaseFileDataList.Add(databaseFile[k + 4]);
            }
            if (endPointOfMatchFile != 50)
            {
                for (int k = 50; k < endPointOfMatchFile && k + 4 < databaseFile.Length; k += 5)
                {
                    databaseFileDataList.Add(databaseFile[k]);
                    databaseFileDataList.Add(databaseFile[k + 1]);
                    databaseFileDataList.Add(databaseFile[k + 2]);
                    databaseFileDataList.Add(databaseFile[k + 3]);
                    databaseFileDataList.Add(databaseFile[k + 4]);
                }
            }

            //Files are ready in listform, do the diffs
            if (fileDataList.Count <= 0)
            {
                // With no incoming records, the stored file is returned as it is.
                return databaseFile;
            }
            // With no stored records, the incoming file is returned as it is.
            if (databaseFileDataList.Count <= 0)
            {
                return fileData;
            }


            // The records are ordered by their first word, the one makeSessionListFromData passes
            // to ConvertToDateTime as tempMinutes.
            int minTime = buildWord(databaseFileDataList[1], databaseFileDataList[0]);
            int Time = buildWord(fileDataList[1], fileDataList[0]);
            int code;
            // As long as the next incoming record comes before the first stored record, whole
            // incoming sessions, through their code 2 record, are moved to the output.
            while (Time < minTime)
            {
                //keep going until we're out.
                bool sessionIsCompleted = false;

                // A session is moved complete even if its later records come after the first
                // stored record.
                while ((!sessionIsCompleted) && (fileDataList.Count > 0))
                {
                    code = buildWord(fileDataList[3], fileDataList[2]);
                    code = (code) & 0x1f;
                    if (code == 2) //End of Session
                    {
                        sessionIsCompleted = true;
                    }
                    for (int j = 0; j < 5; j++)
                    {
                        databaseFileList.Add(fileDataList[0]);
                        fileDataList.RemoveAt(0);
                    }
                }
                // The loop stops when the incoming records run out, since the next comparison
                // would index an empty list.
                if (fileDataList.Count == 0)
                {
                    break;
                }
                minTime = buildWord(databaseFileDataList[1], databaseFileDataList[0]);
                Time = buildWord(fileDataList[1], fileDataList[0]);
            }

            // All stored records follow, in stored order.
            while (databaseFileDataList.Count > 0)
            {
                //add the remainder of database to current list
                databaseFileList.Add(databaseFileDataList[0]);
                databaseFileDataList.RemoveAt(0);

            }
            // The last record in the output sits in bytes Count-5 to Count-1; its first word is
            // the cutoff for the incoming records still left.
            minTime = buildWord(databaseFileList[databaseFileList.Count - 4], databaseFileList[databaseFileList.Count - 5]);
           
            // Incoming records are appended only when their first word is strictly greater than
            // the cutoff; equal or earlier ones are dropped. The cutoff is not updated as records
            // are added.
            while (fileDataList.Count > 0)
            {

                Time = buildWord(fileDataList[1], fileDataList[0]);
                if (Time > minTime)
                {
                    for (int j = 0; j < 5; j++)
                    {
                        databaseFileList.Add(fileDataList[0]);
                        fileDataList.RemoveAt(0);
                    }
                }
                else
                {
                    for (int j = 0; j < 5; j++)
                    {
                        fileDataList.RemoveAt(0);
                    }
                }
            }

            //We are recording our history as normal
            databaseFileList[1] = (byte)0;

            // Byte 1 has just been cleared, so readers treat the merged file as unwrapped and read
            // its records straight from offset 50. Any bytes the incoming file holds past its
            // record area are carried after the merged records; Math.Max keeps that length at 0 or
            // more.
            int newly_added_data  = Math.Max(0, fileData.Length - ((inComingTotalEvents * 5) + 50));
            int finalCompWritten = (inComingTotalEvents * 5) + 50;

            // The new record count is stored low byte first in bytes 40 and 41. Example: 650 bytes
            // give (650 - 50) / 5 = 120, so byte 40 is 120 and byte 41 is 0.
            int sampCountfirst = ((databaseFileList.Count - 50) / 5);

            databaseFileList[40] = (byte)(sampCountfirst);
            databaseFileList[41] = (byte)(sampCountfirst >> 8);

            // The output array is sized to hold the merged header and records plus the carried
            // tail.
            byte[] returnFile = new byte[databaseFileList.Count + newly_added_data];

            for (int i = 0; i < databaseFileList.Count; i++)
            {
                returnFile[i] = databaseFileList[i];
            }

            // the data following the compliance records is carried over from the incoming file
            for (int i = 0; i < newly_added_data; i++)
            {
                // The tail is read from just past the incoming file's record area, which ends at
                // count × 5 + 50.
                returnFile[databaseFileList.Count + i] = fileData[finalCompWritten + i];
            }

            return returnFile;

        }
        /// <summary>
        /// Writes every column of every row in the reports table to the console, one value per
        /// line; it returns early if the connection cannot be opened.
        /// </summary>
        private void viewReportDataInConsole()
        {
            using (System.Data.Common.DbConnection con =
                DBWrapper.GetConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                //open the database
                try
                {
                    con.Open();
                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    return;
                }

                //Query the database for reportdata from the revelent database login.
                System.Data.Common.DbCommand cmd = con.CreateCommand();
                cmd.CommandText = "Select * from reports;";
                using (System.Data.Common.DbDataReader reader = cmd.ExecuteReader())
                {

                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            System.Console.WriteLine(reader[i].ToString());
                        }
                    }
                }
            }
        }
    }
}
