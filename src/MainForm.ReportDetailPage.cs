/*
 * Builds the detail section of a patient report as a grid of WinForms labels, then stacks a list
 * of daily ZedGraph charts beneath it. createDetailPage walks the report's dates from the ending
 * date backwards and matches each date against allDaysList from its last entry towards its first.
 * For each matched day it scans every session's events. From those events it draws therapy, ramp
 * and apnea bars on an hour axis, and it fills per-day lists and a BasicStatClass instance that
 * feed the AHI, pressure and leak columns. The small helpers below create, measure and place the
 * labels, lines and panels that the page is built from.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace NorraLix
{
    /// <summary>
    /// General GUI interface and event handling.
    /// </summary>
    public partial class MainForm : Form
    {
		#region Report Page

		#region Methods
		/// <summary>
		/// Adds the values into a float and divides by the count, so {10, 11, 13} gives 34 / 3 =
		/// 11.33; an empty list returns 0 rather than dividing by zero.
		/// </summary>
		private float AverageAList( System.Collections.Generic.List<UInt32> ListIn)
		{
			float fAvgOutput = 0.0f;
			if( ListIn.Count > 0)
			{
				foreach( UInt32 value in ListIn)
				{
					fAvgOutput += value;
				}
				fAvgOutput /= ListIn.Count;
			}
			return fAvgOutput;
		}

		/// <summary>
		/// Starts from 99999 and lowers the result to each smaller value it meets, so {12, 8, 15}
		/// gives 8; an empty list returns 0 instead of the starting value.
		/// </summary>
		private UInt32 MinInAList( System.Collections.Generic.List<UInt32> ListIn)
		{
			UInt32 uiOutput = 99999;
			if( ListIn.Count > 0)
			{
				foreach( UInt32 value in ListIn)
				{
					if( uiOutput > value)
					{
						uiOutput = value;
					}
				}
			}
			else
			{
				return 0;
			}
			return uiOutput;
		}

		/// <summary>
		/// Starts from 0 and raises the result to each larger value, so {12, 8, 15} gives 15; an
		/// empty list also returns 0.
		/// </summary>
		private UInt32 MaxInAList( System.Collections.Generic.List<UInt32> ListIn)
		{
			UInt32 uiOutput = 0;
			if( ListIn.Count > 0)
			{
				foreach( UInt32 value in ListIn)
				{
					if( uiOutput < value)
					{
						uiOutput = value;
					}
				}
			}
			else
			{
				return 0;
			}
			return uiOutput;
		}

		/// <summary>
		/// Copies the input before sorting, so the caller's list keeps its order; an empty list
		/// returns 0.
		/// </summary>
		private Double Percentile95InAList( System.Collections.Generic.List<Double> ListIn)
		{
			UInt32 uiOutput = 0;
			if( ListIn.Count > 0)
			{
				System.Collections.Generic.List<Double> lTable = new System.Collections.Generic.List<Double>();
				
				foreach( Double value in ListIn)
				{
					lTable.Add( value);
				}
				lTable.Sort();
				// The index is the count times 0.95 with the fraction cut off, which always stays
				// below the count: 10 values give index 9 (the largest), 21 values give (int)19.95
				// = 19, and 1 value gives index 0.
				int uiPercent95 = (int)(ListIn.Count * 0.95);
				return lTable[uiPercent95];
			}
			else
			{
				return uiOutput;
			}
		}

		/// <summary>
		/// Appends the per-night detail table to detailGraph at currentYLoc, and then fills
		/// reportLeakandAHIPanel with daily graphs placed directly below it. Nothing is added when
		/// allDaysList is empty, apart from clearing the shared pressure lists.
		/// </summary>
		private void createDetailPage(Panel detailGraph, System.Drawing.Size sizeOfPanel, Font defaultFont, int marginOffset, int currentYLoc)
		{
			// The language only changes the header layout: Chinese and Japanese split the
			// hour/minute header over two lines, and Japanese uses a different leak-column
			// caption.
			String lang = getLanguageFromRegistry();
			int hourPointCount;

			// Background analysis.
			#region
			System.Collections.Generic.List<UInt32> lstEPAP = new System.Collections.Generic.List<UInt32>();
			System.Collections.Generic.List<UInt32> lstIPAP = new System.Collections.Generic.List<UInt32>();
			System.Collections.Generic.List<UInt32> lstApnea = new System.Collections.Generic.List<UInt32>();
			System.Collections.Generic.List<UInt32> lstHypopnea = new System.Collections.Generic.List<UInt32>();
			// Collects the pressure samples that feed the duration-weighted minimum, maximum and
			// mean columns; it is reset at the start of every matched day.
			BasicStatClass BasicCal = new BasicStatClass();
			// Holds the ByteFive values of ET_BREATHING_PER_MINUTE events for one day, from which
			// the 95th-percentile leak cell is taken.
			System.Collections.Generic.List<Double> lLeak95pct = new System.Collections.Generic.List<Double>();

			// These lists are form fields rather than locals, so they are emptied here to keep
			// entries from an earlier report build out of this one.
			lstMinPressureAchieveInDay.Clear();
			lstMaxPressureAchieveInDay.Clear();
			lstAvgPressureAchieveInDay.Clear();
			#endregion

			if (allDaysList.Count > 0)
			{
				int x = 0;
				GroupBox dataPanel = new GroupBox();
				// widthOfPage is a field, and the graph panel built after the table reuses it for
				// its own width.
				widthOfPage = sizeOfPanel.Width - marginOffset;
				dataPanel.Width = widthOfPage;

				int y = 8;
				dataPanel.Controls.Add(paintBackgroundWithText(complianceSummaryText + " ", Color.CornflowerBlue, x, y, widthOfPage, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
				y += defaultHeightOfItem;
				dataPanel.Controls.Add(createBoringLabel(strReportComplianceDaysWithAtleast, Color.Black, x, y));
				y += defaultHeightOfItem;

				// Add header about what timezone this data is for
				// Determine whether there is Daylight Savings Time in effect right now (which is when the report is generated)
				string zoneLabel = System.TimeZone.CurrentTimeZone.StandardName;
				// The daylight-saving choice is made for the moment the report is generated, not
				// for the dates of the events, so one label covers every row.
				if (System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now))
				{
					zoneLabel = System.TimeZone.CurrentTimeZone.DaylightName;
				}
				TimeSpan timeZoneOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
				// Stored in a field so that other report code can reuse the same note.
				this.strNoteTimeZone = allTimesReportedText + " " + zoneLabel + " (UTC: " + timeZoneOffset.Hours.ToString(TESTER_NOOP) + ":" + timeZoneOffset.Minutes.ToString(TESTER_NOOP) + ")";

				// Notify that summary and event times are reported in the local time zone.
				dataPanel.Controls.Add(createBoringLabel(strNoteTimeZone, Color.Black, x, y));
				y += defaultHeightOfItem;

				int xOffsetOfLabel = x + 2;
				// Each legend chip is as wide as its measured caption plus 8 pixels, and the next
				// chip's x is advanced by that same amount, so the chips sit edge to edge.
				int widthOfLabel = (int)sizeOfText("-" + therapyText + "-", defaultFont).Width + 8;
				dataPanel.Controls.Add(paintBackgroundWithText("-" + therapyText + "-", Color.Green, xOffsetOfLabel, y, widthOfLabel, defaultHeightOfItem, ContentAlignment.MiddleCenter, defaultFont, Color.White));
				xOffsetOfLabel += (int)sizeOfText("-" + therapyText + "-", defaultFont).Width + 8;
				widthOfLabel = (int)sizeOfText("-" + rampLabelText + "-", defaultFont).Width + 8;
				dataPanel.Controls.Add(paintBackgroundWithText("-" + rampLabelText + "-", Color.Purple, xOffsetOfLabel, y, widthOfLabel, defaultHeightOfItem, ContentAlignment.MiddleCenter, defaultFont, Color.White));
				xOffsetOfLabel += (int)sizeOfText("-" + rampLabelText + "-", defaultFont).Width + 8;
				widthOfLabel = (int)sizeOfText("-" + ahiEventText + "-", defaultFont).Width + 8;
				dataPanel.Controls.Add(paintBackgroundWithText("-" + ahiEventText + "-", Color.Red, xOffsetOfLabel, y, widthOfLabel, defaultHeightOfItem, ContentAlignment.MiddleCenter, defaultFont, Color.White));
				y += defaultHeightOfItem + 4;
				
				// Make all times reported in local time zone.
				dataPanel.Controls.Add(paintBackgroundWithText(allTimesReportedText, Color.CornflowerBlue, x, y, widthOfPage, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
				y += defaultHeightOfItem;

				// Report Header for each date on the report.
				dataPanel.Controls.Add(createBoringLabel(nightOfText, Color.Black, 0, y));

				x = 65;
				List<int> xPoints = new List<int>();

				int plusSpace = 8;
				// Writes one header label per hour, starting at hour startOfDay and wrapping with
				// the modulus. Each column's x is advanced by that label's measured width, so the
				// columns are not all the same width.
				for (int i = 0; i < ET_PRESSURE_CHANGE_HYPOPNEA; i++)
				{
					dataPanel.Controls.Add(createBoringLabel(((i + startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA).ToString(TESTER_NOOP), Color.LightGray, x, y));
					xPoints.Add(x + plusSpace);
					x += (int)sizeOfText(((i + startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA).ToString(TESTER_NOOP), defaultFont).Width;
				}
				// The extra point closes the last hour column, so hourPointCount is one more than
				// the number of hour labels. It is also the index of the first summary column.
				xPoints.Add(x + plusSpace);
				hourPointCount = xPoints.Count;
				x += 5;

				// create the header and column points for the far side of the sheet.
				if (lang == LANGUAGE_CHINESE || lang == LANGUAGE_JAPANESE)
				{
					// The second header line is placed defaultHeightOfItem - 6 below the first,
					// which is the same offset the two-line column headers use below.
					dataPanel.Controls.Add(createBoringLabel(strHrMin, Color.Black, x, y - 1));
					dataPanel.Controls.Add(createBoringLabel(strAsianMin, Color.Black, x, y + defaultHeightOfItem - 6));
				}
				else
				{
					dataPanel.Controls.Add(createBoringLabel(strHrMin, Color.Black, x, y));
				}
				x = 490;
				// Appends seven fixed x positions after the hour boundaries, at hourPointCount + 0
				// to + 6: AHI, snore index, flow, minimum, maximum and average pressure, and leak.
				if (bGenerateEuropeanReport)
				{
					xPoints.Add(495);
					xPoints.Add(530);
					xPoints.Add(570);
					xPoints.Add(630);
					xPoints.Add(670);
					xPoints.Add(710);
					xPoints.Add(750);
				}
				else
				{
					// The first three positions share x = 500, so without the European columns the
					// AHI, snore and flow slots coincide and the pressure columns begin right
					// after AHI.
					xPoints.Add(500);
					xPoints.Add(500);
					xPoints.Add(500);
					xPoints.Add(540);
					xPoints.Add(575);
					xPoints.Add(615);
					xPoints.Add(660);
				}

				// The AHI caption and the AHI value cells both use xPoints[hourPointCount], which
				// keeps them aligned.
				dataPanel.Controls.Add(createBoringLabel("  AHI", Color.Black, xPoints[hourPointCount], y));

				x += (int)sizeOfText("  AHI   ", defaultFont).Width;

				if( bGenerateEuropeanReport)
				{
					dataPanel.Controls.Add(createBoringLabel(strSnore, Color.Black, xPoints[hourPointCount + 1], y - 1));
					dataPanel.Controls.Add(createBoringLabel(strIndex, Color.Black, xPoints[hourPointCount + 1], y + defaultHeightOfItem - 6));
					dataPanel.Controls.Add(createBoringLabel(strFlow, Color.Black, xPoints[hourPointCount + 2], y - 1));
					dataPanel.Controls.Add(createBoringLabel(strBreathing, Color.Black, xPoints[hourPointCount + 2], y + defaultHeightOfItem - 6));
				}
				dataPanel.Controls.Add(createBoringLabel(strMinimum, Color.Black, xPoints[hourPointCount + 3], y - 1));
				dataPanel.Controls.Add(createBoringLabel(strPressure, Color.Black, xPoints[hourPointCount + 3], y + defaultHeightOfItem - 6));
				dataPanel.Controls.Add(createBoringLabel(strMaximum, Color.Black, xPoints[hourPointCount + 4], y - 1));
				dataPanel.Controls.Add(createBoringLabel(strPressure, Color.Black, xPoints[hourPointCount + 4], y + defaultHeightOfItem - 6));
				dataPanel.Controls.Add(createBoringLabel(strAvg, Color.Black, xPoints[hourPointCount + 5], y - 1));
				dataPanel.Controls.Add(createBoringLabel(strPressure, Color.Black, xPoints[hourPointCount + 5], y + defaultHeightOfItem - 6));
				if( lang == LANGUAGE_JAPANESE)
				{
					dataPanel.Controls.Add(createBoringLabel("95%", Color.Black, xPoints[hourPointCount + 6], y - 1));
					dataPanel.Controls.Add(createBoringLabel( leakTextNew, Color.Black, xPoints[hourPointCount + 6] - 8, y + defaultHeightOfItem - 6));
				}
				else
				{
					dataPanel.Controls.Add(createBoringLabel("95th", Color.Black, xPoints[hourPointCount + 6], y - 1));
					dataPanel.Controls.Add(createBoringLabel("Pctl " + leakTextNew, Color.Black, xPoints[hourPointCount + 6] - 8, y + defaultHeightOfItem - 6));
				}
				x += (int)sizeOfText("Pctl", defaultFont).Width;
				y += defaultHeightOfItem + 8;
				// draw the lines
				for (int i = 0; i < xPoints.Count; i++)
				{
					// Each divider is a 1-pixel bordered label. Its height comes from the panel's
					// height before any rows are added, and it is anchored top and bottom so that
					// it stretches when dataPanel.Height is set after the rows.
					dataPanel.Controls.Add(createLine(xPoints[i] - 8, y, 1, dataPanel.Size.Height, false, true));
				}
				// The pixel width of one hour is taken from the first column only, and every
				// minute offset and event width below scales from it.
				int widthOfColumnForHours = xPoints[1] - xPoints[0];
				classDateRange prDateTime = new classDateRange();
				// allDaysList is read from its last entry towards its first while dates are walked
				// backwards. This only lines up when the list is in ascending date order.
				int iDayIndex = allDaysList.Count - 1;
				int j = 0;
				DateTime dateStart = prDateTime.ReportEndingDate;
				DateTime dateEnd = prDateTime.ReportStartingDate;
				// For all data, the walk stops at the first stored day instead of the selected
				// starting date.
				if (prDateTime.DateRangeType == classDateRange.DateRangeSelect.AllData)
				{
					dateEnd = allDaysList[0].day;
				}
				// Draws one row per calendar day, moving dateStart back a day at a time while it
				// is still later than dateEnd.
				while (dateStart > dateEnd)
				{
					Color stripesColor;
					// j counts every date visited, so the rows alternate between transparent and
					// light gray.
					if (j % 2 == 1)
					{
						stripesColor = Color.LightGray;
					}
					else
					{
						stripesColor = Color.Transparent;
					}
					if (iDayIndex >= 0)
					{
						// Comparing short date strings ignores the time of day, so a stored day
						// matches its calendar date whatever its time component.
						if (allDaysList[iDayIndex].day.ToShortDateString() == dateStart.ToShortDateString())
						{
							lstAvgPressureAchieveInDay.Add(0);
							lstMaxPressureAchieveInDay.Add(0);
							lstMaxPressureAchieveInDay.Add(0);

							// These per-day lists are emptied here so that each row's averages
							// come only from that night's events.
							lstEPAP.Clear();
							lstIPAP.Clear();
							lstApnea.Clear();
							lstHypopnea.Clear();

							#region
							BasicCal.InitializeSampleList();
							lLeak95pct.Clear();
							#endregion


							int dayAHI = 0;
							for (int k = 0; k < allDaysList[iDayIndex].sessionList.Count; k++)
							{
								DateTime pressureChange = new DateTime();
								int startX = 0, startMin = 0;
								// Index of the event that opened the current pressure period, or
								// -1 when none is open; it is reset for every session, so periods
								// never span sessions.
								int psrChangeEventStartTimeBuf = -1;
								for (int l = 0; l < allDaysList[iDayIndex].sessionList[k].eventList.Count; l++)
								{
									switch (allDaysList[iDayIndex].sessionList[k].eventList[l].eventType)
									{
										case EventList.ET_ON:
											// ET_ON opens a period, and the pressure recorded for
											// the period is this event's ByteFive.
											psrChangeEventStartTimeBuf = l;
											break;
										case EventList.ET_OFF:
											{
												// An ET_OFF with no open period is skipped; the
												// continue moves on to the next event in the event
												// loop.
												if (psrChangeEventStartTimeBuf == -1)
												{
													continue;
												}
												Double PressureDue2Lasttime = (allDaysList[iDayIndex].sessionList[k].eventList[l].time - allDaysList[iDayIndex].sessionList[k].eventList[psrChangeEventStartTimeBuf].time).TotalMinutes;
												// The span is in minutes, truncated to an int when
												// it is added. Spans of zero or less are dropped, so
												// a period shorter than a minute still adds a
												// zero-minute sample.
												if (PressureDue2Lasttime > 0)
												{
													BasicCal.AddSampleOverPeriod((int)allDaysList[iDayIndex].sessionList[k].eventList[psrChangeEventStartTimeBuf].ByteFive, (int)PressureDue2Lasttime);
												}
											}
											break;
										case EventList.ET_PRESSURE_RAMP_START:
											pressureChange = allDaysList[iDayIndex].sessionList[k].eventList[l].time;
											// Converts the event hour into a column index counted
											// from startOfDay. For example, with startOfDay = 12
											// an event at hour 13 lands in column (13 + N − 12) %
											// N = 1 for any hour count N above 1.
											startX = (allDaysList[iDayIndex].sessionList[k].eventList[l].time.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
											// Minutes become a pixel offset within the hour
											// column: with 20-pixel columns, minute 30 gives
											// (int)(20 × 0.5) = 10.
											startMin = (int)(widthOfColumnForHours * ((float)allDaysList[iDayIndex].sessionList[k].eventList[l].time.Minute / 60.0f));
											break;
										case EventList.ET_PRESSURE_RAMP_END:
											{
												// The ramp bar's width scales the minutes since the
												// matching ramp start to the column width: a
												// 15-minute ramp on 20-pixel columns is 5 pixels
												// wide.
												int width = (int)(widthOfColumnForHours * ((allDaysList[iDayIndex].sessionList[k].eventList[l].time - pressureChange).TotalMinutes / 60.0f));
												Label s = paintBackgroundWithText("", Color.Purple, xPoints[startX] + startMin - plusSpace, y + 2, width, defaultHeightOfItem - 4, ContentAlignment.MiddleLeft, defaultFont);
												ToolTip tp = new ToolTip();
												// Each ToolTip is disposed together with its label,
												// so it does not outlive the control it describes.
												s.Disposed += delegate { tp.Dispose(); };
												tp.ShowAlways = true;
												tp.SetToolTip(s, rampLabelText + ": " + (int)(allDaysList[iDayIndex].sessionList[k].eventList[l].time - pressureChange).TotalMinutes + " " + strMin + ".  " + rampStartingAtText + " " + ((rampStartingPressure) / 10).ToString() + " cmH2O");
												dataPanel.Controls.Add(s);
											}
											break;
										case EventList.ET_APNEA:
											{
												// Apnea markers get a fixed width, one
												// ET_PRESS_AVERAGE-th of an hour column, whatever
												// the event's duration.
												int width = widthOfColumnForHours / ET_PRESS_AVERAGE;
												int apneaX = (allDaysList[iDayIndex].sessionList[k].eventList[l].time.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
												int apneaMin = (int)(widthOfColumnForHours * ((float)allDaysList[iDayIndex].sessionList[k].eventList[l].time.Minute / 60.0f));
												Label s = paintBackgroundWithText("", Color.Red, xPoints[apneaX] + apneaMin - plusSpace, y + 2, width, defaultHeightOfItem - 4, ContentAlignment.MiddleLeft, defaultFont);
												ToolTip tp = new ToolTip();
												s.Disposed += delegate { tp.Dispose(); };
												tp.ShowAlways = true;
												tp.SetToolTip(s, apneaEventText);
												dataPanel.Controls.Add(s);
											}
											break;
										case EventList.ET_EPAP:
											{
												lstEPAP.Add(allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive);
											}
											break;
										case EventList.ET_IPAP:
											{
												lstIPAP.Add(allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive);
											}
											break;
										case EventList.ET_ENTER_SLEEP_LIGHTS_OFF:
											{
												lstApnea.Add(allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive);
											}
											break;
										case EventList.ET_ENTER_SLEEP_LIGHTS_ON:
											{
												lstHypopnea.Add(allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive);
											}
											break;
										case EventList.ET_ENTER_BREATHING:
											// Unlike the other period-closing cases, this one
											// records the sample with the current event's
											// ByteFive, then starts a new period at this event.
											if (psrChangeEventStartTimeBuf != -1)
											{
												Double PressureDue2Lasttime = (allDaysList[iDayIndex].sessionList[k].eventList[l].time - allDaysList[iDayIndex].sessionList[k].eventList[psrChangeEventStartTimeBuf].time).TotalMinutes;
												BasicCal.AddSampleOverPeriod((int)allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive, (int)PressureDue2Lasttime);
											}
											psrChangeEventStartTimeBuf = l;
											break;

										case EventList.ET_RESPIRATION_RATE:
										case EventList.ET_MAX_IPAP:
										case EventList.ET_IPAP_CLIPPED_LOW:
										case EventList.ET_IPAP_CLIPPED_HIGH:
										case EventList.ET_IPAPEPAPDELTA_CLIPPED_LOW:
										case EventList.ET_IPAPEPAPDELTA_CLIPPED_HIGH:
											// Each of these events closes the open period using
											// the pressure of the event that opened it, and then
											// opens a new period at itself. A chain of them
											// therefore splits the night into consecutive weighted
											// samples.
											if (psrChangeEventStartTimeBuf != -1)
											{
												Double PressureDue2Lasttime = (allDaysList[iDayIndex].sessionList[k].eventList[l].time - allDaysList[iDayIndex].sessionList[k].eventList[psrChangeEventStartTimeBuf].time).TotalMinutes;
												BasicCal.AddSampleOverPeriod((int)allDaysList[iDayIndex].sessionList[k].eventList[psrChangeEventStartTimeBuf].ByteFive, (int)PressureDue2Lasttime);
											}
											psrChangeEventStartTimeBuf = l;
											break;

										case EventList.ET_BREATHING_PER_MINUTE:
											{
												// Only these values feed the leak percentile; other
												// event types fall through the default case
												// untouched.
												lLeak95pct.Add(allDaysList[iDayIndex].sessionList[k].eventList[l].ByteFive);
												break;
											}
										default:
											break;
									}
								}
								int startTimeX = (allDaysList[iDayIndex].sessionList[k].startTime.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
								int startTimeMin = (int)(widthOfColumnForHours * ((float)allDaysList[iDayIndex].sessionList[k].startTime.Minute / 60.0f));
								int endTimeX = (allDaysList[iDayIndex].sessionList[k].endTime.Hour + ET_PRESSURE_CHANGE_HYPOPNEA - startOfDay) % ET_PRESSURE_CHANGE_HYPOPNEA;
								int endTimeMin = (int)(widthOfColumnForHours * ((float)allDaysList[iDayIndex].sessionList[k].endTime.Minute / 60.0f));
								// The bar's width is the pixel distance between the start and end
								// columns plus the difference of the minute offsets. For example,
								// a 1:30 start and 3:15 end on 20-pixel columns give 40 + 5 − 10 =
								// 35 pixels.
								Label o = paintBackgroundWithText("", Color.Green, xPoints[startTimeX] + startTimeMin - plusSpace, y + 2, xPoints[endTimeX] - xPoints[startTimeX] + endTimeMin - startTimeMin, defaultHeightOfItem - 4, ContentAlignment.MiddleLeft, defaultFont);
								ToolTip to = new ToolTip();
								o.Disposed += delegate { to.Dispose(); };
								to.ShowAlways = true;
								to.SetToolTip(o, totalTimeText + ": " + allDaysList[iDayIndex].sessionList[k].totalSessionTime.Hours.ToString(TESTER_NOOP) + ":" + allDaysList[iDayIndex].sessionList[k].totalSessionTime.Minutes.ToString(TESTER_NOOP) + " " + totalApneaEventsText + ": " + (allDaysList[iDayIndex].sessionList[k].totalApneaEvents + allDaysList[iDayIndex].sessionList[k].totalHypopneaEvents).ToString());
								dataPanel.Controls.Add(o);
								// Apneas and hypopneas from every session are summed; the sum is
								// turned into a per-hour rate once all sessions have been drawn.
								dayAHI += allDaysList[iDayIndex].sessionList[k].totalApneaEvents + allDaysList[iDayIndex].sessionList[k].totalHypopneaEvents;
							}
							float ahi = 0;
							if (dayAHI != 0)
							{
								// Events per hour of the day's total time: for example, 12 events
								// over 6:30 (390 minutes) give 12 / 390 × 60 = 1.85.
								ahi = ((float)dayAHI / (float)((allDaysList[iDayIndex].totalTime.Hours * 60) + (allDaysList[iDayIndex].totalTime.Minutes))) * 60.0f;
							}
							int addWidth = 0;
							// Values of 10 or more have one more digit, so the cell is shifted 4
							// pixels left to stay centred under the AHI header.
							if (ahi >= 10)
								addWidth = -4;
							else
								addWidth = 0;
							// The total-time cell sits just left of the last hour boundary, in the
							// hr:min column.
							dataPanel.Controls.Add(paintBackgroundWithText((allDaysList[iDayIndex].totalTime.Hours.ToString(TESTER_NOOP) + ":" + allDaysList[iDayIndex].totalTime.Minutes.ToString(TESTER_NOOP)), stripesColor, xPoints[hourPointCount - 1] - 8, y, (int)sizeOfText(allDaysList[iDayIndex].totalTime.TotalHours.ToString(TESTER_NOOP) + ":" + allDaysList[iDayIndex].totalTime.Minutes.ToString(TESTER_NOOP), defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleCenter, defaultFont));
							dataPanel.Controls.Add(paintBackgroundWithText(ahi.ToString("##0.00"), stripesColor, xPoints[hourPointCount] + addWidth, y, (int)sizeOfText(ahi.ToString("##0.00"), defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleCenter, defaultFont));
							// The European columns show the mean EPAP and IPAP ByteFive values,
							// rounded to whole numbers by the " 0" format, and only when the day
							// has samples.
							if( bGenerateEuropeanReport)
							{
								if (lstEPAP.Count > 0)
								{
									string temp = AverageAList( lstEPAP).ToString(" 0");
									dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 1], y, (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
								}
								if (lstIPAP.Count > 0)
								{
									string temp = AverageAList( lstIPAP).ToString(" 0");
									dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 2], y, (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
								}
							}

							// Pressure minimum, maximum and mean, weighted by duration.
							if( BasicCal.TheSampleList.Count > 0)
							{
								// for min
								string temp = (BasicCal.MinimumOfSamples()/10.0).ToString(" 0.0");
								// The samples are divided by 10.0 and shown with one decimal, so a
								// stored value of 85 prints as 8.5.
								dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 3], y, (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));

								// for max
								temp = (BasicCal.MaximumOfSamples()/10.0).ToString(" 0.0");
								dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 4], y, (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));

								// for average
								temp = (BasicCal.MeanofSamples()/10.0).ToString(" 0.0");
								dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 5], y, (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
							}
							// An empty leak list leaves the cell blank rather than printing the 0
							// that Percentile95InAList would return.
							if( lLeak95pct.Count > 0)
							{
								string temp = Percentile95InAList( lLeak95pct).ToString("0.0");
								dataPanel.Controls.Add(paintBackgroundWithText(temp, stripesColor, xPoints[hourPointCount + 6], y , (int)sizeOfText(temp, defaultFont).Width + 8, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
							}
							// Added after the bars and value cells, the full-width date stripe
							// sits lowest in the control order, so it is painted behind them and
							// serves as the row background.
							dataPanel.Controls.Add(paintBackgroundWithText(dateStart.ToString("d"), stripesColor, 0, y, dataPanel.Size.Width, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
							y += defaultHeightOfItem;
							// The list index only moves on a match, so a missing night keeps the
							// same stored day waiting for the next earlier date.
							iDayIndex -= 1;
						}
						else
						{
							// Dates with no data still get an empty dated row for a chosen range;
							// for all data they are skipped and y does not move.
							if (prDateTime.DateRangeType != classDateRange.DateRangeSelect.AllData)
							{
								dataPanel.Controls.Add(paintBackgroundWithText(dateStart.ToString("d"), stripesColor, 0, y, dataPanel.Size.Width, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
								y += defaultHeightOfItem;
							}
						}
					}
					else
					{
						if (prDateTime.DateRangeType != classDateRange.DateRangeSelect.AllData)
						{
							dataPanel.Controls.Add(paintBackgroundWithText(dateStart.ToString("d"), stripesColor, 0, y, dataPanel.Size.Width, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
							y += defaultHeightOfItem;
						}
					}
					// The stripe counter advances even for skipped dates, so the stripe pattern
					// follows calendar days.
					j++;
					dateStart = dateStart.AddDays(-1);
				}
				// Setting the final height here stretches the anchored divider lines to cover all
				// the rows.
				dataPanel.Height = y + 2;
				// The table is placed one defaultSizeBetweenItems below currentYLoc, and the host
				// panel takes on the table's size.
				addItemToReport(detailGraph, dataPanel, 0, currentYLoc + defaultSizeBetweenItems);
				detailGraph.Size = dataPanel.Size;

				x = 0;
				currentYLoc = 0;

				// Start of rest of Graphs
				Panel reportLeakandAHIPanel = findPanel("reportLeakandAHIPanel", patientReportDetailPage);
				// The graph panel's position is computed from detailGraph's final location and
				// size, so it must be set after the table has been sized.
				reportLeakandAHIPanel.Location = new Point(detailGraph.Location.X, detailGraph.Location.Y + detailGraph.Size.Height + defaultSizeBetweenItems);
				GroupBox leakAndAHIPanel = new GroupBox();
				leakAndAHIPanel.Width = widthOfPage;
				int yHld = 0;
				leakAndAHIPanel.Controls.Add(paintBackgroundWithText(ahiLeakGraphsText, Color.CornflowerBlue, x, yHld, widthOfPage, defaultHeightOfItem, ContentAlignment.MiddleLeft, defaultFont));
				yHld += defaultHeightOfItem;
				int jHold = 0;
				// Graphs are built newest first, and only for days inside startDate to endDate
				// that have at least one session.
				for (int i = allDaysList.Count - 1; i >= 0; i--)
				{
					int width = widthOfPage - (marginX * 2);
					int height = defaultHeightOfItem * 12;
					if (allDaysList[i].day >= startDate && allDaysList[i].day <= endDate && allDaysList[i].sessionList.Count > 0)
					{
						int trueHeight = -10;
						
						ZedGraphControl dailyGraph = null;
						try
						{
							// An exception from createDailyGraphs leaves dailyGraph null, so that
							// day is skipped and the other graphs are still built.
							dailyGraph = createDailyGraphs(allDaysList, width, height, i, ref trueHeight);
						}
						catch(Exception)
						{
							// it is alright. this out-of-range date may crash the report printing
						}
						if( dailyGraph != null)
						{
							addItemToReport(leakAndAHIPanel, dailyGraph, x, yHld + defaultSizeBetweenItems);
							yHld += dailyGraph.Size.Height + defaultHeightOfItem;
							jHold++;
							// Building stops once 30 graphs have been added, so at most the 30
							// newest eligible days are charted.
							if (jHold >= 30)
							{
								break;
							}
						}
					}
				}
				// yHld holds the sum of each graph's height plus one item height, which becomes
				// the panel's height.
				leakAndAHIPanel.Height = yHld;
				addItemToReport(reportLeakandAHIPanel, leakAndAHIPanel, x, currentYLoc + defaultSizeBetweenItems);
				currentYLoc += leakAndAHIPanel.Height;
			}
			return;
		}

		/// <summary>
		/// Each overload places the control at the given offset plus the form's marginX and
		/// marginY, then adds it to the container.
		/// </summary>
		void addItemToReport(Panel tabPage, Label header, int x, int y)
		{
			header.Location = new System.Drawing.Point(marginX + x, marginY + y);
			tabPage.Controls.Add(header);
		}
		void addItemToReport(GroupBox tabPage, ZedGraphControl header, int x, int y)
		{
			header.Location = new System.Drawing.Point(marginX + x, marginY + y);
			tabPage.Controls.Add(header);
		}

		void addItemToReport(Panel tabPage, GroupBox header, int x, int y)
		{
			header.Location = new System.Drawing.Point(marginX + x, marginY + y);
			tabPage.Controls.Add(header);
		}

		/// <summary>
		/// A temporary label supplies a Graphics object for measuring, and both the label and the
		/// Graphics are disposed before the size is returned.
		/// </summary>
		private SizeF sizeOfText(String text, Font defaultFont)
		{
			Label thisSizeLabel = new Label();
			thisSizeLabel.Text = text;
			Graphics g = thisSizeLabel.CreateGraphics();
			SizeF szf = g.MeasureString(text, defaultFont);
			g.Dispose();
			thisSizeLabel.Dispose();
			return szf;
		}

		/// <summary>
		/// Returns a fixed-size filled block. Callers use it with empty text for bars and with text
		/// for table cells.
		/// </summary>
		private Label paintBackgroundWithText(String text, Color color, int x, int y, int width, int height, ContentAlignment alignment, Font defaultFont)
		{
			Label colorLabel = new Label();
			colorLabel.BackColor = color;
			colorLabel.Location = new System.Drawing.Point(x, y);
			colorLabel.Size = new System.Drawing.Size(width, height);
			colorLabel.Text = text;
			colorLabel.TextAlign = alignment;
			colorLabel.Font = defaultFont;
			return colorLabel;
		}
		/// <summary>
		/// Same as the overload above, but also sets the text colour, which the legend uses for
		/// white captions.
		/// </summary>
		private Label paintBackgroundWithText(String text, Color color, int x, int y, int width, int height, ContentAlignment alignment, Font defaultFont, Color foreColor)
		{
			Label colorLabel = new Label();
			colorLabel.BackColor = color;
			colorLabel.ForeColor = foreColor;
			colorLabel.Location = new System.Drawing.Point(x, y);
			colorLabel.Size = new System.Drawing.Size(width, height);
			colorLabel.Text = text;
			colorLabel.TextAlign = alignment;
			colorLabel.Font = defaultFont;
			return colorLabel;
		}

		/// <summary>
		/// Unlike the filled labels, it sizes itself to its text, keeps a transparent background
		/// and uses the label's own font. Its Name is set to its text.
		/// </summary>
		private Label createBoringLabel(String text, Color color, int x, int y)
		{
			Label textLabel = new Label();
			textLabel.ForeColor = color;
			textLabel.Name = text;
			textLabel.BackColor = Color.Transparent;
			textLabel.AutoSize = true;
			textLabel.Location = new System.Drawing.Point(x, y);
			textLabel.Text = text;
			return textLabel;
		}
		private Label createLine(int x, int y, int width, int height, bool anchorLeftandRight, bool anchorTopandBottom)
		{
			Label line = new Label();
			line.BackColor = Color.Transparent;
			line.Location = new System.Drawing.Point(x, y);
			line.BorderStyle = BorderStyle.FixedSingle;
			line.Height = height;
			line.Width = width;
			if (anchorLeftandRight)
			{
				line.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			}
			if (anchorTopandBottom)
			{
				// The top/bottom anchor is assigned after the left/right anchor, so when both
				// flags are true only top and bottom take effect.
				line.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
			}
			return line;
		}

		#endregion

		#endregion


    }
}
