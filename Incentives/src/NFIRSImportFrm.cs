/*
 * Reads an NFIRS 5.0 incident export chosen by the user, turns its caret-delimited records into
 * NonNFIRSCall objects, and lists them in a grid before the dialog closes with OK. The browse
 * handler fills in the path and reveals the Read button, the Read handler parses every line and
 * reveals the Import button, and the Import handler only sets the dialog result. Parsing keeps one
 * current call: a 1000 record finishes the previous call and starts a new one, and later records
 * of other types fill fields on it. Lookup helpers map names, codes and numbers from the file to
 * IDs in the lists given to the constructor, returning -1 when nothing matches.
 */
namespace FentaRen.PlugIns.Incentives
{
  using System;
  using System.Collections.Generic;
  using System.Text;
  using System.Windows.Forms;

  public partial class NFIRSImportFrm : Form
  {
    #region Vars
    private List<Firefighter> m_listFFs = new List<Firefighter>();
    private List<Apparatus> m_listApparatus = new List<Apparatus>();
    private List<CallType> m_listCallTypes = new List<CallType>();
    private List<IncidentType> m_listIncidentTypes = new List<IncidentType>();
    private List<Action> m_listActions = new List<Action>();
    /// <summary>
    /// Compared with the first field of each line; only lines whose department ID equals it exactly
    /// are parsed.
    /// </summary>
    private string m_sFDID = string.Empty;
    /// <summary>
    /// Used only to pick the length limit for narrative text in GetText.
    /// </summary>
    private bool m_bIsMySQL = false;
    /// <summary>
    /// Filled by the Read handler in file order and cleared on each new read; it stays on the form
    /// after btnImportFile_Click closes it with OK.
    /// </summary>
    public List<NonNFIRSCall> listCalls = new List<NonNFIRSCall>();
    /// <summary>
    /// Set to the path box text on each read of a file with more than two lines, whether or not
    /// that file passes the format check.
    /// </summary>
    public string m_sInputFile = string.Empty;
    #endregion

