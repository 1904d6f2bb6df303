/*
 * Draws parts of a PDF report with iTextSharp. It covers a month-long call graph (a frame, a
 * day-by-hour grid with business-hours and weekend shading, and per-call symbols), summary and
 * legend text, headings, check-mark rows and small totals tables, plus lookup helpers for month
 * names, call types, firefighters and percentages. All drawing goes through the passed
 * PdfContentByte and the form's shared layout fields iLeft, iRight, iTop, iBottom and iLineHeight.
 * The vertical cursor is iAdjustTop: the current line sits at y = iTop - iAdjustTop, so adding to
 * iAdjustTop moves the cursor down the page. WriteHeading and the table writers advance that
 * cursor, and the CheckForPageBreak overloads read it to decide when to start a new page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

using FentaRen.Logging;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// Draws one call mark at (x, y): the call-type glyph in the symbol font, then a
        /// decoration. On a firefighter report (bForFF) the decoration is a "+" only when that
        /// firefighter made the call; on any other report it is the attendee count in 6-point type.
        /// Each piece is its own BeginText/EndText block because font and size change between them.
        /// </summary>
        private void WriteCallSymbols(PdfContentByte cbDetail, bool bForFF, bool bFFMadeCall, 
            int iCallType, int iNumAttendees, float x, float y)
        {
            // The value 12 is always replaced, because GetSymbolForCallType assigns the font size
            // through its out parameter on every path.
            int iFont = 12;
            string sSymbol = GetSymbolForCallType(iCallType, bForFF, bFFMadeCall, out iFont);

            // Types 3 and above get the larger 18-point glyphs, so they are shifted 4 points left
            // to keep them centred roughly where the smaller glyphs sit.
            int iXOffset = iCallType == 3 || iCallType > 3 ? 4 : 0;
            int iYOffset = 0;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, iFont);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sSymbol,
                x - iXOffset, y, 0);
            cbDetail.EndText();

            if (bForFF)
            {
                if (bFFMadeCall)
                {
                    cbDetail.BeginText();
                    cbDetail.SetFontAndSize(bf, 10);
                    // The "+" is raised and moved 2 points so it sits over the glyph instead of on
                    // its baseline start.
                    cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "+",
                        x + 2, y + 2, 0);
                    cbDetail.EndText();
                }
            }
            else
            {
                // Two-digit counts start 1 point right of x rather than 3, so a wider number stays
                // inside the glyph; for example 12 attendees is drawn at x + 1 and 7 at x + 3.
                iXOffset = iNumAttendees > 9 ? 1 : 3;
                // The large glyphs of types 3 and above are taller, so the count goes 4 points up
                // instead of 2 to stay inside them.
                iYOffset = iCallType == 3 || iCallType > 3 ? 4 : 2;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 6);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, iNumAttendees.ToString(),
                    x + iXOffset, y + iYOffset, 0);
                cbDetail.EndText();
            }
        }

        /// <summary>
        /// Maps a call type to a glyph character and a point size for the symbol font. A second,
        /// "made" glyph is chosen only when bForFF and bFFMadeCall are both true. Sizes are 14 for
        /// type 1, 12 for type 2, and 18 for type 3 and for any other value, including 0 and
        /// negatives, which fall to default.
        /// </summary>
        private string GetSymbolForCallType(int iCallType, bool bForFF, bool bFFMadeCall, 
            out int iFont)
        {
            string sSymbol = "o";
            iFont = 12;

            // The legend in WriteGraphSummary uses the same characters as the non-made glyphs for
            // types 1, 2 and 3.
            switch (iCallType)
            {
                case 1:
                	if (bForFF && bFFMadeCall)
                    {
                        sSymbol = "n";
                    }
                    else
                    {
                        sSymbol = "o";
                    }
					
                    iFont = 14;
					
                    break;
				
                case 2:
                	if (bForFF && bFFMadeCall)
                    {
                        sSymbol = "l";
                    }
                    else
                    {
                        sSymbol = "m";
                    }
					
                    iFont = 12;
					
                    break;
				
                case 3:
                	if (bForFF && bFFMadeCall)
                    {
                        sSymbol = "H";
                    }
                    else
                    {
                        sSymbol = "P";
                    }
					
                    iFont = 18;
					
                    break;
				
                // Every type above 3, and any unexpected value, shares this glyph pair.
                default:
                    if (bForFF && bFFMadeCall)
                    {
                        sSymbol = "F";
                    }
                    else
                    {
                        sSymbol = "G";
                    }
					
                    iFont = 18;
					
                    break;
            }

            return sSymbol;
        }

        /// <summary>
        /// Builds a four-digit 24-hour label for an hour. Hours 0 to 9 are padded right to three
        /// characters and then left to four, so 5 becomes "500" and then "0500", and 0 becomes
        /// "0000". Hours of two digits only gain two trailing zeros, so 14 becomes "1400". A value
        /// above 99 would give a label longer than four characters.
        /// </summary>
        private string GetMilitaryTime(int iHour)
        {
			string sTime = string.Empty;
				
            if (iHour >= 0 && iHour <= 9)
            {
                sTime = iHour.ToString().PadRight(3, '0').PadLeft(4, '0');
            }
            else
            {
                sTime = iHour.ToString().PadRight(4, '0');
            }

            return sTime;
        }

        /// <summary>
        /// Reads the minutes from an HHMM integer: the value is zero-padded to four digits and
        /// characters 2 and 3 are parsed, so 930 becomes "0930" and gives 30.
        /// </summary>
        private int GetMinute(int iTime)
        {
            /* Time: 1000 = 10:00, 1030 = 10:30 */
            return Convert.ToInt32(iTime.ToString().PadLeft(4, '0').Substring(2, 2));
        }

        /// <summary>
        /// Reads the hour from an HHMM integer: after zero-padding, the first two characters are
        /// parsed, so 930 becomes "0930" and gives 9, and 45 becomes "0045" and gives 0.
        /// </summary>
        private int GetHour(int iTime)
        {
            /* Time: 1000 = 10:00, 1030 = 10:30 */
            return Convert.ToInt32(iTime.ToString().PadLeft(4, '0').Substring(0, 2));
        }

        /// <summary>
        /// Draws the month grid for the given month and year and returns its scale. fHourFactor is
        /// the height of one hour and fDayFactor is the width of one day, both in points. The grid
        /// spans from iLeft + iWidthOfHours to iRight across and from iBottom + 40 up to the
        /// current cursor line. The left iWidthOfHours points are left free for the hour labels.
        /// </summary>
        private void WriteGraphOutline(PdfContentByte cbDetail, int iWidthOfHours,
            int iCurrentMonth, int iCurrentYear, out float fDayFactor, out float fHourFactor)
        {
            // Draws the top, left, right and bottom borders as four separate stroked segments.
            cbDetail.MoveTo(iLeft + iWidthOfHours, (iTop - iAdjustTop));
            cbDetail.LineTo(iRight, (iTop - iAdjustTop));
            cbDetail.Stroke();

            cbDetail.MoveTo(iLeft + iWidthOfHours, (iTop - iAdjustTop));
            cbDetail.LineTo(iLeft + iWidthOfHours, iBottom + 40);
            cbDetail.Stroke();

            cbDetail.MoveTo(iRight, (iTop - iAdjustTop));
            cbDetail.LineTo(iRight, iBottom + 40);
            cbDetail.Stroke();

            cbDetail.MoveTo(iLeft + iWidthOfHours, iBottom + 40);
            cbDetail.LineTo(iRight, iBottom + 40);
            cbDetail.Stroke();

            float fVertLength = (iTop - iAdjustTop) - (iBottom + 40);
            // With a 480-point grid height, each hour is 20 points tall and hour h sits h * 20
            // points above the bottom border.
            fHourFactor = fVertLength / (float)24;

            // The width is measured from 2 points left of the left border, so the days together
            // run slightly past iRight. For example, with 31 days the last day would end 3 points
            // past iRight, and the clamp in the day loop pulls it back to iRight - 1.
            float fHorizLength = iRight - (iLeft + iWidthOfHours - 2);
            // DaysInMonth throws on a month outside 1 to 12, so the month and year must be valid.
            int iDaysInMonth = DateTime.DaysInMonth(iCurrentYear, iCurrentMonth);

            fDayFactor = fHorizLength / (float)iDaysInMonth;

            // ask for some colors
            cbDetail.SetColorStroke(new CMYKColor(1f, 0f, 0f, 0f));
            // The fill colour set here is the one used for the business-hours band below. The
            // stroke colour set on the line before it is not used by a Fill call.
            cbDetail.SetColorFill(new CMYKColor(0f, 0f, .1f, .04f));

            // Write business hours shading
            cbDetail.MoveTo(iLeft + iWidthOfHours + 1, ((fHourFactor * 8) + (iBottom + 40)));
            // Fills the band from hour 8 to hour 17 (08:00 to 17:00), inset 1 point from the side
            // borders; with a 20-point hour this runs from 160 to 340 points above the bottom
            // border. It is drawn before the day and hour lines so they appear on top of it.
            cbDetail.LineTo(iRight - 1, ((fHourFactor * 8) + (iBottom + 40)));
            cbDetail.LineTo(iRight - 1, ((fHourFactor * 17) + (iBottom + 40)));
            cbDetail.LineTo(iLeft + iWidthOfHours + 1, ((fHourFactor * 17) + (iBottom + 40)));
            cbDetail.Fill();

            cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, 1f));
            cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, 1f));

            // i holds the number of days, and j runs from 0 to days - 1, so day j + 1 fills the
            // column that starts j day-widths right of the left border.
            for (int i = iDaysInMonth, j = 0; j < i; j++)
            {
                float fStart = (((fDayFactor * j)) + (iLeft + iWidthOfHours)) + 1;
                float fEnd = fStart + fDayFactor;

                // Keeps the last column's fill inside the right border; the column width is
                // computed from a width slightly wider than the grid.
                if (fEnd > iRight - 1) { fEnd = iRight - 1; };

                // The faint colour is used for the day separator line, and solid black is restored
                // right after it so the weekend and label code start from black.
                cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, .04f));
                cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, .04f));

                /* Day Bars */
                cbDetail.MoveTo(fStart, iBottom + 41);
                cbDetail.LineTo(fStart, (iTop - iAdjustTop) - 1);
                cbDetail.Stroke();

                cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, 1f));
                cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, 1f));

                // Builds the calendar date of this column so weekends can be found from DayOfWeek.
                DateTime dtShadeDate = new DateTime(iCurrentYear, iCurrentMonth, (j + 1));

                /* add weekend shading */
                switch (dtShadeDate.DayOfWeek)
                {
                    case DayOfWeek.Saturday:
                    case DayOfWeek.Sunday:

                        // Saturday and Sunday columns get a filled rectangle between the bottom
                        // and top borders, 1 point inside each. Black is set again afterward so
                        // later text is not tinted.
                        cbDetail.SetColorStroke(new CMYKColor(1f, 0f, 0f, 0f));
                        cbDetail.SetColorFill(new CMYKColor(.08f, .07f, 0f, .02f));

                        cbDetail.MoveTo(fStart, iBottom + 41);
                        cbDetail.LineTo(fEnd, iBottom + 41);
                        cbDetail.LineTo(fEnd, (iTop - iAdjustTop) - 1);
                        cbDetail.LineTo(fStart, (iTop - iAdjustTop) - 1);
                        cbDetail.Fill();

                        cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, 1f));
                        cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, 1f));

                        break;

                    default:
                        break;
                }

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 10);

                // The day number is right-aligned 16 points into its column and sits 16 points
                // under the grid's bottom border.
                cbDetail.ShowTextAligned(Element.ALIGN_RIGHT, (j + 1).ToString(), fStart + 16,
                    iBottom + 24, 0);

                cbDetail.EndText();
            }

            // Writes 24 hour labels (0000 to 2300) in the free left margin. Each label is placed 2
            // points above the line of its hour, so a label reads as the start of that hour's row.
            for (int i = 0; i < 24; i++)
            {
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bf, 10);

                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, GetMilitaryTime(i),
                    iLeft, ((fHourFactor * i) + (iBottom + 42)), 0);
                cbDetail.EndText();

                // no line at the bottom edge
                if (i == 0) { continue; };
                
                cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, .04f));
                cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, .04f));

                cbDetail.MoveTo(iLeft + iWidthOfHours + 1, ((fHourFactor * i) + (iBottom + 40)));
                cbDetail.LineTo(iRight - 1, ((fHourFactor * i) + (iBottom + 40)));
                cbDetail.Stroke();

                cbDetail.SetColorStroke(new CMYKColor(0f, 0f, 0f, 1f));
                cbDetail.SetColorFill(new CMYKColor(0f, 0f, 0f, 1f));
            }
        }

        /// <summary>
        /// Writes the totals block at the top of the page, starting at iTop rather than at the
        /// cursor. The first column, at iLeft + 350, shows all calls, calls inside weekday business
        /// hours, and the remainder. When the personnel box has text, a second column at iLeft +
        /// 520 shows the same three counts for that person. A one-line legend of three call-type
        /// glyphs follows below.
        /// </summary>
        private void WriteGraphSummary(PdfContentByte cbDetail, int iTotalCalls, int iCallsIn8to5, 
            int iCallsMadeByFFIn8To5, int iCallsMadeByFF)
        {
            float fHeight = iTop;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Total Calls: " + iTotalCalls.ToString(), (iLeft + 350), fHeight, 0);
            cbDetail.EndText();
            fHeight -= iLineHeight;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Total Calls (M-F 8am to 5pm): " + iCallsIn8to5.ToString(), (iLeft + 350), fHeight, 0);
            cbDetail.EndText();
            fHeight -= iLineHeight;

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 10);
            // The "other" count is not passed in; it is derived as total minus business-hours
            // calls, so 40 total with 25 inside gives 15.
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Total Calls (other): " + (iTotalCalls - iCallsIn8to5).ToString(), (iLeft + 350), fHeight, 0);
            cbDetail.EndText();
            fHeight -= iLineHeight;

            if (cbPersonnel.Text.Length > 0)
            {
                // The second column restarts at iTop so it lines up with the first. Both columns
                // have three lines, so the legend lands iLineHeight * 3 below iTop either way.
                fHeight = iTop;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Calls Made: " + iCallsMadeByFF.ToString(), (iLeft + 520), fHeight, 0);
                cbDetail.EndText();
                fHeight -= iLineHeight;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Calls Made (M-F 8am to 5pm): " + iCallsMadeByFFIn8To5.ToString(), (iLeft + 520), fHeight, 0);
                cbDetail.EndText();
                fHeight -= iLineHeight;

                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 10);
                cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Calls Made (other): " + (iCallsMadeByFF - iCallsMadeByFFIn8To5).ToString(), (iLeft + 520), fHeight, 0);
                cbDetail.EndText();
                fHeight -= iLineHeight;
            }

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            // Legend labels use the regular 8-point font and are followed by the glyph in the
            // symbol font; the x offsets are fixed, so changing a label's length can make it
            // overlap its glyph.
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Legend: ", (iLeft + 380), fHeight, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Fire = ", (iLeft + 415), fHeight, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "o", (iLeft + 440), fHeight, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "EMS = ", (iLeft + 450), fHeight, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "m", (iLeft + 478), fHeight, 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Special Duty = ", (iLeft + 490),
                fHeight, 0);
            cbDetail.EndText();

            // The third legend glyph is drawn at 10 points rather than 8, matching the larger
            // glyphs used for type 3 and above.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "P", (iLeft + 545), fHeight, 0);
            cbDetail.EndText();

            fHeight -= iLineHeight;
        }

        /// <summary>
        /// Writes a 14-point heading at the current cursor line and then moves the cursor down one
        /// line height, so the next item is drawn below it.
        /// </summary>
        private void WriteHeading(PdfContentByte cbDetail, string sLabel)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 14);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sLabel, iLeft + 5, (iTop - iAdjustTop),
                0);
            cbDetail.EndText();

            iAdjustTop += iLineHeight;
        }

        /// <summary>
        /// Returns the checked entries of the call-type list as " (A, B)". Each entry is written
        /// with a trailing ", ", and the final ", )" is then replaced by ")". When nothing is
        /// checked the result is " ()".
        /// </summary>
        private string GetIncludedCallTypes()
        {
            StringBuilder sbTypes = new StringBuilder();
            
            sbTypes.Append(" (");

            for (int i = 0; i < clbCallTypes.Items.Count; i++)
            {
                if (clbCallTypes.GetItemChecked(i))
                {
                    sbTypes.AppendFormat("{0}, ", clbCallTypes.Items[i].ToString());
                }
            }
            
            sbTypes.Append(")");

            return sbTypes.ToString().Replace(", )", ")");
        }

        /// <summary>
        /// Returns "Type (A, B, Training)", built from the call types that myDB fills into a local
        /// list passed by ref, with "Training" always added last. The local list hides the form
        /// field of the same name that GetCallTypePoints and GetCallTypeName search.
        /// </summary>
        private string GetCallTypes()
        {
            string sCallTypes = "Type (";

            try
            {
                List<CallType> listCallTypes = new List<CallType>();
                myDB.GetCallTypes(ref listCallTypes);

                foreach (CallType call in listCallTypes)
                {
                    sCallTypes += call.m_sType;
                    sCallTypes += ", ";
                }
                
                sCallTypes += "Training, ";
                // Cuts the string back to its last comma, which removes the trailing ", " after
                // "Training" before the closing parenthesis is added.
                sCallTypes = sCallTypes.Substring(0, sCallTypes.LastIndexOf(","));
                sCallTypes += ")";
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the string built so far is still
                // returned, so the caller can get an unclosed "Type (..." text.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
            
            return sCallTypes;
        }

        /// <summary>
        /// Writes three 8-point column captions rotated 45 degrees at the cursor line, at 5, 20 and
        /// 35 points right of iPosition.
        /// </summary>
        private void WriteCheckHeading(PdfContentByte cbDetail, float iPosition)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Attended", iPosition + 5, (iTop - iAdjustTop), 45);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Excused", iPosition + 20, (iTop - iAdjustTop), 45);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 8);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "Apparatus", iPosition + 35, (iTop - iAdjustTop), 45);
            cbDetail.EndText();
        }

        /// <summary>
        /// Writes one check row at the cursor line. A symbol-font glyph is drawn at iPosition + 5,
        /// with a second glyph over the same spot only when bData is true, then another glyph at +
        /// 15, a blank rule at + 25 and the label at + 60. The cursor is not moved; the caller must
        /// advance iAdjustTop.
        /// </summary>
        private void WriteCheckMark(PdfContentByte cbDetail, bool bData, string sLabel, float iPosition)
        {
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 12);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "o", iPosition + 5, (iTop - iAdjustTop), 0);
            cbDetail.EndText();

            StringBuilder sbOutput = new StringBuilder();
            // When bData is false this produces an empty string, so the overlay call draws nothing
            // and the first glyph is left alone.
            sbOutput.AppendFormat("{0}", bData ? "4" : "");

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 12);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sbOutput.ToString(), iPosition + 5, (iTop - iAdjustTop), 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfSymbol, 12);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, "o", iPosition + 15, (iTop - iAdjustTop), 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, " _____", iPosition + 25, (iTop - iAdjustTop), 0);
            cbDetail.EndText();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sLabel, iPosition + 60, (iTop - iAdjustTop), 0);
            cbDetail.EndText();
        }

        /// <summary>
        /// Maps 1 to 12 to short month labels. Lengths vary: June, July and Sept have four letters
        /// and the rest three. Any other value returns an empty string.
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
        /// Formats iSmall as a percentage of iLarge with one decimal in parentheses, for example 3
        /// and 8 give " (37.5)". A zero iLarge gives " (0.0)". A zero or negative iSmall with a
        /// non-zero iLarge gives an empty string rather than " (0.0)". The decimal separator
        /// follows the current culture.
        /// </summary>
        private string GetPercentage(int iSmall, int iLarge)
        {
            StringBuilder sbPercent = new StringBuilder();

            if (iLarge == 0)
            {
                sbPercent.Append(" (0.0)");
            }
            else if (iSmall > 0)
            {
                sbPercent.Append(" (");
                float fPercent = ((float)iSmall / (float)iLarge) * 100;
                sbPercent.AppendFormat("{0}", fPercent.ToString("0.0"));
                sbPercent.Append(")");
            }

            return sbPercent.ToString();
        }

        /// <summary>
        /// Totals the calls whose alarm date falls in the given year and month. Unweighted, each
        /// call counts 1. Weighted, each call adds the points of its call type, looked up with
        /// m_sCallType as the id. Types not found in the list count as 1, so an empty type list
        /// gives the same result as unweighted.
        /// </summary>
        private int GetMonthTotal(int iYear, int iMonth, List<CallRecord> listCalls, bool bWeighted)
        {
            int iTotal = 0;

            foreach (CallRecord call in listCalls)
            {
                if (call.m_dtAlarmDate.Year == iYear && call.m_dtAlarmDate.Month == iMonth)
                {
                    if (!bWeighted)
                    {
                        /* attendance only (no weighted calls) */
                        ++iTotal;
                    }
                    else
                    {
                        /* weighted attendance (status based on call type) */
                        iTotal += GetCallTypePoints(call.m_sCallType);
                    }
                }
            }

            return iTotal;
        }

        /// <summary>
        /// Maps 1 to 12 to full month names. Any other value returns an empty string.
        /// </summary>
        private string GetMonthName(int iMonth)
        {
            string sMonth = string.Empty;

            switch (iMonth)
            {
                case 1:
                    sMonth = "January";
                    break;
                case 2:
                    sMonth = "February";
                    break;
                case 3:
                    sMonth = "March";
                    break;
                case 4:
                    sMonth = "April";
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
                    sMonth = "August";
                    break;
                case 9:
                    sMonth = "September";
                    break;
                case 10:
                    sMonth = "October";
                    break;
                case 11:
                    sMonth = "November";
                    break;
                case 12:
                    sMonth = "December";
                    break;
            }

            return sMonth;
        }
		
		/// <summary>
		/// Starts a new page when the cursor line is less than 60 points above iBottom. The page
		/// trailer is written first, then a new page is opened and the LOSAP page header is drawn.
		/// Returns true only when a break happened, so callers can tell that the page changed.
		/// </summary>
		private bool CheckForPageBreak(iTextSharp.text.Document document, PdfContentByte cbDetail, 
        string sDeptName, string sDateFrom, string sDateTo, string sStationAssignment, int iTotalAlarms)
		{
            bool bChanged = false;

            if ((iTop - iAdjustTop) < (iBottom + 60))
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeaderLOSAP(document, cbDetail, sDeptName, sDateFrom, sDateTo, 
					sStationAssignment, iTotalAlarms);
					
                bChanged = true;
            }
			
            return bChanged;
        }
		
		/// <summary>
		/// Same 60-point test as the LOSAP overload, but the new page gets the general report
		/// header, with the title bar text taken from the application settings.
		/// </summary>
		private bool CheckForPageBreak(iTextSharp.text.Document document, PdfContentByte cbDetail, string sReportTitle,
            string sSubTitle, int iFFID)
        {
            bool bChanged = false;

            if ((iTop - iAdjustTop) < (iBottom + 60))
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportTitle, sSubTitle, iFFID,
                    myAppSettings.TitleBarText);
                bChanged = true;
            }

            return bChanged;
        }
		
		/// <summary>
		/// Looks up a firefighter's active flag by id in listAllFFs, using the first match. An id
		/// that is not found counts as active.
		/// </summary>
		private bool IsActive(int iFFID)
		{
            bool bIsActive = true;

			foreach (Firefighter FF in listAllFFs)
			{
				if (FF.FFID == iFFID)
				{
					bIsActive = FF.IsActive;
					break;
				}
			}

			return bIsActive;
        }
		
		/// <summary>
		/// Returns the id of the first firefighter in listFFs whose name matches exactly
		/// (case-sensitive), or -1 for an empty name or no match. It searches listFFs, not the
		/// listAllFFs used by IsActive. sName must not be null, since Length is read before the
		/// search.
		/// </summary>
		private int GetFFIDByName(string sName)
		{
			int iFFID = -1;

			if (sName.Length > 0)
			{
				foreach (Firefighter FF in listFFs)
				{
					if (FF.FFName == sName)
					{
						iFFID = FF.FFID;
						break;
					}
				}
			}

			return iFFID;
		}
		
        /// <summary>
        /// Returns the point weight of a call type from the form's listCallTypes, using the first
        /// match. An unknown id gives 1, so weighted totals treat it like a plain count.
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
        /// Puts a two-word call-type name on two lines. The newline is inserted before the single
        /// space, and then all spaces are removed, so "Motor Vehicle" becomes "Motor\nVehicle".
        /// Names with no space or with several spaces, which give something other than two parts
        /// when split, are returned unchanged.
        /// </summary>
        private string SplitName(string sCallTypeName)
        {
            string sName = string.Empty;

            if (sCallTypeName.Split(' ').Length == 2)
            {
                sName = sCallTypeName.Insert(sCallTypeName.IndexOf(' '), "\n");
                sName = sName.Replace(" ", "");
            }
            else
            {
                sName = sCallTypeName;
            }

            return sName;
        }

        /// <summary>
        /// Returns the display name of a call type from listCallTypes, or an empty string when the
        /// id is not found.
        /// </summary>
        private string GetCallTypeName(int iCallTypeID)
        {
            string sName = string.Empty;

            foreach (CallType ct in listCallTypes)
            {
                if (ct.m_iCallTypeID == iCallTypeID)
                {
                    sName = ct.m_sType;
                    break;
                }
            }

            return sName;
        }

        /// <summary>
        /// Writes a two-column totals table (label and value, with relative widths 60 and 40, half
        /// the page width) at the cursor.
        /// </summary>
        private void WriteGallonsFoamUsedTotals(iTextSharp.text.Document document, PdfContentByte cbDetail,
            string sDateFrom, string sDateTo, string sReportTitle, string sSubTitle, int iTotalCalls, 
            int iTotalGallonsUsed, int iTotalFoamUsed)
        {
            try
            {
                PdfPTable pdfTable = null;
                pdfTable = new PdfPTable(2);
                pdfTable.TotalWidth = (iRight - iLeft) / 2;
                pdfTable.WidthPercentage = 50;
                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                pdfTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                pdfTable.DefaultCell.BorderWidth = 0.5f;

                float[] widths = new float[] { 60f, 40f };
                pdfTable.SetWidths(widths);

                //set fonts
                iTextSharp.text.Font Arial8 = FontFactory.GetFont("Helvetica", 8);
                iTextSharp.text.Font Arial8Bold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

                int iRowCount = 0;
                
                pdfTable.AddCell(new Phrase("Total calls with water/foam use:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalCalls.ToString(), Arial8Bold));
                iRowCount++;
                // WriteSelectedRows from index iRowCount - 1 to the end writes only the row just
                // added and returns the y of its bottom edge. Setting iAdjustTop to iTop minus
                // that y moves the cursor to just under the row, so the next row starts there.
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

                pdfTable.AddCell(new Phrase("Total Gallons Used:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalGallonsUsed.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

                pdfTable.AddCell(new Phrase("Total Foam Used:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalFoamUsed.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and rows written before the failure stay on the
                // page.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }		
		
        /// <summary>
        /// Writes the loss totals as a two-column table, one row at a time, advancing the cursor
        /// after each row in the same way as the water and foam table.
        /// </summary>
        private void WriteCallLossTotals(iTextSharp.text.Document document, PdfContentByte cbDetail,
            string sDateFrom, string sDateTo, string sReportTitle, string sSubTitle, int iTotalCalls,
            int iTotalPropertyLoss, int iTotalContentsLoss)
        {
            try
            {
                PdfPTable pdfTable = null;
                pdfTable = new PdfPTable(2);
                pdfTable.TotalWidth = (iRight - iLeft) / 2;
                pdfTable.WidthPercentage = 50;
                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                pdfTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                pdfTable.DefaultCell.BorderWidth = 0.5f;

                float[] widths = new float[] { 60f, 40f };
                pdfTable.SetWidths(widths);

                //set fonts
                iTextSharp.text.Font Arial8 = FontFactory.GetFont("Helvetica", 8);
                iTextSharp.text.Font Arial8Bold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

                int iRowCount = 0;
                
                pdfTable.AddCell(new Phrase("Total calls with losses:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalCalls.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

                pdfTable.AddCell(new Phrase("Total property losses:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalPropertyLoss.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

                pdfTable.AddCell(new Phrase("Total contents losses:", Arial8Bold));
                pdfTable.AddCell(new Phrase(iTotalContentsLoss.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);

                pdfTable.AddCell(new Phrase("Total losses:", Arial8Bold));
                // The overall loss is the integer sum of the property and contents totals, for
                // example 1200 and 300 give 1500.
                pdfTable.AddCell(new Phrase((iTotalPropertyLoss + iTotalContentsLoss).ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }

        }
		
        /// <summary>
        /// Writes a three-column summary for a set of calls: the call count with the average
        /// attendance, then the total time. The count comes from listCalls.Count, and the time
        /// comes from iTotalMinutes as formatted by ConvertMinutesToHoursFormat.
        /// </summary>
        private void WriteCallTotalsForCallType(iTextSharp.text.Document document, PdfContentByte cbDetail,
            string sDateFrom, string sDateTo, double dAvgAttendees, string sReportTitle, string sSubTitle, int iFFID, 
            List<int> listCallTypeIDs, List<CallRecord> listCalls, int iTotalMinutes)
        {
            try
            {
                int iCalls = listCalls.Count;

                PdfPTable pdfTable = null;
                pdfTable = new PdfPTable(3);
                pdfTable.TotalWidth = (iRight - iLeft) / 2;
                pdfTable.WidthPercentage = 50;
                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfTable.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
                pdfTable.DefaultCell.BorderWidth = 0.5f;

                float[] widths = new float[] { 53f, 13f, 34f };
                pdfTable.SetWidths(widths);

                //set fonts
                iTextSharp.text.Font Arial8 = FontFactory.GetFont("Helvetica", 8);
                iTextSharp.text.Font Arial8Bold = FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));

                int iRowCount = 0;

                pdfTable.AddCell(new Phrase("Total calls:", Arial8Bold));
                // The default cell alignment applies only to cells added after it is set, so it is
                // switched to right for the number and back to left before the next label.
                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                pdfTable.AddCell(new Phrase(iCalls.ToString(), Arial8Bold));

                StringBuilder sbAvg = new StringBuilder();
                // The "#0.##" format drops trailing zeros and keeps up to two decimals: 2.5 gives
                // "2.5", 3 gives "3" and 0.456 gives "0.46".
                sbAvg.AppendFormat("Avg. Call Attendance: {0}", dAvgAttendees.ToString("#0.##"));
                pdfTable.AddCell(new Phrase(sbAvg.ToString(), Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
                // The page break is checked only after the first row. If it fires, the second row
                // is written at the cursor position left by the new page's header code.
                CheckForPageBreak(document, cbDetail, sReportTitle, sSubTitle, iFFID);

                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
                pdfTable.AddCell(new Phrase("Total Time:", Arial8Bold));
                pdfTable.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
                pdfTable.AddCell(new Phrase(ConvertMinutesToHoursFormat(iTotalMinutes), Arial8Bold));
                // The empty cell fills the third column so the row is complete before it is
                // written.
                pdfTable.AddCell(new Phrase("", Arial8Bold));
                iRowCount++;
                iAdjustTop = (int)iTop - (int)pdfTable.WriteSelectedRows(iRowCount - 1, -1, iLeft, (iTop - iAdjustTop), cbDetail);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
