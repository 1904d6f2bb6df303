using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Training
{
  /// <summary>
  /// The training reports screen: a link per report shows that report's filters, and Create
  /// Report (btnGo_Click) writes the PDF into the working folder. This part holds the screen's
  /// fields, constructors, the lists it loads and the page helpers that the other parts call.
  /// </summary>
  public partial class TrainingReportsFrm : Form
  {
    private OleDbConnection m_dbconn;
    private SqlConnection m_dbSQLconn;
    private MySqlConnection m_MySQLconn;
    private bool bIsSQLServer = false;
    private bool bIsMySQL = false;
    private SQL myDB;
    private string m_sCWD = string.Empty;
    private AppSettings.Settings myAppSettings;
    private ReportMode myReportMode = ReportMode.TRAINING;
    private string sAdobeExe = string.Empty;

    // Page layout of the PDF being written: the margins of the page, and iAdjustTop, how far
    // below the top margin the next row goes.
    private float iTop;
    private float iBottom;
    private float iLeft;
    private float iRight;
    private float iCenter;
    private int iAdjustTop = 20;
    /// <summary>
    /// WriteHeaderTable adds one for each page header it writes, so this counts the pages started
    /// in the PDF being written.
    /// </summary>
    private int iPageNo = 0;
    private BaseFont bf;
    private BaseFont bfHeading;

    /// <summary>
    /// listAllFFs holds inactive members too and serves the name and ID lookups; listFFs follows
    /// Show Inactive and fills the personnel list.
    /// </summary>
    private List<Firefighter> listAllFFs = new List<Firefighter>();
    private List<Firefighter> listFFs = new List<Firefighter>();
    private List<TrainingType> listTrainingTypes = new List<TrainingType>();
    private List<TrainingSubject> listSubjects = new List<TrainingSubject>();
    private List<Instructor> listInstructors = new List<Instructor>();
    private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
    private List<FFRank> listRanks = new List<FFRank>();
    private List<CallType> listCallTypes = new List<CallType>();
    private List<Apparatus> listApparatus = new List<Apparatus>();
    private List<Certification> listCerts = new List<Certification>();
    private List<CertificationGroup> listCertificationGroups = new List<CertificationGroup>();

    private System.Windows.Forms.DateTimePicker dtStartDate;
    private System.Windows.Forms.DateTimePicker dtEndDate;
    private System.Windows.Forms.CheckBox cbShowInactive;
    private System.Windows.Forms.ComboBox cbPersonnel;
    private System.Windows.Forms.ComboBox cbSubject;
    private System.Windows.Forms.LinkLabel lnklblInstructors;
    private System.Windows.Forms.Button btnGo;
    private System.Windows.Forms.CheckBox cbIncludeReportDetail;
    private System.Windows.Forms.Label lblReportTitle;
    private System.Windows.Forms.LinkLabel lnklblTraining;
    private System.Windows.Forms.LinkLabel lnklblCertifications;
    private System.Windows.Forms.TextBox tblblStartDate;
    private System.Windows.Forms.TextBox tblblEndDate;
    private System.Windows.Forms.TextBox tblblInstructor;
    private System.Windows.Forms.TextBox tblblSubject;
    private System.Windows.Forms.LinkLabel lnklblYearSummary;
    private System.Windows.Forms.TextBox tblblYear;
    private System.Windows.Forms.ComboBox cbYear;
    private System.Windows.Forms.LinkLabel lnklblLOSAPReport;
    private System.Windows.Forms.TextBox tblblSortBy;
    private System.Windows.Forms.ComboBox cbSortBy;
    private System.Windows.Forms.TextBox tblblStation;
    private System.Windows.Forms.ComboBox cbStationAssignment;
    private System.Windows.Forms.LinkLabel lnklblOSHAHours;
    private System.Windows.Forms.LinkLabel lnklblDriverOperatorHours;
    private System.Windows.Forms.LinkLabel lnklblPayroll;
    private System.Windows.Forms.LinkLabel lnklblTrainingOverview;
    private System.Windows.Forms.TextBox tblblType;
    private System.Windows.Forms.ComboBox cbTrainingType;
    private System.Windows.Forms.Label lblTrainingTypesToInclude;
    private System.Windows.Forms.CheckedListBox clbTrainingTypes;
    private System.Windows.Forms.TextBox tblblCertificationGroup;
    private System.Windows.Forms.ComboBox cbCertificationGroup;
    private System.Windows.Forms.ComboBox cbStartMonth;
    private System.Windows.Forms.TextBox tblblStartMonth;
    private System.Windows.Forms.LinkLabel lnklblCertificationsReport;
    private System.Windows.Forms.LinkLabel lnklblCheckIn;
    private System.Windows.Forms.LinkLabel lnklblInstructorReport;
    private System.Windows.Forms.TextBox tblblPersonnel;
    private System.Windows.Forms.ComboBox cbInstructors;
    private System.Windows.Forms.LinkLabel lnklblISOTrainingReport;
    private System.Windows.Forms.ComboBox cbCourseName;
    private System.Windows.Forms.TextBox tblblCourseNane;
    private System.Windows.Forms.TextBox tblblNFPA;
    private System.Windows.Forms.ComboBox cbNFPA;
    private System.Windows.Forms.Label lblRanksToInclude;
    private System.Windows.Forms.CheckedListBox clbRanksToInclude;
    private System.Windows.Forms.CheckBox cbNumberOfEvents;
    private System.Windows.Forms.TextBox tblblFontSize;
    private System.Windows.Forms.ComboBox cbFontSize;

    public TrainingReportsFrm(OleDbConnection dbconn, string sCWD)
    {
      InitializeComponent();
      // Each constructor keeps one connection. With OleDb both flags stay false, so the two flags
      // alone tell which of the three connections is in use.
      m_dbconn = dbconn;
      m_sCWD = sCWD;
      myDB = new SQL(m_dbconn);
      myAppSettings = new AppSettings.Settings(m_dbconn);
    }

    public TrainingReportsFrm(SqlConnection dbSQLconn, string sCWD)
    {
      InitializeComponent();
      m_dbSQLconn = dbSQLconn;
      bIsSQLServer = true;
      m_sCWD = sCWD;
      myDB = new SQL(m_dbSQLconn);
      myAppSettings = new AppSettings.Settings(m_dbSQLconn);
    }

    public TrainingReportsFrm(MySqlConnection mySQLconn, string sCWD)
    {
      InitializeComponent();
      m_MySQLconn = mySQLconn;
      bIsMySQL = true;
      m_sCWD = sCWD;
      myDB = new SQL(m_MySQLconn);
      myAppSettings = new AppSettings.Settings(m_MySQLconn);
    }

    private void TrainingReportsFrm_Load(object sender, EventArgs e)
    {
      try
      {
        // The reader's executable, when Acrobat is installed; otherwise the report opens in the
        // program the system opens PDF files with.
        sAdobeExe = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe").GetValue("").ToString();
      }
      catch (Exception)
      {
      }

      // The reader lookup above throws when the key or its default value is missing; that is
      // dropped, sAdobeExe stays empty and loading goes on.
      try
      {
        // Inactive members are always read here, whatever the check box says, so lookups by name
        // or ID still find them.
        myDB.GetFirefighters(ref listAllFFs, true, myAppSettings.PersonnelSortBy, true, true, true);
        myDB.GetFirefighters(ref listFFs, cbShowInactive.Checked, myAppSettings.PersonnelSortBy, true, true, true);
        myDB.GetTrainingTypes(ref listTrainingTypes);
        myDB.GetTrainingSubjects(ref listSubjects);
        myDB.GetInstructors(ref listInstructors);
        myDB.GetStationAssignments(ref listStationAssignments);
        myDB.GetRanks(ref listRanks);
        myDB.GetCallTypes(ref listCallTypes);
        myDB.GetApparatusData(ref listApparatus);
        myDB.GetCertificationGroups(ref listCertificationGroups);
        List<string> listCourseNames = new List<string>();
        // Course names are kept only in the combo box; no list of them stays on the form.
        myDB.GetCourseNames(ref listCourseNames);

        PopulateFFs();
        FillComboBox(cbSubject, listSubjects.ConvertAll(s => s.Subject));
        FillComboBox(cbInstructors, listInstructors.ConvertAll(i => i.Name));
        FillComboBox(cbStationAssignment, listStationAssignments.ConvertAll(s => s.sAssignment));
        FillComboBox(cbTrainingType, listTrainingTypes.ConvertAll(t => t.Type));
        FillComboBox(cbCertificationGroup, listCertificationGroups.ConvertAll(g => g.GroupName));
        FillComboBox(cbCourseName, listCourseNames);
        // The training types and ranks to include start all ticked.
        foreach (TrainingType tt in listTrainingTypes)
        {
          clbTrainingTypes.Items.Add(tt.Type, true);
        }
        foreach (FFRank r in listRanks)
        {
          clbRanksToInclude.Items.Add(r.RankName, true);
        }
        // Ten years, newest first: in year Y the list runs from Y down to Y-9, and index 0 selects
        // the current year.
        for (int iYear = DateTime.Now.Year; iYear > DateTime.Now.Year - 10; iYear--)
        {
          cbYear.Items.Add(iYear.ToString());
        }
        cbYear.SelectedIndex = 0;
        // Only the start date is set, to 1 January of this year; the end date keeps the value it
        // already has.
        dtStartDate.Value = new DateTime(DateTime.Now.Year, 1, 1);
      }
      catch (Exception ex)
      {
        // The full exception goes to the log and only its message to the user. The controls below
        // are still hidden, since that runs outside the try.
        LogFile.WriteLog(m_sCWD, ex.ToString());
        MessageBox.Show(ex.Message);
      }

      // No report is chosen yet: only the report links show.
      HideControls();
      lblReportTitle.Text = "Choose a report";
    }

    /// <summary>
    /// A blank first item stands for "all".
    /// </summary>
    private void FillComboBox(ComboBox cb, List<string> listItems)
    {
      cb.Items.Clear();
      // Choosing this item leaves the text empty. GetFFIDFromName returns -1 for it, and
      // AddHeaderLine leaves an empty value out of the page header.
      cb.Items.Add("");
      foreach (string s in listItems)
      {
        cb.Items.Add(s);
      }
    }

    private void PopulateFFs()
    {
      // Follows listFFs, so inactive members appear only when it was read with Show Inactive
      // ticked.
      FillComboBox(cbPersonnel, listFFs.ConvertAll(f => f.FFName));
    }

    /// <summary>
    /// Hides every filter and the Create Report button; each report link then shows its own.
    /// </summary>
    private void HideControls()
    {
      // lblReportTitle is not in this list and keeps its state; each link sets its text.
      Control[] controls = { dtStartDate, dtEndDate, tblblStartDate, tblblEndDate, cbShowInactive, tblblPersonnel, cbPersonnel, tblblSubject, cbSubject,
        cbIncludeReportDetail, tblblInstructor, cbInstructors, tblblYear, cbYear, tblblSortBy, cbSortBy, tblblStation, cbStationAssignment, tblblType,
        cbTrainingType, lblTrainingTypesToInclude, clbTrainingTypes, tblblCertificationGroup, cbCertificationGroup, tblblStartMonth, cbStartMonth,
        tblblCourseNane, cbCourseName, tblblNFPA, cbNFPA, lblRanksToInclude, clbRanksToInclude, cbNumberOfEvents, tblblFontSize, cbFontSize, btnGo };
      foreach (Control c in controls)
      {
        c.Visible = false;
      }
    }

    private void lnklblInstructors_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      myReportMode = ReportMode.INSTRUCTORS;
      HideControls();
      tblblFontSize.Visible = true;
      cbFontSize.Visible = true;
      // The font size starts at 10 each time this report is chosen.
      cbFontSize.Text = "10";
      btnGo.Visible = true;
      lblReportTitle.Visible = true;
      lblReportTitle.Text = "INSTRUCTORS REPORT";
    }

    /// <summary>
    /// Returns the report's title and hands back what the page headers print under it: the date
    /// range (empty when the report has no dates), the chosen member's ID (-1 for none), the
    /// chosen subject and the chosen course name.
    /// </summary>
    private string GetReportTitle(out string sDates, out int iFFID, out string sSubject, out string sCourseName)
    {
      // Only visible controls count, so a filter that the chosen report hides never reaches the
      // header. Dates use the current culture's short format.
      sDates = dtStartDate.Visible ? "From " + dtStartDate.Value.ToShortDateString() + " To " + dtEndDate.Value.ToShortDateString() : string.Empty;
      iFFID = cbPersonnel.Visible ? GetFFIDFromName(cbPersonnel.Text) : -1;
      sSubject = cbSubject.Visible ? cbSubject.Text : string.Empty;
      sCourseName = cbCourseName.Visible ? cbCourseName.Text : string.Empty;
      return lblReportTitle.Text;
    }

    /// <summary>
    /// Starts a page: the department and the report title, then a line for each filter that is
    /// set, and a rule under them. iAdjustTop is left below the rule.
    /// </summary>
    private void WritePageHeader(Document document, PdfContentByte cb, string sReportTitle, string sDates, string sSubject, string sCourseName, int iFFID,
      int iStationAssignmentID, string sTrainingType, string sInstructor, string sTitleBarText)
    {
      List<string> listLines = new List<string>();
      // The empty label prints the date range as it is. Lines whose value is empty are skipped, so
      // the order is dates, personnel, subject, course, station, type, instructor, with no gaps.
      AddHeaderLine(listLines, "", sDates);
      AddHeaderLine(listLines, "Personnel: ", iFFID == -1 ? "" : GetFFNameFromID(iFFID));
      AddHeaderLine(listLines, "Subject: ", sSubject);
      AddHeaderLine(listLines, "Course: ", sCourseName);
      AddHeaderLine(listLines, "Station: ", GetStationAssignment(iStationAssignmentID));
      AddHeaderLine(listLines, "Type: ", sTrainingType);
      AddHeaderLine(listLines, "Instructor: ", sInstructor);
      WriteHeaderTable(cb, sTitleBarText, sReportTitle, listLines);
    }

    private void WritePageHeaderLOSAP(Document document, PdfContentByte cb, string sDeptName, string sDateFrom, string sDateTo, string sStationAssignment, int iTotalAlarms)
    {
      List<string> listLines = new List<string>();
      listLines.Add("From " + sDateFrom + " To " + sDateTo);
      AddHeaderLine(listLines, "Station: ", sStationAssignment);
      listLines.Add("Total Alarms: " + iTotalAlarms.ToString());
      // Only a State of exactly "NE" gets the LB886 title; any other value, empty included, gets
      // LOSAP REPORT.
      WriteHeaderTable(cb, sDeptName, myAppSettings.State == "NE" ? "LB886 Report" : "LOSAP REPORT", listLines);
    }

    private static void AddHeaderLine(List<string> listLines, string sLabel, string sValue)
    {
      if (!string.IsNullOrEmpty(sValue))
      {
        listLines.Add(sLabel + sValue);
      }
    }

    private void WriteHeaderTable(PdfContentByte cb, string sDeptName, string sReportTitle, List<string> listLines)
    {
      // Counted here, so every page header, LOSAP or not, adds one page.
      iPageNo++;
      PdfPTable table = new PdfPTable(1);
      // iLeft, iRight and iTop must be set before the first header; the table spans the margins.
      table.TotalWidth = iRight - iLeft;
      table.DefaultCell.BorderWidth = 0f;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
      table.AddCell(new Phrase(sDeptName, FontFactory.GetFont(FontFactory.HELVETICA, 14, iTextSharp.text.Font.BOLD)));
      table.AddCell(new Phrase(sReportTitle, FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.BOLD)));
      foreach (string sLine in listLines)
      {
        table.AddCell(new Phrase(sLine, FontFactory.GetFont(FontFactory.HELVETICA, 9)));
      }
      // Writes the rows with their top at the top margin and returns the y of their bottom edge.
      float fBottom = table.WriteSelectedRows(0, -1, iLeft, iTop, cb);
      cb.MoveTo(iLeft, fBottom - 4f);
      cb.LineTo(iRight, fBottom - 4f);
      cb.Stroke();
      // Leaves the next row 8 points below the rule. With iTop 800 and fBottom 740, the rule sits
      // at 736, iAdjustTop becomes 72 and the next row starts at 728.
      iAdjustTop = (int)iTop - (int)fBottom + 12;
    }

    /// <summary>
    /// A rounded box across the page with sText in it, at iAdjustTop; iAdjustTop moves below it.
    /// </summary>
    private void WriteRoundRectangle(Document document, PdfContentByte cb, string sText)
    {
      // PDF y grows upward, so subtracting iAdjustTop moves down the page.
      float fTop = iTop - iAdjustTop;
      // The box is 18 high. The text baseline sits 13 below its top, and the 22 added after it
      // leaves a 4-point gap underneath.
      cb.RoundRectangle(iLeft, fTop - 18f, iRight - iLeft, 18f, 4f);
      cb.Stroke();
      cb.BeginText();
      cb.SetFontAndSize(bfHeading, 10);
      // iCenter is taken as an offset from the left margin, not as an x of its own.
      cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, sText, iLeft + iCenter, fTop - 13f, 0);
      cb.EndText();
      iAdjustTop += 22;
    }

    /// <summary>
    /// One row of the OSHA grid: the member's hours per topic over the events he attended, in the
    /// order of listOSHA, and their total. The header row is written again after a page break.
    /// </summary>
    private void WriteFFOSHAHours(List<string> listOSHA, Firefighter ff, List<TrainingEvent> listTrainingEvents, ref int iRow, ref PdfPTable pdftable,
      Font fontReg, Font fontBold, Document document, PdfContentByte cb, string sReportTitle, string sDates, int iStationAssignmentID)
    {
      double[] adHours = new double[listOSHA.Count];
      foreach (TrainingEvent te in listTrainingEvents)
      {
        if (te.listFFIDs.Contains(ff.FFID))
        {
          // Same order as the topics named in listOSHA; reordering one without the other puts
          // hours under the wrong topic.
          double[] adEvent = { te.ohHours.dOHGeneralHazardRecognition, te.ohHours.dOHFentaRenSafety, te.ohHours.dOHResponseSafety, te.ohHours.dOHFireSceneSafety,
            te.ohHours.dOHProtectiveClothing, te.ohHours.dOHSCBA, te.ohHours.dOHToolEquipSafety, te.ohHours.dOHRecentDevelopmentsInSafety, te.ohHours.dOHSelfRescueRope,
            te.ohHours.dOHFASTOperations, te.ohHours.dOHWorkplaceViolence, te.ohHours.dOHBloodAirebornePathogens, te.ohHours.dOHHazmatAwareness,
            te.ohHours.dOHRightToKnow, te.ohHours.dOHAccountability, te.ohHours.dOHSexualHarassment, te.ohHours.dOHEMSTopics };
          // Both bounds hold: topics beyond the 17 here stay 0, and hours beyond listOSHA's length
          // are dropped.
          for (int i = 0; i < adHours.Length && i < adEvent.Length; i++)
          {
            adHours[i] += adEvent[i];
          }
        }
      }

      // The table must have listOSHA.Count + 2 columns. Otherwise cells wrap into the next row and
      // iRow no longer matches the rows written.
      if (CheckForPageBreak(document, cb, sReportTitle, sDates, "", "", -1, iStationAssignmentID, "", ""))
      {
        pdftable.AddCell(new Phrase("Name", fontBold));
        foreach (string item in listOSHA)
        {
          PdfPCell cell = new PdfPCell(new Paragraph(item, fontBold));
          // Turned 90 degrees, so the topic name runs up its column.
          cell.Rotation = 90;
          pdftable.AddCell(cell);
        }
        pdftable.AddCell(new Phrase("Total", fontBold));
        // iRow counts the rows added. Each row is written as soon as it is added, so writing from
        // iRow - 1 to the end writes only the row just added.
        iRow++;
        iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
      }

      // Odd rows are shaded. The header row after a break counts too, so the stripes keep
      // alternating across pages.
      if (iRow % 2 == 1)
      {
        pdftable.DefaultCell.GrayFill = 0.9f;
      }
      pdftable.AddCell(new Phrase(ff.DeptID + " " + ff.FFName, fontReg));
      double dTotal = 0.0;
      foreach (double d in adHours)
      {
        // Two decimals: 1.5 hours prints as 1.50.
        pdftable.AddCell(new Phrase(d.ToString("F2"), fontReg));
        dTotal += d;
      }
      pdftable.AddCell(new Phrase(dTotal.ToString("F2"), fontBold));
      // Reset so that only this row's cells are shaded.
      if (iRow % 2 == 1)
      {
        pdftable.DefaultCell.GrayFill = 1.0f;
      }
      iRow++;
      iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
    }

    /// <summary>
    /// One dated row of one member's OSHA list; the header row is written again after a page break.
    /// </summary>
    private void WriteOSHAHourValue(string sDate, string sOSHAType, double dHours, ref int iRow, ref PdfPTable pdftable, Font fontReg, Font fontBold,
      Document document, PdfContentByte cb, string sReportTitle, string sDates, string sSubject, int iFFID)
    {
      if (CheckForPageBreak(document, cb, sReportTitle, sDates, sSubject, "", iFFID, -1, "", ""))
      {
        pdftable.AddCell(new Phrase("Date", fontBold));
        pdftable.AddCell(new Phrase("OSHA Type", fontBold));
        pdftable.AddCell(new Phrase("Hours", fontBold));
        iRow++;
        iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
      }
      if (iRow % 2 == 1)
      {
        pdftable.DefaultCell.GrayFill = 0.9f;
      }
      pdftable.AddCell(new Phrase(sDate, fontReg));
      pdftable.AddCell(new Phrase(sOSHAType, fontReg));
      pdftable.AddCell(new Phrase(dHours.ToString("F2"), fontReg));
      if (iRow % 2 == 1)
      {
        pdftable.DefaultCell.GrayFill = 1.0f;
      }
      iRow++;
      iAdjustTop = (int)iTop - (int)pdftable.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
    }

    /// <summary>
    /// The member's total per OSHA topic and the grand total, under the totals box.
    /// </summary>
    private void WriteOSHATotals(double dGHR, double dFSS, double dRS, double dFSS2, double dPC, double dSCBA, double dTES, double dRD, double dSR, double dFO,
      double dWV, double dBAP, double dHA, double dRTK, double dAC, double dSH, double dEMS, Document document, PdfContentByte cb, string sReportTitle,
      string sDates, string sSubject, int iFFID)
    {
      string[] asTopics = { "General Hazard Recognition", "FentaRen Safety", "Response Safety", "Fire Scene Safety", "Protective Clothing", "SCBA",
        "Tool/Equip Safety", "Recent Developments in Safety", "Self Rescue Rope", "FAST Operations", "Workplace Violence", "Blood/Airborne Pathogens",
        "Hazmat Awareness", "Right to Know", "Accountability", "Sexual Harassment", "EMS Topics" };
      // Must follow the order of asTopics, with one value per topic and 17 of each; the parameters
      // are positional and easy to swap.
      double[] adHours = { dGHR, dFSS, dRS, dFSS2, dPC, dSCBA, dTES, dRD, dSR, dFO, dWV, dBAP, dHA, dRTK, dAC, dSH, dEMS };
      Font fontBold = FontFactory.GetFont(FontFactory.HELVETICA, 8, iTextSharp.text.Font.BOLD, BaseColor.BLACK);
      Font fontReg = FontFactory.GetFont(FontFactory.HELVETICA, 8);
      PdfPTable table = new PdfPTable(2);
      table.TotalWidth = iRight - iLeft;
      // Relative widths: the topic gets 70% of the table width and the hours get 30%.
      table.SetWidths(new float[] { 70, 30 });
      double dTotal = 0.0;
      int iRow = 0;
      for (int i = 0; i < asTopics.Length; i++)
      {
        // Checked before each row, so a break can fall between topics; no header row is repeated
        // on the new page.
        CheckForPageBreak(document, cb, sReportTitle, sDates, sSubject, "", iFFID, -1, "", "");
        table.AddCell(new Phrase(asTopics[i], fontReg));
        table.AddCell(new Phrase(adHours[i].ToString("F2"), fontReg));
        dTotal += adHours[i];
        iRow++;
        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
      }
      CheckForPageBreak(document, cb, sReportTitle, sDates, sSubject, "", iFFID, -1, "", "");
      table.AddCell(new Phrase("Total", fontBold));
      table.AddCell(new Phrase(dTotal.ToString("F2"), fontBold));
      iRow++;
      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, (iTop - iAdjustTop), cb);
    }

    /// <summary>
    /// The IDs of the ticked training types.
    /// </summary>
    private List<int> GetTrainingTypeIDList()
    {
      List<int> listIDs = new List<int>();
      foreach (object item in clbTrainingTypes.CheckedItems)
      {
        int iID = GetTrainingTypeID(item.ToString());
        // Ticked names with no matching type are left out. Nothing ticked gives an empty list.
        if (iID != -1)
        {
          listIDs.Add(iID);
        }
      }
      return listIDs;
    }

    /// <summary>
    /// The IDs of the ticked ranks.
    /// </summary>
    private List<int> GetRankIDList()
    {
      List<int> listIDs = new List<int>();
      foreach (object item in clbRanksToInclude.CheckedItems)
      {
        // Nothing ticked gives an empty list.
        listIDs.Add(GetRankID(item.ToString()));
      }
      return listIDs;
    }

    /// <summary>
    /// The member's hours at the events whose training type has the given ISO type (0 facility,
    /// 1 company, 2 officer, 3 driver/operator, 4 hazmat).
    /// </summary>
    private double GetISOTraining(int iFFID, int iISOType, List<TrainingEvent> listTrainingEvents)
    {
      double dHours = 0.0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        if (te.listFFIDs.Contains(iFFID))
        {
          foreach (TrainingType tt in listTrainingTypes)
          {
            if (tt.ID == te.iEventTypeID)
            {
              if (tt.ISOType == iISOType)
              {
                double dEventHours = 0.0;
                // Empty or unparsable hours count as 0. Parsing follows the current culture.
                double.TryParse(te.sHours, out dEventHours);
                dHours += dEventHours;
              }
              // The first type with the event's ID decides. An event whose type is not in the list
              // adds nothing.
              break;
            }
          }
        }
      }
      return dHours;
    }

    private string GetFFNameFromID(int iFFID)
    {
      return GetFFName(iFFID);
    }

    /// <summary>
    /// -1 for an empty or unknown name.
    /// </summary>
    private int GetFFIDFromName(string sName)
    {
      int iFFID = -1;
      if (sName.Length > 0)
      {
        // Searches every member, active or not; when two members share a name, the first one in
        // the list wins.
        foreach (Firefighter f in listAllFFs)
        {
          if (f.FFName == sName)
          {
            iFFID = f.FFID;
            break;
          }
        }
      }
      return iFFID;
    }

    private string GetApparatusName(int iApparatusID)
    {
      // Empty when no apparatus has that ID.
      string sName = string.Empty;
      foreach (Apparatus a in listApparatus)
      {
        if (a.ID == iApparatusID)
        {
          sName = a.ApparatusName;
          break;
        }
      }
      return sName;
    }

    private bool IsActive(int iFFID)
    {
      // An unknown ID counts as inactive.
      bool bIsActive = false;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          bIsActive = f.IsActive;
          break;
        }
      }
      return bIsActive;
    }
  }
}
