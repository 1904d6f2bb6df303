/*
 * Builds the tables of the training PDF reports with iTextSharp and provides the lookups and
 * arithmetic the report code needs. The table writers share the form's layout fields. Each one
 * draws at iTop - iAdjustTop and then sets iAdjustTop to the distance from iTop to the bottom of
 * what it drew, so successive calls stack down the page in call order. CheckForPageBreak reads the
 * same fields to decide when a new page starts. Lookup helpers scan the form's in-memory lists in
 * order, take the first match and return a fixed default when nothing matches. Pay helpers round
 * event hours by training-type settings and accumulate per-firefighter totals, while LOSAP helpers
 * turn call and training attendance into points, most of them capped.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FentaRen;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Linq;

namespace FentaRen.PlugIns.Training
{
  public partial class TrainingReportsFrm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Draws a four-column table at the current vertical position: a shaded header row over one
    /// white row of event values. Widths 10/40/40/10 are relative, so on a table 500 units wide the
    /// subject and instructor columns each get 200.
    /// </summary>
    private void AddTrainingEventHeader(PdfContentByte cbDetail, string sEventDate, string sSubject, string sInstructor, string sHours)
    {
      PdfPTable table = new PdfPTable(4);
      table.TotalWidth = iRight - iLeft;
      table.WidthPercentage = 100;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
      table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
      float[] widths = new float[] { 10f, 40f, 40f, 10f };
      table.SetWidths(widths);
      Font fontHeader = FontFactory.GetFont("Helvetica", 8F, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0,0,0));
      Font font = FontFactory.GetFont("Helvetica", 8F);
      // GrayFill affects only cells added after it is set. The header row is therefore shaded, and
      // the reset to 1 leaves the data row white.
      table.DefaultCell.GrayFill = 0.9f;
      table.AddCell(new Phrase("Date", fontHeader));
      table.AddCell(new Phrase("Subject", fontHeader));
      table.AddCell(new Phrase("Instructor", fontHeader));
      table.AddCell(new Phrase("Hours", fontHeader));
      table.DefaultCell.GrayFill = 1f;
      table.AddCell(new Phrase(sEventDate, font));
      table.AddCell(new Phrase(sSubject, font));
      table.AddCell(new Phrase(sInstructor, font));
      table.AddCell(new Phrase(sHours, font));
      // WriteSelectedRows returns the y just below the last row drawn, and subtracting that from
      // iTop gives the distance used so far. Example: iTop 800, iAdjustTop 100 and a 30-unit table
      // means drawing starts at 700, the call returns 670, and iAdjustTop becomes 130. The int
      // casts drop fractional units.
      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cbDetail);
    }

    /// <summary>
    /// Writes label/value pairs for event hours, total hours and average attendance as a two-column
    /// table, with each bold label right-aligned against its left-aligned value.
    /// </summary>
    private void WriteTotalHoursAvg(PdfContentByte cbDetail, double dEventHours, double dTotalHours, int iNumTrainingEvents, int iTotalAttendees)
    {
      PdfPTable table = new PdfPTable(2);
      table.TotalWidth = iRight - iLeft;
      table.WidthPercentage = 100;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
      float[] widths = new float[] { 50f, 50f };
      table.SetWidths(widths);
      Font fontHeader = FontFactory.GetFont("Helvetica", 8F, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
      Font font = FontFactory.GetFont("Helvetica", 8F);

      // Alignment is switched before each cell because AddCell builds each new cell from
      // DefaultCell's current settings.
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
      table.AddCell(new Phrase("Total Event Hours:", fontHeader));
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      table.AddCell(new Phrase(dEventHours.ToString(), font));

      table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
      table.AddCell(new Phrase("Total Hours:", fontHeader));
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      table.AddCell(new Phrase(dTotalHours.ToString(), font));

      table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
      table.AddCell(new Phrase("Average Attendance:", fontHeader));
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      // The average is computed in floating point and shown with at most two decimals. 25
      // attendees over 4 events gives "6.25" and 12 over 4 gives "3". With zero events the
      // division yields NaN or infinity instead of throwing.
      double dAvgAttendance = (double)iTotalAttendees / (double)iNumTrainingEvents;
      table.AddCell(new Phrase(dAvgAttendance.ToString("#0.##"), font));

      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, iLeft, (iTop - iAdjustTop), cbDetail);
    }


    /// <summary>
    /// Joins the names of firefighters whose records point at the event and adds one to the
    /// caller's counter for each matching record. Because it adds, a nonzero starting value keeps
    /// growing. Names come from GetFFNameFromID.
    /// </summary>
    private string GetAttendees(int iTrainingEventID, List<TrainingRecord> listTrainingRecords, ref int iNumAttendees)
    {
      StringBuilder sb = new StringBuilder();
      foreach (TrainingRecord ar in listTrainingRecords)
      {
        if (ar.iTrainingEventID == iTrainingEventID)
        {
          sb.AppendFormat("{0}, ", GetFFNameFromID(ar.iFFID));
          iNumAttendees++;
        }
      }
      // Each name is followed by ", ", and trimming removes the final separator. Records for A and
      // B give "A, B", and no matches give an empty string.
      char[] charsToTrim = { ',', ' ' };
      return sb.ToString().TrimEnd(charsToTrim);
    }

    /// <summary>
    /// Writes the "Attendees" block for one event and returns how many training records matched, so
    /// callers can total attendance.
    /// </summary>
    private int AddTrainingEventPersonnel(PdfContentByte cbDetail, int iTrainingEventID, List<TrainingRecord> listTrainingRecords)
    {
      int iNumAttendees = 0;
      string sAttendees = GetAttendees(iTrainingEventID, listTrainingRecords, ref iNumAttendees);

      PdfPTable table = new PdfPTable(1);
      // The table is narrowed by 20 and drawn 20 further right, which indents it under the event
      // header while its right edge stays aligned.
      table.TotalWidth = iRight - iLeft - 20f;
      table.WidthPercentage = 100;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
      float[] widths = new float[] { 100f };
      table.SetWidths(widths);
      Font fontHeader = FontFactory.GetFont("Helvetica", 8F, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
      Font font = FontFactory.GetFont("Helvetica", 8F);
      table.DefaultCell.GrayFill = 0.9f;
      table.AddCell(new Phrase("Attendees", fontHeader));
      table.DefaultCell.GrayFill = 1f;
      table.AddCell(new Phrase(sAttendees, font));
      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, (iLeft+20f), (iTop - iAdjustTop), cbDetail);
      return iNumAttendees;
    }

    /// <summary>
    /// Uses the same indented single-column layout as the attendee block, with the description text
    /// under a shaded "Description" label.
    /// </summary>
    private void AddTrainingEventDetails(PdfContentByte cbDetail, string sDescription)
    {
      PdfPTable table = new PdfPTable(1);
      table.TotalWidth = iRight - iLeft - 20f;
      table.WidthPercentage = 100;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
      table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
      float[] widths = new float[] { 100f };
      table.SetWidths(widths);
      Font fontHeader = FontFactory.GetFont("Helvetica", 8F, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
      Font font = FontFactory.GetFont("Helvetica", 8F);
      table.DefaultCell.GrayFill = 0.9f;
      table.AddCell(new Phrase("Description", fontHeader));
      table.DefaultCell.GrayFill = 1f;
      table.AddCell(new Phrase(sDescription, font));
      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, -1, (iLeft + 20f), (iTop - iAdjustTop), cbDetail);
    }

    /// <summary>
    /// Writes a grid with a name column plus one column per certification in listTempCerts, and
    /// marks each certification a firefighter holds. Rows are added one at a time and only the
    /// newest row is drawn, so CheckForPageBreak can split the grid across pages.
    /// </summary>
    private void WriteCertificationPage(List<Certification> listTempCerts, List<Firefighter> listFireFighters, PdfContentByte cbDetail, Document document, string sReportTitle, string sDates, string sSubject, int iFFID, int iStationAssignmentID, string sTrainingType, string sInstructor)
    {
      PdfPTable table = new PdfPTable(1 + listTempCerts.Count);
      table.TotalWidth = iRight - iLeft;
      table.WidthPercentage = 100;
      table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
      table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;

      List<float> widths = new List<float>();
      widths.Add(15f);
      // The name column takes 15 of the relative width and the certifications share the remaining
      // 85 evenly. For example, 5 certifications give each column 17.
      float fWidth = 85f / listTempCerts.Count;
      foreach (Certification c in listTempCerts)
      {
        widths.Add(fWidth);
      }
      float[] w = widths.ToArray();
      table.SetWidths(w);
      Font fontHeader = FontFactory.GetFont("Helvetica", 8F, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
      Font font = FontFactory.GetFont("Helvetica", 8F);
      Font fontZap = FontFactory.GetFont("ZapfDingbats", 10F);

      table.AddCell(new Phrase("Name", fontHeader));
      foreach (Certification c in listTempCerts)
      {
        PdfPCell cell3 = new PdfPCell(new Paragraph(c.Description, font));
        // Header cells are rotated 90 degrees so long certification descriptions fit in narrow
        // columns.
        cell3.Rotation = 90;
        table.AddCell(cell3);
      }
      // Only row 0, the header, is drawn here. Later calls pass a start row so that rows already
      // drawn are not printed again.
      iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, (iTop - iAdjustTop), cbDetail);
      table.HeaderRows = 1;
      // This counts rows added to the table so far. After each addition, the new row's index is
      // iTotalPages - 1, which is the start row passed to WriteSelectedRows.
      int iTotalPages = 1;

      foreach (Firefighter ff in listFireFighters)
      {
        // When the station combo box has text, firefighters in other station assignments are
        // skipped. The ID is looked up from the text on every pass. With the box empty, every
        // firefighter gets a row.
        if (cbStationAssignment.Text.Length > 0)
        {
          if (ff.StationAssignment != GetStationAssignmentID(cbStationAssignment.Text))
          {
            continue;
          }
        }
        List<Certification> listTestCerts = new List<Certification>();
        myDB.GetUserCertifications(ref listTestCerts, ff.FFID, -1);
        // When a page was added, the header row is appended and drawn again on the new page, and
        // the counter moves past it before the firefighter's row is added.
        if (CheckForPageBreak(document, cbDetail, sReportTitle, sDates, sSubject, "", iFFID, iStationAssignmentID, sTrainingType, sInstructor))
        {
          table.AddCell(new Phrase("Name", fontHeader));
          foreach (Certification c in listTempCerts)
          {
            PdfPCell cell3 = new PdfPCell(new Paragraph(c.Description, font));
            cell3.Rotation = 90;
            table.AddCell(cell3);
          }
          iTotalPages++;
          iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iTotalPages - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
        }
        // Shading follows the counter's parity, which gives alternate rows a gray fill. The same
        // test afterwards restores white for the next row. A repeated header row also advances the
        // counter, so it shifts the pattern.
        if ((iTotalPages % 2) == 1)
        {
          table.DefaultCell.GrayFill = 0.9f;
        }
        table.AddCell(new Phrase(ff.DeptID.ToString() + " " + ff.FFName, font));
        foreach (Certification c in listTempCerts)
        {
          string sSet = string.Empty;
          // Held certifications are matched by Description, not by ID. A match puts a
          // one-character ZapfDingbats mark in the cell, and no match leaves the cell empty.
          foreach (Certification c2 in listTestCerts)
          {
            if (c2.Description == c.Description)
            {
              sSet = "l";
              break;
            }
          }
          table.AddCell(new Phrase(sSet, fontZap));
        }
        if ((iTotalPages % 2) == 1)
        {
          table.DefaultCell.GrayFill = 1f;
        }
        iTotalPages++;
        iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iTotalPages - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
      }
    }

    /// <summary>
    /// Returns the flat rate of the first training type whose TypeID matches, or 0 when none does.
    /// </summary>
    private double GetTrainingFlatRate(int iTrainingTypeID)
    {
      double dRate = 0;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.TypeID == iTrainingTypeID)
        {
          dRate = tt.TrainingFlatRate;
          break;
        }
      }
      return dRate;
    }

    /// <summary>
    /// Runs the same scan for the per-hour rate; unknown types also give 0.
    /// </summary>
    private double GetTrainingHourlyRate(int iTrainingTypeID)
    {
      double dRate = 0;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.TypeID == iTrainingTypeID)
        {
          dRate = tt.TrainingPerHourRate;
          break;
        }
      }
      return dRate;
    }

    /// <summary>
    /// Returns the first matching type's flag, or false when no TypeID matches.
    /// </summary>
    private bool GetPreferredOverPersonnel(int iTrainingTypeID)
    {
      bool bPreferredOverPersonnel = false;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.TypeID == iTrainingTypeID)
        {
          bPreferredOverPersonnel = tt.PreferredOverPersonnel;
          break;
        }
      }
      return bPreferredOverPersonnel;
    }

    /// <summary>
    /// Returns -1 when no TypeID matches, which keeps an unknown type apart from any stored rate
    /// type.
    /// </summary>
    private int GetTrainingRateType(int iTrainingTypeID)
    {
      int iTrainingRateType = -1;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.TypeID == iTrainingTypeID)
        {
          iTrainingRateType = tt.TrainingRateType;
          break;
        }
      }
      return iTrainingRateType;
    }

    /// <summary>
    /// Rounds up to the next half hour. A fraction in (0, 0.51) becomes 0.5 and anything above
    /// becomes the next whole hour: 2.3 gives 2.5, 2.7 gives 3, and 2.0 stays 2. A fraction between
    /// 0.5 and 0.51 hits the first test, so it gives 0.5.
    /// </summary>
    private double RoundUpHoursHalf(double dHours)
    {
      int iTemp = 0;
      double dRemainder = 0;

      iTemp = (int)Math.Floor(dHours);
      dRemainder = dHours - iTemp;

      if (dRemainder > 0 && dRemainder < 0.51)
      {
        dRemainder = 0.5;
      }
      else if (dRemainder > 0.5)
      {
        iTemp++;
        dRemainder = 0;
      }

      return (double)(iTemp + dRemainder);
    }

    /// <summary>
    /// Rounds up to the next quarter hour: 1.1 gives 1.25, 1.4 gives 1.5, 1.6 gives 1.75, 1.8 gives
    /// 2, and whole numbers stay unchanged. The upper bounds sit 0.01 above each quarter, matching
    /// the half-hour version's 0.51.
    /// </summary>
    private double RoundUpHoursQuarter(double dHours)
    {
      int iTemp = 0;
      double dRemainder = 0;

      iTemp = (int)Math.Floor(dHours);
      dRemainder = dHours - iTemp;

      if (dRemainder > 0 && dRemainder < 0.26)
      {
        dRemainder = 0.25;
      }
      else if (dRemainder > 0.26 && dRemainder < 0.51)
      {
        dRemainder = 0.5;
      }
      else if (dRemainder > 0.5 && dRemainder < 0.76)
      {
        dRemainder = 0.75;
      }
      else if (dRemainder > 0.75)
      {
        iTemp++;
        dRemainder = 0;
      }

      return (double)(iTemp + dRemainder);
    }

    /// <summary>
    /// Any fraction rounds up to the next whole hour, so 3.01 gives 4 and 3.0 stays 3.
    /// </summary>
    private double RoundUpHoursFull(double dHours)
    {
      int iTemp = 0;
      iTemp = (int)Math.Floor(dHours);
      if ((dHours - iTemp) > 0)
      {
        iTemp++;
      }
      return (double)iTemp;
    }


    /// <summary>
    /// Returns the hours credited for an event of a training type matched by TypeID. Only rate type
    /// 2 rounds, using the same thresholds as the RoundUpHours helpers, written inline. Other rate
    /// types return the hours as given, and an unknown type returns 0.
    /// </summary>
    private double GetHoursForTrainingEvent(int iTrainingTypeID, double dTrainingEventHours)
    {
      double dHours = 0;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.TypeID == iTrainingTypeID)
        {
          int iTemp = 0;
          double dRemainder = 0;

          // The hours are split into whole and fractional parts: 4.3 becomes 4 and about 0.3.
          // Floating-point subtraction can leave the fraction slightly off, such as 0.2999, which
          // still falls inside the open ranges below.
          iTemp = (int)Math.Floor(dTrainingEventHours);
          dRemainder = dTrainingEventHours - iTemp;

          if (tt.TrainingRateType == 2)
          {
            // Whole-hour rounding takes precedence over half, and half over quarter. For rate type
            // 2 with none of the three flags set, the hours pass through unchanged.
            if (tt.TrainingRoundHour)
            {
              if (dRemainder > 0)
              {
                iTemp++;
              }
              dHours = (double)iTemp;
            }
            else if (tt.TrainingRoundHalf)
            {
              if (dRemainder > 0 && dRemainder < 0.51)
              {
                dRemainder = 0.5;
              }
              else if (dRemainder > 0.5)
              {
                iTemp++;
                dRemainder = 0;
              }
              dHours = (double)(iTemp + dRemainder);
            }
            else if (tt.TrainingRoundQuarter)
            {
              if (dRemainder > 0 && dRemainder < 0.26)
              {
                dRemainder = 0.25;
              }
              else if (dRemainder > 0.26 && dRemainder < 0.51)
              {
                dRemainder = 0.5;
              }
              else if (dRemainder > 0.5 && dRemainder < 0.76)
              {
                dRemainder = 0.75;
              }
              else if (dRemainder > 0.75)
              {
                iTemp++;
                dRemainder = 0;
              }
              dHours = (double)(iTemp + dRemainder);
            }
            else
            {
              dHours = dTrainingEventHours;
            }
          }
          else
          {
            dHours = dTrainingEventHours;
          }
          break;
        }
      }
      return dHours;
    }

    /// <summary>
    /// Adds one training plus its hours and pay to the firefighter's running total, and creates the
    /// entry the first time the ID appears. Changing members through the foreach variable compiles
    /// only because FFPayTotal is a reference type, so the list entry itself is updated.
    /// </summary>
    private void AddToTotal(int iFFID, double dHours, double dPay, ref List<FFPayTotal> listFFPayTotals)
    {
      bool reportFound = false;
      foreach (FFPayTotal ffpt in listFFPayTotals)
      {
        if (ffpt.FFID == iFFID)
        {
          ffpt.Trainings++;
          ffpt.Hours += dHours;
          ffpt.Total += dPay;
          reportFound = true;
          break;
        }
      }
      if (!reportFound)
      {
        FFPayTotal ffpt = new FFPayTotal(iFFID);
        ffpt.Trainings++;
        ffpt.Hours += dHours;
        ffpt.Total += dPay;
        listFFPayTotals.Add(ffpt);
      }
    }

    /// <summary>
    /// Returns the DeptID of the first firefighter in listAllFFs with this ID, or an empty string
    /// when none matches.
    /// </summary>
    private string GetDeptID(int iFFID)
    {
      string sDeptID = string.Empty;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          sDeptID = f.DeptID;
          break;
        }
      }
      return sDeptID;
    }

    /// <summary>
    /// Performs the identical listAllFFs scan as GetDeptID, with the same empty-string default.
    /// </summary>
    private string GetFFDeptID(int iFFID)
    {
      string sDeptID = string.Empty;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          sDeptID = f.DeptID;
          break;
        }
      }
      return sDeptID;
    }

    private string GetFFName(int iFFID)
    {
      string sName = string.Empty;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          sName = f.FFName;
          break;
        }
      }
      return sName;
    }

    /// <summary>
    /// Returns 0 when the firefighter is not found, whereas GetFFTrainingRateRound below uses -1.
    /// </summary>
    private int GetFFTrainingRateType(int iFFID)
    {
      int iTrainingType = 0;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          iTrainingType = f.TrainingRateType;
          break;
        }
      }
      return iTrainingType;
    }

    private int GetFFTrainingRateRound(int iFFID)
    {
      int iTrainingRound = -1;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          iTrainingRound = f.TrainingRateRound;
          break;
        }
      }
      return iTrainingRound;
    }

    /// <summary>
    /// Returns 0 when the firefighter is not in listAllFFs.
    /// </summary>
    private double GetFFTrainingHourlyRate(int iFFID)
    {
      double dTrainingHourlyRate = 0;
      foreach (Firefighter f in listAllFFs)
      {
        if (f.FFID == iFFID)
        {
          dTrainingHourlyRate = f.TrainingHourlyRate;
          break;
        }
      }
      return dTrainingHourlyRate;
    }

    /// <summary>
    /// Returns true as soon as any one OSHA category has positive hours. All zero or negative
    /// values give false.
    /// </summary>
    private bool AreOSHAHours(OSHAHours ohHours)
    {
      bool bAreOSHA = false;
      if ((ohHours.dOHAccountability > 0) ||
        (ohHours.dOHBloodAirebornePathogens > 0) ||
        (ohHours.dOHEMSTopics > 0) ||
        (ohHours.dOHFASTOperations > 0) ||
        (ohHours.dOHFireSceneSafety > 0) ||
        (ohHours.dOHFentaRenSafety > 0) ||
        (ohHours.dOHGeneralHazardRecognition > 0) ||
        (ohHours.dOHHazmatAwareness > 0) ||
        (ohHours.dOHProtectiveClothing > 0) ||
        (ohHours.dOHRecentDevelopmentsInSafety > 0) ||
        (ohHours.dOHResponseSafety > 0) ||
        (ohHours.dOHRightToKnow > 0) ||
        (ohHours.dOHSCBA > 0) ||
        (ohHours.dOHSelfRescueRope > 0) ||
        (ohHours.dOHSexualHarassment > 0) ||
        (ohHours.dOHToolEquipSafety > 0) ||
        (ohHours.dOHWorkplaceViolence > 0))
      {
        bAreOSHA = true;
      }
      return bAreOSHA;
    }

    /// <summary>
    /// This lookup and GetTrainingTypePoints match on tt.ID, while the rate and hours lookups match
    /// on tt.TypeID. It returns -1 for an unknown type, and GetTrainingTypeTotal uses that value to
    /// skip events.
    /// </summary>
    private int GetLOSAPTypeForEvent(int iEventTypeID)
    {
      int iType = -1;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.ID == iEventTypeID)
        {
          iType = tt.LOSAPType;
          break;
        }
      }
      return iType;
    }


    /// <summary>
    /// This function only deals with call types.  Sums the call type points of the firefighter's calls of the given
    /// LOSAP type; if the sum is greater than the max points, then we default to the max points.
    /// </summary>
    private int GetCallTypeTotal(int iFFID, int iLOSAPType, int iMaxPoints, List<CallRecord> listCalls)
    {
      // Each attendee entry for the firefighter adds the call type's points, so a firefighter
      // listed twice on a call counts twice. Example: three calls of a 2-point type with a max of
      // 5 sum to 6, and 5 is returned.
      int iCallTypes = 0;
      foreach (CallRecord cr in listCalls)
      {
        if (cr.m_iLOSAPType == iLOSAPType)
        {
          foreach (CallAttendee ca in cr.m_listAttendees)
          {
            if (ca.FFID == iFFID)
            {
              iCallTypes += GetCallTypePoints(cr.m_iCallTypeID);
            }
          }
        }
      }

      if (iCallTypes > iMaxPoints)
      {
        iCallTypes = iMaxPoints;
      }

      return iCallTypes;
    }

    private string GetInstructorName(int iInstructorID)
    {
      string sInstructor = string.Empty;
      foreach (Instructor i in listInstructors)
      {
        if (i.ID == iInstructorID)
        {
          sInstructor = i.Name;
          break;
        }
      }
      return sInstructor;
    }

    private int GetInstructorID(string sInstructor)
    {
      int iInstructorID = -1;

      if (sInstructor.Length > 0)
      {
        foreach (Instructor i in listInstructors)
        {
          if (i.Name == sInstructor)
          {
            iInstructorID = i.ID;
            break;
          }
        }
      }
      return iInstructorID;
    }

    /// <summary>
    /// An unknown call type is worth 1 point rather than 0.
    /// </summary>
    private int GetCallTypePoints(int iCallTypeID)
    {
      int iPoints = 1;
      foreach (CallType ct in listCallTypes)
      {
        if (ct.m_iCallTypeID == iCallTypeID)
        {
          iPoints = ct.m_iPoints;
          break;
        }
      }
      return iPoints;
    }


    /// <summary>
    /// This function only deals with training types.  Sums the training type points of the firefighter's events of the
    /// given LOSAP type; if the sum is greater than the max points, then we default to the max points.
    /// </summary>
    private int GetTrainingTypeTotal(int iFFID, int iLOSAPType, int iMaxPoints, List<TrainingEvent> listTrainingEvents)
    {
      // Events whose type has no LOSAP type (-1) are skipped. Points come from
      // GetTrainingTypePoints, which also defaults to 1.
      int iCallTypes = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        int iTempLOSAPType = GetLOSAPTypeForEvent(te.iEventTypeID);
        if ((iTempLOSAPType != -1) && (iTempLOSAPType == iLOSAPType))
        {
          foreach (int ie in te.listFFIDs)
          {
            if (ie == iFFID)
            {
              iCallTypes += GetTrainingTypePoints(te.iEventTypeID);
            }
          }
        }
      }

      if (iCallTypes > iMaxPoints)
      {
        iCallTypes = iMaxPoints;
      }

      return iCallTypes;
    }

    /// <summary>
    /// Matches on tt.ID and returns 1 when no type matches, the same default as call types.
    /// </summary>
    private int GetTrainingTypePoints(int iTrainingTypeID)
    {
      int iPoints = 1;
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.ID == iTrainingTypeID)
        {
          iPoints = tt.Points;
          break;
        }
      }

      return iPoints;
    }

    /// <summary>
    /// Counts the firefighter's attendance on calls of one call type, each worth the fixed
    /// iCallValue instead of the type's stored points. A max of -1 means no cap: four calls at
    /// value 2 give 8.
    /// </summary>
    private int GetCallTypeTotal(int iFFID, int iCallTypeID, int iLOSAPType, int iCallValue, int iMaxPoints, List<CallRecord> listCalls)
    {
      int iCallTypes = 0;
      foreach (CallRecord cr in listCalls)
      {
        foreach (CallAttendee ca in cr.m_listAttendees)
        {
          if ((ca.FFID == iFFID) && (cr.m_iCallTypeID == iCallTypeID))
          {
            iCallTypes += iCallValue;
          }
        }
      }

      if ((iMaxPoints != -1) && (iCallTypes > iMaxPoints))
      {
        iCallTypes = iMaxPoints;
      }

      return iCallTypes;
    }

    /// <summary>
    /// Applies the same rule to training events, matching the event type ID against iTrainingTypeID
    /// with -1 meaning uncapped.
    /// </summary>
    private int GetTrainingTypeTotal(int iFFID, int iTrainingTypeID, int iLOSAPType, int iCallValue, int iMaxPoints, List<TrainingEvent> listTrainingEvents)
    {
      int iCallTypes = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        foreach (int ie in te.listFFIDs)
        {
          if ((ie == iFFID) && (te.iEventTypeID == iTrainingTypeID))
          {
            iCallTypes += iCallValue;
          }
        }
      }

      if ((iMaxPoints != -1) && (iCallTypes > iMaxPoints))
      {
        iCallTypes = iMaxPoints;
      }

      return iCallTypes;
    }

    /// <summary>
    /// Counts the firefighter's attendee entries on LOSAP type 1 calls, the same call type that
    /// GetTotalAlarms counts for a whole station assignment.
    /// </summary>
    private int GetAlarms(int iFFID, List<CallRecord> listCalls)
    {
      int iAlarms = 0;
      foreach (CallRecord cr in listCalls)
      {
        if (cr.m_iLOSAPType == 1)
        {
          foreach (CallAttendee ca in cr.m_listAttendees)
          {
            if (ca.FFID == iFFID)
            {
              iAlarms++;
            }
          }
        }
      }
      return iAlarms;
    }

    /// <summary>
    /// An empty name returns -1 without scanning. Otherwise the first group whose name is exactly
    /// equal wins, and the comparison is case-sensitive.
    /// </summary>
    private int GetCertificationGroupID(string sGroup)
    {
      int iGroupID = -1;

      if (sGroup.Length > 0)
      {
        foreach (CertificationGroup cg in listCertificationGroups)
        {
          if (cg.GroupName == sGroup)
          {
            iGroupID = cg.CertificationGroupID;
            break;
          }
        }
      }

      return iGroupID;
    }

    /// <summary>
    /// Points are all-or-nothing: the firefighter earns the configured LOSAPPoints when attended
    /// alarms reach the required share of total alarms, and 0 otherwise. With the default
    /// percentages, 750 total alarms require 57, so 57 attended earns the points and 56 earns
    /// nothing.
    /// </summary>
    private int GetAlarmPoints(int iAlarms, int iTotalAlarms)
    {
      int iAlarmPoints = 0;

      if (iAlarms >= GetCallsRequiredForPoints(iTotalAlarms, GetPercentageRequiredForPoints(iTotalAlarms)))
      {
        iAlarmPoints = myAppSettings.LOSAPPoints;
      }

      return iAlarmPoints;
    }

    /// <summary>
    /// Returns TypeID, not ID, for an exact name match; an empty string or no match gives -1.
    /// </summary>
    private int GetTrainingTypeID(string sTrainingType)
    {
      int iTrainingTypeID = -1;
      if (sTrainingType.Length > 0)
      {
        foreach (TrainingType tt in listTrainingTypes)
        {
          if (tt.Type == sTrainingType)
          {
            iTrainingTypeID = tt.TypeID;
            break;
          }
        }
      }
      return iTrainingTypeID;
    }

    /// <summary>
    /// Uses the same pattern for ranks: an empty name or no exact match gives -1.
    /// </summary>
    private int GetRankID(string sRank)
    {
      int iRankID = -1;
      if (sRank.Length > 0)
      {
        foreach (FFRank ffr in listRanks)
        {
          if (ffr.RankName == sRank)
          {
            iRankID = ffr.RankID;
            break;
          }
        }
      }
      return iRankID;
    }

    /// <summary>
    /// There is no empty-string check, so every name is compared, including empty. The result is -1
    /// when none matches.
    /// </summary>
    private int GetStationAssignmentID(string sStationAssignment)
    {
      int iStationAssignmentID = -1;

      foreach (StationAssignment sa in listStationAssignments)
      {
        if (sa.sAssignment == sStationAssignment)
        {
          iStationAssignmentID = sa.iID;
          break;
        }
      }

      return iStationAssignmentID;
    }

    /// <summary>
    /// Appends LOSAP type 6 training types to the caller's list without clearing it, so calling
    /// twice duplicates entries.
    /// </summary>
    private void GetMiscTrainingTypes(ref List<TrainingType> listMiscTrainingTypes)
    {
      foreach (TrainingType tt in listTrainingTypes)
      {
        if (tt.LOSAPType == 6)
        {
          listMiscTrainingTypes.Add(tt);
        }
      }
    }

    /// <summary>
    /// Misc call types are LOSAP type 7. Call types and training types number their categories
    /// differently, and call type 6 counts as departmental.
    /// </summary>
    private void GetMiscCallTypes(ref List<CallType> listMiscCallTypes)
    {
      foreach (CallType ct in listCallTypes)
      {
        if (ct.m_iLOSAPType == 7)
        {
          listMiscCallTypes.Add(ct);
        }
      }
    }

    private void GetDepartmentalCallTypes(ref List<CallType> listDepartmentalCallTypes)
    {
      foreach (CallType ct in listCallTypes)
      {
        // Departmental call types are LOSAP types 2 through 6. Type 1 is the alarm type counted by
        // GetAlarms, and 7 is misc.
        if ((ct.m_iLOSAPType == 2) || (ct.m_iLOSAPType == 3) || (ct.m_iLOSAPType == 4) || (ct.m_iLOSAPType == 5) || (ct.m_iLOSAPType == 6))
        {
          listDepartmentalCallTypes.Add(ct);
        }
      }
    }

    private void GetDepartmentalTrainingTypes(ref List<TrainingType> listDepartmentalTrainingTypes)
    {
      foreach (TrainingType tt in listTrainingTypes)
      {
        // Departmental training types are LOSAP types 1 through 5, leaving type 6 for misc
        // training.
        if ((tt.LOSAPType == 1) || (tt.LOSAPType == 2) || (tt.LOSAPType == 3) || (tt.LOSAPType == 4) || (tt.LOSAPType == 5))
        {
          listDepartmentalTrainingTypes.Add(tt);
        }
      }
    }

    /// <summary>
    /// Rounds up, so any fraction means one more call is required: 750 × 0.075 = 56.25 gives 57.
    /// </summary>
    private int GetCallsRequiredForPoints(int iTotalAlarms, float fPercentageRequiredForPoints)
    {
      return (int)Math.Ceiling(iTotalAlarms * fPercentageRequiredForPoints);
    }

    /// <summary>
    /// When LOSAPPercent is 0, a tier applies: up to 500 alarms needs 10%, 501–1000 needs 7.5%,
    /// 1001–1500 needs 5%, and above that 2.5%. Otherwise the setting is read as a whole percent,
    /// so 15 becomes 0.15.
    /// </summary>
    private float GetPercentageRequiredForPoints(int iTotalAlarms)
    {
      float fPercentageRequiredForPoints = 0;
      if (myAppSettings.LOSAPPercent == 0)
      {
        if (iTotalAlarms < 501)
        {
          fPercentageRequiredForPoints = .1F;
        }
        else if (iTotalAlarms < 1001)
        {
          fPercentageRequiredForPoints = .075F;
        }
        else if (iTotalAlarms < 1501)
        {
          fPercentageRequiredForPoints = .05F;
        }
        else
        {
          fPercentageRequiredForPoints = .025F;
        }
      }
      else
      {
        fPercentageRequiredForPoints = (float)((float)myAppSettings.LOSAPPercent / 100F);
      }
      return fPercentageRequiredForPoints;
    }

    /// <summary>
    /// Counts LOSAP type 1 calls that had at least one attendee on an apparatus from the given
    /// station assignment. Each call counts once, however many such attendees it had.
    /// </summary>
    private int GetTotalAlarms(List<CallRecord> listCalls, int iStationAssignmentID)
    {
      int iTotalAlarms = 0;
      foreach (CallRecord cr in listCalls)
      {
        if ((cr.m_iLOSAPType == 1) && CallHasApparatusFromCompany(iStationAssignmentID, cr))
        {
          iTotalAlarms++;
        }
      }
      return iTotalAlarms;
    }

    /// <summary>
    /// The station assignment comes from the attendee's apparatus, not from the firefighter's own
    /// assignment. The scan stops at the first match.
    /// </summary>
    private bool CallHasApparatusFromCompany(int iStationAssignment, CallRecord cr)
    {
      bool bCallHasApparusFromCompany = false;
      foreach (CallAttendee ca in cr.m_listAttendees)
      {
        if (GetStationAssignmentForApparatus(ca.ApparatusID) == iStationAssignment)
        {
          bCallHasApparusFromCompany = true;
          break;
        }
      }
      return bCallHasApparusFromCompany;
    }

    /// <summary>
    /// Returns -1 when the apparatus ID is not in listApparatus.
    /// </summary>
    private int GetStationAssignmentForApparatus(int iApparatusID)
    {
      int iStationAssignmentID = -1;
      foreach (Apparatus a in listApparatus)
      {
        if (a.ID == iApparatusID)
        {
          iStationAssignmentID = a.StationAssignment;
          break;
        }
      }
      return iStationAssignmentID;
    }

    /// <summary>
    /// Performs the reverse of GetStationAssignmentID and returns an empty string for an unknown
    /// ID.
    /// </summary>
    private string GetStationAssignment(int iStationAssignmentID)
    {
      string sStationAssignment = string.Empty;
      foreach (StationAssignment sa in listStationAssignments)
      {
        if (sa.iID == iStationAssignmentID)
        {
          sStationAssignment = sa.sAssignment;
          break;
        }
      }
      return sStationAssignment;
    }

    /// <summary>
    /// This lookup reads listFFs, while the other firefighter lookups read listAllFFs. A
    /// firefighter present only in listAllFFs therefore gives -1.
    /// </summary>
    private int GetStationAssignmentIDForFF(int iFFID)
    {
      int iStationAssignmentID = -1;
      foreach (Firefighter f in listFFs)
      {
        if (f.FFID == iFFID)
        {
          iStationAssignmentID = f.StationAssignment;
          break;
        }
      }
      return iStationAssignmentID;
    }

    /// <summary>
    /// Returns every call type ID, whatever its LOSAP type.
    /// </summary>
    private List<int> GetCallTypesLOSAP()
    {
      List<int> listCallTypesLOSAP = new List<int>();
      foreach (CallType ct in listCallTypes)
      {
        listCallTypesLOSAP.Add(ct.m_iCallTypeID);
      }
      return listCallTypesLOSAP;
    }

    /// <summary>
    /// Returns " (x.x)" with a leading space, ready to append after a count: 3 of 12 gives "
    /// (25.0)". A zero denominator gives " (0.0)", and a zero or negative numerator with a nonzero
    /// denominator gives an empty string.
    /// </summary>
    private string GetPercentage(double dSmall, double dLarge)
    {
      StringBuilder sb = new StringBuilder();
      if (dLarge == 0)
      {
        sb.Append(" (0.0)");
      }
      else if (dSmall > 0)
      {
        sb.Append(" (");
        float fTemp = ((float)dSmall / (float)dLarge) * 100;
        sb.AppendFormat("{0}", fTemp.ToString("0.0"));
        sb.Append(")");
      }

      return sb.ToString();
    }

    /// <summary>
    /// The abbreviations are not all three letters (June, July, Sept). A month outside 1–12 gives
    /// an empty string.
    /// </summary>
    private string GetMonthAbbrev(int iMonth)
    {
      string sMonth = string.Empty;
      switch (iMonth)
      {
        case 1:
          sMonth = "Jan";
          break;
        case 2:
          sMonth = "Feb";
          break;
        case 3:
          sMonth = "Mar";
          break;
        case 4:
          sMonth = "Apr";
          break;
        case 5:
          sMonth = "May";
          break;
        case 6:
          sMonth = "June";
          break;
        case 7:
          sMonth = "July";
          break;
        case 8:
          sMonth = "Aug";
          break;
        case 9:
          sMonth = "Sept";
          break;
        case 10:
          sMonth = "Oct";
          break;
        case 11:
          sMonth = "Nov";
          break;
        case 12:
          sMonth = "Dec";
          break;
      }
      return sMonth;
    }

    /// <summary>
    /// Counts every event in the list, so the result equals the list's Count.
    /// </summary>
    private int GetTotalEvents(List<TrainingEvent> listTrainingEvents)
    {
      int iTotal = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        iTotal++;
      }
      return iTotal;
    }

    private double GetTotalHours(List<TrainingEvent> listTrainingEvents)
    {
      double dTotalHours = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        dTotalHours += Convert.ToDouble(te.sHours);
      }
      return dTotalHours;
    }

    /// <summary>
    /// Counts events in one calendar month of one year. Both must match, so the same month in
    /// another year is excluded.
    /// </summary>
    private int GetMonthNumEventTotals(int iYear, int iMonth, List<TrainingEvent> listTrainingEvents)
    {
      int iTotalMonthEvents = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        if ((te.dtEventDate.Year == iYear) && (te.dtEventDate.Month == iMonth))
        {
          iTotalMonthEvents++;
        }
      }
      return iTotalMonthEvents;
    }

    /// <summary>
    /// Uses the same year-and-month filter, summing the parsed hours of matching events.
    /// </summary>
    private double GetMonthHoursTotal(int iYear, int iMonth, List<TrainingEvent> listTrainingEvents)
    {
      double dMonthHours = 0;
      foreach (TrainingEvent te in listTrainingEvents)
      {
        if ((te.dtEventDate.Year == iYear) && (te.dtEventDate.Month == iMonth))
        {
          dMonthHours += Convert.ToDouble(te.sHours);
        }
      }
      return dMonthHours;
    }

    /// <summary>
    /// Starts a new page when the remaining position, iTop - iAdjustTop, falls below iBottom + 60.
    /// It writes the trailer, opens the page and writes the LOSAP header. It returns true so the
    /// caller can repeat its column headings.
    /// </summary>
    private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sDeptName, string sDateFrom, string sDateTo, string sStationAssignment, int iTotalAlarms)
    {
      bool bPageAdded = false;
      if ((iTop - (iAdjustTop)) < (iBottom + 60))
      {
        WritePageTrailer(cbDetail);
        document.NewPage();
        WritePageHeaderLOSAP(document, cbDetail, sDeptName, sDateFrom, sDateTo, sStationAssignment, iTotalAlarms);
        bPageAdded = true;
      }
      return bPageAdded;
    }

    /// <summary>
    /// Applies the same space test for the training reports, but writes the standard page header,
    /// including the title bar text from the app settings.
    /// </summary>
    private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sDates, string sSubject, string sCourseName, int iFFID, int iStationAssignmentID, string sTrainingType, string sInstructor)
    {
      bool bPageAdded = false;
      if ((iTop - (iAdjustTop)) < (iBottom + 60))
      {
        WritePageTrailer(cbDetail);
        document.NewPage();
        WritePageHeader(document, cbDetail, sReportTitle, sDates, sSubject, sCourseName, iFFID, iStationAssignmentID, sTrainingType, sInstructor, myAppSettings.TitleBarText);
        bPageAdded = true;
      }
      return bPageAdded;
    }
  }
}