    public NFIRSImportFrm(List<Firefighter> listPersonnel, List<Apparatus> listApparatus, List<IncidentType> listIncidentTypes,
                          List<CallType> listCallTypes, List<Action> listActions, string sFDID, bool bIsMySQL)
    {
      InitializeComponent();

      // These assignments keep the caller's own list objects, so the lookups see whatever those
      // lists hold at the time of the read.
      m_listFFs = listPersonnel;
      m_listApparatus = listApparatus;
      m_listCallTypes = listCallTypes;
      m_listIncidentTypes = listIncidentTypes;
      m_listActions = listActions;
      m_sFDID = sFDID;
      m_bIsMySQL = bIsMySQL;
    }
    #region Events
    private void btnBrowse_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        this.tbInputFile.Text = this.openFileDialog1.FileName;
        // The Read button stays hidden until a file has been picked, though the path box can still
        // be edited by hand.
        this.btnImport.Visible = true;
      }
    }

    private void btnImport_Click(object sender, EventArgs e)
    {
      if (this.tbInputFile.Text.Length == 0)
      {
        MessageBox.Show("Please select an incident file to import", "File Name Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
        tbInputFile.Focus();
        return;
      }

      string sLine;
      List<string> listLines = new List<string>();
      try
      {
        using (System.IO.StreamReader file = new System.IO.StreamReader(this.tbInputFile.Text))
        {
          // Every line is loaded into memory first, so a read failure is reported before any
          // earlier results are cleared.
          while ((sLine = file.ReadLine()) != null)
          {
            listLines.Add(sLine);
          }
          file.Close();
        }
      }
      catch (Exception exc)
      {
        MessageBox.Show("There was an error reading the incident file: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      // The first two lines are always skipped below, so a file of two lines or fewer holds no
      // incident records.
      if (listLines.Count > 2)
      {
        string sRec = string.Empty;
        // A 1-based count of the line being handled; it is shown in the error message so the user
        // can find the failing line.
        int iRecordCount = 1;

        try
        {
          // show the wait cursor
          System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

          // The path is stored before the format check, so it stays set even when the file is
          // rejected. The calls of an earlier read are dropped.
          this.m_sInputFile = this.tbInputFile.Text;
          this.listCalls.Clear();
          this.dgvIncidents.Rows.Clear();

          // The first line must be a single caret and nothing else; any other first line rejects
          // the whole file.
          if (listLines[0] != "^")
          {
            MessageBox.Show("The file selected is not in NFIRS 5.0 format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          else
          {
            this.dgvIncidents.Visible = true;
            char[] delimiterChars = { '^' };
            NonNFIRSCall call = null;
            NFIRSApparatus apparatus = null;
            foreach (var sText in listLines)
            {
              sRec = sText;

              if (iRecordCount == 1 || iRecordCount == 2)
              {
                iRecordCount++;
                continue; // ignore first two records in the file
              }

              string[] aParts = sText.Split(delimiterChars);

              // A line with a different department ID is skipped, and the lines after it are
              // still read.
              if (aParts[0] != this.m_sFDID)
              {
                iRecordCount++;
                continue; // ignore records for another station
              }

              // Field 5 holds the record type; a non-numeric value throws, and the catch below
              // reports it with the current line.
              int iRecordType = Convert.ToInt32(aParts[5]);

              switch (iRecordType)
              {
                // A call is only added to the list when the next 1000 record arrives or the loop
                // ends, so each call collects every record between its 1000 line and the next one.
                case 1000:  // Basic Incident Module
                  if (call != null)
                  {
                    this.listCalls.Add(call);
                    int iRow = dgvIncidents.Rows.Add();
                    this.dgvIncidents.Rows[iRow].Cells["IncidentNumber"].Value = call.iCallIncidentNumber;
                    this.dgvIncidents.Rows[iRow].Cells["IncidentType"].Value = call.sNFIRSIncidentType;
                    this.dgvIncidents.Rows[iRow].Cells["IncidentDate"].Value = call.dtAlarmDate.ToShortDateString();
                    // Times are stored as HHmm integers, so padding turns 905 into 0905 for
                    // display.
                    this.dgvIncidents.Rows[iRow].Cells["IncidentTime"].Value = call.iAlarmTime.ToString().PadLeft(4, '0');
                    this.dgvIncidents.Rows[iRow].Cells["IncidentAddress"].Value = call.GetAddress();
                    this.dgvIncidents.Rows[iRow].Cells["NumApparatus"].Value = call.listApparatus.Count.ToString();
                    this.dgvIncidents.Rows[iRow].Cells["NumPersonnel"].Value = call.GetNumPersonnel();
                  }
                  call = new NonNFIRSCall();
                  call.iCallIncidentNumber = Convert.ToInt32(aParts[3]);
                  // do nothing else with 1000 record
                  break;
                // This and the other detail records write into the call started by the last 1000
                // record; one that appears before any 1000 record throws and is reported by the
                // catch.
                case 1005:  // Basic Incident Module - Times
                  call.iIncidentTypeID = GetIncidentTypeID(Convert.ToInt32(aParts[7]));
                  call.sNFIRSIncidentType = GetNFIRSIncidentType(call.iIncidentTypeID);
                  call.iMutualAid = GetMutualAidValue(aParts[9]);
                  // Alarm and en-route both come from field 10, arrival falls back to field 10
                  // when field 11 has no usable stamp, and in-service and in-quarters both come
                  // from field 13.
                  call.dtAlarmDate = GetDate(aParts[10], string.Empty);
                  call.iAlarmTime = GetTime(aParts[10], string.Empty);
                  call.dtEnRouteDate = GetDate(aParts[10], string.Empty);
                  call.iEnRouteTime = GetTime(aParts[10], string.Empty);
                  call.dtArrivalDate = GetDate(aParts[11], aParts[10]);
                  call.iArrivalTime = GetTime(aParts[11], aParts[10]);
                  call.dtInServiceDate = GetDate(aParts[13], string.Empty);
                  call.iInServiceTime = GetTime(aParts[13], string.Empty);
                  call.dtInQuartersDate = GetDate(aParts[13], string.Empty);
                  call.iInQuartersTime = GetTime(aParts[13], string.Empty);
                  // Field 17 is a semicolon list of action codes; the first three entries fill the
                  // primary, secondary and other action.
                  call.iPrimaryAction = GetAction(aParts[17], 1);
                  call.iSecondaryAction = GetAction(aParts[17], 2);
                  call.iOtherAction1 = GetAction(aParts[17], 3);
                  // The call type comes from the raw incident type code, while the incident type
                  // ID above uses its first three digits.
                  call.iCallTypeID = GetCallTypeID(Convert.ToInt32(aParts[7]));
                  call.sCallType = GetCallType(call.iCallTypeID);
                  break;
                case 1010:  // Basic Incident Module - Address
                  call.sStreetNumber = aParts[9];
                  call.sStreetPrefix = aParts[10];
                  call.sStreetName = aParts[11];
                  call.sStreetType = aParts[12];
                  call.sStreetSuffix = aParts[13];
                  call.sApt = aParts[14];
                  call.sCity = aParts[15];
                  call.sState = aParts[16];
                  call.sZip = aParts[17];
                  break;
                case 1020:
                  break;  // do nothing
                case 1030:  // Basic Incident Module - Officer in Charge
                  call.iOfficerInChargeID = GetFFID(aParts[8], aParts[10]);
                  break;
                case 1035:  // Basic Incident Module - Report Prepared By
                  call.iPreparedBy = GetFFID(aParts[8], aParts[10]);
                  break;
                case 1040:  // Basic Incident Module - Narrative
                  // The limit is 16777215 characters with MySQL and 65536 otherwise; quote
                  // doubling in GetText can still make the result longer.
                  call.sDescription = GetText(aParts[7], this.m_bIsMySQL ? 16777215 : 65536);
                  break;
                case 1050:  // Fire Module - No Fire Detection Equipment
                  break;  // do nothing
                case 1055:  // Fire Module - No Fire Detection Equipment—Who Activated System
                  break;  // do nothing
                case 1060:  // Fire Module - Detector Report
                  break;  // do nothing
                case 1100:  // Civilian Injury/Fatality Module
                  break;  // do nothing
                case 1110:  // Civilian Death, Non-Fire Event
                  break;  // do nothing
                case 1120:  // Civilian Non-Fire Burn Injury
                  break;  // do nothing
                case 1130:  // Civilian Non-Fire Injury
                  break;  // do nothing
                case 1200:  // Property Loss Module
                  break;  // do nothing
                case 1300:  // Casualty Module
                  break;  // do nothing
                case 1400:  // Rescue and Extrication Module - Report
                  break;  // do nothing
                case 1500:  // Hazardous Condition Module
                  break;  // do nothing
                case 1510:  // Hazardous Condition Detail Module
                  break;  // do nothing
                case 1600:  // False Alarm/False Call Module - Report
                  break;  // do nothing
                case 1700:  // Multiple Alarm Fire Module
                  break;  // do nothing
                case 1710:  // Fire Module - Area of Origin
                  break;  // do nothing
                case 1720:  // Ignition & Fire Spread
                  break;  // do nothing
                case 1730:  // Other Remarks
                  break;  // do nothing
                case 1800:  // Apparatus Summary Module
                  apparatus = new NFIRSApparatus();
                  apparatus.iApparatusNumber = Convert.ToInt32(aParts[7]);
                  apparatus.iApparatusID = GetApparatusID(aParts[8]);
                  call.listApparatus.Add(apparatus);
                  break;
                case 1810:  // Apparatus Person Summary Module
                  // Field 7 names the apparatus number this person rode on, which is matched
                  // against the numbers set by earlier 1800 records of the same call.
                  int iApparatusIndex = Convert.ToInt32(aParts[7]);
                  NFIRSPersonnel person = new NFIRSPersonnel();
                  person.iFFID = GetFFID(aParts[10], aParts[12]);
                  // Hours run from alarm to in-service for the whole call, so every person on the
                  // call gets the same value.
                  person.dHours = ComputeHours(call.dtAlarmDate, call.iAlarmTime, call.dtInServiceDate, call.iInServiceTime);
                  person.iPersonnelNumber = Convert.ToInt32(aParts[8]);
                  // The person goes to the first apparatus with a matching number; when none
                  // matches, the person is not stored anywhere.
                  foreach (NFIRSApparatus a in call.listApparatus)
                  {
                    if (a.iApparatusNumber == iApparatusIndex)
                    {
                      a.listPersonnel.Add(person);
                      break;
                    }
                  }
                  break;
                case 1900:  // Light Tower Module
                  break;  // do nothing
                case 1910:  // Wildland Fire Module
                  break;  // do nothing
                case 1920:  // Hazmat Fire Module
                  break;  // do nothing
                default:
                  break;
              }

              iRecordCount++;
            }
            // Flushes the last call, which no following 1000 record would otherwise add.
            if (call != null)
            {
              this.listCalls.Add(call);
              int iRow = dgvIncidents.Rows.Add();
              this.dgvIncidents.Rows[iRow].Cells["IncidentNumber"].Value = call.iCallIncidentNumber;
              this.dgvIncidents.Rows[iRow].Cells["IncidentType"].Value = call.sNFIRSIncidentType;
              this.dgvIncidents.Rows[iRow].Cells["IncidentDate"].Value = call.dtAlarmDate.ToShortDateString();
              this.dgvIncidents.Rows[iRow].Cells["IncidentTime"].Value = call.iAlarmTime.ToString().PadLeft(4, '0');
              this.dgvIncidents.Rows[iRow].Cells["IncidentAddress"].Value = call.GetAddress();
              this.dgvIncidents.Rows[iRow].Cells["NumApparatus"].Value = call.listApparatus.Count.ToString();
              this.dgvIncidents.Rows[iRow].Cells["NumPersonnel"].Value = call.GetNumPersonnel();
            }
          }
          // Shown after a successful parse, including when no line matched the department ID and
          // the count is zero.
          this.lblCallCount.Text = "Read " + this.listCalls.Count.ToString() + " calls";
          this.btnImportFile.Visible = true;
        }
        catch (Exception exc)
        {
          StringBuilder sb = new StringBuilder();
          // The message shows the line count and the raw text of the line being handled when the
          // error occurred.
          sb.AppendFormat("There was an error reading incident data: {0}\n\nCheck line # {1}\n\n\"{2}\"", exc.Message, iRecordCount, sRec);
          MessageBox.Show(sb.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          // Always restore the system cursor when it goes out of scope.
          System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
      }
      else
      {
        MessageBox.Show("The file selected does not have any incident information", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Returns an empty string for empty input, otherwise the first iLength characters, then
    /// doubles each single quote; for example O'Neil becomes O''Neil, one character longer than the
    /// input.
    /// </summary>
    private string GetText(string sText, int iLength)
    {
      string sValue = string.Empty;

      if (sText.Length > 0)
      {
        if (sText.Length >= iLength)
        {
          sValue = sText.Substring(0, iLength);
        }
        else
          sValue = sText;
      }

      sValue = sValue.Replace("'", "''");

      return sValue;
    }

    /// <summary>
    /// Returns the type name of the first call type whose ID matches, or an empty string when none
    /// does, including for -1.
    /// </summary>
    private string GetCallType(int iCallTypeID)
    {
      string sCallType = string.Empty;

      foreach (CallType t in this.m_listCallTypes)
      {
        if (t.m_iCallTypeID == iCallTypeID)
        {
          sCallType = t.m_sType;
          break;
        }
      }

      return sCallType;
    }

    /// <summary>
    /// Codes 320, 321, 322, 381 and 661 select the first call type named EMS, and every other code
    /// selects the first one named FIRE, both compared without regard to case. If no such type is
    /// in the list the result is -1.
    /// </summary>
    private int GetCallTypeID(int iIncidentType)
    {
      int iCallTypeID = -1;
      bool bMedicalRecord = false;

      if (iIncidentType == 320 || iIncidentType == 321 || iIncidentType == 322 || iIncidentType == 381 || iIncidentType == 661)
        bMedicalRecord = true;

      foreach (CallType t in this.m_listCallTypes)
      {
        if (bMedicalRecord)
        {
          if (t.m_sType.ToUpper() == "EMS")
          {
            iCallTypeID = t.m_iCallTypeID;
            break;
          }
          else
            continue;
        }
        else if (t.m_sType.ToUpper() == "FIRE")
        {
          iCallTypeID = t.m_iCallTypeID;
          break;
        }
      }

      return iCallTypeID;
    }

    /// <summary>
    /// Compares the apparatus NFIRS ID with case and surrounding spaces ignored; the first match
    /// wins and -1 means none.
    /// </summary>
    private int GetApparatusID(string sNFIRSID)
    {
      int iApparatusID = -1;

      foreach (Apparatus a in this.m_listApparatus)
      {
        if (a.NFIRSID.ToUpper().Trim() == sNFIRSID.ToUpper().Trim())
        {
          iApparatusID = a.ID;
          break;
        }
      }

      return iApparatusID;
    }

    /// <summary>
    /// Both first and last name must match, ignoring case and surrounding spaces; with two people
    /// of the same name the first in the list is used.
    /// </summary>
    private int GetFFID(string sFirst, string sLast)
    {
      int iFFID = -1;

      foreach (Firefighter ff in this.m_listFFs)
      {
        if (ff.FirstName.ToUpper().Trim() == sFirst.ToUpper().Trim() && ff.LastName.ToUpper().Trim() == sLast.ToUpper().Trim())
        {
          iFFID = ff.FFID;
          break;
        }
      }

      return iFFID;
    }

    /// <summary>
    /// Builds full date-times from a date and an HHmm integer, then turns the span into hours with
    /// the minutes rounded down to a quarter hour. For example 0930 to 1148 on the same day is 2
    /// hours 18 minutes, which gives 2.25; a span of 1 day 3 hours 50 minutes gives 24 + 3 + 0.75 =
    /// 27.75.
    /// </summary>
    private double ComputeHours(DateTime dtStart, int iStartTime, DateTime dtEnd, int iEndTime)
    {
      // Padding to four digits lets the first two characters be read as hours and the last two as
      // minutes, so 905 reads as 09 and 05.
      string sStartTime = iStartTime.ToString().PadLeft(4, '0');
      string sEndTime = iEndTime.ToString().PadLeft(4, '0');

      DateTime dtStartFull = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, Convert.ToInt32(sStartTime.Substring(0, 2)), Convert.ToInt32(sStartTime.Substring(2, 2)), 0);
      DateTime dtEndFull = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, Convert.ToInt32(sEndTime.Substring(0, 2)), Convert.ToInt32(sEndTime.Substring(2, 2)), 0);
      TimeSpan ts = dtEndFull - dtStartFull;
      int iMinutesPortion = 0;

      // Minutes 0 to 14 add nothing, 15 to 29 add a quarter, 30 to 44 a half and 45 to 59 three
      // quarters.
      if (ts.Minutes == 0)
        iMinutesPortion = 0;
      else if (ts.Minutes > 0 && ts.Minutes < 15)
        iMinutesPortion = 0;
      else if (ts.Minutes >= 15 && ts.Minutes < 30)
        iMinutesPortion = 25;
      else if (ts.Minutes >= 30 && ts.Minutes < 45)
        iMinutesPortion = 50;
      else if (ts.Minutes >= 45 & ts.Minutes < 60)
        iMinutesPortion = 75;

      // Whole days are added back as 24 hours each, because ts.Hours only holds the hours left
      // over after full days.
      return ts.Hours + (ts.Days > 0 ? ts.Days * 24 : 0) + ((float)iMinutesPortion / (float)100);
    }

    /// <summary>
    /// Expects a yyyyMMddHHmm stamp of 12 characters or one of 14, and reads only the first eight
    /// characters as year, month and day, with the time set to midnight. The alternate value is
    /// used only when the first has neither length, and DateTime.MinValue is returned when neither
    /// does.
    /// </summary>
    private DateTime GetDate(string sDate, string sAlternateDate)
    {
      DateTime dtValue = DateTime.MinValue;

      if (sDate.Length == 14 || sDate.Length == 12)
      {
        if (sDate.Length == 12)
          sDate.PadRight(14, '0');
        dtValue = new DateTime(Convert.ToInt32(sDate.Substring(0, 4)), Convert.ToInt32(sDate.Substring(4, 2)), Convert.ToInt32(sDate.Substring(6, 2)), 0, 0, 0);
      }
      else
        if (sAlternateDate.Length == 14 || sAlternateDate.Length == 12)
      {
        if (sAlternateDate.Length == 12)
          sAlternateDate.PadRight(14, '0');
        dtValue = new DateTime(Convert.ToInt32(sAlternateDate.Substring(0, 4)), Convert.ToInt32(sAlternateDate.Substring(4, 2)), Convert.ToInt32(sAlternateDate.Substring(6, 2)), 0, 0, 0);
      }

      return dtValue;
    }

    /// <summary>
    /// Reads characters 8 to 11 of the same stamp as an HHmm integer, so hours 14 and minutes 37
    /// give 1437. The fallback rule matches GetDate, and -1 is returned when neither value has 12
    /// or 14 characters.
    /// </summary>
    private int GetTime(string sString, string sAlternateTime)
    {
      int iTime = -1;

      if (sString.Length == 14 || sString.Length == 12)
      {
        if (sString.Length == 12)
          sString.PadRight(14, '0');
        iTime = Convert.ToInt32(sString.Substring(8, 2) + sString.Substring(10, 2));
      }
      else
        if (sAlternateTime.Length == 14 || sAlternateTime.Length == 12)
      {
        if (sAlternateTime.Length == 12)
          sAlternateTime.PadRight(14, '0');
        iTime = Convert.ToInt32(sAlternateTime.Substring(8, 2) + sAlternateTime.Substring(10, 2));
      }

      return iTime;
    }

    /// <summary>
    /// Picks the first, second or third entry of the semicolon list, with empty entries dropped,
    /// and maps it through the numeric overload. For example "32;UU;" with index 2 gives UU, which
    /// is looked up as action number 0. A missing entry or an index outside 1 to 3 gives -1, and a
    /// non-numeric entry other than UU throws.
    /// </summary>
    private int GetAction(string sActionString, int iIndex)
    {
      int iAction = -1;
      char[] delimiterChars = { ';' };
      string[] aActions = sActionString.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);

      if (iIndex == 1)
      {
        if (aActions.Length > 0)
        {
          if (aActions[0].ToUpper() == "UU")
            iAction = this.GetAction(0);
          else
            iAction = GetAction(Convert.ToInt32(aActions[0]));
        }
      }
      else if (iIndex == 2)
      {
        if (aActions.Length > 1)
        {
          if (aActions[1].ToUpper() == "UU")
            iAction = this.GetAction(0);
          else
            iAction = GetAction(Convert.ToInt32(aActions[1]));
        }
      }
      else if (iIndex == 3)
      {
        if (aActions.Length > 2)
        {
          if (aActions[2].ToUpper() == "UU")
            iAction = this.GetAction(0);
          else
            iAction = GetAction(Convert.ToInt32(aActions[2]));
        }
      }

      return iAction;
    }

    /// <summary>
    /// Maps an action number from the file to the action ID of the first list entry with that
    /// number, or -1.
    /// </summary>
    private int GetAction(int iAction)
    {
      int iValue = -1;

      foreach (Action a in this.m_listActions)
      {
        if (a.m_iActionNumber == iAction)
        {
          iValue = a.m_iActionID;
          break;
        }
      }

      return iValue;
    }

    /// <summary>
    /// Maps the file's mutual aid codes "1" to "5" onto 0 to 4 and "N" onto 5; any other text,
    /// including empty, gives -1.
    /// </summary>
    private int GetMutualAidValue(string sValue)
    {
      int iValue = -1;

      switch (sValue)
      {
        case "1":
          iValue = 0;
          break;
        case "2":
          iValue = 1;
          break;
        case "3":
          iValue = 2;
          break;
        case "4":
          iValue = 3;
          break;
        case "5":
          iValue = 4;
          break;
        case "N":
          iValue = 5;
          break;
        default:
          break;
      }

      return iValue;
    }

    /// <summary>
    /// Formats the matching incident type as its number and description joined by a dash. Every
    /// match is appended, so duplicate IDs in the list would run together, and no match gives an
    /// empty string.
    /// </summary>
    private string GetNFIRSIncidentType(int iNFIRSCallType)
    {
      StringBuilder sb = new StringBuilder();
      foreach (IncidentType it in this.m_listIncidentTypes)
      {
        if (it.m_iIncidentTypeID == iNFIRSCallType)
        {
          sb.AppendFormat("{0} - {1}", it.m_sIncidentTypeNumber, it.m_sIncidentTypeDescription);
        }
      }
      return sb.ToString();
    }

    /// <summary>
    /// Matches on the incident type number text, not the ID, and returns the ID of the first match
    /// or -1.
    /// </summary>
    private int GetIncidentTypeID(int iNFIRSCallType)
    {
      int iValue = -1;

      // this is needed for custom call types such as a department's own NFIRS call type number - they are 4 digits instead of 3 for standard NFIRS
      if (iNFIRSCallType.ToString().Length > 3)
      {
        // Keeps the leading three digits, so 3211 becomes 321.
        iNFIRSCallType = Convert.ToInt32(iNFIRSCallType.ToString().Substring(0, 3));
      }

      foreach (IncidentType it in this.m_listIncidentTypes)
      {
        if (it.m_sIncidentTypeNumber == iNFIRSCallType.ToString())
        {
          iValue = it.m_iIncidentTypeID;
          break;
        }
      }

      return iValue;
    }
    #endregion

    #region Events
    private void btnImportFile_Click(object sender, EventArgs e)
    {
      // Setting the result to OK lets the code that showed this dialog tell an accepted import
      // from a cancelled one.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Close();
    }
    #endregion
  }
}
