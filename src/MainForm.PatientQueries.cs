/*
 * Reads and writes the patient, cpaps, prescriptionsettings and reports tables through DBWrapper,
 * and each method opens its own connection from the SATMUConnectionString setting. The populate
 * methods load one patient's stored values into form fields. fillPatientDetailBoxes copies those
 * values into the detail controls, changesToPatient compares the controls against freshly loaded
 * values, and savePatientDetail and InsertRXData write values back. Dates are stored as "* year
 * month day" text, written by DateDBFormat and read by ExtractDate; city and country share one
 * column joined by a colon, and the prescription pressures share one column as colon-separated
 * numbers. The remaining methods list patients for the patient list and look up cpaps rows by
 * serial number.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Management;
using System.Configuration;
using System.DirectoryServices;
using GalnoVio;
using System.Globalization;
using System.Text;//emaillist
using System.Security.Principal;// Iden
using System.Drawing;//Color
using System.Text.RegularExpressions;


namespace NorraLix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns the first column of every row that matches two equality conditions joined by
        /// AND, or of all rows when whereX is empty. Table, item and column names are placed in the
        /// command text as given, while whereY and whereB are bound as text. When no row comes back
        /// the list holds one empty string, so reading [0] does not fail.
        /// </summary>
        private List<string> selectQuery(string table, string item, string whereX, string whereY, string whereA, string whereB)
        {
            List<string> returnList = new List<string>();
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        // A failed open is shown in a message box, and execution continues to the
                        // command anyway; the other methods below follow the same pattern.
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }

                DbCommand cmd = conn.CreateCommand();

                if (whereX == "")
                {
                    cmd.CommandText = "Select " + item + " from " + table;
                }
                else
                {
                    cmd.CommandText = "Select " + item + " from " + table + " where " + whereX + "= @wherex AND " + whereA + "= @wherea;";
                    cmd.Parameters.Add(DBWrapper.CreateParameter("@wherex", System.Data.SqlDbType.NVarChar, whereY.Length, whereY));
                    cmd.Parameters.Add(DBWrapper.CreateParameter("@wherea", System.Data.SqlDbType.NVarChar, whereB.Length, whereB));
                }

                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    while (rs.Read())
                    {
                        try
                        {
                            {
                                returnList.Add(rs[0].ToString());
                            }
                        }
                        catch
                        {

                        }
                    }
                    if (returnList.Count == 0)
                    {
                        returnList.Add("");
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// truefalse chooses = or &lt;&gt; for the single condition. Unlike the other overload,
        /// this one appends every column of each row, flattened row by row: two rows of three
        /// columns give six strings, and no rows give an empty list.
        /// </summary>
        public List<string> selectQuery(string table, string item, string whereX, string whereY, bool truefalse) // truefalse indicates true if equal else false if not equal
        {
            List<string> returnList = new List<string>();
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }

                DbCommand cmd = conn.CreateCommand();

                if (whereX == "")
                {
                    cmd.CommandText = "Select " + item + " from " + table;
                }
                else
                {
                    if (truefalse)
                    {
                        cmd.CommandText = "Select " + item + " from " + table + " where " + whereX + "= @wherex;";
                    }
                    else
                    {
                        cmd.CommandText = "Select " + item + " from " + table + " where " + whereX + "<> @wherex;";
                    }

                    // Any column name containing the letters "id" is bound as a Guid, so whereY
                    // must then be a Guid string or the Guid constructor throws; all other columns
                    // are bound as text.
                    if (whereX.Contains("id")) // If it's an ID field 
                    {
                        cmd.Parameters.Add(DBWrapper.CreateParameter("@wherex", System.Data.SqlDbType.UniqueIdentifier, whereY.Length, new Guid(whereY)));
                    }
                    else
                    {
                        cmd.Parameters.Add(DBWrapper.CreateParameter("@wherex", System.Data.SqlDbType.NVarChar, whereY.Length, whereY));
                    }
                }

                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    while (rs.Read())
                    {
                        try
                        {
                            for (int i = 0; i < rs.FieldCount; i++)
                            {
                                returnList.Add(rs[i].ToString());
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Reloads the saved patient, device and prescription values, compares each detail control
        /// with them and returns true at the first difference. It returns false when every compared
        /// field matches, or when id is empty.
        /// </summary>
        public bool changesToPatient(string id)
        {
            if (id != "")
            {
                populateCurrentPatientFields(id);
                populateCurrentCPAPSFields(id);
                populateCurrentRXSettingsFields(id);

                // first name
                if (PatientFirstNameText.Text != ptFirstName)
                {
                    return true;
                }

                // last name
                if (plname.Text != strPtLastName)
                {
                    return true;
                }

                // phone
                if (pphone.Text != ptPhone)
                {
                    return true;
                }

                // Street 1
                if (paddress1.Text != ptStreet1)
                {
                    return true;
                }

                // Street 2
                if (paddress2.Text != ptStreet2)
                {
                    return true;
                }


                // city:country
                string tempCityCountry;
                // City and country are compared in their stored "city:country" form, which is the
                // same join that savePatientDetail writes.
                tempCityCountry = pcity.Text + ":" + pCountry.Text;

                if (tempCityCountry != ptCityCountry)
                {
                    return true;
                }

                // state
                if (pstate.SelectedItem.ToString() != strPtState)
                {
                    return true;
                }

                // zip
                if (pzip.Text != ptZip)
                {
                    return true;
                }

                // email
                if (pemail.Text != ptEmail)
                {
                    return true;
                }

                // insurancename
                if (pinsurancename.Text != ptInsuranceCompany)
                {
                    return true;
                }

                // ipolicynumber
                if (ppolicynumber.Text != ptPolicyNumber)
                {
                    return true;
                }

                // iholdername
                if (pholdername.Text != ptPolicyHolder)
                {
                    return true;
                }

                // irelationshiptopolicyholder
                if (prelationshiptopolicyholder.Text != ptRelationshipToPolicyHolder)
                {
                    return true;
                }

                // prescription date
                if (ptPrescriptionDate != "" && ((Convert.ToDateTime(pprescriptiondate.Text)) != Convert.ToDateTime(ptPrescriptionDate)))
                {
                    return true;
                }

                // birth date
                if (ptBirthDate != "" && ((Convert.ToDateTime(pbirthdate.Text)) != Convert.ToDateTime(ptBirthDate)))
                {
                    return true;
                }

                // groupnumber
                if (pgroupnumber.Text != ptGroupNumber)
                {
                    return true;
                }

                // gender
                if (pgender.Text != ptGender)
                {
                    return true;
                }

                // pressure
                if (ppressure.Text != RXStartingPressure + " cmH2O")
                {
                    return true;
                }

                // ramppressure
                if (pramppressure.Text != (RXRampPressure == "" ? "" : int.Parse(RXRampPressure) > 3 ? RXRampPressure + " cmH2O" : disabledText))
                {
                    return true;
                }

                // ramptime
                if (pramptime.Text != RXRampTime + " min")
                {
                    return true;
                }

                return false;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Reads the patient row for a Guid id and copies its columns, skipping the first, into the
        /// pt fields. The list is padded with empty strings up to ET_FLOW_LIM_PCT minus one
        /// entries, so a short row still fills each position read below.
        /// </summary>
        public void populateCurrentPatientFields(string id)
        {
            List<string> ptAttributesList = new List<string>();
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select * from patient where id=@id;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    rs.Read();
                    // create list of Patient Attributes
                    for (int i = 1; i < ET_FLOW_LIM_PCT; i++)
                    {
                        if (i < rs.FieldCount)
                        {
                            ptAttributesList.Add(rs[i].ToString());
                        }
                        else
                        {
                            ptAttributesList.Add("");
                        }
                    }
                }
            }
            // List positions follow the patient table's column order after the skipped first
            // column, and the constants used as indices below must stay aligned with that order.
            ptFirstName = ptAttributesList[0];
            ptLastName = ptAttributesList[1];
            ptPhone = ptAttributesList[2];
            ptStreet1 = ptAttributesList[3];
            ptStreet2 = ptAttributesList[4];

            // The city column holds "city:country"; when there is no colon, the whole text becomes
            // the city and the country is empty.
            string[] cityandcountry = ptAttributesList[5].Split(':');
            int numCityCountry = cityandcountry.Length;

            if (numCityCountry == 2)
            {
                ptCity = cityandcountry[0];
                ptCountry = cityandcountry[1];
            }
            else if (numCityCountry == 1)
            {
                ptCity = cityandcountry[0];
                ptCountry = "";
            }

            ptState = ptAttributesList[6];
            ptZip = ptAttributesList[7];
            ptEmail = ptAttributesList[8];
            ptInsuranceCompany = ptAttributesList[9];
            ptPolicyNumber = ptAttributesList[10];
            ptPolicyHolder = ptAttributesList[ET_PRESS_CHANGE_DECREASE];
            ptRelationshipToPolicyHolder = ptAttributesList[ET_PRESS_AVERAGE];

            int intYear = 0;
            int intMonth = 0;
            int intDay = 0;

            // ExtractDate splits the prescription date and the birth date into year, month and day
            // fields; an empty date leaves all three at zero.
            ExtractDate(ptAttributesList[ET_MIN_PRESS_SET], out intYear, out intMonth, out intDay);

            ptScriptYear = intYear;
            ptScriptMonth = intMonth;
            ptScriptDay = intDay;

            ExtractDate(ptAttributesList[ET_MAX_PRESS_SET], out intYear, out intMonth, out intDay);

            ptBDYear = intYear;
            ptBDMonth = intMonth;
            ptBDDay = intDay;

            ptGroupNumber = ptAttributesList[15];
            ptGender = ptAttributesList[16];
        }
        /// <summary>
        /// Splits a stored date into parts by trying three forms in turn: the star form from
        /// DateDBFormat, any form the current culture parses, and finally day/month/year split on
        /// slashes. Empty input gives zeros, and any part that fails int.TryParse stays 0.
        /// </summary>
        private void ExtractDate(string strInDate, out int intYear, out int intMonth, out int intDay)
        {
            string[] strSplitDate;
            DateTime localDate;
            CultureInfo culture;
            int temp;

            intYear = 0;
            intMonth = 0;
            intDay = 0;

            if (strInDate == "")
            {
                return;
            }

            // For "* 2012 3 7" the split gives year 2012, month 3 and day 7, because the star is
            // element 0.
            if (strInDate.Contains("*"))
            {
                strSplitDate = strInDate.Split(' ');
                int.TryParse(strSplitDate[1], out intYear);
                int.TryParse(strSplitDate[2], out intMonth);
                int.TryParse(strSplitDate[3], out intDay);
                return;
            }

            culture = System.Windows.Forms.Application.CurrentCulture;

            // Try to parse the date using the current culture.
            if (DateTime.TryParse(strInDate, culture, DateTimeStyles.NoCurrentDateDefault, out localDate))
            {
                intYear = localDate.Year;
                intMonth = localDate.Month;
                intDay = localDate.Day;
                return;
            }

            strSplitDate = strInDate.Split('/');
            int.TryParse(strSplitDate[2], out intYear);
            int.TryParse(strSplitDate[1], out intMonth);
            int.TryParse(strSplitDate[0], out intDay);
            // A middle number above 12 cannot be a month, so the text was month/day/year:
            // "3/25/2012" first yields day 3 and month 25, and is swapped to month 3, day 25.
            if (intMonth > 12)
            {
                temp = intMonth;
                intMonth = intDay;
                intDay = temp;
            }
        }

        /// <summary>
        /// Loads the serial number, set-up date and assigned flag for the id into the CPAP fields,
        /// always as exactly three strings, so the three index reads at the end are in range.
        /// </summary>
        public void populateCurrentCPAPSFields(string id)
        {
            List<string> cpapAttributesList = new List<string>();
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select serialnumber, datesetup, assigned from cpaps where id=@id;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    rs.Read();
                    // create list of CPAPs Attributes
                    if (DBWrapper.ConnectionType == typeof(SqlCeConnection) || rs.HasRows)
                    {
                        for (int i = 0; i < 3; i++) // --> magic number
                        {


                            if (i < rs.FieldCount)
                            {

                                try{
                                    cpapAttributesList.Add(rs[i].ToString());
                                }
                                catch {
                                    cpapAttributesList.Add("");
                                }
                            }
                            else
                            {
                                cpapAttributesList.Add("");
                            }
                        }
                    }
                    else
                    {
                        cpapAttributesList.AddRange(new string[] { "", "", "" });
                    }
                }
                CPAPSerialNumber = cpapAttributesList[0];
                CPAPDateSetup = cpapAttributesList[1];
                CPAPAssigned = cpapAttributesList[2];
            }
        }

        /// <summary>
        /// Loads columns 1 to 4 of the prescriptionsettings row, used below as the packed
        /// pressures, the set-up date, the ramp pressure and the ramp time.
        /// </summary>
        public void populateCurrentRXSettingsFields(string id)
        {
            List<string> rxsettingsAttributesList = new List<string>();
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select * from prescriptionsettings where id=@id;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id)));
                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    rs.Read();
                    // create list of prescription settings Attributes
                    for (int i = 1; i < 5; i++)
                    {


                        if (i < rs.FieldCount)
                        {
                            try
                            {
                                rxsettingsAttributesList.Add(rs[i].ToString());
                            }
                            catch
                            {
                                rxsettingsAttributesList.Add("");
                            }
                        }
                        else
                        {
                            rxsettingsAttributesList.Add("");
                        }
                    }
                }
            }

            // The pressure column packs start, minimum, maximum and a fourth value, as
            // InsertRXData writes them. Missing trailing parts stay empty: "10.0" sets only
            // RXStartingPressure, while "10.0:4:20:2" sets all four.
            string strTemp = rxsettingsAttributesList[0];
            string[] splitrxSettingsPressure = strTemp.Split(':');
            int numRXPressures = splitrxSettingsPressure.Length;

            RXStartingPressure = "";
            RXMinPressure = "";
            RXMaxPressure = "";
            strRXEzEx = "";

            if (numRXPressures > 0)
            {
                RXStartingPressure = splitrxSettingsPressure[0];

                if (numRXPressures > 1)
                {
                    RXMinPressure = splitrxSettingsPressure[1];

                    if (numRXPressures > 2)
                    {
                        RXMaxPressure = splitrxSettingsPressure[2];

                        if (numRXPressures > 3)
                        {
                            strRXEzEx = splitrxSettingsPressure[3];
                        }
                    }
                }
            }

            DateTime localDate;
            strTemp = rxsettingsAttributesList[1];
            string[] split_temp = strTemp.Split('/');
            int day;
            int month;
            int year;

            // The set-up date is read as month/day/year, so "3/7/2012" becomes 7 March 2012; any
            // parse failure or impossible date falls back to 1 January 1900.
            try
            {
                day = Convert.ToInt32(split_temp[1]);
                month = Convert.ToInt32(split_temp[0]);
                year = Convert.ToInt32(split_temp[2]);
                localDate = new DateTime(year, month, day);

            }
            catch
            {
                localDate = new DateTime(1900, 1, 1);
            }

            RXDateSetup = localDate;
            RXRampPressure = rxsettingsAttributesList[2];
            RXRampTime = rxsettingsAttributesList[3];
        }

        /// <summary>
        /// An empty id leaves the detail boxes untouched.
        /// </summary>
        public void patientDetailFill(string id)
        {
            if (id != "")
            {
                fillPatientDetailBoxes(id);
            }
        }
        /// <summary>
        /// Produces the stored date form that ExtractDate recognises by its star, with unpadded
        /// numbers: 2012, 3 and 7 give "* 2012 3 7".
        /// </summary>
        private string DateDBFormat(int iYear, int iMonth, int iDay)
        {
            return "* " + iYear.ToString() + " " + iMonth.ToString() + " " + iDay.ToString();
        }

        private string ptBDDBFormat()
        {
            return DateDBFormat(pbirthdate.Value.Year, pbirthdate.Value.Month, pbirthdate.Value.Day);
        }

        private string ptScriptDateDBFormat()
        {
            return DateDBFormat(pprescriptiondate.Value.Year, pprescriptiondate.Value.Month, pprescriptiondate.Value.Day);
        }

        /// <summary>
        /// Writes each patient detail control back to the row of currentPatientDetailID, then
        /// updates the text of that patient's name link in the list.
        /// </summary>
        private void savePatientDetail()
        {
            string strPrescriptionDate = ptScriptDateDBFormat();
            string strBirthDate = ptBDDBFormat();
            string sq = "update patient set fname=@fname, lname=@lname, phone=@phone, street1=@street1, street2=@street2, city=@city, state=@state, zip=@zip, email=@email, insurancename=@insurancename, ipolicynumber=@ipolicynumber, iholdername=@iholdername, irelationshiptopolicyholder=@irelationshiptopolicyholder, iprescriptiondate=@iprescriptiondate, birthdate=@birthdate, igroupnumber=@groupnumber, gender=@gender where id=@id;";
            DbParameter[] p = new DbParameter[ET_FLOW_LIM_PCT];
            p[0] = DBWrapper.CreateParameter("@fname", System.Data.SqlDbType.NVarChar, PatientFirstNameText.Text.Length, PatientFirstNameText.Text);
            p[1] = DBWrapper.CreateParameter("@lname", System.Data.SqlDbType.NVarChar, plname.Text.Length, plname.Text);
            p[2] = DBWrapper.CreateParameter("@phone", System.Data.SqlDbType.NVarChar, pphone.Text.Length, pphone.Text);
            p[3] = DBWrapper.CreateParameter("@street1", System.Data.SqlDbType.NVarChar, paddress1.Text.Length, paddress1.Text);
            p[4] = DBWrapper.CreateParameter("@street2", System.Data.SqlDbType.NVarChar, paddress2.Text.Length, paddress2.Text);
            // City and country are stored together as "city:country", and the size adds one for
            // the colon.
            p[5] = DBWrapper.CreateParameter("@city", System.Data.SqlDbType.NVarChar, pcity.Text.Length + pCountry.Text.Length + 1, string.Format("{0}:{1}", pcity.Text, pCountry.Text));
            p[6] = DBWrapper.CreateParameter("@state", System.Data.SqlDbType.NVarChar, pstate.Text.Length, pstate.Text);
            p[7] = DBWrapper.CreateParameter("@zip", System.Data.SqlDbType.NVarChar, pzip.Text.Length, pzip.Text);
            p[8] = DBWrapper.CreateParameter("@email", System.Data.SqlDbType.NVarChar, pemail.Text.Length, pemail.Text);
            p[9] = DBWrapper.CreateParameter("@insurancename", System.Data.SqlDbType.NVarChar, pinsurancename.Text.Length, pinsurancename.Text);
            p[10] = DBWrapper.CreateParameter("@ipolicynumber", System.Data.SqlDbType.NVarChar, ppolicynumber.Text.Length, ppolicynumber.Text);
            p[ET_PRESS_CHANGE_DECREASE] = DBWrapper.CreateParameter("@iholdername", System.Data.SqlDbType.NVarChar, pholdername.Text.Length, pholdername.Text);
            p[ET_PRESS_AVERAGE] = DBWrapper.CreateParameter("@irelationshiptopolicyholder", System.Data.SqlDbType.NVarChar, prelationshiptopolicyholder.Text.Length, prelationshiptopolicyholder.Text);
            // Both dates are taken from the pickers and stored in DateDBFormat's star form, so
            // ExtractDate reads them back through its first branch without culture parsing.
            p[ET_MIN_PRESS_SET] = DBWrapper.CreateParameter("@iprescriptiondate", System.Data.SqlDbType.NVarChar, strPrescriptionDate.Length, strPrescriptionDate);
            p[ET_MAX_PRESS_SET] = DBWrapper.CreateParameter("@birthdate", System.Data.SqlDbType.NVarChar, strBirthDate.Length, strBirthDate);
            p[15] = DBWrapper.CreateParameter("@groupnumber", System.Data.SqlDbType.NVarChar, pgroupnumber.Text.Length, pgroupnumber.Text);
            p[16] = DBWrapper.CreateParameter("@gender", System.Data.SqlDbType.NVarChar, pgender.Text.Length, pgender.Text);
            // currentPatientDetailID must hold the Guid string of the patient being edited, or the
            // Guid constructor throws before anything is written.
            p[ET_MAX_PRESS_USED] = DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, currentPatientDetailID.Length, new Guid(currentPatientDetailID));
            insertCommand(sq, currentPatientDetailID, p);
            // update the box text in the form
            foreach (Control c in patientDatabasePanel.Controls)
            {
                if (c is Label || c is LinkLabel || c is Panel)
                {
                    // Of the row controls built for the patient list, only the name link label is
                    // named with the bare id, while the others put a prefix first; so this match
                    // finds that link, and the cast to LinkLabel holds for it.
                    if (c.Name.StartsWith(currentPatientDetailID))
                    {
                        LinkLabel l = (LinkLabel)c;
                        l.LinkColor = Color.Blue;
                        l.Text = PatientFirstNameText.Text + " " + plname.Text;
                        // An empty first name and last name join to " ", which is shown as an
                        // Assign Patient link in gold.
                        if (l.Text == " ")
                        {
                            l.Text = "Assign Patient";
                            l.LinkColor = Color.Gold;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the stored patient, device and prescription values, writes them into the detail
        /// controls and finishes with resetComboBoxControl for the same id.
        /// </summary>
        public void fillPatientDetailBoxes(string id)
        {
            string strDateFormat;

            populateCurrentPatientFields(id);
            populateCurrentCPAPSFields(id);
            populateCurrentRXSettingsFields(id);

            // fill in info
            gbCurrentPrescription.Text = patientdetailCurrentPrescriptionLabelText + "       " + patientdetailDatePrescribedLabelText + " " + strRXDateSetup;

            pcity.Text = ptCity;
            pCountry.Text = ptCountry;

            PatientFirstNameText.Text = ptFirstName;
            plname.Text = ptLastName;
            pphone.Text = ptPhone;
            paddress1.Text = ptStreet1;
            paddress2.Text = ptStreet2;
            pcity.Text = ptCity;
            pCountry.Text = ptCountry;
            pstate.SelectedItem = ptState;

            // A saved state that is not already in the list is added to it, so the saved value is
            // still shown.
            if (pstate.SelectedIndex < 0)
            {
                pstate.Items.Add(ptState);
                pstate.Text = ptState;
            }

            pzip.Text = ptZip;
            pemail.Text = ptEmail;
            pinsurancename.Text = ptInsuranceCompany;
            ppolicynumber.Text = ptPolicyNumber;
            pholdername.Text = ptPolicyHolder;
            prelationshiptopolicyholder.Text = ptRelationshipToPolicyHolder;

            DateTime Scriptdate;
            DateTime BDdate;

            // ExtractDate leaves the year at 0 when there is no date, so any year up to 1900 shows
            // empty picker text instead of building a DateTime.
            if (ptScriptYear > 1900)
            {
                Scriptdate = new System.DateTime(ptScriptYear, ptScriptMonth, ptScriptDay);
                strDateFormat = Scriptdate.ToShortDateString(); // Mono's DateTimePicker takes only its own (short) date format as Text
            }
            else
            {
                strDateFormat = "";
            }
            pprescriptiondate.Text = strDateFormat;

            if (ptBDYear > 1900)
            {
                BDdate = new System.DateTime(ptBDYear, ptBDMonth, ptBDDay);
                strDateFormat = BDdate.ToShortDateString();
            }
            else
            {
                strDateFormat = "";
            }
            pbirthdate.Text = strDateFormat;

            pgroupnumber.Text = ptGroupNumber;
            pgender.SelectedItem = ptGender;

            ppressure.Text = RXStartingPressure + " cmH2O";
            // A missing minimum or maximum pressure, as for a Transcend device where InsertRXData
            // stores only the starting pressure, shows strNotApplicable.
            if (RXMinPressure == "")
            {
                pminpressure.Text = strNotApplicable;
            }
            else
            {
                pminpressure.Text = RXMinPressure + " cmH2O";
            }
            if (RXMaxPressure == "")
            {
                pmaxpressure.Text = strNotApplicable;
            }
            else
            {
                pmaxpressure.Text = RXMaxPressure + " cmH2O";
            }
            if (RXEzEx == "")
            {
                pezex.Text = strNotApplicable;
            }
            else
            {
                pezex.Text = RXEzEx;
            }

            // Ramp pressures above 3 are shown in cmH2O, and 3 or below as disabledText;
            // changesToPatient expects the same texts.
            if (RXRampPressure != "")
            {
                if (int.Parse(RXRampPressure) > 3)
                {
                    pramppressure.Text = RXRampPressure + " cmH2O";
                }
                else
                {
                    pramppressure.Text = disabledText;
                }
            }
            else
            {
                pramppressure.Text = "";
            }

            pramptime.Text = RXRampTime + " min";

            resetComboBoxControl(id);
        }

        /// <summary>
        /// Lists patients as seven strings each: id, first name, last name, serial number, set-up
        /// date, thirty-day percent and overall percent, so two patients give 14 entries. Any
        /// exception is shown in a message box and an empty list is returned.
        /// </summary>
        public List<string> returnAll(string orderByColumn, string ascdec)
        {
            try
            {
                List<string> returnList = new List<string>();
                using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
                {
                    {
                        try
                        {
                            conn.Open();
                        }
                        catch (Exception exept)
                        {
                            MessageBox.Show(exept.ToString());
                        }
                    }

                    DbCommand cmd = conn.CreateCommand();
                    // Both values are placed in the command text rather than bound, so only
                    // letters, digits, underscores and dots are kept in the column name and only
                    // letters in the direction: "desc;" becomes "desc".
                    string safeOrderByColumn = Regex.Replace(orderByColumn ?? "", @"[^A-Za-z0-9_.]", "");
                    string safeAscDec = Regex.Replace(ascdec ?? "", @"[^A-Za-z]", "");
                    // The three tables are joined on the same id, so a patient without both a
                    // cpaps row and a reports row is not listed.
                    cmd.CommandText = "Select patient.id, patient.fname, patient.lname, cpaps.serialnumber, cpaps.datesetup, reports.percentcompliantlast30days, reports.percentcompliant from patient, cpaps, reports where cpaps.id=patient.id and cpaps.id=reports.id order by " + safeOrderByColumn + " " + safeAscDec + ";";
                    using (DbDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            returnList.Add(rs[0].ToString());
                            returnList.Add(rs[1].ToString());
                            returnList.Add(rs[2].ToString());
                            returnList.Add(rs[3].ToString());
                            returnList.Add(rs[4].ToString());
                            returnList.Add(rs[5].ToString());
                            returnList.Add(rs[6].ToString());
                        }
                    }
                    conn.Close();
                }
                return returnList;
            }
            catch (Exception exept)
            {
                MessageBox.Show(exept.ToString());
                return new List<string>();
            }
        }

        /// <summary>
        /// Returns true as soon as one cpaps row has this serial number.
        /// </summary>
        public Boolean serialNumberInDatabase(string serialnumber)
        {
            Boolean inDatabase = false;
            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }

                DbCommand cmd = conn.CreateCommand();

                cmd.CommandText = "Select serialnumber from cpaps where serialnumber=@serialnumber;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@serialnumber", System.Data.SqlDbType.NVarChar, serialnumber.Length, serialnumber));
                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    while (rs.Read())

                    {
                        inDatabase = true;
                        break;
                    }
                }
            }
            return inDatabase;
        }


        /// <summary>
        /// Returns the id of the cpaps row with this serial number, or an empty string when there
        /// is none; when several rows match, the last one read is returned.
        /// </summary>
        public string getIDfromSerialNumber(string serialnumber)
        {
            string id = "";

            using(DbConnection conn = DBWrapper.GetConnection(ConfigurationManager.ConnectionStrings["SATMUConnectionString"].ConnectionString))
            {
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception exept)
                    {
                        MessageBox.Show(exept.ToString());
                    }
                }

                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "Select id from cpaps where serialnumber=@serialnumber;";
                cmd.Parameters.Add(DBWrapper.CreateParameter("@serialnumber", System.Data.SqlDbType.NVarChar, serialnumber.Length, serialnumber));
                using (DbDataReader rs = cmd.ExecuteReader())
                {
                    while (rs.Read())
                    {
                        id = rs[0].ToString();
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Stores the clinician's pressure settings, which are held in tenths, for the id. The
        /// pressure text is the goal with one decimal, followed for any device other than Transcend
        /// by minimum, maximum and EPR in whole units: goal 105, minimum 45, maximum 200 and EPR 20
        /// give "10.5:4:20:2", because integer division drops the tenths.
        /// </summary>
        public void InsertRXData(string id)
        {
            float fPressure;
            int iPressure;
            string sPressure;
            string sRampPressure;

            fPressure = (float)clinician_pressuregoal / 10.0F;
            sPressure = fPressure.ToString("0.0");

            if (TheTetheredDeviceType() != DeviceType.Transcend)
            {
                iPressure = clinician_cpap_pressureGoalMin / 10;
                sPressure += ":" + iPressure.ToString();
                iPressure = clinician_cpap_pressureGoalMax / 10;
                sPressure += ":" + iPressure.ToString();
                iPressure = clinician_cpap_EPR / 10;
                sPressure += ":" + iPressure.ToString();
            }

            // The ramp pressure is also truncated to whole units, so 45 is stored as "4".
            iPressure = clinician_cpap_acclimationStartingPressure / 10;
            sRampPressure = iPressure.ToString();

            // Only pressure, ramp pressure and ramp time are updated; the other columns of the row
            // are left unchanged.
            string sq = "update prescriptionsettings set pressure=@pressure, ramppressure=@ramppressure, ramptime=@ramptime where id=@id;";
            DbParameter[] p = new DbParameter[4];

            p[0] = DBWrapper.CreateParameter("@pressure", System.Data.SqlDbType.NVarChar, sPressure.Length, sPressure);
            p[1] = DBWrapper.CreateParameter("@ramppressure", System.Data.SqlDbType.NVarChar, sRampPressure.Length, sRampPressure);
            p[2] = DBWrapper.CreateParameter("@ramptime", System.Data.SqlDbType.NVarChar, clinician_cpap_acclimationDuration.ToString().Length, clinician_cpap_acclimationDuration.ToString());
            p[3] = DBWrapper.CreateParameter("@id", System.Data.SqlDbType.UniqueIdentifier, id.Length, new Guid(id));
            insertCommand(sq, id, p);
        }
    } // end class MainForm
} // end namespace NorraLix
