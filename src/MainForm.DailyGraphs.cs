/*
 * Turns one day's recorded therapy events into a ZedGraph chart, and holds two small report
 * helpers. createDailyGraphs lays a fixed grid of one point per minute (60 * 24) onto the apnea,
 * hypopnea, leak, minimum, maximum and actual pressure series. It then walks every event of every
 * session of the chosen day in list order, so a later event overwrites what an earlier one wrote
 * from its minute onward. Wall-clock hours are shifted by startOfDay so the grid starts at that
 * hour. The filled series become sticks, arrows and curves: leak and event series go on an added
 * second Y axis, pressure series on Y2. setupReport builds the summary and detail pages, and
 * PadWithSpaces right-pads a string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;



namespace NorraLix
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds and returns a chart control of width by height for allDaysList[iDay], or null
        /// when that day has no sessions. iDay must be a valid index into allDaysList. iPage is
        /// only read here, to choose between two title assignments that produce the same text. All
        /// series share one index, minutes since the shifted start of day, so they can be filled
        /// independently and drawn on one X axis.
        /// </summary>
        private ZedGraphControl createDailyGraphs(List<therapyDay> allDaysList, Int32 width, Int32 height, Int32 iDay, ref Int32 iPage)
        {
            // Called before any of the text fields that label the axes and legend are read below.
            getLanguageFromRegistry();

            // Stick series for apneas: a point set to 50 marks a minute that falls within an
            // apnea, and the event's own minute also carries its length as Tag.
            StickItem stickArray = new StickItem("");
            // Hypopnea minutes are set to 3. This list is later used only to place arrows and is
            // then emptied.
            PointPairList myPointPairListHypopnea = new PointPairList();
            // Leak starts at -1, meaning "no leak data for this minute". This lets the averaging
            // step further down count only minutes that received a value.
            PointPairList myPointPairListLeak = new PointPairList();
            PointPairList myPointPairListMin = new PointPairList();
            PointPairList myPointPairListMax = new PointPairList();
            PointPairList myPointPairListAct = new PointPairList();

            // Start and end minutes of each therapy session, with matching display strings, filled
            // in event order. Each end index and its string are added together, so iTherapyEnd and
            // strTherapyEnd always have the same count.
            List<Int32> iTherapyStart = new List<Int32>();
            List<String> strTherapyStart = new List<String>();

            List<Int32> iTherapyEnd = new List<Int32>();
            List<String> strTherapyEnd = new List<String>();

            int myHypopneaCounter = 0;
            int myApneaCounter = 0;

            // Pressure from the most recent therapy start (ByteFive / 10). A later ramp end raises
            // the pressure curve to this value.
            double dActPressure = 0;


            // Pre-creates one point per minute so every event below can write by index instead of
            // inserting points. All six series therefore have the same count.
            for (double j = 0; j < 60 * 24; j++)
            {
                stickArray.AddPoint(j, 0);
                myPointPairListHypopnea.Add(j, 0);
                myPointPairListLeak.Add(j, -1);
                myPointPairListMin.Add(j, 0);
                myPointPairListMax.Add(j, 0);
                myPointPairListAct.Add(j, 0);
            }

            // A default DateTime has Year 1. This marks that no leak-average event has been seen
            // yet for this day.
            DateTime lastLeak = new DateTime();
            // Ramp state carried between events: ramp start minute, ramp start pressure, and
            // whether a ramp start is waiting for its end.
            bool rampActive = false;
            int rampStartIndex = 0;
            double lastActPresValue = 0;
            // Minute from which the next pressure-average event fills the actual pressure curve.
            // Therapy start and end, pressure changes and ramp end all move it forward.
            int lastActPresIndex = 0;

            //All is plotted in minute
            for (int iSession = 0; iSession < allDaysList[iDay].sessionList.Count; iSession++)
            {
                for (int j = 0; j < allDaysList[iDay].sessionList[iSession].eventList.Count; j++)
                {

                    int eventType = allDaysList[iDay].sessionList[iSession].eventList[j].eventType;


                    // Each branch converts the event time to a grid index with the same shift, so
                    // the mapping must stay identical across branches or the series will not line
                    // up.
                    if (eventType == ET_APNEA_SECONDS)
                    {
                        myApneaCounter++;
                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        // Hours before startOfDay wrap around through the modulo to the end of the
                        // grid. Adding the modulus before taking % keeps the left side
                        // non-negative when thisHour < startOfDay.
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;
                        stickArray[shiftedHour + thisMinute].Y = 50;
                        stickArray[shiftedHour + thisMinute].Tag = allDaysList[iDay].sessionList[iSession].eventList[j].eventLength;

                        // Marks the preceding minutes as apnea, going backwards from the event
                        // minute, while k < eventLength / 60 and the index stays at or above 0.
                        // For eventLength 150, k runs 1 and 2, so three minutes are at 50 in all.
                        for (int k = 1; k < allDaysList[iDay].sessionList[iSession].eventList[j].eventLength / 60 && shiftedHour + thisMinute + -1 * k >= 0; k++)
                        {
                            stickArray[shiftedHour + thisMinute + -1 * k].Y = 50;
                        }

                    }
                    else if (eventType == ET_HYPOP_SECONDS)
                    {
                        // Same backward marking as for apneas, at height 3 on the hypopnea list.
                        myHypopneaCounter++;
                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;
                        myPointPairListHypopnea[shiftedHour + thisMinute].Y = 3;
                        myPointPairListHypopnea[shiftedHour + thisMinute].Tag = allDaysList[iDay].sessionList[iSession].eventList[j].eventLength;

                        for (int k = 1; k < allDaysList[iDay].sessionList[iSession].eventList[j].eventLength / 60 && shiftedHour + thisMinute + -1 * k >= 0; k++)
                        {
                            myPointPairListHypopnea[shiftedHour + thisMinute + -1 * k].Y = 3;
                        }

                    }
                    else if (eventType == ET_LEAK_AVERAGE)
                    {
                        // The first leak-average event of the day only records its time. Each
                        // later one fills the minutes from the previous event's time up to, but
                        // not including, its own minute with its ByteFive value.
                        if (lastLeak.Year == 1)
                        {
                            lastLeak = allDaysList[iDay].sessionList[iSession].eventList[j].time;
                        }
                        else
                        {
                            int thisHourStart = lastLeak.Hour;
                            int thisMinuteStart = lastLeak.Minute;
                            int thisHourEnd = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                            int thisMinuteEnd = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                            int shiftedHourStart = (((thisHourStart - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60 + thisMinuteStart;
                            int shiftedHourEnd = (((thisHourEnd - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60 + thisMinuteEnd;

                            // If the end minute is not after the start minute, for example when
                            // the previous event was in an earlier wrapped hour, this loop does
                            // nothing.
                            for (int iShifted = shiftedHourStart; iShifted < shiftedHourEnd; iShifted++)
                            {
                                // Values written here are at least 0, so they count toward the
                                // average leak.
                                myPointPairListLeak[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive;
                            }

                            lastLeak = allDaysList[iDay].sessionList[iSession].eventList[j].time;
                        }
                    }
                    else if (eventType == ET_LEAK_CHANGE)
                    {
                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;

                        // A leak change with eventLength 0 is ignored. Otherwise its eventLength
                        // becomes the leak value from that minute to the end of the grid, until a
                        // later event overwrites it.
                        if (allDaysList[iDay].sessionList[iSession].eventList[j].eventLength > 0)
                        {
                            for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListLeak.Count; iShifted++)
                            {
                                myPointPairListLeak[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].eventLength;
                            }
                        }
                    }
                    else if (eventType == ET_END_THERAPY)
                    {


                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;


                        // After therapy ends, leak is set to 0 for the rest of the grid. Those
                        // zeros are at least 0, so they are counted in the average leak.
                        for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListLeak.Count; iShifted++)
                        {

                            myPointPairListLeak[iShifted].Y = 0;
                        }
                        // Index for the dark red end arrow; the arrow is drawn 2 minutes to the
                        // right of it.
                        iTherapyEnd.Add(shiftedHour + thisMinute);

                        String endTagText;
                        // Label text: the date in short form ("d") plus hour and minute, each
                        // formatted with TESTER_NOOP.
                        endTagText = allDaysList[iDay].sessionList[iSession].eventList[j].time.ToString("d") + " " + allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour.ToString(TESTER_NOOP) + ":" + allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute.ToString(TESTER_NOOP);
                        strTherapyEnd.Add(endTagText);

                        // Starts one minute after the end, so the actual pressure at the end
                        // minute itself keeps its last value.
                        for (int iShifted = shiftedHour + thisMinute + 1; iShifted < myPointPairListAct.Count; iShifted++)
                        {

                            myPointPairListAct[iShifted].Y = 0;
                        }

                        // The next pressure average fills the actual pressure curve from the end
                        // minute onward.
                        lastActPresIndex = shiftedHour + thisMinute;
                    }
                    else if (eventType == ET_START_THERAPY)
                    {

                        // Only when no earlier pressure event has moved lastActPresIndex; the
                        // first grid point is forced to 0.
                        if (lastActPresIndex == 0)
                        {
                            myPointPairListAct[0].Y = 0;
                        }

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;
                        iTherapyStart.Add(shiftedHour + thisMinute);
                        String strTag;
                        strTag = allDaysList[iDay].sessionList[iSession].eventList[j].time.ToString("d") + " " + allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour.ToString(TESTER_NOOP) + ":" + allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute.ToString(TESTER_NOOP);
                        strTherapyStart.Add(strTag);
                        // Pressure is stored in tenths: ByteFive 85 gives 8.5. The value is kept
                        // for a later ramp end.
                        dActPressure = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        // Actual pressure from therapy start onward becomes the start pressure,
                        // and leak is reset to 0 from the same minute, replacing any earlier fill.
                        for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListAct.Count; iShifted++)
                        {

                            myPointPairListAct[iShifted].Y = dActPressure;
                        }
                        for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListLeak.Count; iShifted++)
                        {

                            myPointPairListLeak[iShifted].Y = 0;

                        }
                        lastActPresIndex = shiftedHour + thisMinute;
                    }
                    else if (eventType == ET_MIN_PRESS_SET)
                    {

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;

                        //Fill in all points from here on out to the current pressure
                        for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListMin.Count; iShifted++)
                        {

                            // Minimum pressure is a step curve: each setting holds from its minute
                            // to the end of the grid, until a later setting overwrites it.
                            // ByteFive is in tenths, as above.
                            myPointPairListMin[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        }
                    }
                    else if (eventType == ET_MAX_PRESS_SET)
                    {

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;

                        //Fill in all points from here on out to the current pressure
                        for (int iShifted = shiftedHour + thisMinute; iShifted < myPointPairListMax.Count; iShifted++)
                        {

                            // Maximum pressure steps the same way as minimum pressure, on its own
                            // list.
                            myPointPairListMax[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        }
                    }
                    else if (eventType == ET_PRESS_AVERAGE)
                    {

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        int shiftedHour = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60;

                        //Fill in all points from the last pressure change on out to the current pressure
                        for (int iShifted = lastActPresIndex; iShifted < myPointPairListMax.Count; iShifted++)
                        {

                            // Back-fills from the previous pressure event, not from this event's
                            // minute, so the span since the last change shows this average. The
                            // loop bound uses the max list's count, which equals the act list's
                            // count.
                            myPointPairListAct[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        }
                        // The next average starts filling from this event's minute.
                        lastActPresIndex = shiftedHour + thisMinute;
                    }
                    else if (eventType == ET_RAMP_END)
                    {

                        // A ramp end with no pending ramp start is ignored; rampActive is cleared
                        // so a second ramp end is ignored too.
                        if (rampActive)
                        {
                            int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                            int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                            rampActive = false;
                            int shiftedTime = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60 + thisMinute;

                            //Ramp linearly from the ramp start pressure up to the therapy pressure
                            if (shiftedTime > rampStartIndex)
                            {
                                double pressureRise = dActPressure - lastActPresValue;
                                double rampMinutes = shiftedTime - rampStartIndex;
                                // Straight line from (rampStartIndex, lastActPresValue) to
                                // (shiftedTime, dActPressure). Example: start 100 at 4.0, end 110
                                // with 6.0 gives slope 0.2 and intercept 4.0 - 20 = -16, so minute
                                // 105 gets 21 - 16 = 5.0.
                                double slope = pressureRise / rampMinutes;
                                double intercept = lastActPresValue - slope * rampStartIndex;
                                for (int iShifted = rampStartIndex; iShifted < shiftedTime; iShifted++)
                                {
                                    double rampValue = iShifted * slope + intercept;
                                    myPointPairListAct[iShifted].Y = rampValue;
                                }
                            }
                            // From the ramp end onward, the curve holds the most recent therapy
                            // start pressure.
                            for (int iShifted = shiftedTime; iShifted < myPointPairListAct.Count; iShifted++)
                            {

                                myPointPairListAct[iShifted].Y = dActPressure;
                            }
                            lastActPresIndex = shiftedTime;
                        }

                    }
                    else if (eventType == ET_RAMP_START)
                    {

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        // A ramp start records its minute and pressure, then flattens the curve at
                        // that pressure to the end of the grid until the ramp end replaces it.
                        int shiftedHourStart = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60 + thisMinute;
                        rampStartIndex = shiftedHourStart;
                        rampActive = true;
                        lastActPresValue = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        //Fill in all points from here on out to the ramp start pressure
                        for (int iShifted = shiftedHourStart; iShifted < myPointPairListAct.Count; iShifted++)
                        {

                            myPointPairListAct[iShifted].Y = lastActPresValue;
                        }

                    }
                    else if (eventType == ET_PRESS_CHANGE_DECREASE || eventType == ET_PRESSURE_CHANGE_APNEA || eventType == ET_PRESSURE_CHANGE_APNEA_HYPOPNEA || eventType == ET_PRESSURE_CHANGE_FLOW_LIMITATION || eventType == ET_PRESSURE_CHANGE_HYPOPNEA || eventType == ET_PRESSURE_CHANGE_SNORING)
                    {

                        int thisHour = allDaysList[iDay].sessionList[iSession].eventList[j].time.Hour;
                        int thisMinute = allDaysList[iDay].sessionList[iSession].eventList[j].time.Minute;
                        // Every listed pressure-change type is handled the same way: the new
                        // pressure (ByteFive / 10) holds from this minute onward, and
                        // lastActPresIndex moves here.
                        int shiftedTime = (((thisHour - startOfDay) + ET_PRESSURE_CHANGE_HYPOPNEA) % ET_PRESSURE_CHANGE_HYPOPNEA) * 60 + thisMinute;

                        for (int iShifted = shiftedTime; iShifted < myPointPairListMax.Count; iShifted++)
                        {

                            myPointPairListAct[iShifted].Y = allDaysList[iDay].sessionList[iSession].eventList[j].ByteFive / 10.0;
                        }
                        lastActPresIndex = shiftedTime;
                    }
                }
            }


            // Without sessions no chart is built and the method returns null.
            if (allDaysList[iDay].sessionList.Count > 0)
            {

                ZedGraphControl zedCtrl = new ZedGraphControl();

                GraphPane myGraphPane = zedCtrl.GraphPane;

                // Primary Y axis is fixed at 0 to 60 and hidden. Events and leak are drawn against
                // the added axis below.
                myGraphPane.YAxis.Scale.Min = 0;
                myGraphPane.YAxis.Scale.Max = 60;

                //Turn off the left axis all together
                myGraphPane.YAxis.IsVisible = false;

                // The added axis becomes YAxisList[1]; curves with YAxisIndex 1 use its 0 to 60
                // scale, which is titled for leak.
                myGraphPane.AddYAxis("SecondAxis");
                YAxis yAxis2 = myGraphPane.YAxisList[1];
                YAxis yAxis1 = myGraphPane.YAxisList[0];

                //Make the tic marks of the hidden left hand axis yellow
                yAxis1.IsVisible = false;
                yAxis1.MajorTic.Color = Color.YellowGreen;
                yAxis1.MinorTic.Color = Color.YellowGreen;

                yAxis2.IsVisible = true;
                yAxis2.Scale.Min = 0;
                yAxis2.Scale.Max = 60;
                yAxis2.Title.Text = leakTextNew + " (" + strLperMin + ")";

                if (iPage < 0)
                {
                    myGraphPane.Title.Text = allDaysList[iDay].day.ToString("g");

                } else
                {
                    myGraphPane.Title.Text = allDaysList[iDay].day.ToString("g");
                }
                myGraphPane.XAxis.Title.Text = therapyHourText;
                zedCtrl.BorderStyle = BorderStyle.None;
                zedCtrl.Size = new Size(width, height);

                // Text axis: points are placed by their index, and with a major step of 60 a tick
                // falls at each hour.
                myGraphPane.XAxis.Type = AxisType.Text;
                myGraphPane.XAxis.Scale.MajorStep = 60;
                myGraphPane.XAxis.Scale.MinorStep = 30;

                //Make the big tick marks transparent for the secondary right axis
                myGraphPane.Y2Axis.MajorTic.Color = Color.Transparent;

                myGraphPane.Y2Axis.Scale.Min = 0;
                // Y2 carries the pressure curves on a fixed 0 to 25 scale.
                myGraphPane.Y2Axis.Scale.Max = 25;
                myGraphPane.Y2Axis.Title.IsVisible = true;
                myGraphPane.Y2Axis.Title.Text = therapypressureTherapyPressureLabelText;
                myGraphPane.Y2Axis.Color = Color.HotPink;
                myGraphPane.YAxis.Color = Color.Transparent;

                //Make the second Y axis visible

                myGraphPane.Y2Axis.IsVisible = true;
                // Curve count before anything is added. The five curves added next are reached by
                // offset from this value to move them onto the second Y axis.
                int iNumberOfCurvesPreGraph = myGraphPane.CurveList.Count;

                double avgLeak = 0;
                int avgCounter = 0;


                for (int j = 0; j < myPointPairListLeak.Count; j++)
                {


                    // Minutes still at -1 received no leak value. They are left out of the average
                    // and then set to 0 so the line is drawn at the bottom instead of below it.
                    if (myPointPairListLeak[j].Y >= 0)
                    {

                        avgLeak = avgLeak + myPointPairListLeak[j].Y;
                        avgCounter++;

                    }
                    else
                    {
                        myPointPairListLeak[j].Y = 0;
                    }
                }

                // Guards the division when no minute had leak data; the average is then 0.
                if (avgCounter == 0)
                {
                    avgLeak = 0;
                }
                else
                {
                    avgLeak = avgLeak / avgCounter;
                }


                //Create the labels for the X axis for each hour
                int myHours = ET_PRESSURE_CHANGE_HYPOPNEA;
                // One label slot per minute, but only each hour's first minute gets text. The
                // other entries stay null, so only hour marks show.
                String[] myHourLabels = new String[myHours * 60];

                for (int i = 0; i < myHours; i++)
                {
                    // Labels show wall-clock hours: index i is hour startOfDay + i, wrapped by the
                    // same modulus used for the grid shift.
                    int moduloHour = (startOfDay + i) % ET_PRESSURE_CHANGE_HYPOPNEA;
                    myHourLabels[i * 60] = moduloHour.ToString(TESTER_NOOP) + ":00";

                }


                myGraphPane.XAxis.Scale.MagAuto = true;
                myGraphPane.XAxis.Scale.TextLabels = myHourLabels;

                int shift = 0;
                // Adds a text label with the apnea length in seconds (Tag + "s") beside each
                // marked stick.
                for (int i = 0; i < stickArray.Points.Count; i++)
                {

                    if (stickArray.Points[i].Y != 0)
                    {
                        // shift alternates 4, 0, 4, ..., so with Y 50 the labels sit at 53, 49,
                        // 53, ... and neighbouring labels overlap less.
                        shift = Math.Abs(shift - 4);
                        myGraphPane.GraphObjList.Add(new TextObj(stickArray.Points[i].Tag + "s", i + 0.5f, Convert.ToSingle(stickArray.Points[i].Y) + 1 + shift - 2));
                    }
                }


                // Stick curve of apneas; the legend text includes the total apnea count. This is
                // the first of the five curves moved to the second Y axis.
                myGraphPane.AddStick(apneasText + "(" + timeInSecondsText + "). " + totalApneasText + ": " + myApneaCounter, stickArray.Points, Color.Red);
                for (int i = 0; i < myPointPairListHypopnea.Count; i++)
                {

                    if (myPointPairListHypopnea[i].Y != 0)
                    {
                        // One green arrow from 0 up to 3 at each hypopnea minute; these arrows are
                        // what shows hypopneas on the chart.
                        myGraphPane.GraphObjList.Add(new ArrowObj(Color.Green, 10, i, 0, i, 3));
                    }
                }
                // Emptied before use, so the hypopnea, therapy start and therapy end curves added
                // next have no points. They only add legend entries with a colour and symbol.
                myPointPairListHypopnea.Clear();
                CurveItem myCurve = myGraphPane.AddCurve(hypopneaEventText + ". " + totalHypopneasText + ": " + myHypopneaCounter, myPointPairListHypopnea, Color.Green, SymbolType.Triangle);
                for (int i = 0; i < strTherapyEnd.Count; i++)
                {

                    // Start arrows go up from 0 to 20 and end arrows go down from 20 to 0. An end
                    // without a matching start index still gets its end arrow.
                    if (i < iTherapyStart.Count)
                        myGraphPane.GraphObjList.Add(new ArrowObj(Color.DarkOrange, 20, iTherapyStart[i], 0, iTherapyStart[i], 20));
                    myGraphPane.GraphObjList.Add(new ArrowObj(Color.DarkRed, 20, iTherapyEnd[i] + 2, 20, iTherapyEnd[i] + 2, 0));
                }
                myGraphPane.Legend.FontSpec.Size = 15;
                // The legend shows the first therapy start and the last therapy end of the day, or
                // an empty string when none exist.
                myCurve = myGraphPane.AddCurve(therapyStartText + ": " + (strTherapyStart.Count > 0 ? strTherapyStart[0] : ""), myPointPairListHypopnea, Color.Orange, SymbolType.Triangle);
                myCurve = myGraphPane.AddCurve(therapyEndText + ": " + (strTherapyEnd.Count > 0 ? strTherapyEnd[strTherapyEnd.Count - 1] : ""), myPointPairListHypopnea, Color.DarkRed, SymbolType.TriangleDown);
                myCurve.Tag = "Therapy Start Tag";
                myCurve.YAxisIndex = 1;

                String myLeak;

                myLeak = leakText + ". " + averageLeakText + ": " + avgLeak.ToString("0.0");
                // Leak line drawn three pixels wide; its legend text includes the average leak
                // with one decimal.
                LineItem leakLine = myGraphPane.AddCurve(myLeak, myPointPairListLeak, Color.GreenYellow, SymbolType.None);
                leakLine.Line.Width = 3;

                // Moves the stick, hypopnea, start, end and leak curves, in the order they were
                // added, onto the 0 to 60 axis. Adding curves in a different order before this
                // point would move the wrong ones.
                myGraphPane.CurveList[iNumberOfCurvesPreGraph + 0].YAxisIndex = 1;
                myGraphPane.CurveList[iNumberOfCurvesPreGraph + 1].YAxisIndex = 1;
                myGraphPane.CurveList[iNumberOfCurvesPreGraph + 2].YAxisIndex = 1;
                myGraphPane.CurveList[iNumberOfCurvesPreGraph + 3].YAxisIndex = 1;
                myGraphPane.CurveList[iNumberOfCurvesPreGraph + 4].YAxisIndex = 1;

                // Actual, minimum and maximum pressure are added after the offset block, so they
                // are not moved to the second Y axis. They are put on Y2 below.
                CurveItem myActPressCurve = myGraphPane.AddCurve(strActPress, myPointPairListAct, Color.Black, SymbolType.None);

                // Min and max lists are passed by ref to FillInFrontZeros before each is added as
                // a curve.
                FillInFrontZeros(ref myPointPairListMin);
                CurveItem myMinPressCurve = myGraphPane.AddCurve(strMinPressAchieved, myPointPairListMin, Color.Blue, SymbolType.None);
                FillInFrontZeros(ref myPointPairListMax);
                CurveItem myMaxPressCurve = myGraphPane.AddCurve(strMaxPressAchieved, myPointPairListMax, Color.LightBlue, SymbolType.None);


                myMinPressCurve.IsY2Axis = true;
                myMaxPressCurve.IsY2Axis = true;
                myActPressCurve.IsY2Axis = true;

                //Change the color for the bigtic mark to black for the secondary right axis
                myGraphPane.Y2Axis.MajorTic.Color = Color.Black;
                myGraphPane.Y2Axis.MinorTic.Color = Color.Transparent;


                // Turns off context menu, scroll bars, zoom, pan and selection so the chart is
                // read-only. Hovering still shows point values.
                zedCtrl.IsShowContextMenu = false;
                zedCtrl.IsShowCopyMessage = false;
                zedCtrl.IsShowCursorValues = false;
                zedCtrl.IsShowHScrollBar = false;
                zedCtrl.IsShowPointValues = true;
                zedCtrl.IsShowVScrollBar = false;
                zedCtrl.IsEnableHZoom = false;
                zedCtrl.IsEnableVZoom = false;
                zedCtrl.IsEnableSelection = false;
                zedCtrl.IsEnableVPan = false;
                zedCtrl.IsEnableVZoom = false;
                zedCtrl.IsEnableHPan = false;
                zedCtrl.IsEnableHZoom = false;
                zedCtrl.Cursor = Cursors.Default;
                // Recalculates axis layout after all curves and settings are in place; it must run
                // after the last curve is added.
                zedCtrl.AxisChange();

                return zedCtrl;


            }
            return null;

        } //end createDailyGraphs

        /// <summary>
        /// Locates the summary and detail panels on their pages and builds both report pages with a
        /// shared font and margins. Both pages are sized from the summary page's width minus
        /// graphMargin and its height.
        /// </summary>
        private void setupReport()
        {
            Panel patientReportSummaryPanel = findPanel("reportSummaryPanel", patientReportSummaryPage);
            Panel patientReportDetailPanel = findPanel("reportDetailPanel", patientReportDetailPage);

            Font normalFont = new Font("Helvetica", 8.25f);

            marginX = 10;
            marginY = 10;

            // ET_FLOW_LIM_PCT is used as the graph margin in pixels. It is subtracted from the
            // page width and also passed on to both page builders.
            int graphMargin = ET_FLOW_LIM_PCT;

            createSummaryPage(patientReportSummaryPanel, new Size(patientReportSummaryPage.Width - graphMargin, patientReportSummaryPage.Height), normalFont, graphMargin, false);

            // Detail page starts at index 0 (last argument).
            createDetailPage(patientReportDetailPanel, new Size(patientReportSummaryPage.Width - graphMargin, patientReportSummaryPage.Height), normalFont, graphMargin, 0);

        } //end setupReport

        /// <summary>
        /// Right-pads InString with spaces until its length reaches iLenDesired; for example, "ab"
        /// with 5 gives "ab   ". Longer strings are returned unchanged, not cut. A null InString
        /// throws when Length is read.
        /// </summary>
        private String PadWithSpaces(String InString, Int32 iLenDesired)
        {
            String holdStr = InString;

            // Builds a new string on every pass, so the cost grows with the number of spaces
            // added.
            while (holdStr.Length < iLenDesired)
            {

                holdStr = holdStr + " ";
            }


            return holdStr;
        }
    }
}
