using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// What the NFIRS incident editor reads and writes: a call's NFIRS modules (basic, fire,
    /// structure fire, casualties, EMS, hazardous materials, wildland, apparatus and personnel,
    /// arson), its quick EMS, vehicle, law enforcement and other details, the lists the editor
    /// offers and the files' captions. Every module row is keyed by the call's CallID; a call is
    /// saved by deleting its rows and writing them again.
    /// </summary>
    public partial class SQL
    {
        #region Row values
        private static string RowText(DataRow dr, string sColumn)
        {
            // A missing column reads as empty instead of throwing, so one reader works on tables
            // that lack a column. The text is not trimmed.
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value ? dr[sColumn].ToString() : string.Empty;
        }

        /// <summary>
        /// Blank or whitespace-only text counts as not entered, the same as NULL. Convert.ToInt32
        /// rounds a fractional value half to even (2.5 gives 2, 3.5 gives 4). It throws on text
        /// that is not a number. Every caller here runs inside a try that shows the message and
        /// fails the whole read.
        /// </summary>
        private static int RowNumber(DataRow dr, string sColumn, int iDefault)
        {
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value && dr[sColumn].ToString().Trim().Length > 0 ? Convert.ToInt32(dr[sColumn]) : iDefault;
        }

        /// <summary>
        /// Blank text reads as dDefault, the same as NULL. Text that is not a number throws, just
        /// as in RowNumber.
        /// </summary>
        private static double RowReal(DataRow dr, string sColumn, double dDefault)
        {
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value && dr[sColumn].ToString().Trim().Length > 0 ? Convert.ToDouble(dr[sColumn]) : dDefault;
        }

        /// <summary>
        /// A missing column or NULL reads as false, so "not entered" and "no" look the same. A
        /// numeric column counts any nonzero value as true.
        /// </summary>
        private static bool RowFlag(DataRow dr, string sColumn)
        {
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value && Convert.ToBoolean(dr[sColumn]);
        }

        /// <summary>
        /// DateTime.MinValue, the classes' mark of a date not entered, for NULL.
        /// </summary>
        private static DateTime RowDate(DataRow dr, string sColumn)
        {
            return dr.Table.Columns.Contains(sColumn) && dr[sColumn] != DBNull.Value ? Convert.ToDateTime(dr[sColumn]) : DateTime.MinValue;
        }

        /// <summary>
        /// A date not entered (DateTime.MinValue) is written as NULL.
        /// </summary>
        private static object NullIfNoDate(DateTime dt)
        {
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// A date with its hour, minute and second; a -1 part counts as 0.
        /// </summary>
        private static DateTime DateAndTime(DateTime dtDate, int iHour, int iMinute, int iSecond)
        {
            // A date not entered stays MinValue, so NullIfNoDate writes NULL even when hours were
            // entered. Adding to MinValue would instead give a real date in year 1.
            if (dtDate == DateTime.MinValue)
                return dtDate;
            // .Date drops any time already on the date, so the parts are not added on top of it.
            // For example, 3 March 10:00 with 14, 5 and -1 gives 3 March 14:05:00. Minutes or
            // seconds past 59 roll over into the next unit.
            return dtDate.Date.AddHours(Math.Max(0, iHour)).AddMinutes(Math.Max(0, iMinute)).AddSeconds(Math.Max(0, iSecond));
        }

        /// <summary>
        /// Several codes in one column, each followed by ';' ("1;3;7;").
        /// </summary>
        private static string JoinCodes(List<string> listCodes)
        {
            // Blank codes are dropped and the rest trimmed, so {" 1", "", "3"} gives "1;3;". An
            // empty list gives "" rather than NULL. A null entry or a null list throws.
            StringBuilder sb = new StringBuilder();
            foreach (string s in listCodes)
            {
                if (s.Trim().Length > 0)
                    sb.AppendFormat("{0};", s.Trim());
            }
            return sb.ToString();
        }

        /// <summary>
        /// With several rows for the call, the lowest ID wins; with none, the result is null. Only
        /// the CallID is a parameter, and sTable goes into the SQL text as given.
        /// </summary>
        private DataRow GetFirstRow(string sTable, int iCallID)
        {
            DataTable dt = GetTable("SELECT * FROM " + sTable + " WHERE CallID = @p0 ORDER BY ID", sTable, iCallID);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
        #endregion

        #region General
        public bool IsMySQL()
        {
            return bIsMySQL;
        }

        /// <summary>
        /// Removes every row of the call from the table (all the call's tables key it as CallID).
        /// </summary>
        public bool DeleteRowsFromTable(string sTable, string sCallID)
        {
            // Convert.ToInt32 throws FormatException on a non-numeric sCallID, outside any try, so
            // the exception reaches the caller. A null string converts to 0 and so matches rows
            // with CallID 0.
            bool bRetVal = ExecuteWithValues("DELETE FROM " + sTable + " WHERE CallID = @p0", Convert.ToInt32(sCallID));
            if (!bRetVal)
                MessageBox.Show(m_sError);
            return bRetVal;
        }

        /// <summary>
        /// The rows of the call in the table, in the given order, as the table sTable of dsData.
        /// </summary>
        public bool GetDataSet(string sTable, int iCallID, string sOrderBy, ref DataSet dsData)
        {
            bool bRetVal = true;
            try
            {
                // dsData is replaced, not added to, so whatever the caller's set held is dropped.
                dsData = new DataSet(sTable);
                // sTable and sOrderBy go into the SQL text as given, for example "SequenceNumber".
                // Copy gives a table that belongs to no DataSet, which Tables.Add requires.
                dsData.Tables.Add(GetTable("SELECT * FROM " + sTable + " WHERE CallID = @p0 ORDER BY " + sOrderBy, sTable, iCallID).Copy());
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The rows of the call in the table that belong to one entry of another (sColumn =
        /// iValue), e.g. the equipment of one fire service casualty.
        /// </summary>
        public bool GetDataSet(string sTable, int iCallID, int iValue, string sColumn, string sOrderBy, ref DataSet dsData)
        {
            bool bRetVal = true;
            try
            {
                dsData = new DataSet(sTable);
                // sColumn is SQL text as well; only iCallID and iValue are parameters.
                dsData.Tables.Add(GetTable("SELECT * FROM " + sTable + " WHERE CallID = @p0 AND " + sColumn + " = @p1 ORDER BY " + sOrderBy, sTable, iCallID, iValue).Copy());
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The ID (sIDColumn) of the row of sTable whose sColumn is sValue, -1 when there is none.
        /// </summary>
        public int GetTableID(string sIDColumn, string sTable, string sColumn, string sValue)
        {
            int iID = -1;
            try
            {
                // Only the first matching row counts. sValue is a parameter, but the column and
                // table names are SQL text. On an error the message is shown and -1 is returned,
                // the same as no match.
                DataTable dt = GetTable("SELECT " + sIDColumn + " FROM " + sTable + " WHERE " + sColumn + " = @p0", sTable, sValue);
                if (dt.Rows.Count > 0)
                    iID = Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return iID;
        }

        /// <summary>
        /// Whether an incident with this date and number was saved with exposure 0, the main
        /// incident that exposures refer to.
        /// </summary>
        public bool IncidentWithExposureZeroExists(DateTime dtIncidentDate, int iIncidentNumber)
        {
            bool bExists = false;
            try
            {
                // A half-open range of one day matches a stored IncidentDate that carries a time
                // of day. For example, 3 March 14:05 falls within 3 March 00:00 up to, but not
                // including, 4 March 00:00. An error leaves the answer false.
                bExists = GetTable("SELECT ID FROM NFIRSBasic WHERE IncidentNumber = @p0 AND Exposure = 0 AND IncidentDate >= @p1 AND IncidentDate < @p2", "NFIRSBasic",
                    iIncidentNumber, dtIncidentDate.Date, dtIncidentDate.Date.AddDays(1)).Rows.Count > 0;
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return bExists;
        }
        #endregion

        #region Lists the editor offers
        /// <summary>
        /// The department's NFIRS settings (station assignments, districts, alarm types) as the
        /// table NFIRSSettings of dsSettings, by type and setting.
        /// </summary>
        public bool GetNFIRSSettings(ref DataSet dsSettings)
        {
            bool bRetVal = true;
            try
            {
                // This adds to the caller's DataSet instead of replacing it as GetDataSet does. A
                // set that already holds an NFIRSSettings table makes Add throw
                // DuplicateNameException, which is shown here and returned as false. A null
                // dsSettings also ends in false.
                dsSettings.Tables.Add(GetTable("SELECT * FROM NFIRSSettings ORDER BY Type, Setting", "NFIRSSettings").Copy());
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The hazardous chemicals the department keeps, by name.
        /// </summary>
        public void GetHazMatChemicals(ref List<HazMatChemical> listHazMatChemicals)
        {
            try
            {
                // Results are appended to the caller's list, not replacing it; a failure partway
                // leaves the rows read so far. ID is read without a NULL check, so a NULL ID
                // throws and ends the loop.
                foreach (DataRow dr in GetTable("SELECT * FROM HazMatChemicals ORDER BY Name", "HazMatChemicals").Rows)
                {
                    HazMatChemical chemical = new HazMatChemical();
                    chemical.iID = Convert.ToInt32(dr["ID"]);
                    chemical.sName = RowText(dr, "Name");
                    chemical.sIDNumber = RowText(dr, "IDNumber");
                    chemical.sUNNumber = RowText(dr, "UNNumber");
                    chemical.sCASNumber = RowText(dr, "CASNumber");
                    listHazMatChemicals.Add(chemical);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The ten incident types given to most calls, most used first.
        /// </summary>
        public void GetTopTenIncidentTypes(ref List<IncidentType> listTopTen, List<IncidentType> listIncidentTypes)
        {
            try
            {
                // IncidentTypeID > 0 leaves out calls with no type. The GROUP BY orders types by
                // how many calls carry them.
                foreach (DataRow dr in GetTable("SELECT IncidentTypeID, COUNT(*) AS NumCalls FROM Calls WHERE IncidentTypeID > 0 GROUP BY IncidentTypeID ORDER BY COUNT(*) DESC", "Calls").Rows)
                {
                    IncidentType it = listIncidentTypes.Find(t => t.m_iIncidentTypeID == Convert.ToInt32(dr["IncidentTypeID"]));
                    // The limit counts what listTopTen already held, so a list passed in non-empty
                    // gets fewer than ten added. Types not in listIncidentTypes are skipped
                    // without using a place.
                    if (it != null && listTopTen.Count < 10)
                        listTopTen.Add(it);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The ten actions taken on most calls (primary, secondary or other), most used first.
        /// </summary>
        public void GetTopTenActions(ref List<Action> listTopTen, List<Action> listActions)
        {
            try
            {
                Dictionary<int, int> dictCounts = new Dictionary<int, int>();
                // Every call row is counted in memory, so an action set as both primary and
                // secondary on one call counts twice. Only OtherAction1 is counted among the other
                // actions.
                foreach (DataRow dr in GetTable("SELECT PrimaryAction, SecondaryAction, OtherAction1 FROM Calls", "Calls").Rows)
                {
                    foreach (string sColumn in new string[] { "PrimaryAction", "SecondaryAction", "OtherAction1" })
                    {
                        int iActionID = RowNumber(dr, sColumn, -1);
                        if (iActionID > 0)
                            dictCounts[iActionID] = dictCounts.ContainsKey(iActionID) ? dictCounts[iActionID] + 1 : 1;
                    }
                }
                List<KeyValuePair<int, int>> listCounts = new List<KeyValuePair<int, int>>(dictCounts);
                // Sorted by count, most first. List.Sort is not stable, so actions with equal
                // counts can come in any order, and which of them takes tenth place is not fixed.
                listCounts.Sort((a, b) => b.Value.CompareTo(a.Value));
                foreach (KeyValuePair<int, int> count in listCounts)
                {
                    Action action = listActions.Find(a => a.m_iActionID == count.Key);
                    if (action != null && listTopTen.Count < 10)
                        listTopTen.Add(action);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The captions of one call's files, or of every call's when iIncidentID is -1.
        /// </summary>
        public void GetIncidentFileCaptions(ref List<IncidentFileCaption> listCaptions, int iIncidentID)
        {
            try
            {
                // -1 reads every call's captions, and any other value reads only that call's.
                DataTable dt = iIncidentID == -1 ? GetTable("SELECT * FROM IncidentFileCaptions", "IncidentFileCaptions")
                    : GetTable("SELECT * FROM IncidentFileCaptions WHERE IncidentID = @p0", "IncidentFileCaptions", iIncidentID);
                foreach (DataRow dr in dt.Rows)
                {
                    // ID must not be NULL; the other columns fall back to -1 or "".
                    listCaptions.Add(new IncidentFileCaption(Convert.ToInt32(dr["ID"]), RowNumber(dr, "IncidentID", -1), RowNumber(dr, "FileID", -1), RowText(dr, "Caption")));
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }
        #endregion

        /// <summary>
        /// One invoice line item billed on the call.
        /// </summary>
        public bool SaveCallInvoiceLineItem(int iCallID, int iInvoiceLineItemID, int iQuantity)
        {
            // This only inserts, so saving the same item twice adds a second line.
            return ExecuteWithValues("INSERT INTO CallInvoiceLineItems (CallID, InvoiceLineItemID, InvoiceItemQuantity) VALUES (@p0, @p1, @p2)", iCallID, iInvoiceLineItemID, iQuantity);
        }

        #region Quick EMS, vehicles, law enforcement and other details of a call
        /// <summary>
        /// The call's quick EMS patients with their vital signs, by patient number.
        /// </summary>
        public bool GetEMSPatients(ref List<EMSCallInfo> listPatients, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // Vital signs are read once for the whole call and matched to patients in memory
                // by PatientNumber. Ordering by VSHour, VSMinute keeps each patient's list in time
                // order. Vitals whose number matches no patient are dropped. A patient with no
                // number (-1) collects the vitals that have none either.
                DataTable dtVitals = GetTable("SELECT * FROM VitalSigns WHERE CallID = @p0 ORDER BY VSHour, VSMinute", "VitalSigns", iCallID);
                // Patients are appended to the caller's list; a failure partway leaves the
                // patients already added.
                foreach (DataRow dr in GetTable("SELECT * FROM EMSCallInfo WHERE CallID = @p0 ORDER BY PatientNumber", "EMSCallInfo", iCallID).Rows)
                {
                    EMSCallInfo info = new EMSCallInfo();
                    info.CallID = iCallID;
                    info.PatientNumber = RowNumber(dr, "PatientNumber", -1);
                    info.PatientName = RowText(dr, "PatientName");
                    info.PatientAddress = RowText(dr, "PatientAddress");
                    info.PatientCity = RowText(dr, "PatientCity");
                    info.PatientState = RowText(dr, "PatientState");
                    info.PatientZip = RowText(dr, "PatientZip");
                    info.PatientPhone = RowText(dr, "PatientPhone");
                    info.Sex = RowNumber(dr, "Sex", -1);
                    info.DOB = RowDate(dr, "DOB");
                    info.Transported = RowFlag(dr, "Transported");
                    info.Destination = RowText(dr, "Destination");
                    info.Treatment = RowText(dr, "Treatment");
                    info.Allergies = RowText(dr, "Allergies");
                    info.Medications = RowText(dr, "Medications");
                    info.History = RowText(dr, "History");
                    info.Equipment = RowText(dr, "Equipment");
                    info.Comments = RowText(dr, "Comments");
                    info.HealthCareNumber = RowText(dr, "HealthCareNumber");
                    info.NextOfKin = RowText(dr, "NextOfKin");
                    info.NOKRelationship = RowText(dr, "NOKRelationship");
                    info.NOKAddressPhone = RowText(dr, "NOKAddressPhone");
                    info.PrimaryInsurance = RowText(dr, "PrimaryInsurance");
                    info.SecondaryInsurance = RowText(dr, "SecondaryInsurance");
                    info.EnRouteHospital = RowDate(dr, "EnRouteHospital");
                    info.ArriveHospital = RowDate(dr, "ArriveHospital");
                    foreach (DataRow drVital in dtVitals.Rows)
                    {
                        if (RowNumber(drVital, "PatientNumber", -1) == info.PatientNumber)
                        {
                            info.listVitalSigns.Add(new VitalSign(Convert.ToInt32(drVital["ID"]), iCallID, RowNumber(drVital, "VSHour", 0), RowNumber(drVital, "VSMinute", 0),
                                RowText(drVital, "Pulse"), RowText(drVital, "BP"), RowText(drVital, "Respiratory"), RowText(drVital, "AVPU"), RowText(drVital, "Skin"),
                                RowText(drVital, "Pupils"), RowText(drVital, "SpO2"), RowText(drVital, "Glucose")));
                        }
                    }
                    listPatients.Add(info);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool GetVehicleCallInfo(ref List<VehicleCallInfo> listVehicles, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // Vehicles come back in the order they were saved.
                foreach (DataRow dr in GetTable("SELECT * FROM VehicleCallInfo WHERE CallID = @p0 ORDER BY ID", "VehicleCallInfo", iCallID).Rows)
                {
                    VehicleCallInfo info = new VehicleCallInfo();
                    info.iCallID = iCallID;
                    info.sMobilePropertyType = RowText(dr, "MobilePropertyType");
                    info.sMobilePropertyMake = RowText(dr, "MobilePropertyMake");
                    info.sMobilePropertyModel = RowText(dr, "MobilePropertyModel");
                    info.iMobilePropertyYear = RowNumber(dr, "MobilePropertyYear", -1);
                    info.sMobilePropertyLicensePlateNumber = RowText(dr, "LicensePlateNumber");
                    info.sMobilePropertyIssuedByState = RowText(dr, "IssuedByState");
                    info.sMobilePropertyMobileVIN = RowText(dr, "VIN");
                    info.sInsuranceCompany = RowText(dr, "InsuranceCompany");
                    info.sInsurancePolicyHolderName = RowText(dr, "InsurancePolicyHolderName");
                    info.sInsurancePolicyNumber = RowText(dr, "InsurancePolicyNumber");
                    info.sDOTNumber = RowText(dr, "DOTNumber");
                    info.sTruckingCompany = RowText(dr, "TruckingCompany");
                    info.sTruckingCompanyAddress = RowText(dr, "TruckingCompanyAddress");
                    info.sDriversName = RowText(dr, "DriversName");
                    info.sOwnersName = RowText(dr, "OwnersName");
                    info.sDriversLicenseNumber = RowText(dr, "DriversLicenseNumber");
                    info.sDriversLicenseState = RowText(dr, "DriversLicenseState");
                    info.sDriversAddress = RowText(dr, "DriversAddress");
                    info.sSuppliesUsed = RowText(dr, "SuppliesUsed");
                    info.sServicesProvided = RowText(dr, "ServicesProvided");
                    info.bAssessedOrTreated = RowFlag(dr, "AssessedOrTreated");
                    info.bTransported = RowFlag(dr, "Transported");
                    listVehicles.Add(info);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public void GetLawEnforcementCallInfo(ref LawEnforcementInfo info, int iCallID)
        {
            try
            {
                // Only the first row is used. With no row, info keeps whatever the caller passed
                // in.
                DataRow dr = GetFirstRow("LawEnforcementCallInfo", iCallID);
                if (dr != null)
                {
                    info.sAgency = RowText(dr, "Agency");
                    info.sIncidentNumber = RowText(dr, "IncidentNumber");
                    info.sOIC = RowText(dr, "OIC");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// The call's owner, occupant and local details; all blank when none were entered.
        /// </summary>
        public OtherCallInfo GetOtherCallInfo(int iCallID)
        {
            OtherCallInfo info = new OtherCallInfo();
            try
            {
                // With no row, info stays as new OtherCallInfo() built it.
                DataRow dr = GetFirstRow("OtherCallInfo", iCallID);
                if (dr != null)
                {
                    info.sOwnerName = RowText(dr, "OwnerName");
                    info.sOwnerAddress = RowText(dr, "OwnerAddress");
                    info.sOwnerCity = RowText(dr, "OwnerCity");
                    info.sOwnerZip = RowText(dr, "OwnerZip");
                    info.sOwnerPhone = RowText(dr, "OwnerPhone");
                    info.sOccName = RowText(dr, "OccName");
                    info.sOccAddress = RowText(dr, "OccAddress");
                    info.sOccCity = RowText(dr, "OccCity");
                    info.sOccZip = RowText(dr, "OccZip");
                    info.sOccPhone = RowText(dr, "OccPhone");
                    info.sOccFireNum = RowText(dr, "OccFireNum");
                    info.iOccupancyType = RowNumber(dr, "OccupancyType", -1);
                    info.sWhoCalled = RowText(dr, "WhoCalled");
                    info.sEstimatedLoss = RowText(dr, "EstimatedLoss");
                    info.sInsuranceCo = RowText(dr, "InsuranceCo");
                    info.sAgent = RowText(dr, "Agent");
                    info.sNumHoseLines = RowText(dr, "NumHoseLines");
                    info.bSmokeDetectorPresent = RowFlag(dr, "SmokeDetectorPresent");
                    info.bSmokeDetectorSounded = RowFlag(dr, "SmokeDetectorSounded");
                    info.bCODetectorPresent = RowFlag(dr, "CODetectorPresent");
                    info.bCODetectorSounded = RowFlag(dr, "CODetectorSounded");
                    // Acres, gallons and foam default to 0 rather than -1, so "not entered" reads
                    // the same as none.
                    info.iWoodsAcres = RowNumber(dr, "WoodsAcres", 0);
                    info.iFieldAcres = RowNumber(dr, "FieldAcres", 0);
                    info.iLotAcres = RowNumber(dr, "LotAcres", 0);
                    info.iSwampAcres = RowNumber(dr, "SwampAcres", 0);
                    info.iOtherAcres = RowNumber(dr, "OtherAcres", 0);
                    info.iTotalAcres = RowNumber(dr, "TotalAcres", 0);
                    info.iGallonsUsed = RowNumber(dr, "GallonsUsed", 0);
                    info.bEMSResponded = RowFlag(dr, "EMSResponded");
                    info.bUtilitiesResponded = RowFlag(dr, "UtilitiesResponded");
                    info.iFoamUsed = RowNumber(dr, "FoamUsed", 0);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
            return info;
        }
        #endregion

        #region NFIRS-1 Basic
        /// <summary>
        /// The call's basic module. A call that has none yet (a quick call, or a new one) starts
        /// from what the Calls row holds: its date and times, incident number, address, incident
        /// type and actions; a call not saved yet from today.
        /// </summary>
        public bool GetNFIRSBasicInfo(ref NFIRSBasic basic, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSBasic", iCallID);
                // When the module row exists, every field comes from it; a NULL column reads as
                // its default and is never filled from Calls.
                if (dr != null)
                {
                    basic.dtIncidentDate = RowDate(dr, "IncidentDate");
                    basic.sPrimaryStation = RowText(dr, "Station");
                    basic.iIncidentNumber = RowNumber(dr, "IncidentNumber", -1);
                    // An exposure not entered reads as 0, the main incident.
                    basic.iExposure = RowNumber(dr, "Exposure", 0);
                    basic.iLocationID = RowNumber(dr, "LocationID", -1);
                    basic.bWildlandLocation = RowFlag(dr, "AddressOnWildland");
                    basic.iLocationType = RowNumber(dr, "LocationType", -1);
                    basic.sCensusTract = RowText(dr, "CensusTract");
                    basic.sStreetNumber = RowText(dr, "StreetNumber");
                    basic.sStreetPrefix = RowText(dr, "StreetPrefix");
                    basic.sStreet = RowText(dr, "StreetName");
                    basic.sStreetType = RowText(dr, "StreetType");
                    basic.sStreetSuffix = RowText(dr, "StreetSuffix");
                    basic.sApt = RowText(dr, "Apt");
                    basic.sCrossStreet = RowText(dr, "CrossStreetDirections");
                    basic.sCity = RowText(dr, "City");
                    basic.sLocationState = RowText(dr, "State");
                    // Zip is written as text (empty for -1) but read as a number. A zip that is
                    // not a whole number, for example one with a dash, throws here and fails the
                    // whole read.
                    basic.iZip = RowNumber(dr, "Zip", -1);
                    basic.sNFIRSIncidentType = RowText(dr, "IncidentType");
                    basic.sMutualAid = RowText(dr, "MutualAid");
                    basic.sMATheirFDID = RowText(dr, "FDIDReceivingAid");
                    basic.sMATheirState = RowText(dr, "AidState");
                    basic.iMATheirIncidentNumber = RowNumber(dr, "AidTheirIncidentNumber", -1);
                    // When a time is NULL, SplitDateTime sets its date to MinValue and leaves the
                    // hour, minute and second as basic already held them.
                    SplitDateTime(RowDate(dr, "AlarmDateTime"), ref basic.dtAlarmDate, ref basic.iAlarmHour, ref basic.iAlarmMinute, ref basic.iAlarmSeconds);
                    SplitDateTime(RowDate(dr, "EnRouteDateTime"), ref basic.dtEnRouteDate, ref basic.iEnRouteHour, ref basic.iEnRouteMinute, ref basic.iEnRouteSeconds);
                    SplitDateTime(RowDate(dr, "ArrivalDateTime"), ref basic.dtArrivalDate, ref basic.iArrivalHour, ref basic.iArrivalMinute, ref basic.iArrivalSeconds);
                    SplitDateTime(RowDate(dr, "ControlledDateTime"), ref basic.dtControlledDate, ref basic.iControlledHour, ref basic.iControlledMinute, ref basic.iControlledSeconds);
                    SplitDateTime(RowDate(dr, "LastUnitClearedDateTime"), ref basic.dtLastUnitClearedDate, ref basic.iLastUnitClearedHour, ref basic.iLastUnitClearedMinute, ref basic.iLastUnitClearedSeconds);
                    SplitDateTime(RowDate(dr, "InServiceDateTime"), ref basic.dtInServiceDate, ref basic.iInServiceHour, ref basic.iInServiceMinute, ref basic.iInServiceSeconds);
                    basic.sShift = RowText(dr, "Shift");
                    basic.sAlarms = RowText(dr, "Alarms");
                    basic.sDistrict = RowText(dr, "District");
                    basic.sAlarmType = RowText(dr, "AlarmType");
                    basic.iPrimaryActionTaken = RowNumber(dr, "PrimaryAction", -1);
                    basic.iSecondaryActionTaken = RowNumber(dr, "SecondaryAction", -1);
                    // The basic module keeps NFIRS action numbers, not the IDs of the Actions
                    // rows.
                    basic.iOtherActionTaken = RowNumber(dr, "OtherAction", -1);
                    basic.bApparatusOrPersonnelModuleUsed = RowFlag(dr, "ResourceFormUsed");
                    basic.bResourceCountsIncludeMutualAid = RowFlag(dr, "ResouceCountIncludesAid");
                    basic.iSuppressionApparatus = RowNumber(dr, "SuppressionApparatus", -1);
                    basic.iSuppressionPersonnel = RowNumber(dr, "SuppressionPersonnel", -1);
                    basic.iEMSApparatus = RowNumber(dr, "EMSApparatus", -1);
                    basic.iEMSPersonnel = RowNumber(dr, "EMSPersonnel", -1);
                    basic.iOtherApparatus = RowNumber(dr, "OtherApparatus", -1);
                    basic.iOtherPersonnel = RowNumber(dr, "OtherPersonnel", -1);
                    basic.iPropertyLosses = RowNumber(dr, "PropertyLoss", -1);
                    basic.bPropertyLossesNone = RowFlag(dr, "PropertyLossNone");
                    basic.iPropertyContents = RowNumber(dr, "ContentsLoss", -1);
                    basic.bPropertyContentsNone = RowFlag(dr, "ContentsLossNone");
                    basic.iPropertyPreIncidentValue = RowNumber(dr, "PropertyValue", -1);
                    basic.bPropertyPreIncidentValueNone = RowFlag(dr, "PropertyValueNone");
                    basic.iPropertyPreIncidentContents = RowNumber(dr, "ContentsValue", -1);
                    basic.bPropertyPreIncidentContentsNone = RowFlag(dr, "ContentsValueNone");
                }
                else
                {
                    DataRow drCall = GetFirstCallRow(iCallID);
                    if (drCall != null)
                    {
                        basic.dtIncidentDate = RowDate(drCall, "CallDate");
                        basic.iIncidentNumber = RowNumber(drCall, "CallIncidentNumber", -1);
                        // A module built from the call is the main incident, exposure 0.
                        basic.iExposure = 0;
                        basic.iLocationID = RowNumber(drCall, "LocationID", -1);
                        basic.sStreetNumber = RowText(drCall, "StreetNumber");
                        basic.sStreetPrefix = RowText(drCall, "StreetPrefix");
                        basic.sStreet = RowText(drCall, "Address");
                        basic.sStreetType = RowText(drCall, "StreetType");
                        basic.sStreetSuffix = RowText(drCall, "StreetSuffix");
                        basic.sApt = RowText(drCall, "Apt");
                        basic.sCity = RowText(drCall, "City");
                        basic.sLocationState = RowText(drCall, "State");
                        basic.iZip = RowNumber(drCall, "Zip", -1);
                        // Code and the action numbers come from the joins in GetFirstCallRow;
                        // Calls itself holds only the IDs of NFIRS_Codes and Actions rows.
                        basic.sNFIRSIncidentType = RowText(drCall, "Code");
                        basic.iPrimaryActionTaken = RowNumber(drCall, "PrimaryActionNumber", -1);
                        basic.iSecondaryActionTaken = RowNumber(drCall, "SecondaryActionNumber", -1);
                        basic.iOtherActionTaken = RowNumber(drCall, "OtherActionNumber", -1);
                        // The Calls times are HHMM, so 1415 becomes hour 14 and minute 15. A date
                        // is set only when both the date and the time were entered, and the
                        // seconds are left as they were.
                        basic.dtAlarmDate = SplitTime(RowDate(drCall, "CallDate"), RowNumber(drCall, "CallTime", -1), ref basic.iAlarmHour, ref basic.iAlarmMinute);
                        basic.dtEnRouteDate = SplitTime(RowDate(drCall, "EnRouteDate"), RowNumber(drCall, "EnRouteTime", -1), ref basic.iEnRouteHour, ref basic.iEnRouteMinute);
                        basic.dtArrivalDate = SplitTime(RowDate(drCall, "ArrivalDate"), RowNumber(drCall, "ArrivalTime", -1), ref basic.iArrivalHour, ref basic.iArrivalMinute);
                        basic.dtInServiceDate = SplitTime(RowDate(drCall, "InServiceDate"), RowNumber(drCall, "InServiceTime", -1), ref basic.iInServiceHour, ref basic.iInServiceMinute);
                    }
                    else
                    {
                        int iNextIncidentNumber;
                        // A next number that does not parse as a whole number leaves the incident
                        // number at -1.
                        basic.iIncidentNumber = Int32.TryParse(GetNextIncidentNumber(), out iNextIncidentNumber) ? iNextIncidentNumber : -1;
                        basic.iExposure = 0;
                    }
                    // This covers a Calls row without a CallDate as well as no Calls row at all.
                    // DateTime.Now keeps the current time of day.
                    if (basic.dtIncidentDate == DateTime.MinValue)
                        basic.dtIncidentDate = DateTime.Now;
                    // The alarm time falls back to the incident date's own hour and minute, which
                    // are 0 when it holds a date only. The seconds are left as they were.
                    if (basic.dtAlarmDate == DateTime.MinValue)
                    {
                        basic.dtAlarmDate = basic.dtIncidentDate;
                        basic.iAlarmHour = basic.dtIncidentDate.Hour;
                        basic.iAlarmMinute = basic.dtIncidentDate.Minute;
                    }
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The call's row with its incident type code and the numbers of its actions.
        /// </summary>
        private DataRow GetFirstCallRow(int iCallID)
        {
            // LEFT JOINs keep the call when it has no incident type or actions; those columns then
            // come back NULL and read as "" or -1. Actions is joined three times, once per action
            // column, with OtherAction1 standing for the other action.
            DataTable dt = GetTable("SELECT Calls.*, NFIRS_Codes.Code, A1.ActionNumber AS PrimaryActionNumber, A2.ActionNumber AS SecondaryActionNumber, A3.ActionNumber AS OtherActionNumber " +
                "FROM Calls LEFT JOIN NFIRS_Codes ON NFIRS_Codes.ID = Calls.IncidentTypeID LEFT JOIN Actions A1 ON A1.ID = Calls.PrimaryAction " +
                "LEFT JOIN Actions A2 ON A2.ID = Calls.SecondaryAction LEFT JOIN Actions A3 ON A3.ID = Calls.OtherAction1 WHERE Calls.CallID = @p0", "Calls", iCallID);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static void SplitDateTime(DateTime dt, ref DateTime dtDate, ref int iHour, ref int iMinute, ref int iSecond)
        {
            // The date becomes MinValue too, which marks the time as not entered; the parts are
            // set only for a real value.
            dtDate = dt;
            if (dt != DateTime.MinValue)
            {
                iHour = dt.Hour;
                iMinute = dt.Minute;
                iSecond = dt.Second;
            }
        }

        /// <summary>
        /// A date with its time kept as HHMM (1415) into its hour and minute; the date is
        /// DateTime.MinValue (not entered) when the time was not.
        /// </summary>
        private static DateTime SplitTime(DateTime dtDate, int iTime, ref int iHour, ref int iMinute)
        {
            // Only a negative time means not entered, so 0 is midnight and valid. The time is not
            // range-checked: 1275 gives 12 and 75, which DateAndTime later adds up to 13:15. When
            // not entered, the hour and minute are left unchanged.
            if (iTime < 0 || dtDate == DateTime.MinValue)
                return DateTime.MinValue;
            iHour = iTime / 100;
            iMinute = iTime % 100;
            return dtDate;
        }

        /// <summary>
        /// Writes the call's basic module; the actions are given by their NFIRS numbers.
        /// </summary>
        public bool SaveNFIRSBasicInfo(int iCallID, NFIRSBasic basic)
        {
            // The values follow the column list one for one, @p0 to @p52, so a column added or
            // moved needs its value at the same place. This only inserts: the call's old
            // NFIRSBasic row must be deleted first, or GetFirstRow, which takes the lowest ID,
            // keeps reading the old row. The alarm time is written whenever its date was entered,
            // and an hour of -1 becomes 00 through DateAndTime. Every other time also needs an
            // hour other than -1. A zip or aid incident number of -1 goes in as an empty string,
            // while the other -1 numbers are written as -1.
            return ExecuteWithValues("INSERT INTO NFIRSBasic (CallID, IncidentDate, Station, IncidentNumber, Exposure, LocationID, AddressOnWildland, LocationType, CensusTract, " +
                "StreetNumber, StreetPrefix, StreetName, StreetType, StreetSuffix, Apt, CrossStreetDirections, City, State, Zip, IncidentType, MutualAid, FDIDReceivingAid, AidState, " +
                "AidTheirIncidentNumber, AlarmDateTime, EnRouteDateTime, ArrivalDateTime, ControlledDateTime, LastUnitClearedDateTime, InServiceDateTime, Shift, Alarms, District, " +
                "AlarmType, PrimaryAction, SecondaryAction, OtherAction, ResourceFormUsed, ResouceCountIncludesAid, SuppressionApparatus, SuppressionPersonnel, EMSApparatus, " +
                "EMSPersonnel, OtherApparatus, OtherPersonnel, PropertyLoss, PropertyLossNone, ContentsLoss, ContentsLossNone, PropertyValue, PropertyValueNone, ContentsValue, " +
                "ContentsValueNone) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, " +
                "@p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, " +
                "@p49, @p50, @p51, @p52)",
                iCallID, NullIfNoDate(basic.dtIncidentDate), basic.sPrimaryStation, basic.iIncidentNumber, basic.iExposure, basic.iLocationID, basic.bWildlandLocation,
                basic.iLocationType, basic.sCensusTract, basic.sStreetNumber, basic.sStreetPrefix, basic.sStreet, basic.sStreetType, basic.sStreetSuffix, basic.sApt,
                basic.sCrossStreet, basic.sCity, basic.sLocationState, basic.iZip == -1 ? string.Empty : basic.iZip.ToString(), basic.sNFIRSIncidentType, basic.sMutualAid,
                basic.sMATheirFDID, basic.sMATheirState, basic.iMATheirIncidentNumber == -1 ? string.Empty : basic.iMATheirIncidentNumber.ToString(),
                NullIfNoDate(DateAndTime(basic.dtAlarmDate, basic.iAlarmHour, basic.iAlarmMinute, basic.iAlarmSeconds)),
                NullIfNoDate(basic.iEnRouteHour == -1 ? DateTime.MinValue : DateAndTime(basic.dtEnRouteDate, basic.iEnRouteHour, basic.iEnRouteMinute, basic.iEnRouteSeconds)),
                NullIfNoDate(basic.iArrivalHour == -1 ? DateTime.MinValue : DateAndTime(basic.dtArrivalDate, basic.iArrivalHour, basic.iArrivalMinute, basic.iArrivalSeconds)),
                NullIfNoDate(basic.iControlledHour == -1 ? DateTime.MinValue : DateAndTime(basic.dtControlledDate, basic.iControlledHour, basic.iControlledMinute, basic.iControlledSeconds)),
                NullIfNoDate(basic.iLastUnitClearedHour == -1 ? DateTime.MinValue : DateAndTime(basic.dtLastUnitClearedDate, basic.iLastUnitClearedHour, basic.iLastUnitClearedMinute, basic.iLastUnitClearedSeconds)),
                NullIfNoDate(basic.iInServiceHour == -1 ? DateTime.MinValue : DateAndTime(basic.dtInServiceDate, basic.iInServiceHour, basic.iInServiceMinute, basic.iInServiceSeconds)),
                basic.sShift, basic.sAlarms, basic.sDistrict, basic.sAlarmType, basic.iPrimaryActionTaken, basic.iSecondaryActionTaken, basic.iOtherActionTaken,
                basic.bApparatusOrPersonnelModuleUsed, basic.bResourceCountsIncludeMutualAid, basic.iSuppressionApparatus, basic.iSuppressionPersonnel, basic.iEMSApparatus,
                basic.iEMSPersonnel, basic.iOtherApparatus, basic.iOtherPersonnel, basic.iPropertyLosses, basic.bPropertyLossesNone, basic.iPropertyContents,
                basic.bPropertyContentsNone, basic.iPropertyPreIncidentValue, basic.bPropertyPreIncidentValueNone, basic.iPropertyPreIncidentContents,
                basic.bPropertyPreIncidentContentsNone);
        }

        /// <summary>
        /// The call's casualty counts, property use, remarks and the two sign-offs; the sign-off
        /// dates are today when none were saved.
        /// </summary>
        public bool GetNFIRSBasicContInfo(ref NFIRSBasicCont basicCont, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSBasicCont", iCallID);
                if (dr != null)
                {
                    basicCont.bCausualtiesNone = RowFlag(dr, "CasualtiesNone");
                    // Casualty counts not entered read as 0, not -1.
                    basicCont.iFireServiceDeaths = RowNumber(dr, "FireServiceDeaths", 0);
                    basicCont.iFireServiceInjuries = RowNumber(dr, "FireServiceInjuries", 0);
                    basicCont.iCivilianDeaths = RowNumber(dr, "CivilianDeaths", 0);
                    basicCont.iCivilianInjuries = RowNumber(dr, "CivilianInjuries", 0);
                    basicCont.sDetector = RowText(dr, "DetectorAlertedOccupants");
                    basicCont.sHazMatRelease = RowText(dr, "HazMatRelease");
                    basicCont.sMixedUsePropery = RowText(dr, "MixedUse");
                    basicCont.sPropertyUse = RowText(dr, "PropertyUse");
                    basicCont.sRemarks = RowText(dr, "Remarks");
                    basicCont.sOICID = RowText(dr, "OICID");
                    basicCont.sOICFirstName = RowText(dr, "OICFirstName");
                    basicCont.sOICMI = RowText(dr, "OICMI");
                    basicCont.sOICLastName = RowText(dr, "OICSLastName");
                    basicCont.sOICRank = RowText(dr, "OICRank");
                    basicCont.sOICAssignment = RowText(dr, "OICAssigment");
                    basicCont.dtOICDate = RowDate(dr, "OICDate");
                    basicCont.bSameAsOIC = RowFlag(dr, "SameAsOIC");
                    basicCont.sMMRID = RowText(dr, "MMRID");
                    basicCont.sMMRFirstName = RowText(dr, "MMRFirstName");
                    basicCont.sMMRMI = RowText(dr, "MMRMI");
                    basicCont.sMMRLastName = RowText(dr, "MMRSLastName");
                    basicCont.sMMRRank = RowText(dr, "MMRRank");
                    basicCont.sMMRAssignment = RowText(dr, "MMRAssigment");
                    basicCont.dtMMRDate = RowDate(dr, "MMRDate");
                }
                // A sign-off date is set to now even when a row exists and only its date is NULL.
                // A later SaveNFIRSBasicContInfo then writes today's date for a sign-off never
                // entered, since NullIfNoDate no longer sees MinValue.
                if (basicCont.dtOICDate == DateTime.MinValue)
                    basicCont.dtOICDate = DateTime.Now;
                if (basicCont.dtMMRDate == DateTime.MinValue)
                    basicCont.dtMMRDate = DateTime.Now;
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveNFIRSBasicContInfo(int iCallID, NFIRSBasicCont basicCont)
        {
            // This only inserts; the call's old row must be deleted first or GetFirstRow keeps
            // reading it.
            return ExecuteWithValues("INSERT INTO NFIRSBasicCont (CallID, CasualtiesNone, FireServiceDeaths, FireServiceInjuries, CivilianDeaths, CivilianInjuries, DetectorAlertedOccupants, " +
                "HazMatRelease, MixedUse, PropertyUse, Remarks, OICID, OICFirstName, OICMI, OICSLastName, OICRank, OICAssigment, OICDate, SameAsOIC, MMRID, MMRFirstName, MMRMI, " +
                "MMRSLastName, MMRRank, MMRAssigment, MMRDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, " +
                "@p19, @p20, @p21, @p22, @p23, @p24, @p25)",
                iCallID, basicCont.bCausualtiesNone, basicCont.iFireServiceDeaths, basicCont.iFireServiceInjuries, basicCont.iCivilianDeaths, basicCont.iCivilianInjuries,
                basicCont.sDetector, basicCont.sHazMatRelease, basicCont.sMixedUsePropery, basicCont.sPropertyUse, basicCont.sRemarks, basicCont.sOICID, basicCont.sOICFirstName,
                basicCont.sOICMI, basicCont.sOICLastName, basicCont.sOICRank, basicCont.sOICAssignment, NullIfNoDate(basicCont.dtOICDate), basicCont.bSameAsOIC, basicCont.sMMRID,
                basicCont.sMMRFirstName, basicCont.sMMRMI, basicCont.sMMRLastName, basicCont.sMMRRank, basicCont.sMMRAssignment, NullIfNoDate(basicCont.dtMMRDate));
        }

        /// <summary>
        /// The persons and entities involved (block K), owners first.
        /// </summary>
        public bool GetIncidentInvolvedPersonsRecords(ref List<InvolvedPerson> listPersons, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // IsOwner DESC puts owners (true, stored as 1) first, then the others in the order
                // they were entered.
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSPersonInvolved WHERE CallID = @p0 ORDER BY IsOwner DESC, ID", "NFIRSPersonInvolved", iCallID).Rows)
                {
                    InvolvedPerson person = new InvolvedPerson();
                    person.iID = Convert.ToInt32(dr["ID"]);
                    person.iSequenceNumber = RowNumber(dr, "SequenceNumber", -1);
                    person.sType = RowText(dr, "Type");
                    person.bOwner = RowFlag(dr, "IsOwner");
                    person.sBusinessName = RowText(dr, "BusinessName");
                    person.sPhone = RowText(dr, "Phone");
                    person.sTitle = RowText(dr, "Title");
                    person.sFirstName = RowText(dr, "FirstName");
                    person.sMI = RowText(dr, "MI");
                    person.sLastName = RowText(dr, "LastName");
                    person.sSuffix = RowText(dr, "Suffix");
                    person.sStreetNumber = RowText(dr, "StreetNumber");
                    person.sStreetPrefix = RowText(dr, "StreetPrefix");
                    person.sStreet = RowText(dr, "StreetName");
                    person.sStreetType = RowText(dr, "StreetType");
                    person.sStreetSuffix = RowText(dr, "StreetSuffix");
                    person.sApt = RowText(dr, "Apt");
                    person.sPOBox = RowText(dr, "POBox");
                    person.sCity = RowText(dr, "City");
                    person.sState = RowText(dr, "State");
                    person.sZip = RowText(dr, "Zip");
                    listPersons.Add(person);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveInvolvedPersons(int iCallID, List<InvolvedPerson> listPersons)
        {
            bool bRetVal = true;
            foreach (InvolvedPerson person in listPersons)
            {
                // &= runs every insert even after one fails and returns false if any did. Rows
                // written before a failure stay in the table.
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSPersonInvolved (CallID, SequenceNumber, Type, IsOwner, BusinessName, Phone, Title, FirstName, MI, LastName, Suffix, " +
                    "StreetNumber, StreetPrefix, StreetName, StreetType, StreetSuffix, Apt, POBox, City, State, Zip) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, " +
                    "@p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20)",
                    iCallID, person.iSequenceNumber, person.sType, person.bOwner, person.sBusinessName, person.sPhone, person.sTitle, person.sFirstName, person.sMI,
                    person.sLastName, person.sSuffix, person.sStreetNumber, person.sStreetPrefix, person.sStreet, person.sStreetType, person.sStreetSuffix, person.sApt,
                    person.sPOBox, person.sCity, person.sState, person.sZip);
            }
            return bRetVal;
        }
        #endregion

        #region NFIRS-2 Fire and NFIRS-3 Structure Fire
        public bool GetFireRecord(ref NFIRSFire fire, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSFire", iCallID);
                if (dr != null)
                {
                    fire.iNumResidentialLivingUnits = RowNumber(dr, "NumResidentialLivingUnits", -1);
                    fire.bNotResidential = RowFlag(dr, "NotResidential");
                    fire.iNumBuildingsInvolved = RowNumber(dr, "NumBuildingsInvolved", -1);
                    fire.bBuildingsNotInvolved = RowFlag(dr, "BuildingsNotInvolved");
                    // The acreage is read as a real number and truncated toward zero, so 2.7
                    // becomes 2 and 0.5 becomes 0; bLessThanOneAcre carries the part under one
                    // acre. -1 stays -1.
                    fire.iAcresBurned = (int)RowReal(dr, "AcresBurned", -1);
                    fire.bAcresBurnedNone = RowFlag(dr, "AcresBurnedNone");
                    fire.bLessThanOneAcre = RowFlag(dr, "LessThanOneAcre");
                    fire.bOnSiteMaterialsNone = RowFlag(dr, "OnSiteMaterialsNone");
                    fire.sOnSiteMaterial1 = RowText(dr, "OnSiteMaterial1");
                    fire.sOnSiteStorageUse1 = RowText(dr, "OnSiteStorateUse1");
                    fire.sOnSiteMaterial2 = RowText(dr, "OnSiteMaterial2");
                    fire.sOnSiteStorageUse2 = RowText(dr, "OnSiteStorateUse2");
                    fire.sOnSiteMaterial3 = RowText(dr, "OnSiteMaterial3");
                    fire.sOnSiteStorageUse3 = RowText(dr, "OnSiteStorateUse3");
                    fire.sAreaOfFireOrigin = RowText(dr, "AreaOfFireOrigin");
                    fire.sHeatSource = RowText(dr, "HeatSource");
                    fire.sItemFirstIgnited = RowText(dr, "ItemFirstIgnited");
                    fire.bFireSpreadConfinedToObjectOfOrigin = RowFlag(dr, "FireSpreadConfinedToObjectOfOrigin");
                    fire.sTypeOfMaterialFirstIgnited = RowText(dr, "TypeOfMaterialFirstIgnited");
                    fire.sCauseOfIgnition = RowText(dr, "CauseOfIgnition");
                    fire.bExposureReport = RowFlag(dr, "ExposureReport");
                    // These lists come from the ';'-separated text SaveFireInfo writes with
                    // JoinCodes.
                    GetStringList(ref fire.listFactorsContributingToIgnition, RowText(dr, "FactorsContributingToIgnition"));
                    GetStringList(ref fire.listHumanFactorsContributing, RowText(dr, "HumanFactors"));
                    fire.iEstimatedAgeOfPersonInvolved = RowNumber(dr, "EstimatedAgeOfPersonInvolved", -1);
                    fire.bIsMale = RowFlag(dr, "IsMale");
                    fire.bEquipmentInvolvedNone = RowFlag(dr, "EquipmentInvolvedNone");
                    fire.sEquipmentInvolvedInIgnition = RowText(dr, "EquipmentInvolvedInIgnition");
                    fire.sEquipmentInvolvedBrand = RowText(dr, "EquipmentInvolvedBrand");
                    fire.sEquipmentInvolvedModel = RowText(dr, "EquipmentInvolvedModel");
                    fire.sEquipmentInvolvedSerialNumber = RowText(dr, "EquipmentInvolvedSerialNumber");
                    fire.sEquipmentInvolvedYear = RowText(dr, "EquipmentInvolvedYear");
                    fire.bEquipmentInvolvedIsPortable = RowFlag(dr, "EquipmentInvolvedPortable");
                    fire.sEquipmentInvolvedPowerSource = RowText(dr, "EquipmentInvolvedPowerSource");
                    GetStringList(ref fire.listFireSuppressionFactors, RowText(dr, "FireSuppressionFactors"));
                    fire.bMobilePropertyInvolvedNone = RowFlag(dr, "MobilePropertyInvolvedNone");
                    fire.sMobilePropertyInvolved = RowText(dr, "MobilePropertyInvolved");
                    fire.sMobilePropertyType = RowText(dr, "MobilePropertyType");
                    fire.sMobilePropertyMake = RowText(dr, "MobilePropertyMake");
                    fire.sMobilePropertyModel = RowText(dr, "MobilePropertyModel");
                    fire.sMobilePropertyYear = RowText(dr, "MobilePropertyYear");
                    fire.sMobilePropertyLicensePlateNumber = RowText(dr, "MobilePropertyLicensePlateNumber");
                    fire.sMobilePropertyIssuedByState = RowText(dr, "MobilePropertyIssuedByState");
                    fire.sMobilePropertyMobileVIN = RowText(dr, "MobilePropertyMobileVIN");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveFireInfo(int iCallID, NFIRSFire fire)
        {
            // This only inserts; the values follow the column list one for one, @p0 to @p43.
            return ExecuteWithValues("INSERT INTO NFIRSFire (CallID, NumResidentialLivingUnits, NotResidential, NumBuildingsInvolved, BuildingsNotInvolved, AcresBurned, AcresBurnedNone, " +
                "LessThanOneAcre, OnSiteMaterialsNone, OnSiteMaterial1, OnSiteStorateUse1, OnSiteMaterial2, OnSiteStorateUse2, OnSiteMaterial3, OnSiteStorateUse3, AreaOfFireOrigin, " +
                "HeatSource, ItemFirstIgnited, FireSpreadConfinedToObjectOfOrigin, TypeOfMaterialFirstIgnited, CauseOfIgnition, ExposureReport, FactorsContributingToIgnition, " +
                "HumanFactors, EstimatedAgeOfPersonInvolved, IsMale, EquipmentInvolvedNone, EquipmentInvolvedInIgnition, EquipmentInvolvedBrand, EquipmentInvolvedModel, " +
                "EquipmentInvolvedSerialNumber, EquipmentInvolvedYear, EquipmentInvolvedPortable, EquipmentInvolvedPowerSource, FireSuppressionFactors, MobilePropertyInvolvedNone, " +
                "MobilePropertyInvolved, MobilePropertyType, MobilePropertyMake, MobilePropertyModel, MobilePropertyYear, MobilePropertyLicensePlateNumber, " +
                "MobilePropertyIssuedByState, MobilePropertyMobileVIN) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, " +
                "@p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43)",
                iCallID, fire.iNumResidentialLivingUnits, fire.bNotResidential, fire.iNumBuildingsInvolved, fire.bBuildingsNotInvolved, fire.iAcresBurned, fire.bAcresBurnedNone,
                fire.bLessThanOneAcre, fire.bOnSiteMaterialsNone, fire.sOnSiteMaterial1, fire.sOnSiteStorageUse1, fire.sOnSiteMaterial2, fire.sOnSiteStorageUse2,
                fire.sOnSiteMaterial3, fire.sOnSiteStorageUse3, fire.sAreaOfFireOrigin, fire.sHeatSource, fire.sItemFirstIgnited, fire.bFireSpreadConfinedToObjectOfOrigin,
                fire.sTypeOfMaterialFirstIgnited, fire.sCauseOfIgnition, fire.bExposureReport, JoinCodes(fire.listFactorsContributingToIgnition),
                JoinCodes(fire.listHumanFactorsContributing), fire.iEstimatedAgeOfPersonInvolved, fire.bIsMale, fire.bEquipmentInvolvedNone, fire.sEquipmentInvolvedInIgnition,
                fire.sEquipmentInvolvedBrand, fire.sEquipmentInvolvedModel, fire.sEquipmentInvolvedSerialNumber, fire.sEquipmentInvolvedYear, fire.bEquipmentInvolvedIsPortable,
                fire.sEquipmentInvolvedPowerSource, JoinCodes(fire.listFireSuppressionFactors), fire.bMobilePropertyInvolvedNone, fire.sMobilePropertyInvolved,
                fire.sMobilePropertyType, fire.sMobilePropertyMake, fire.sMobilePropertyModel, fire.sMobilePropertyYear, fire.sMobilePropertyLicensePlateNumber,
                fire.sMobilePropertyIssuedByState, fire.sMobilePropertyMobileVIN);
        }

        /// <summary>
        /// The structure fire module; a story of origin not entered reads as -99.
        /// </summary>
        public bool GetStructureFireRecord(ref NFIRSStructureFireRecord structureFire, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSStructureFire", iCallID);
                // False when the call has no such module: the NFIRS export writes only the ones it has.
                bRetVal = dr != null;
                if (dr != null)
                {
                    structureFire.sStructureType = RowText(dr, "StructureType");
                    structureFire.sStructureStatus = RowText(dr, "BuildingStatus");
                    structureFire.iStoriesAboveGrade = RowNumber(dr, "NumStoriesAtOrAboveGrade", -1);
                    structureFire.iStoriesBelowGrade = RowNumber(dr, "NumStoriesBelowGrade", -1);
                    structureFire.iTotalSquareFeet = RowNumber(dr, "TotalSquareFeet", -1);
                    structureFire.iBuildingLength = RowNumber(dr, "LengthInFeet", -1);
                    structureFire.iBuildingWidth = RowNumber(dr, "WidthInFeet", -1);
                    // -99 marks "not entered" rather than -1, because in this file a negative
                    // story can be a real value (the casualty saves read a negative story as below
                    // grade).
                    structureFire.iStoryOfFireOrigin = RowNumber(dr, "StoryOfFireOrigin", -99);
                    structureFire.bStoryOfFireOriginBelowGrade = RowFlag(dr, "StoryOfFireOriginBelowGrade");
                    structureFire.sFireSpread = RowText(dr, "FireSpread");
                    structureFire.bNoFlameSpread = RowFlag(dr, "NoFlameSpread");
                    structureFire.iNumStoriesMinorDamage = RowNumber(dr, "NumStoriesWithMinorDamage", -1);
                    structureFire.iNumStoriesSignificantDamage = RowNumber(dr, "NumStoriesWithSignificantDamage", -1);
                    structureFire.iNumStoriesHeavyDamage = RowNumber(dr, "NumStoriesWithHeavyDamage", -1);
                    structureFire.iNumStoriesExtremeDamage = RowNumber(dr, "NumStoriesWithExtremeDamage", -1);
                    structureFire.sItemContributing = RowText(dr, "ItemContributingMost");
                    structureFire.sTypeOfMaterial = RowText(dr, "TypeOfMaterial");
                    structureFire.sDetectorPresence = RowText(dr, "PresenceOfDetectors");
                    structureFire.sDetectorType = RowText(dr, "DetectorType");
                    structureFire.sDetectorPower = RowText(dr, "DetectorPowerSupply");
                    structureFire.sDetectorOperation = RowText(dr, "DetectorOperation");
                    structureFire.sDetectorEffectiveness = RowText(dr, "DetectorEffectiveness");
                    structureFire.sDetectorFailureReason = RowText(dr, "DetectorFailureReason");
                    structureFire.sAESPresence = RowText(dr, "PresenceOfAES");
                    structureFire.sAESType = RowText(dr, "AESType");
                    structureFire.sAESOperation = RowText(dr, "AESOperation");
                    structureFire.iNumSprinklersOperating = RowNumber(dr, "NumSprinklerHeadsOperating", -1);
                    structureFire.sAESFailureReason = RowText(dr, "AESFailureReason");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveStructureFireInfo(int iCallID, NFIRSStructureFire structureFire)
        {
            return ExecuteWithValues("INSERT INTO NFIRSStructureFire (CallID, StructureType, BuildingStatus, NumStoriesAtOrAboveGrade, NumStoriesBelowGrade, TotalSquareFeet, LengthInFeet, " +
                "WidthInFeet, StoryOfFireOrigin, StoryOfFireOriginBelowGrade, FireSpread, NoFlameSpread, NumStoriesWithMinorDamage, NumStoriesWithSignificantDamage, " +
                "NumStoriesWithHeavyDamage, NumStoriesWithExtremeDamage, ItemContributingMost, TypeOfMaterial, PresenceOfDetectors, DetectorType, DetectorPowerSupply, " +
                "DetectorOperation, DetectorEffectiveness, DetectorFailureReason, PresenceOfAES, AESType, AESOperation, NumSprinklerHeadsOperating, AESFailureReason) VALUES " +
                "(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28)",
                iCallID, structureFire.sStructureType, structureFire.sBuildingStatus, structureFire.iNumStoriesAtOrAboveGrade, structureFire.iNumStoriesBelowGrade,
                structureFire.iTotalSquareFeet, structureFire.iLengthInFeet, structureFire.iWidthInFeet, structureFire.iStoryOfFireOrigin, structureFire.bStoryOfFireOriginBelowGrade,
                structureFire.sFireSpread, structureFire.bNoFlameSpread, structureFire.iNumStoriesWithMinorDamage, structureFire.iNumStoriesWithSignificantDamage,
                structureFire.iNumStoriesWithHeavyDamage, structureFire.iNumStoriesWithExtremeDamage, structureFire.sItemContributingMost, structureFire.sTypeOfMaterial,
                structureFire.sPresenceOfDetectors, structureFire.sDetectorType, structureFire.sDetectorPowerSupply, structureFire.sDetectorOperation,
                structureFire.sDetectorEffectiveness, structureFire.sDetectorFailureReason, structureFire.sPresenceOfAES, structureFire.sAESType, structureFire.sAESOperation,
                structureFire.iNumSprinklerHeadsOperating, structureFire.sAESFailureReason);
        }
        #endregion

        #region NFIRS-4 Civilian, NFIRS-5 Fire Service Casualties and NFIRS-6 EMS
        public bool SaveCivilianCasualties(int iCallID, List<CivilianCasualty> listCasualties)
        {
            bool bRetVal = true;
            foreach (CivilianCasualty c in listCasualties)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSCivilianCasualties (CallID, CasualtyNumber, FirstName, MI, LastName, Suffix, Age, IsMale, Race, Ethnicity, Affiliation, " +
                    "InjuryDateTime, Severity, CauseOfInjury, HumanFactors, OtherFactors, ActivityWhenInjured, PrimaryApparentSymptom, PrimaryAreaOfBodyInjured, " +
                    "GeneralLocationAtTimeOfInjury, SpecificLocationAtTimeOfInjury, LocationAtTimeOfIncident, StoryAtStartOfIncident, StoryStartBelowGrade, " +
                    "StoryWhereInjuryOccurred, StoryInjuredBelowGrade, Transported, Remarks) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, " +
                    "@p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27)",
                    iCallID, c.iCasualtyNumber, c.sFirstName, c.sMI, c.sLastName, c.sSuffix, c.iAge, c.bIsMale, c.sRace, c.sEthnicity, c.sAffilitation,
                    NullIfNoDate(c.dtInjuryDateTime), c.sSeverity, c.sCauseOfInjury, JoinCodes(c.listHumanFactors), JoinCodes(c.listOtherFactors), c.sActivityWhenInjured,
                    c.sPrimaryApparentSymptom, c.sPrimaryAreaOfBodyInjured, c.sGeneralLocationAtTimeOfInjury, c.sSpecificLocationAtTimeOfInjury, c.sLocationAtTimeOfIncident,
                    Math.Abs(c.iStoryAtStartOfIncident), c.iStoryAtStartOfIncident < 0 || c.bStoryStartBelowGrade, Math.Abs(c.iStoryWhereInjuryOccurred),
                    c.iStoryWhereInjuryOccurred < 0 || c.bStoryInjuredBelowGrade, c.bTransported, c.sRemarks);
            }
            return bRetVal;
        }

        /// <summary>
        /// Each fire service casualty with the equipment that failed.
        /// </summary>
        public bool SaveFFCasualties(int iCallID, List<FFCasualty> listCasualties)
        {
            bool bRetVal = true;
            foreach (FFCasualty c in listCasualties)
            {
                // Same story rule as the civilian casualties: -1 is written as 1 with BelowGrade
                // true.
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSFFCasualty (CallID, FireServiceCasualtyNumber, FirstName, MI, LastName, Suffix, IDNumber, Gender, Age, InjuryDateTime, " +
                    "NumberOfResponses, UsualAssignment, PhysicalCondition, Severity, TakenTo, ActivityAtTimeOfInjury, PrimarySymptom, PrimaryBodyPart, CauseOfInjury, " +
                    "FactorContributingToInjury, ObjectInvolved, WhereInjuryOccurred, InjuryRelationshipToStructure, StoryOfInjury, BelowGrade, SpecificLocation, VehicleType, " +
                    "EquipmentInvolved, FireServiceType, Remarks) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, " +
                    "@p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29)",
                    iCallID, c.iCasualtyNumber, c.sFirstName, c.sMI, c.sLastName, c.sSuffix, c.sIDNumber, c.sGender, c.iAge, NullIfNoDate(c.dtInjuryDateTime),
                    c.iNumberOfResponses, c.sUsualAssignment, c.sPhysicalCondition, c.sSeverity, c.sTakenTo, c.sActivity, c.sPrimarySymptom, c.sPrimaryBodyPart,
                    c.sCauseOfInjury, c.sFactor, c.sObjectInvolved, c.sWhereInjuryOccurred, c.sInjuryRelationshipToStructure, Math.Abs(c.iStoryOfInjury),
                    c.iStoryOfInjury < 0 || c.bStoryBelowGrade, c.sSpecificLocation, c.sVehicleType, c.bEquipmentInvolved, c.sFireServiceType, c.sRemarks);
                // Equipment rows are keyed by CallID and casualty number, which is how the second
                // GetDataSet overload reads the equipment of one casualty. The casualty row is
                // written first.
                foreach (FFCasualtyEquipment equipment in c.listFFCasualtyEquip)
                {
                    bRetVal &= ExecuteWithValues("INSERT INTO NFIRSFFCasualtyEquipment (CallID, FireServiceCasualtyNumber, EquipmentFailureSequenceNumber, Item, Problem, Manufacturer, " +
                        "Model, SerialNumber) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                        iCallID, c.iCasualtyNumber, equipment.iNumber, equipment.sItem, equipment.sMainProblem, equipment.sManufacturer, equipment.sModel, equipment.sSerialNumber);
                }
            }
            return bRetVal;
        }

        /// <summary>
        /// Each EMS patient; the body sites and injury types are kept in order, an arrest's
        /// descriptors as 1 (witnessed) and 2 (bystander CPR).
        /// </summary>
        public bool SaveEMSRecords(int iCallID, List<EMSPatient> listPatients)
        {
            bool bRetVal = true;
            foreach (EMSPatient p in listPatients)
            {
                // Unlike JoinCodes, all five slots are always written and blanks are kept, so each
                // entry keeps its position. A first site of "2" with the rest empty gives
                // "2;;;;;". A null entry formats as empty.
                string sBodySites = string.Format("{0};{1};{2};{3};{4};", p.sBodySite1, p.sBodySite2, p.sBodySite3, p.sBodySite4, p.sBodySite5);
                string sInjuryTypes = string.Format("{0};{1};{2};{3};{4};", p.sInjuryType1, p.sInjuryType2, p.sInjuryType3, p.sInjuryType4, p.sInjuryType5);
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSEMS (CallID, SequenceNumber, ArrivedDateTime, TransferDateTime, ProviderImpression, Age, Gender, Race, Ethnicity, " +
                    "HumanFactors, OtherFactors, BodySitesOfInjury, InjuryTypes, CauseOfIllness, ProceduresUsed, SafetyEquipmentUsed, PreOrPostArrivalArrest, " +
                    "PreArrivalArrestDescriptors, InitialArrestRhythm, InitialLevelOfCare, HighestLevelOfCare, PatientStatus, PulseOnTransfer, Disposition) VALUES (@p0, @p1, " +
                    "@p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23)",
                    iCallID, p.iEMSPatientNumber, NullIfNoDate(p.iTimeArrivedHour == -1 ? DateTime.MinValue : DateAndTime(p.dtArrivedDate, p.iTimeArrivedHour, p.iTimeArrivedMinute, 0)),
                    NullIfNoDate(p.iTimeTransferredHour == -1 ? DateTime.MinValue : DateAndTime(p.dtTransferredDate, p.iTimeTransferredHour, p.iTimeTransferredMinute, 0)),
                    p.sImpression, p.iAge, p.sGender, p.sRace, p.sEthnicity, JoinCodes(p.listHumanFactors), p.sOtherFactors, sBodySites, sInjuryTypes, p.sCauseOfInjury,
                    JoinCodes(p.listProceduresUsed), JoinCodes(p.listSafetyEquipment), JoinCodes(p.listCardiacArrest), (p.bWitness ? "1;" : "") + (p.bBystanderCPR ? "2;" : ""),
                    p.sInitialArrestRhythm, p.sInitialLevel, p.sHighestLevel, p.sPatientStatus, p.sPulseOnTransfer, p.sDisposition);
            }
            return bRetVal;
        }
        #endregion

        #region NFIRS-7 Hazardous Materials
        /// <summary>
        /// The hazardous materials module with its chemicals, the equipment and the mobile
        /// property involved in the release; a story of release not entered reads as -99.
        /// </summary>
        public bool GetHazMatRecord(ref NFIRSHazMatRecord hazMat, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSHazMat", iCallID);
                // False means the call has no hazardous materials row. The chemical, equipment and
                // mobile property rows are still read either way.
                bRetVal = dr != null;
                if (dr != null)
                {
                    hazMat.sReleasedFrom = RowText(dr, "ReleasedFrom");
                    hazMat.iStoryOfRelease = RowNumber(dr, "StoryOfRelease", -99);
                    hazMat.sPopulationDensity = RowText(dr, "PopulationDensity");
                    hazMat.iAreaAffectedMeasurement = RowNumber(dr, "AreaAffectedMeasurement", -1);
                    hazMat.sAreaAffectedUnits = RowText(dr, "AreaAffectedUnits");
                    hazMat.iAreaEvacuatedMeasurement = RowNumber(dr, "AreaEvacuatedMeasurement", -1);
                    hazMat.sAreaEvacuatedUnits = RowText(dr, "AreaEvacuatedUnits");
                    hazMat.iEstNumPeopleEvacuated = RowNumber(dr, "EstimatedNumberPeopleEvac", -1);
                    hazMat.iEstNumBuildingsEvacuated = RowNumber(dr, "EstimatedNumberBuildingsEvac", -1);
                    hazMat.sActionsTaken = RowText(dr, "ActionsTaken");
                    hazMat.sOccuredFirst = RowText(dr, "OccurredFirst");
                    hazMat.sCauseOfRelease = RowText(dr, "CauseOfRelease");
                    hazMat.sFactorsContributingToRelease = RowText(dr, "FactorsContributingToRelease");
                    hazMat.sMitigatingFactors = RowText(dr, "MitigatingFactors");
                    hazMat.sEquipmentInvolved = RowText(dr, "EquipmentInvolved");
                    hazMat.sDisposition = RowText(dr, "Disposition");
                    hazMat.iCivilianDeaths = RowNumber(dr, "CivilianDeaths", -1);
                    hazMat.iCivilianInjuries = RowNumber(dr, "CivilianInjuries", -1);
                    hazMat.bEquipmentInvolved = RowFlag(dr, "EquipmentInvolvedFlag");
                    hazMat.bMobilePropertyInvolved = RowFlag(dr, "MobilePropertyInvolved");
                }
                // Chemicals are appended to the list hazMat already holds, in sequence order.
                foreach (DataRow drChemical in GetTable("SELECT * FROM NFIRSHazMatChemical WHERE CallID = @p0 ORDER BY SequenceNumber", "NFIRSHazMatChemical", iCallID).Rows)
                {
                    NFIRSHazMatChemicalRecord chemical = new NFIRSHazMatChemicalRecord();
                    chemical.iSequence = RowNumber(drChemical, "SequenceNumber", -1);
                    chemical.sUNNumber = RowText(drChemical, "UNNumber");
                    chemical.sDOTClass = RowText(drChemical, "DOTHazardClassification");
                    chemical.sCASRegistration = RowText(drChemical, "CASRegistration");
                    chemical.sChemicalName = RowText(drChemical, "ChemicalName");
                    chemical.sContainerType = RowText(drChemical, "ContainerType");
                    chemical.iEstContainerCapacity = RowNumber(drChemical, "EstimatedContainerCapacity", -1);
                    chemical.sCapacityUnits = RowText(drChemical, "CapacityUnits");
                    chemical.iEstAmountReleased = RowNumber(drChemical, "EstimatedAmountReleased", -1);
                    chemical.sReleasedUnits = RowText(drChemical, "ReleasedUnits");
                    chemical.sPhysicalState = RowText(drChemical, "PhysicalState");
                    chemical.sReleasedInto = RowText(drChemical, "ReleasedInto");
                    hazMat.listHazMatChemicals.Add(chemical);
                }
                // Equipment and mobile property each use only their first row for the call.
                DataRow drEquipment = GetFirstRow("NFIRSHazMatEquipmentInvolved", iCallID);
                if (drEquipment != null)
                {
                    hazMat.hmEquipment.sBrand = RowText(drEquipment, "EquipmentBrand");
                    hazMat.hmEquipment.sModel = RowText(drEquipment, "EquipmentModel");
                    hazMat.hmEquipment.sSerialNumber = RowText(drEquipment, "EquipmentSerialNumber");
                    hazMat.hmEquipment.iYear = RowNumber(drEquipment, "EquipmentYear", -1);
                    hazMat.hmEquipment.sEquipmentType = RowText(drEquipment, "EquipmentType");
                }
                DataRow drMobile = GetFirstRow("NFIRSHazMatMobileProperty", iCallID);
                if (drMobile != null)
                {
                    hazMat.hmMobileProperty.sType = RowText(drMobile, "PropertyType");
                    hazMat.hmMobileProperty.sMake = RowText(drMobile, "PropertyMake");
                    hazMat.hmMobileProperty.sModel = RowText(drMobile, "PropertyModel");
                    hazMat.hmMobileProperty.iYear = RowNumber(drMobile, "PropertyYear", -1);
                    hazMat.hmMobileProperty.sLicensePlate = RowText(drMobile, "PropertyLicensePlate");
                    hazMat.hmMobileProperty.sState = RowText(drMobile, "PropertyState");
                    hazMat.hmMobileProperty.sDOTNumber = RowText(drMobile, "PropertyDOTICCNumber");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveHazMatInfo(int iCallID, NFIRSHazMatInfo hazMat, List<HazMatChemicalReleased> listChemicals)
        {
            // The two flags are stored the other way round from the editor's: the column holds
            // "involved", which is !bNoEquipmentInvolved. GetHazMatRecord reads them back as
            // bEquipmentInvolved and bMobilePropertyInvolved.
            bool bRetVal = ExecuteWithValues("INSERT INTO NFIRSHazMat (CallID, ReleasedFrom, StoryOfRelease, PopulationDensity, AreaAffectedMeasurement, AreaAffectedUnits, " +
                "AreaEvacuatedMeasurement, AreaEvacuatedUnits, EstimatedNumberPeopleEvac, EstimatedNumberBuildingsEvac, ActionsTaken, OccurredFirst, CauseOfRelease, " +
                "FactorsContributingToRelease, MitigatingFactors, EquipmentInvolved, Disposition, CivilianDeaths, CivilianInjuries, EquipmentInvolvedFlag, MobilePropertyInvolved) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20)",
                iCallID, hazMat.sReleasedFrom, hazMat.iStoryOfRelease, hazMat.sPopulationDensity, hazMat.iAreaAffectedMeasurement, hazMat.sAreaAffectedUnits,
                hazMat.iAreaEvacuatedMeasurement, hazMat.sAreaEvacuatedUnits, hazMat.iEstimatedNumberPeopleEvac, hazMat.iEstimatedNumberBuildingsEvac,
                JoinCodes(hazMat.listActionsTaken), hazMat.sOccurredFirst, hazMat.sCauseOfRelease, JoinCodes(hazMat.listFactorsContributing),
                JoinCodes(hazMat.listMitigatingFactors), hazMat.sEquipmentInvolvedInRelease, hazMat.sDisposition, hazMat.iCivilianDeaths, hazMat.iCivilianInjuries,
                !hazMat.bNoEquipmentInvolved, !hazMat.bNoMobilePropertyInvolved);
            // Each chemical is inserted on its own; one failure does not stop the rest, but makes
            // the result false.
            foreach (HazMatChemicalReleased chemical in listChemicals)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSHazMatChemical (CallID, SequenceNumber, UNNumber, DOTHazardClassification, CASRegistration, ChemicalName, ContainerType, " +
                    "EstimatedContainerCapacity, CapacityUnits, EstimatedAmountReleased, ReleasedUnits, PhysicalState, ReleasedInto) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, " +
                    "@p7, @p8, @p9, @p10, @p11, @p12)",
                    iCallID, chemical.iSequenceNumber, chemical.sUNNumber, chemical.sDOTClass, chemical.sCASNumber, chemical.sChemicalName, chemical.sContainerType,
                    chemical.iEstimatedCapacity, chemical.sChemicalUnits, chemical.iEstimatedAmtReleased, chemical.sEstAmtReleasedUnits, chemical.sPhysicalState,
                    chemical.sReleasedInto);
            }
            // The equipment row exists only when equipment was involved. With no row,
            // GetHazMatRecord leaves hmEquipment as it was.
            if (!hazMat.bNoEquipmentInvolved)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSHazMatEquipmentInvolved (CallID, EquipmentType, EquipmentBrand, EquipmentModel, EquipmentSerialNumber, EquipmentYear) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    iCallID, hazMat.sEquipmentType, hazMat.sEquipmentBrand, hazMat.sEquipmentModel, hazMat.sEquipmentSerialNumber, hazMat.iEquipmentYear);
            }
            // The mobile property row is likewise written only when involved.
            if (!hazMat.bNoMobilePropertyInvolved)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSHazMatMobileProperty (CallID, PropertyType, PropertyMake, PropertyModel, PropertyYear, PropertyLicensePlate, PropertyState, " +
                    "PropertyDOTICCNumber) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                    iCallID, hazMat.sPropertyType, hazMat.sPropertyMake, hazMat.sPropertyModel, hazMat.iPropertyYear, hazMat.sPropertyLicensePlate, hazMat.sPropertyState,
                    hazMat.sPropertyDOTICCNumber);
            }
            return bRetVal;
        }
        #endregion

        #region NFIRS-8 Wildland Fire
        public bool GetWildlandRecord(ref NFIRSWildlandRecord wildland, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSWildlandFire", iCallID);
                // False when the call has no wildland row, as in GetStructureFireRecord.
                bRetVal = dr != null;
                if (dr != null)
                {
                    // Latitude, longitude and township default to 0, so "not entered" reads the
                    // same as an entered 0.
                    wildland.dLatitude = RowReal(dr, "Latitude", 0);
                    wildland.dLongitude = RowReal(dr, "Longitude", 0);
                    wildland.dTownship = RowReal(dr, "Township", 0);
                    wildland.sNorthSouth = RowText(dr, "NorthSouth");
                    wildland.iRange = RowNumber(dr, "WildlandRange", -1);
                    wildland.sEastWest = RowText(dr, "EastWest");
                    wildland.iSection = RowNumber(dr, "WildlandSection", -1);
                    wildland.sSubsection = RowText(dr, "Subsection");
                    wildland.sMeridian = RowText(dr, "Meridian");
                    wildland.sAreaType = RowText(dr, "AreaType");
                    wildland.sFireCause = RowText(dr, "WildlandFireCause");
                    wildland.sHumanFactors = RowText(dr, "HumanFactors");
                    wildland.sIgnitionFactors = RowText(dr, "FactorsContributingToIgnition");
                    wildland.sSuppressionFactors = RowText(dr, "FireSuppressionFactors");
                    wildland.sHeatSource = RowText(dr, "HeatSource");
                    wildland.sMobilePropertyType = RowText(dr, "MobilePropertyType");
                    wildland.sEquipmentInvolved = RowText(dr, "EquipmentInvolved");
                    wildland.sNFDRSWeatherStationID = RowText(dr, "NFDRSWeatherStationID");
                    wildland.sWeatherType = RowText(dr, "WeatherType");
                    wildland.sWindDirection = RowText(dr, "WindDirection");
                    wildland.iWindSpeed = RowNumber(dr, "WindSpeed", -1);
                    // The default is -99 rather than -1, since -1 degrees is a real reading.
                    wildland.iAirTemperature = RowNumber(dr, "AirTemp", -99);
                    wildland.iRelativeHumidity = RowNumber(dr, "RelativeHumidity", -1);
                    wildland.iFuelMoisture = RowNumber(dr, "FuelMoisture", -1);
                    wildland.sFireDangerRating = RowText(dr, "FireDangerRating");
                    wildland.iNumBuildingsInvolved = RowNumber(dr, "NumBuildingsInvolved", -1);
                    wildland.iNumBuildingsThreatened = RowNumber(dr, "NumBuildingsThreatened", -1);
                    // Acres stay a real number here, so fractions survive, unlike AcresBurned in
                    // the fire module.
                    wildland.dTotalAcresBurned = RowReal(dr, "TotalAcresBurned", -1);
                    wildland.sPrimaryCrop1 = RowText(dr, "PrimaryCropBurned1");
                    wildland.sPrimaryCrop2 = RowText(dr, "PrimaryCropBurned2");
                    wildland.sPrimaryCrop3 = RowText(dr, "PrimaryCropBurned3");
                    wildland.iUndeterminedAcresPercent = RowNumber(dr, "UndeterminedAcresBurnedPerCent", -1);
                    wildland.iTaxPayingAcresPercent = RowNumber(dr, "TaxPayingAcresBurnedPerCent", -1);
                    wildland.iNonTaxPayingAcresPercent = RowNumber(dr, "NonTaxPayingAcresBurnedPerCent", -1);
                    wildland.iCityTownVillageAcresPercent = RowNumber(dr, "CityTownVillageLocalAcresBurnedPerCent", -1);
                    wildland.iCountyParishAcresPercent = RowNumber(dr, "CountyParishAcresBurnedPerCent", -1);
                    wildland.iStateProvinceAcresPercent = RowNumber(dr, "StateProvinceAcresBurnedPerCent", -1);
                    wildland.iFederalAcresPercent = RowNumber(dr, "FederalAcresBurnedPerCent", -1);
                    wildland.iForeignAcresPercent = RowNumber(dr, "ForeignAcresBurnedPerCent", -1);
                    wildland.iMilitaryAcresPercent = RowNumber(dr, "MilitaryAcresBurnedPerCent", -1);
                    wildland.iOtherAcresPercent = RowNumber(dr, "OtherAcresBurnedPerCent", -1);
                    wildland.sPropertyManagementOwnership = RowText(dr, "PropertyManagementOwnership");
                    wildland.sFederalAgencyCode = RowText(dr, "FederalAgencyCode");
                    wildland.sNFDRSFuelModelAtOrigin = RowText(dr, "NFDRSFuelModelAtOrigin");
                    wildland.sPersonResponsible = RowText(dr, "PersonResponsible");
                    wildland.sGender = RowText(dr, "Gender");
                    wildland.iAge = RowNumber(dr, "Age", -1);
                    wildland.sActivity = RowText(dr, "Activity");
                    wildland.iHorizontalDistanceFromROW = RowNumber(dr, "HorizontalDistanceFromROW", -1);
                    wildland.sTypeOfROW = RowText(dr, "TypeOfROW");
                    wildland.iElevation = RowNumber(dr, "Elevation", -1);
                    wildland.sRelativePositionOnSlope = RowText(dr, "RelativePositionOnSlope");
                    wildland.sAspect = RowText(dr, "Aspect");
                    wildland.iFlameLength = RowNumber(dr, "FlameLength", -1);
                    wildland.iRateOfSpread = RowNumber(dr, "RateOfSpread", -1);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        public bool SaveWildlandFireInfo(int iCallID, NFIRSWildlandFireInfo w)
        {
            // The column list puts Township after AreaType and ForeignAcresBurnedPerCent after
            // OtherAcresBurnedPerCent, not where GetWildlandRecord reads them. The values follow
            // this list, so Township is @p10 and the foreign percentage is @p41; a value moved in
            // one list must move in the other. The three factor lists are written through
            // JoinCodes.
            return ExecuteWithValues("INSERT INTO NFIRSWildlandFire (CallID, Latitude, Longitude, NorthSouth, WildlandRange, EastWest, WildlandSection, Subsection, Meridian, AreaType, " +
                "Township, WildlandFireCause, HumanFactors, FactorsContributingToIgnition, FireSuppressionFactors, HeatSource, MobilePropertyType, EquipmentInvolved, " +
                "NFDRSWeatherStationID, WeatherType, WindDirection, WindSpeed, AirTemp, RelativeHumidity, FuelMoisture, FireDangerRating, NumBuildingsInvolved, " +
                "NumBuildingsThreatened, TotalAcresBurned, PrimaryCropBurned1, PrimaryCropBurned2, PrimaryCropBurned3, UndeterminedAcresBurnedPerCent, TaxPayingAcresBurnedPerCent, " +
                "NonTaxPayingAcresBurnedPerCent, CityTownVillageLocalAcresBurnedPerCent, CountyParishAcresBurnedPerCent, StateProvinceAcresBurnedPerCent, FederalAcresBurnedPerCent, " +
                "MilitaryAcresBurnedPerCent, OtherAcresBurnedPerCent, ForeignAcresBurnedPerCent, PropertyManagementOwnership, FederalAgencyCode, NFDRSFuelModelAtOrigin, " +
                "PersonResponsible, Gender, Age, Activity, HorizontalDistanceFromROW, TypeOfROW, Elevation, RelativePositionOnSlope, Aspect, FlameLength, RateOfSpread) VALUES " +
                "(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, " +
                "@p28, @p29, @p30, @p31, @p32, @p33, @p34, @p35, @p36, @p37, @p38, @p39, @p40, @p41, @p42, @p43, @p44, @p45, @p46, @p47, @p48, @p49, @p50, @p51, @p52, @p53, " +
                "@p54, @p55)",
                iCallID, w.dLatitude, w.dLongitude, w.sNorthSouth, w.iWildlandRange, w.sEastWest, w.iWildlandSection, w.sSubsection, w.sMeridian, w.sAreaType, w.dTownship,
                w.sWildlandFireCause, JoinCodes(w.listHumanFactors), JoinCodes(w.listFactorsContributing), JoinCodes(w.listFireSuppressonFactors), w.sHeatSource,
                w.sMobilePropertyType, w.sEquipmentInvolved, w.sNFDRSWeatherStationID, w.sWeatherType, w.sWindDirection, w.iWindSpeed, w.iAirTemp, w.iRelativeHumidity,
                w.iFuelMoisture, w.sFireDangerRating, w.iNumBuildingsInvolved, w.iNumBuildingsThreatened, w.dTotalAcresBurned, w.sPrimaryCropBurned1, w.sPrimaryCropBurned2,
                w.sPrimaryCropBurned3, w.iUndeterminedAcresBurnedPerCent, w.iTaxPayingAcresBurnedPerCent, w.iNonTaxPayingAcresBurnedPerCent,
                w.iCityTownVillageLocalAcresBurnedPerCent, w.iCountyParishAcresBurnedPerCent, w.iStateProvinceAcresBurnedPerCent, w.iFederalAcresBurnedPerCent,
                w.iMilitaryAcresBurnedPerCent, w.iOtherAcresBurnedPerCent, w.iForeignAcresBurnedPerCent, w.sPropertyManagementOwnership, w.sFederalAgencyCode,
                w.sNFDRSFuelModelAtOrigin, w.sPersonResponsible, w.sGender, w.iAge, w.sActivity, w.iHorizontalDistanceFromROW, w.sTypeOfROW, w.iElevation,
                w.sRelativePositionOnSlope, w.sAspect, w.iFlameLength, w.iRateOfSpread);
        }
        #endregion

        #region NFIRS-9 Apparatus and NFIRS-10 Personnel
        /// <summary>
        /// The apparatus of the call as saved, each with its personnel, by sequence number.
        /// </summary>
        public bool GetIncidentApparatusRecords(ref List<NFIRSIncidentApparatusRecord> listApparatus, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // Personnel are read once for the call and matched to each apparatus by
                // ApparatusSequenceNumber. The ORDER BY keeps each apparatus's list in personnel
                // sequence. Personnel whose apparatus number matches no saved apparatus are
                // dropped.
                DataTable dtPersonnel = GetTable("SELECT * FROM NFIRSPersonnel WHERE CallID = @p0 ORDER BY ApparatusSequenceNumber, PersonnelSequenceNumber", "NFIRSPersonnel", iCallID);
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSApparatus WHERE CallID = @p0 ORDER BY ApparatusSequenceNumber", "NFIRSApparatus", iCallID).Rows)
                {
                    NFIRSIncidentApparatusRecord apparatus = new NFIRSIncidentApparatusRecord();
                    apparatus.iApparatusSequenceNumber = RowNumber(dr, "ApparatusSequenceNumber", -1);
                    apparatus.sApparatusID = RowText(dr, "ApparatusID");
                    apparatus.sApparatusType = RowText(dr, "AppartusType");
                    apparatus.dtDispatchDateTime = RowDate(dr, "DispatchDateTime");
                    apparatus.dtArrivalDateTime = RowDate(dr, "ArrivalDateTime");
                    apparatus.dtClearDateTime = RowDate(dr, "ClearDateTime");
                    apparatus.iNumberOfPeople = RowNumber(dr, "NumberOfPeople", -1);
                    apparatus.sApparatusUse = RowText(dr, "ApparatusUse");
                    apparatus.sActionsTaken = RowText(dr, "ActionsTaken");
                    foreach (DataRow drPersonnel in dtPersonnel.Rows)
                    {
                        if (RowNumber(drPersonnel, "ApparatusSequenceNumber", -1) == apparatus.iApparatusSequenceNumber)
                        {
                            NFIRSIncidentPersonnelRecord personnel = new NFIRSIncidentPersonnelRecord();
                            personnel.iApparatusSequenceNumber = apparatus.iApparatusSequenceNumber;
                            personnel.iPersonnelSequenceNumber = RowNumber(drPersonnel, "PersonnelSequenceNumber", -1);
                            personnel.sPersonnelID = RowText(drPersonnel, "PersonnelID");
                            personnel.sFirstName = RowText(drPersonnel, "FirstName");
                            personnel.sMI = RowText(drPersonnel, "MI");
                            personnel.sLastName = RowText(drPersonnel, "LastName");
                            personnel.sRank = RowText(drPersonnel, "Rank");
                            personnel.sActionsTaken = RowText(drPersonnel, "ActionsTaken");
                            apparatus.listIncidentPersonnelRecords.Add(personnel);
                        }
                    }
                    listApparatus.Add(apparatus);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// One apparatus of the call (its NFIRS ID, type and use, times and action numbers).
        /// </summary>
        public bool SaveNFIRSApparatus(int iCallID, int iSequenceNumber, string sApparatusID, string sType, string sUse, DateTime dtDispatch, DateTime dtArrival,
            DateTime dtClear, int iNumberOfPeople, string sActionsTaken)
        {
            // Dispatch, arrival or clear times left at MinValue are written as NULL.
            return ExecuteWithValues("INSERT INTO NFIRSApparatus (CallID, ApparatusSequenceNumber, ApparatusID, AppartusType, ApparatusUse, DispatchDateTime, ArrivalDateTime, " +
                "ClearDateTime, NumberOfPeople, ActionsTaken) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                iCallID, iSequenceNumber, sApparatusID, sType, sUse, NullIfNoDate(dtDispatch), NullIfNoDate(dtArrival), NullIfNoDate(dtClear), iNumberOfPeople, sActionsTaken);
        }

        /// <summary>
        /// One person on an apparatus of the call.
        /// </summary>
        public bool SaveNFIRSPersonnel(int iCallID, int iApparatusSequenceNumber, int iPersonnelSequenceNumber, int iFFID, string sPersonnelID, string sFirstName,
            string sMI, string sLastName, string sRank, string sActionsTaken)
        {
            return ExecuteWithValues("INSERT INTO NFIRSPersonnel (CallID, ApparatusSequenceNumber, PersonnelSequenceNumber, FFID, PersonnelID, FirstName, MI, LastName, Rank, " +
                "ActionsTaken) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                iCallID, iApparatusSequenceNumber, iPersonnelSequenceNumber, iFFID, sPersonnelID, sFirstName, sMI, sLastName, sRank, sActionsTaken);
        }
        #endregion

        #region NFIRS-11 Arson
        public bool GetArsonRecord(ref NFIRSArsonRecord arson, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                DataRow dr = GetFirstRow("NFIRSArson", iCallID);
                // False when the call has no arson row.
                bRetVal = dr != null;
                if (dr != null)
                {
                    arson.sCaseStatus = RowText(dr, "CaseStatus");
                    arson.sAvailabilityOfMaterialFirstIgnited = RowText(dr, "AvailabilityOfMaterialFirstIgnited");
                    arson.sSuspectedMotivationFactors = RowText(dr, "SuspectedMotivationFactors");
                    arson.sApparentGroupInvolvement = RowText(dr, "ApparentGroupInvolvement");
                    arson.sEntryMethod = RowText(dr, "EntryMethod");
                    arson.sExtentOfFire = RowText(dr, "ExtentOfFireInvolvementOnArrival");
                    arson.sContainer = RowText(dr, "IDContainer");
                    arson.sIgnition = RowText(dr, "IDIgnitionDelayDevice");
                    arson.sFuel = RowText(dr, "IDFuel");
                    arson.sOtherInfo = RowText(dr, "OtherInvestigativeInformation");
                    arson.sOwnership = RowText(dr, "PropertyOwnership");
                    arson.sInitialObservations = RowText(dr, "InitialObservation");
                    arson.sLaboratoryUsed = RowText(dr, "LaboratoryUsed");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The agency the arson was referred to; bAgency is false when there was none.
        /// </summary>
        public bool GetArsonAgencyReferralRecord(ref ArsonAgencyReferralRecord agency, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // bAgency is true exactly when the referral row exists. SaveArsonInfo writes that
                // row only when bAgency is set, so "no agency" round-trips as no row.
                DataRow dr = GetFirstRow("NFIRSAgencyReferrral", iCallID);
                bRetVal = dr != null;
                agency.bAgency = dr != null;
                if (dr != null)
                {
                    agency.sAgencyName = RowText(dr, "AgencyName");
                    agency.sAgencyStreetNumber = RowText(dr, "AgencyStreetNumber");
                    agency.sAgencyStreetPrefix = RowText(dr, "AgencyStreetPrefix");
                    agency.sAgencyStreet = RowText(dr, "AgencyStreet");
                    agency.sAgencyStreetType = RowText(dr, "AgencyStreetType");
                    agency.sAgencyStreetSuffix = RowText(dr, "AgencyStreetSuffix");
                    agency.sAgencyAptNumber = RowText(dr, "AgencyAptNumber");
                    agency.sAgencyCity = RowText(dr, "AgencyCity");
                    agency.sAgencyState = RowText(dr, "AgencyState");
                    agency.sAgencyZip = RowText(dr, "AgencyZip");
                    agency.sAgencyPhoneNumber = RowText(dr, "AgencyPhoneNumber");
                    agency.sAgencyCaseNumber = RowText(dr, "AgencyCaseNumber");
                    agency.sAgencyORI = RowText(dr, "AgencyORI");
                    agency.sAgencyFID = RowText(dr, "AgencyFID");
                    agency.sAgencyFDID = RowText(dr, "AgencyFDID");
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The juvenile firesetters; the motivation and risk factors are one list of codes.
        /// </summary>
        public bool GetArsonJuvenileRecords(ref List<ArsonJuvenileRecord> listJuveniles, int iCallID)
        {
            bool bRetVal = true;
            try
            {
                // Juveniles come back in sequence order and are appended to the caller's list.
                foreach (DataRow dr in GetTable("SELECT * FROM NFIRSJuvenile WHERE CallID = @p0 ORDER BY SequenceNumber", "NFIRSJuvenile", iCallID).Rows)
                {
                    ArsonJuvenileRecord juvenile = new ArsonJuvenileRecord();
                    juvenile.iSequenceNumber = RowNumber(dr, "SequenceNumber", -1);
                    juvenile.iAgeInYears = RowNumber(dr, "Age", -1);
                    juvenile.dtDOB = RowDate(dr, "DOB");
                    juvenile.sGender = RowText(dr, "Gender");
                    juvenile.sRace = RowText(dr, "Race");
                    juvenile.sEthnicity = RowText(dr, "Ethnicity");
                    juvenile.sFamilyType = RowText(dr, "FamilyType");
                    List<string> listFactors = new List<string>();
                    GetStringList(ref listFactors, RowText(dr, "MotivationRiskFactors"));
                    foreach (string sFactor in listFactors)
                    {
                        // Motivation and risk factors share one column: a code of 1, 2 or 3 is the
                        // motivation and any other code is a risk factor, so no risk factor may
                        // use those three codes. If several of 1 to 3 are stored, the last one
                        // read wins. For example, "2;5;7;" gives motivation "2" and risk factors 5
                        // and 7.
                        if (sFactor == "1" || sFactor == "2" || sFactor == "3")
                            juvenile.sMotivationFactor = sFactor;
                        else
                            juvenile.listRiskFactors.Add(sFactor);
                    }
                    juvenile.sDisposition = RowText(dr, "Disposition");
                    juvenile.sRemarks = RowText(dr, "Remarks");
                    listJuveniles.Add(juvenile);
                }
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
                bRetVal = false;
            }
            return bRetVal;
        }

        /// <summary>
        /// The arson module, the referral when there is an agency, and the juvenile firesetters.
        /// </summary>
        public bool SaveArsonInfo(int iCallID, NFIRSArsonInfo arson, List<NFIRSJuvenileFiresetter> listJuveniles)
        {
            // Several lists go in as one ';'-separated column each through JoinCodes; an empty
            // list is stored as "".
            bool bRetVal = ExecuteWithValues("INSERT INTO NFIRSArson (CallID, CaseStatus, AvailabilityOfMaterialFirstIgnited, SuspectedMotivationFactors, ApparentGroupInvolvement, " +
                "EntryMethod, ExtentOfFireInvolvementOnArrival, IDContainer, IDIgnitionDelayDevice, IDFuel, OtherInvestigativeInformation, PropertyOwnership, InitialObservation, " +
                "LaboratoryUsed) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                iCallID, arson.sCaseStatus, arson.sAvailabilityOfMaterialFirstIgnited, JoinCodes(arson.listSuspectedMotivationFactors), JoinCodes(arson.listApparentGroupInvolvement),
                arson.sEntryMethod, arson.sExtentOfFireInvolvementOnArrival, arson.sIDContainer, arson.sIDIgnitionDelayDevice, arson.sIDFuel,
                JoinCodes(arson.listOtherInvestigativeInformation), arson.sPropertyOwnership, JoinCodes(arson.listInitialObservations), JoinCodes(arson.listLaboratoryUsed));
            // Without an agency, no referral row is written; GetArsonAgencyReferralRecord then
            // returns false with bAgency false.
            if (arson.bAgency)
            {
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSAgencyReferrral (CallID, AgencyName, AgencyStreetNumber, AgencyStreetPrefix, AgencyStreet, AgencyStreetType, " +
                    "AgencyStreetSuffix, AgencyAptNumber, AgencyCity, AgencyState, AgencyZip, AgencyPhoneNumber, AgencyCaseNumber, AgencyORI, AgencyFID, AgencyFDID) VALUES " +
                    "(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                    iCallID, arson.sAgencyName, arson.sAgencyStreetNumber, arson.sAgencyStreetPrefix, arson.sAgencyStreet, arson.sAgencyStreetType, arson.sAgencyStreetSuffix,
                    arson.sAgencyAptNumber, arson.sAgencyCity, arson.sAgencyState, arson.sAgencyZip, arson.sAgencyPhoneNumber, arson.sAgencyCaseNumber, arson.sAgencyORI,
                    arson.sAgencyFID, arson.sAgencyFDID);
            }
            // Each juvenile is inserted; a failure makes the result false without stopping the
            // others.
            foreach (NFIRSJuvenileFiresetter juvenile in listJuveniles)
            {
                List<string> listFactors = new List<string>();
                // The motivation goes first and the risk factors follow, which is the split
                // GetArsonJuvenileRecords undoes. An empty sMotivationFactor adds nothing. This
                // runs outside any try, so a null sMotivationFactor throws to the caller.
                if (juvenile.sMotivationFactor.Length > 0)
                    listFactors.Add(juvenile.sMotivationFactor);
                listFactors.AddRange(juvenile.listRiskFactors);
                bRetVal &= ExecuteWithValues("INSERT INTO NFIRSJuvenile (CallID, SequenceNumber, Age, DOB, Gender, Race, Ethnicity, FamilyType, MotivationRiskFactors, Disposition, " +
                    "Remarks) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    iCallID, juvenile.iSequenceNumber, juvenile.iAgeInYears, NullIfNoDate(juvenile.dtDOB), juvenile.sGender, juvenile.sRace, juvenile.sEthnicity,
                    juvenile.sFamilyType, JoinCodes(listFactors), juvenile.sDisposition, juvenile.sRemarks);
            }
            return bRetVal;
        }
        #endregion
    }
}
