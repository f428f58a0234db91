/*
 * Lets the clinician set the three nightly-hours compliance thresholds and the report date range,
 * and holds the patient, device and prescription fields behind simple properties. The threshold
 * spin boxes keep low below mid below high, rewrite the range captions and enable a button that
 * saves the values to Settings and rebuilds the caption strings. The patient panel handlers show
 * provider details or open the report tab once downloaded data holds records. The database helpers
 * open a fresh connection from the SATMUConnectionString entry for each call: insertCommand
 * creates a patient with matching reports, prescriptionsettings and cpaps rows, and insertDBData
 * later updates that reports row with the raw data and compliance percentages.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;

using System.Resources;
using System.Configuration;
using System.Data.Common;

using GalnoVio;
using GalnoVio.Properties;

namespace NorraLix
{
    /// <summary>
    /// This utility is intended as a management
    /// utility for clinicians to manage prescription setup for therapy
    /// and generate compliance report for the results of CPAP therapy.
    /// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Refreshes the range captions after a threshold spin box changes. The captions still hold
		/// the previously shown numbers, kept in strLowCompliance, strMidCompliance and
		/// strHighCompliance, so each Replace swaps the AddSp form of an old number for the AddSp
		/// form of the new one. Those three fields are updated only after the replacements;
		/// updating them first would make the next change look for the wrong text.
		/// </summary>
		public void UpdateDateRangeText()
		{
			string lastLang = getLanguageFromRegistry();

			string strLow =  			       numComplianceHrLow.Value.ToString();
			string strMid =  			       numComplianceHrMid.Value.ToString();
			string strHigh =  			       numComplianceHrHigh.Value.ToString();
			
			between4and6HoursText = between4and6HoursText.Replace(AddSp(strLowCompliance), AddSp(strLow));
			between4and6HoursText = between4and6HoursText.Replace(AddSp(strMidCompliance), AddSp(strMid));
			between6and8HoursText = between6and8HoursText.Replace(AddSp(strMidCompliance), AddSp(strMid));
			between6and8HoursText = between6and8HoursText.Replace(AddSp(strHighCompliance), AddSp(strHigh));
			over8HoursText = over8HoursText.Replace(AddSp(strHighCompliance), AddSp(strHigh));

			// Japanese layout moves the "at least" wording into the labels and leaves the low text
			// box empty; other languages put it in the text box and append strHoursOfTherapy to
			// the top range.
			if (lastLang==LANGUAGE_JAPANESE)
			{
				labHrsofTLow.Text = atLeast4HoursText;
				labHrsofTMid.Text = atleastJapaeseOnly;
				labHrsofTHigh.Text = atleastJapaeseOnly;
				
				txtHighHours.Text = over8HoursText;

				txtLowHours.Text = "";
				txtLowtoMidHours.Text = between4and6HoursText;
				txtMidtoHighHours.Text = between6and8HoursText;
					
			}
			else
			{
				txtLowHours.Text = atLeast4HoursText;
				txtLowtoMidHours.Text =  between4and6HoursText;
				txtMidtoHighHours.Text = between6and8HoursText;
				txtHighHours.Text =	over8HoursText + " " + strHoursOfTherapy;
			}
			strLowCompliance =			       numComplianceHrLow.Value.ToString();
			strMidCompliance =		 numComplianceHrMid.Value.ToString();
			strHighCompliance =	numComplianceHrHigh.Value.ToString();

			// Any accepted change leaves unsaved values, so the save button becomes available
			// until butMakeChangePerminent_Click runs.
			butMakeChangePerminent.Enabled = true;
		}

		/// <summary>
		/// Keeps low at least one below mid, e.g. mid 6 and low raised to 6 gives low 5. Setting
		/// Value here raises ValueChanged again, but the second pass finds 5 + 1 not above 6 and
		/// stops. Nothing happens while mid is 0.
		/// </summary>
		private void numComplianceHrLow_ValueChanged(object sender, System.EventArgs e)
		{
			if( numComplianceHrMid.Value > 0 )
				{
					if((numComplianceHrLow.Value + 1)>numComplianceHrMid.Value)
					{
						numComplianceHrLow.Value=numComplianceHrMid.Value-1;
					}
					UpdateDateRangeText();
				}
		}

		/// <summary>
		/// Keeps mid strictly between low and high, runs only when both are non-zero, and applies
		/// at most one of the two clamps per call, e.g. low 4, high 8, mid set to 4 becomes 5.
		/// </summary>
		private void numComplianceHrMid_ValueChanged(object sender, System.EventArgs e)
		{
			if((numComplianceHrLow.Value>0)&&(numComplianceHrHigh.Value>0))
			{
			if( numComplianceHrMid.Value - 1 < numComplianceHrLow.Value)
			{
				numComplianceHrMid.Value=numComplianceHrLow.Value + 1;
			}
			else if( numComplianceHrMid.Value + 1 > numComplianceHrHigh.Value)
				{
					numComplianceHrMid.Value=numComplianceHrHigh.Value - 1;
				}
				UpdateDateRangeText();
			}
		}

		/// <summary>
		/// Keeps high at least one above mid, e.g. mid 6 and high lowered to 6 gives high 7; the
		/// reassignment raises ValueChanged once more and then passes the check.
		/// </summary>
		private void numComplianceHrHigh_ValueChanged(object sender, System.EventArgs e)
		{

			if( numComplianceHrMid.Value > 0 )
			{
				if(( numComplianceHrHigh.Value - 1 ) < numComplianceHrMid.Value)
				{
					numComplianceHrHigh.Value = numComplianceHrMid.Value + 1;
				}
					UpdateDateRangeText();
				}

		}

		/// <summary>
		/// Reloads the saved thresholds and fills template placeholders: " % " takes the low value,
		/// " * " the mid value and " + " the high value, each kept between single spaces.
		/// </summary>
		private void ReconfigureDateStrings()
		{


		strLowCompliance = Settings.Default.iComplianceHoursLow.ToString();
		strMidCompliance = Settings.Default.iCiomplianceHourMid.ToString();
		strHighCompliance = Settings.Default.iComplianceHourHigh.ToString();


	// The three range captions are edited in place, so a placeholder is substituted only while it
	// is still present; later changes to these captions come from UpdateDateRangeText.
	between4and6HoursText = between4and6HoursText.Replace(" * ", " " + strMidCompliance + " ");
	between4and6HoursText = between4and6HoursText.Replace(" % ", " " + strLowCompliance + " ");
	between6and8HoursText = between6and8HoursText.Replace(" + ", " " + strHighCompliance + " ");
	between6and8HoursText = between6and8HoursText.Replace(" * ", " " + strMidCompliance + " ");
	// The strDaysofDays strings are rebuilt from their *Zero templates on every call, so they
	// always reflect the current saved thresholds.
	strDaysofDaysAtleast4 = fourHourZero.Replace(" % ", " " + strLowCompliance + " ");
	strDaysofDaysBetween4And6= fourToSixHourZero;
	strDaysofDaysBetween4And6= strDaysofDaysBetween4And6.Replace(" % ", " " + strLowCompliance + " ");
	strDaysofDaysBetween4And6=	strDaysofDaysBetween4And6.Replace(" * ", " " + strMidCompliance + " ");
	strDaysofDaysBetween6And8=	sixToEightHourZero;
	strDaysofDaysBetween6And8= 	strDaysofDaysBetween6And8.Replace(" * ", " " + strMidCompliance + " ");
	strDaysofDaysBetween6And8=strDaysofDaysBetween6And8.Replace(" + ", " " + strHighCompliance + " ");
	strDaysofDaysWith8orMore= eightOrMoreHourZero.Replace(" + ", " " + strHighCompliance + " ");
	over8HoursText = over8HoursText.Replace(" + ", " " + strHighCompliance + " ");
		}

		/// <summary>
		/// Settings must be written and saved before ReconfigureDateStrings, which reads its
		/// thresholds back from Settings. The int casts drop any fractional part of the spin box
		/// values.
		/// </summary>
		private void butMakeChangePerminent_Click(object sender, System.EventArgs e)
		{
			Settings.Default.iComplianceHoursLow = (int) numComplianceHrLow.Value;
			Settings.Default.iCiomplianceHourMid = (int) numComplianceHrMid.Value;
			Settings.Default.iComplianceHourHigh = (int) numComplianceHrHigh.Value;
			Settings.Default.Save();
			
			ReconfigureDateStrings();

			butMakeChangePerminent.Enabled = false;
			// Returns to the previous screen through the same handler the back button uses,
			// passing its caption as the sender.
			BackButton_Click("< Back", new EventArgs());
		}

		/// <summary>
		/// Maps the clicked radio button's caption to a daterangetype by comparing it with the
		/// localized range strings, so the captions must match those strings exactly. Text that
		/// matches none leaves DateRangeType unassigned, and only the select-range case copies the
		/// two picker dates.
		/// </summary>
		private void rbDateRange_Click(object sender, System.EventArgs e)
		{
			classDateRange tempDateRange = new classDateRange();

			string lastChecked = ((System.Windows.Forms.RadioButton) sender).Text;
			if (lastChecked == strDateRangeLastDay)
			{
                
				tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastday;
			}
			else
				if (lastChecked == strDateRangeLastWeek)
				{
					tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastweek;
				}
				else
					if (lastChecked == strDateRangeLastMonth)
					{
						tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastmonth;
					}
					else
						if (lastChecked == strDateRangeLastYear)
						{
							tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastyear;
						}
						else
							if (lastChecked == strDateRangeSelectRange)
							{
								tempDateRange.DateRangeType = (int) MainForm.daterangetype.selectrange;
								tempDateRange.ReportStartingDate = dateTimePickerStartRange.Value;
								tempDateRange.ReportEndingDate = dateTimePickerEndRange.Value;
							}

		}

		/// <summary>
		/// Picks the range type from whichever radio button is checked, testing all data, year,
		/// month, week and 24 hours in that order. When none of those is checked it falls through
		/// to a custom range taken from the start and end pickers.
		/// </summary>
		private void ExtractDateRangeInfo()
		{
			classDateRange tempDateRange =new classDateRange();
			{
				if (rbAllData.Checked)
				{
					tempDateRange.DateRangeType = (int) MainForm.daterangetype.showalldata;
				}
				else
					if (rbLastYear.Checked)
					{
						tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastyear;
					}
					else
						if (rbLastMonth.Checked)
						{
							tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastmonth;
						}
						else
							if (rbLastWeek.Checked)
							{
								tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastweek;
							}
							else
								if (rbLast24Hrs.Checked)
								{
									tempDateRange.DateRangeType = (int) MainForm.daterangetype.lastday;
								}
								else
								{
									tempDateRange.DateRangeType = (int) MainForm.daterangetype.selectrange;
									tempDateRange.ReportStartingDate = dateTimePickerStartRange.Value;
									tempDateRange.ReportEndingDate = dateTimePickerEndRange.Value;
								}
			}
		}

		private void DateRange_CheckedChanged(object sender, System.EventArgs e)
		{
			buttonMakeDateRangePerminent.Enabled = true;
		}

		/// <summary>
		/// The button stays disabled after saving until DateRange_CheckedChanged sees another radio
		/// change.
		/// </summary>
		private void buttonMakeDateRangePerminent_Click(object sender, System.EventArgs e)
		{
			ExtractDateRangeInfo();
			buttonMakeDateRangePerminent.Enabled = false;
			BackButton_Click("< Back", new EventArgs());
		}

		//patient panel

		private void patientViewProviderInfo_Click(object sender, System.EventArgs e)
		{
			// The header is wrapped in dashes and followed by the provider name, phone and
			// compliance email, each on its own line.
			string providerInfoText = "-" + providerInformationText + "-\n";
			providerInfoText		= providerInfoText + provider_cpap_companyName + "\n";
			providerInfoText		= providerInfoText + provider_cpap_phone + "\n";
			providerInfoText		= providerInfoText + provider_cpap_complianceEmail + "\n";
			
			ObneriaMessageBox providerInfo = new ObneriaMessageBox(providerInfoText,providerInformationText,"","",strOKString);
			providerInfo.ShowDialog();	

		}

		private void patientViewComplianceButton_Click(object sender, System.EventArgs e)
		{
			int recordcount;
			// The report tab opens only when downloaded data exists, is at least SHORT_CMD_TIMEOUT
			// bytes long and the value cvtBytes reads from offset 40 with length 2 is positive;
			// every other case ends at the invalid-selection message.
			if (allData!=null)
			{
				if (allData.Length>=SHORT_CMD_TIMEOUT)
				{
					recordcount=cvtBytes(allData,40,2);
					if (recordcount>0)
					{
						// Marks the report tab as entered from the clinician welcome path and
						// shows the range button before switching tabs.
						bInFromClinicianWelcome = true;
						buttonReportRange.Visible = true;
						switchTabs(str_TAB_NAME_PATIENT_REPORT);
						return;
					}
				}
			}
			ObneriaMessageBox mb = new ObneriaMessageBox(invalidSelection,"","","",strOKString);
			mb.ShowDialog();
		}
		/// <summary>
		/// Unpacks two packed integers into EventTime. From day, the bits above bit 8 plus 2000
		/// give the year, bits 5 to 8 the month and the low 5 bits the day. From time, the hour is
		/// time shifted right by ET_PRESS_CHANGE_DECREASE and the minute is bits 5 to 10; seconds
		/// are always 0.
		/// </summary>
		bool ConvertToDateTime( Int32 day, Int32 time, ref DateTime EventTime )
		{
			// An out-of-range field makes the DateTime constructor throw, which becomes false with
			// EventTime unchanged. For example, day 1000 gives year 2001, month (1000 >> 5) & 0xF
			// = 15 and day 8, so month 15 fails.
			try
			{
				EventTime = new DateTime ( ((day >> 9) + 2000), (( day >> 5 ) & 0xF ), ( day & 0x1F ), ( time >> ET_PRESS_CHANGE_DECREASE ), (( time >> 5 ) & 0x3F ), 0 );
				return true;
			}
			catch
			{
				return false;
			} 
		}

		/// <summary>
		/// Chooses the device model from the serial number's first character: 'A' gives Transcend,
		/// 'B' TranscendAuto and 'C' TranscendEZEX. An empty serial or any other letter falls back
		/// to Transcend, but a null serial would throw at Length.
		/// </summary>
		public MainForm.DeviceType TheDBRecordDeviceType()
		{
			string szValue = CPAPSerialNumber;
			if (szValue.Length > 0)
			{
				if (szValue[0]=='A')
				{
					return MainForm.DeviceType.Transcend;
				}
				else if (szValue[0]=='B')
				{
					return MainForm.DeviceType.TranscendAuto;
				}
				else if (szValue[0]=='C')
				{
					return MainForm.DeviceType.TranscendEZEX;
				}
				else
				{
					return MainForm.DeviceType.Transcend;
				}
			}
			return MainForm.DeviceType.Transcend;
		}

		#region properties

		/// <summary>
		/// Joins first and last name with one space, so two empty names give a single space.
		/// </summary>
		public string ptName 
		{
			get
			{ 
				return strPtFirstName + " " + strPtLastName;
			}
		}
        /// <summary>
        /// Joins city and country with a colon, read through their properties.
        /// </summary>
        public string ptCityCountry
		{
			get
			{ 
				return ptCity + ":" + ptCountry;
			}
		}

        public string ptFirstName
        {
            get { return strPtFirstName; }
            set { strPtFirstName = value; }
        }

        public string ptLastName
        {
            get { return strPtLastName; }
            set { strPtLastName = value; }
        }

        public string ptPhone
        {
            get { return strPtPhone; }
            set { strPtPhone = value; }
        }

        public string ptStreet1
        {
            get { return strPtStreet1; }
            set { strPtStreet1 = value; }
        }

        public string ptStreet2
        {
            get { return strPtStreet2; }
            set { strPtStreet2 = value; }
        }

        public string ptCity
        {
            get { return strPtCity; }
            set { strPtCity = value; }
        }

        public string ptCountry
        {
            get { return strPtCountry; }
            set { strPtCountry = value; }
        }

        public string ptState
        {
            get { return strPtState; }
            set { strPtState = value; }
        }

        public string ptZip
        {
            get { return strPtZip; }
            set { strPtZip = value; }
        }

        public string ptEmail
        {
            get { return strPtEMAIL; }
            set { strPtEMAIL = value; }
        }

        public string ptInsuranceCompany
        {
            get { return strPtInsuranceCompany; }
            set { strPtInsuranceCompany = value; }
        }

        public string ptPolicyNumber
        {
            get { return strPtPolicyNumber; }
            set { strPtPolicyNumber = value; }
        }

        public string ptPolicyHolder
        {
            get { return strPtPolicyHolder; }
            set { strPtPolicyHolder = value; }
        }

        public string ptRelationshipToPolicyHolder
        {
            get { return strPtRelationshipToPolicyHolder; }
            set { strPtRelationshipToPolicyHolder = value; }
        }

        public string ptPrescriptionDate
        {
            get { return strPtPrescriptionDate; }
            set { strPtPrescriptionDate = value; }
        }

        public int ptScriptYear
        {
            get { return m_intPTScriptYear; }
            set { m_intPTScriptYear = value; }
        }

        public int ptScriptMonth
        {
            get { return m_intPTScriptMonth; }
            set { m_intPTScriptMonth = value; }
        }

        public int ptScriptDay
        {
            get { return m_intPTScriptDay; }
            set { m_intPTScriptDay = value; }
        }

        public int ptBDYear
        {
            get { return m_intPTBDYear; }
            set { m_intPTBDYear = value; }
        }

        public int ptBDMonth
        {
            get { return m_intPTBDMonth; }
            set { m_intPTBDMonth = value; }
        }

        public int ptBDDay
        {
            get { return m_intPTBDDay; }
            set { m_intPTBDDay = value; }
        }

        public string ptBirthDate
        {
            get { return strPtBirthDate; }
            set { strPtBirthDate = value; }
        }

        public string ptGroupNumber
        {
            get { return strPtGroupNumber; }
            set { strPtGroupNumber = value; }
        }

        public string ptGender
        {
            get { return strPtGender; }
            set { strPtGender = value; }
        }

        public string CPAPSerialNumber
        {
            get { return strCPAPSSerialNumber; }
            set { strCPAPSSerialNumber = value; }
        }

        public string CPAPDateSetup
        {
            get { return strCPAPSDateSetup; }
            set { strCPAPSDateSetup = value; }
        }

        public string CPAPAssigned
        {
            get { return strCPAPSAssigned; }
            set { strCPAPSAssigned = value; }
        }

        public string RXStartingPressure
        {
            get { return strRXPressure; }
            set { strRXPressure = value; }
        }

        /// <summary>
        /// Parses the stored minimum pressure with the current culture's number format; null or
        /// unparsable text gives 0, which cannot be told apart from a real 0.
        /// </summary>
        public double dRXMinPressure
        {
            get
            {
                double tempDouble = 0;
                if (Double.TryParse(strRXMinPressure, out tempDouble))
                {
                    return tempDouble;
                }
                else
                    return 0;
            }
        }
        
        public string RXMinPressure
        {
            get { return strRXMinPressure; }
            set { strRXMinPressure = value; }
        }

        /// <summary>
        /// Same parsing rule as dRXMinPressure: null or unparsable maximum pressure text returns 0.
        /// </summary>
        public double dRXMaxPressure
        {
            get
            {
                double tempDouble = 0;
                if (Double.TryParse(strRXMaxPressure, out tempDouble))
                {
                    return tempDouble;
                }
                else
                    return 0;
            }
        }

        public string RXMaxPressure
        {
            get { return strRXMaxPressure; }
            set { strRXMaxPressure = value; }
        }

        public string RXEzEx
        {
            get { return strRXEzEx; }
            set { strRXEzEx = value; }
        }


        public System.DateTime RXDateSetup
        {
            get { return dtRXDateSetup; }
            set { dtRXDateSetup = value; }
        }

        /// <summary>
        /// Formats the setup date with the "d" short date pattern of the current culture, so its
        /// text varies with regional settings.
        /// </summary>
        public string strRXDateSetup
        {
            get { return dtRXDateSetup.ToString("d"); }
        }

        public string RXRampPressure
        {
            get { return strRXRampPressure; }
            set { strRXRampPressure = value; }
        }

        public string RXRampTime
        {
            get { return strRXRampTime; }
            set { strRXRampTime = value; }
        }

        /// <summary>
        /// Read-only; the value is filled elsewhere and is what insertDBData writes to the
        /// percentcompliant column.
        /// </summary>
        public string strPctCompliance
        {
            get { return percentCompliantString; }
        }

        public string strPctComplianceLast30Days
        {
            get { return percentcompliantlast30daysString; }
        }

        #endregion

        #region general

		/// <summary>
        /// Uses the connection string for connecting to the database specified to the commmand and associated
        /// parameters.
        /// </summary>
        public void insertCommand(string command, string id, params DbParameter[] paramList)
        {
			// An empty id skips the whole call. An id that is not a GUID makes new Guid throw, and
			// nothing in this method catches that or errors from ExecuteNonQuery.
			if (id!="")
			{
			
				using (DbConnection cnn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
				{
					try
					{
						cnn.Open();
					}
					catch (Exception x)
					{
                        MessageBox.Show(x.ToString());
                        // A failed open is shown to the user and the command is not run.
                        return;
					}

					using (DbCommand cmd = cnn.CreateCommand())
					{
						cmd.CommandText = command;
						cmd.Parameters.AddRange(paramList);
						cmd.ExecuteNonQuery();

						// After a patient insert, the same command object adds an id row to
						// reports, prescriptionsettings and cpaps. insertDBData later updates the
						// reports row rather than inserting one. The match is case-sensitive, so
						// "INSERT INTO patient" skips this step.
						if (command.StartsWith("insert into patient"))
						{
							// Reuses the caller's @id parameter if the patient insert already
							// supplied one, so the id is not added twice.
							if (!cmd.Parameters.Contains("@id"))
							{
								cmd.Parameters.Add(DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
							}
							cmd.CommandText = "Insert into reports (id) values (@id);";
							cmd.ExecuteNonQuery();

							cmd.CommandText = "Insert into prescriptionsettings (id) values (@id);";
							cmd.ExecuteNonQuery();

							cmd.CommandText = "Insert into cpaps (id) values (@id);";
							cmd.ExecuteNonQuery();
						}
					}
				}
			}
        }
	
		/// <summary>
		/// Returns true only when the patient's reports row has a non-empty reportdata value. Empty
		/// id, a failed open or an unreadable value all give false.
		/// </summary>
		private bool hasReportData(string id)
		{
			
			if (id!="")
			{
			
				bool hasData=false;

				using (DbConnection cnn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
				{
					try
					{
						cnn.Open();
					}
					catch (Exception x)
					{
						MessageBox.Show(x.ToString());
						return false;
					}

					DbCommand cmd = cnn.CreateCommand();
					byte[] reportdata=null;
					cmd.CommandText = "Select reportdata from reports where id=@id;";
					cmd.Parameters.Add(DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
					using (DbDataReader dataReader = cmd.ExecuteReader())
					{
						// The result of Read is not checked. With no matching row, or a database
						// null, the read or cast below throws, the exception is logged to the
						// console and reportdata stays null.
						dataReader.Read();
						try
						{
							reportdata = (byte[]) dataReader["reportdata"];
						}
						catch (Exception x)
						{
							Console.WriteLine(x);
						}
						
						if ((reportdata!=null)&&(reportdata.Length>0))
						{
							hasData=true;
						}
					}
				}
				return(hasData);
			}
			return false;
		}
		
		/// <summary>
		/// Reads the whole file at path into the shared fileData field. When alreadyExists is set,
		/// removeDuplicateComplianceData filters it against the patient's stored data before the
		/// reports row is updated. Any exception, including a missing file or a non-GUID id, is
		/// shown in a message box and not rethrown.
		/// </summary>
		public void insertDBData(string path, string id, bool alreadyExists)
		{
			if (id!="")
			{
				try
				{
						FileStream fs = new FileStream(path,FileMode.Open,FileAccess.Read);
						BinaryReader br = new BinaryReader(fs);
						fileData= br.ReadBytes((int) fs.Length);
						br.Close();
						fs.Close();
				
						if (alreadyExists==true)
						{
							fileData = removeDuplicateComplianceData(fileData,id);
						}

					using (DbConnection cnn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
					{
						try
						{
							cnn.Open();
						}
						catch (Exception x)
						{
							// A failed open is reported here, but execution continues to the
							// update below.
							MessageBox.Show(x.ToString());
						}

						// and finally, recalculate averages
						getPercentComplianceFromFile(fileData);
				
				
						DbCommand cmd = cnn.CreateCommand();
						// This is an update, so it changes nothing unless insertCommand already
						// created the reports row for this id.
						cmd.CommandText = "update reports set reportdata=@reportdata, percentcompliant=@percentcompliant, percentcompliantlast30days=@percentcompliantlast30days where (id=@id);";
				
						cmd.Parameters.Add(DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
						// The percentage parameters below read percentCompliantString and
						// percentcompliantlast30daysString, which is why
						// getPercentComplianceFromFile runs before the command is built.
						cmd.Parameters.Add(DBWrapper.CreateParameter("@reportdata", SqlDbType.Image, fileData.Length, fileData));
						cmd.Parameters.Add(DBWrapper.CreateParameter("@percentcompliant", SqlDbType.NVarChar, percentCompliantString.Length, percentCompliantString));
						cmd.Parameters.Add(DBWrapper.CreateParameter("@percentcompliantlast30days", SqlDbType.NVarChar, percentcompliantlast30daysString.Length, percentcompliantlast30daysString));

						cmd.ExecuteNonQuery();

					}
				}
				catch (Exception x)
				{
					MessageBox.Show(x.ToString());
				}
			}
		}

		/// <summary>
		/// Same update as the path overload, but it works on the supplied array. That parameter
		/// hides the fileData field, so the field is not changed. Deduplication replaces only the
		/// local reference.
		/// </summary>
		public void insertDBData(Byte [] fileData, string id, bool alreadyExists)
		{
			if (id!="")
			{
				try
				{
				

					if (alreadyExists==true)
					{
						fileData = removeDuplicateComplianceData(fileData,id);
					}

					using (DbConnection cnn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
					{
						try
						{
							cnn.Open();
						}
						catch (Exception x)
						{
							MessageBox.Show(x.ToString());
						}

						// and finally, recalculate averages
						getPercentComplianceFromFile(fileData);
				
				
						DbCommand cmd = cnn.CreateCommand();
						cmd.CommandText = "update reports set reportdata=@reportdata, percentcompliant=@percentcompliant, percentcompliantlast30days=@percentcompliantlast30days where (id=@id);";
				
						cmd.Parameters.Add(DBWrapper.CreateParameter("@id", SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
						cmd.Parameters.Add(DBWrapper.CreateParameter("@reportdata", SqlDbType.Image, fileData.Length, fileData));
						cmd.Parameters.Add(DBWrapper.CreateParameter("@percentcompliant", SqlDbType.NVarChar, percentCompliantString.Length, percentCompliantString));
						cmd.Parameters.Add(DBWrapper.CreateParameter("@percentcompliantlast30days", SqlDbType.NVarChar, percentcompliantlast30daysString.Length, percentcompliantlast30daysString));

						cmd.ExecuteNonQuery();

					}
				}
				catch (Exception x)
				{
					MessageBox.Show(x.ToString());
				}
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{


		}

		#endregion
	}
}
