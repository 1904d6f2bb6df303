/*
 * Renders the lettered sections of an incident record into an iTextSharp PDF, drawing each section
 * as a bordered table at an absolute position on the content byte. Vertical layout is shared
 * through fields: iTop, iBottom, iLeft and iRight bound the page, and iAdjustTop is the distance
 * already used below iTop. Each writer starts at iTop - iAdjustTop and leaves iAdjustTop pointing
 * past what it drew. Simple sections fill the shared listColumnWidths, listValues and listTitles
 * and pass them to WriteTable, while B, G1, G2 and H1 build their PdfPTable cell by cell.
 * CheckForPageBreak closes a page with WritePageTrailer and opens the next with a header once too
 * little room remains, and small lookups turn stored codes and IDs into display text by scanning
 * in-memory lists.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

using iTextSharp.text;
using iTextSharp.text.pdf;

using FentaRen.AppSettings;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        #region Private routines
        /// <summary>
        /// Finds the station assignment ID of the firefighter whose DeptID and FFName, joined by
        /// exactly one space, equal sFFName; for example DeptID "12" and FFName "X" match only "12
        /// X". The first match in listFFs wins, and an empty name or no match returns -1. sFFName
        /// must not be null, because its Length is read first.
        /// </summary>
        private int GetStationAssignment( string sFFName )
        {
            int iReturn = -1;

            if (sFFName.Length > 0)
            {
                foreach (Firefighter ff in listFFs)
                {
                    if ((ff.DeptID + " " + ff.FFName) == sFFName)
                    {
                        iReturn = ff.StationAssignment;
                        break;
                    }
                }
            }

            return iReturn;
        }

        /// <summary>
        /// Overload that maps a station assignment ID back to its sAssignment text from
        /// listStationAssignments, taking the first entry with that iID. No match gives an empty
        /// string, so the -1 from the other overload yields empty text unless some entry uses -1 as
        /// its iID.
        /// </summary>
        private string GetStationAssignment( int iStationAssignmentID )
        {
            string sReturn = string.Empty;

            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                {
                    sReturn = assignment.sAssignment;
                    break;
                }
            }

            return sReturn;
        }

        /// <summary>
        /// Draws the image file with its lower-left corner at absolute point (X, Y), scaled by
        /// GetImageScale to fit a 75 by 75 point box while keeping its aspect ratio. A missing file
        /// is skipped without error, and the page simply has no image there.
        /// </summary>
        private void AddImage( iTextSharp.text.Document document, string sImageFileName, float X, float Y )
        {
            if (System.IO.File.Exists( sImageFileName ))
            {
                iTextSharp.text.Image signature = Image.GetInstance( sImageFileName );
                float fSizeWidth = 0;
                float fSizeHeight = 0;
                // The out values are whole numbers because GetImageScale truncates the derived
                // side, and ScaleAbsolute sets the drawn size in points rather than as a
                // percentage.
                GetImageScale( signature, 75, 75, out fSizeWidth, out fSizeHeight );
                signature.ScaleAbsolute( fSizeWidth, fSizeHeight );
                signature.SetAbsolutePosition( X, Y );
                document.Add( signature );
            }
        }

        /// <summary>
        /// Fits Original inside fMaxWidth by fMaxHeight while keeping its aspect ratio. The longer
        /// side is set to its limit, and the other side is derived from the ratio and truncated to
        /// a whole number. If the derived side still exceeds its limit, that side is pinned instead
        /// and the first side is derived. A null image gives 0 by 0. Example with a 75 by 75 box: a
        /// 300 by 150 image takes the wide branch, giving width 75 and height (int)(75 * 0.5) = 37;
        /// a 100 by 400 image takes the tall branch, giving height 75 and width (int)(75 * 0.25) =
        /// 18.
        /// </summary>
        private static void GetImageScale( iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight )
        {
            //initialize
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {
                float fOrigWidth = Original.Width;
                float fOrigHeight = Original.Height;

                double dMultiplier = 0;
                // Square images go to the wide branch; 200 by 200 in a 75 by 75 box gives
                // multiplier 1 and exactly 75 by 75.
                if (fOrigHeight > fOrigWidth) //tall image, start by fixing vertical sixe
                {
                    dMultiplier = (double)fOrigWidth / (double)fOrigHeight;
                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * dMultiplier);
                    // This fallback and the one in the wide branch trigger only when the box's
                    // proportions differ from the image's enough to overflow. With the square box
                    // AddImage passes, the derived side is always at most the limit, so neither
                    // fallback runs.
                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        dMultiplier = (double)fOrigHeight / (double)fOrigWidth;
                        fScaleHeight = (int)(fScaleWidth * dMultiplier);
                    }
                }
                else //wide image, start by fixing horizontal size
                {
                    dMultiplier = (double)fOrigHeight / (double)fOrigWidth;
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * dMultiplier);
                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        dMultiplier = (double)fOrigWidth / (double)fOrigHeight;
                        fScaleWidth = (int)(fScaleHeight * dMultiplier);
                    }
                }//end if
            }//end if image was null
        }//end function


        /// <summary>
        /// Starts a new page when the current position iTop - iAdjustTop is less than 70 points
        /// above iBottom, leaving room for the footer drawn at iBottom + 20. Returns true only when
        /// a break happened, so the caller can tell the page changed. Example: with iTop 750 and
        /// iBottom 36, iAdjustTop 650 leaves 100 &lt; 106 and breaks, while iAdjustTop 640 leaves
        /// 110 and does not.
        /// </summary>
        private bool CheckForPageBreak( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, CallRecord myCall )
        {
            bool bReturn = false;

            if ((iTop - iAdjustTop) < (iBottom + 70)) //Leave room for the footer
            {
                // Order matters here: the trailer is drawn before NewPage so it lands on the page
                // being closed, and the header is drawn after NewPage so it lands on the new one.
                WritePageTrailer( cbDetail );
                document.NewPage();

                WritePageHeaderOther( document, cbDetail, myAppSettings.TitleBarText, myCall );
                bReturn = true;
            }

            return bReturn;
        }

        /// <summary>
        /// Draws a full-width rounded banner 15 points tall with corner radius 8, and writes sText
        /// inside it in bf at 10 points, indented 10 points from the left edge. The box runs from
        /// 10 points below the current position to 5 above it, and the text baseline sits 6 points
        /// below. Stroke only outlines the path, so the box is not filled. Afterwards iAdjustTop
        /// grows by 15 so the next section starts under the banner.
        /// </summary>
        private void WriteRoundRectangle( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sText )
        {
            cbDetail.RoundRectangle( iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8 );
            cbDetail.Stroke();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize( bf, 10 );
            // The first argument 0 is left alignment and the last is the rotation in degrees, so
            // the text runs horizontally from the given point.
            cbDetail.ShowTextAligned( 0, sText, iLeft + 10, iTop - (iAdjustTop + 6 ), 0 );
            cbDetail.EndText();

            iAdjustTop = iAdjustTop + 15;
        }

        /// <summary>
        /// Draws the page footer: a horizontal rule 20 points above iBottom across the full width,
        /// then a one-row, three-column table hung from that rule. The table shows the page number
        /// on the left, a fixed credit line in the middle and today's short date on the right. The
        /// page number is read from iPageNo as it stands; nothing here changes it.
        /// </summary>
        private void WritePageTrailer( iTextSharp.text.pdf.PdfContentByte cbDetail )
        {
            //Line at the bottom
            cbDetail.MoveTo( iLeft, iBottom + 20 );
            cbDetail.LineTo( iRight, iBottom + 20 );
            cbDetail.Stroke();

            //Create the footer print
            PdfPTable footerTbl = new PdfPTable( 3 );
            // TotalWidth must be set because WriteSelectedRows places the table absolutely and
            // needs a width to lay out its columns.
            footerTbl.TotalWidth = iRight - iLeft;
            footerTbl.WidthPercentage = 100;
            footerTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            footerTbl.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
            footerTbl.DefaultCell.BorderWidth = 0;

            // These are relative widths of 20:60:20, so on a 540-point-wide area the columns are
            // 108, 324 and 108 points.
            float[] fWidths = new float[] { 20f, 60f, 20f };
            footerTbl.SetWidths( fWidths );

            iTextSharp.text.Font smallfont = iTextSharp.text.FontFactory.GetFont( iTextSharp.text.FontFactory.HELVETICA, 8 );
            footerTbl.AddCell( new Phrase( "Page " + iPageNo.ToString(), smallfont ) );

            // AddCell(Phrase) copies the DefaultCell settings at the moment it is called, so
            // switching the alignment between calls gives each column its own alignment. The
            // section writers below use the same technique for borders and shading.
            footerTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            footerTbl.AddCell( new Phrase( "Report generated by Example Reports, LLC www.examplereports.example", smallfont ) );

            footerTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            // ToShortDateString follows the current culture, so the footer date format depends on
            // the machine's regional settings.
            footerTbl.AddCell( new Phrase( System.DateTime.Now.ToShortDateString(), smallfont ) );

            // Rows 0 to 1 select the single row. WriteSelectedRows returns the y just below that
            // row, so iAdjustTop becomes the distance from iTop down to the bottom of the footer.
            iAdjustTop = (int)iTop - (int)footerTbl.WriteSelectedRows( 0, 1, iLeft, iBottom + 20, cbDetail );
        }


        /// <summary>
        /// Writes section A from the identification values passed in, as seven columns whose
        /// relative widths add up to 100, with the letter under an empty title in the first column.
        /// The shared lists are reset and then loaded in column order. The three lists stay
        /// parallel, so the Nth width, value and title describe the same column, and the count
        /// passed to WriteTable equals their length.
        /// </summary>
        private void WriteBasicA( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, string sFDID, string sState, string sDate, string sStation, string sIncidentNumber, string sExposure )
        {
            ClearTableArrays();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 20 );
            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 20 );
            listColumnWidths.Add( 20 );

            listValues.Add( "A" );
            listValues.Add( sFDID );
            listValues.Add( sState );
            listValues.Add( sDate );
            listValues.Add( sStation );
            listValues.Add( sIncidentNumber );
            listValues.Add( sExposure );

            listTitles.Add( "" );
            listTitles.Add( "FDID" );
            listTitles.Add( "State" );
            listTitles.Add( "Incident Date" );
            listTitles.Add( "Station" );
            listTitles.Add( "Incident Number" );
            listTitles.Add( "Exposure" );

            WriteTable( document, cbDetail, 7, listColumnWidths, listValues, listTitles, true );
        }

        /// <summary>
        /// Writes section B, the incident address, as a six-column table built cell by cell from
        /// myRow. Each data row is followed by a gray label row naming the fields above it, giving
        /// eight rows in four pairs: the wildland check, location type and census tract; the five
        /// street parts; the apartment, city, state and ZIP; and the cross-street directions
        /// spanning five columns. Column 0 holds "B" in the first row and then empty cells with
        /// side borders only, with a bottom border on the last, so the letter column reads as one
        /// tall box.
        /// </summary>
        private void WriteBasicB( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            PdfPTable resultsTbl = null;

            resultsTbl = new PdfPTable( 6 );
            resultsTbl.TotalWidth = iRight - iLeft;
            resultsTbl.WidthPercentage = 100;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

            resultsTbl.DefaultCell.BorderWidth = .5f;
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            // Each row's cells, counting colspans, must add up to six. PdfPTable fills rows
            // strictly in order, so a row with the wrong total pushes every later cell into the
            // wrong column.
            float[] widths = new float[] { 10, 20, 10, 25, 15, 20 };
            resultsTbl.SetWidths( widths );

            resultsTbl.AddCell( new Phrase( "B", fontBold10 ) );
            // A true flag prints "4" in fontSymbol and a false one prints nothing; the G1
            // checkboxes use the same pattern.
            resultsTbl.AddCell( new Phrase( GetBoolRowValue( myRow, "AddressOnWildland" ) ? "4" : "", fontSymbol ) );

            // Cells created with new PdfPCell do not take the DefaultCell settings, so colspan and
            // shading are set on each one. Their default border is a full box of 0.5 points, which
            // matches the table's current default.
            PdfPCell cell = new PdfPCell( new Phrase( GetLocationType( GetIntRowValue( myRow, "LocationType" ) ), font8 ) );
            cell.Colspan = 2;
            resultsTbl.AddCell( cell );

            cell = new PdfPCell( new Phrase( GetStringRowValue( myRow, "CensusTract" ), font8 ) );
            cell.Colspan = 2;
            resultsTbl.AddCell( cell );

            // Side borders only, so this empty column-0 cell continues the box that holds the
            // section letter.
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            // GrayFill 0.9 is a light gray and 1.0 is white. It is set on DefaultCell for plain
            // label cells and separately on each label PdfPCell, and it is reset to 1.0 before
            // every data row.
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Check if Address On Wildland", font6 ) );

            cell = new PdfPCell( new Phrase( "Location Type", font6 ) );
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            resultsTbl.AddCell( cell );
            cell = new PdfPCell( new Phrase( "Census Tract", font6 ) );
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            resultsTbl.AddCell( cell );


            resultsTbl.DefaultCell.GrayFill = 1.0f;
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "StreetNumber" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "StreetPrefix" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "StreetName" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "StreetType" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "StreetSuffix" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Number/Milepost", font6 ) );
            resultsTbl.AddCell( new Phrase( "Prefix", font6 ) );
            resultsTbl.AddCell( new Phrase( "Street or Highway", font6 ) );
            resultsTbl.AddCell( new Phrase( "Street Type", font6 ) );
            resultsTbl.AddCell( new Phrase( "Suffix", font6 ) );

            resultsTbl.DefaultCell.GrayFill = 1.0f;
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "Apt" ), font8 ) );
            cell = new PdfPCell( new Phrase( GetStringRowValue( myRow, "City" ), font8 ) );
            cell.Colspan = 2;
            resultsTbl.AddCell( cell );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "State" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "Zip" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Apt./Suite/Room", font6 ) );
            cell = new PdfPCell( new Phrase( "City", font6 ) );
            cell.Colspan = 2;
            cell.GrayFill = 0.9f;
            resultsTbl.AddCell( cell );
            resultsTbl.AddCell( new Phrase( "State", font6 ) );
            resultsTbl.AddCell( new Phrase( "ZIP Code", font6 ) );

            resultsTbl.DefaultCell.GrayFill = 1.0f;
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            cell = new PdfPCell( new Phrase( GetStringRowValue( myRow, "CrossStreetDirections" ), font8 ) );
            cell.Colspan = 5;
            resultsTbl.AddCell( cell );

            // Left, bottom and right borders close the letter column on the final row.
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            cell = new PdfPCell( new Phrase( "Cross Street, Directions or National Grid, as applicable", font6 ) );
            cell.Colspan = 5;
            cell.GrayFill = 0.9f;
            resultsTbl.AddCell( cell );
            resultsTbl.DefaultCell.GrayFill = 1.0f;

			// The table's top edge is placed at the current position iTop - iAdjustTop, and rows 0
			// to -1 means all rows. The returned y is the table's bottom, so iAdjustTop becomes
			// the distance from iTop to below the table, plus a 5-point gap. Example: iTop 750 and
			// iAdjustTop 100 put the top at 650; if the table ends at y 530, iAdjustTop becomes
			// 220 and then 225.
			iAdjustTop = (int)iTop - (int)resultsTbl.WriteSelectedRows( 0, -1, iLeft, iTop - iAdjustTop, cbDetail );
            iAdjustTop = iAdjustTop + 5;
        }

        /// <summary>
        /// Maps a location type code to its label, which already begins with the code. Any value
        /// outside 1 to 7 gives an empty string, so an unset or unknown type leaves the cell blank.
        /// </summary>
        private string GetLocationType( int iLocationType )
        {
            string sReturn = string.Empty;

            switch (iLocationType)
            {
                case 1: sReturn = "1 Street Address"; break;
                case 2: sReturn = "2 Intersection"; break;
                case 3: sReturn = "3 In front of"; break;
                case 4: sReturn = "4 Rear of"; break;
                case 5: sReturn = "5 Adjacent to"; break;
                case 6: sReturn = "6 Directions"; break;
                case 7: sReturn = "7 U.S. National Grid"; break;
            }

            return sReturn;
        }

        /// <summary>
        /// Writes section C as two columns: the letter, and the incident type code followed by a
        /// space and its description. When the code is not in listIncidentTypes the description is
        /// empty, so the cell shows only the code and a trailing space.
        /// </summary>
        private void WriteBasicC( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            string sCode = GetStringRowValue( myRow, "IncidentType" );

            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 90 );

            listValues.Add( "C" );
            listValues.Add( sCode + " " + GetIncidentTypeDescription( sCode ) );

            listTitles.Add( "" );
            listTitles.Add( "Incident Type" );

            WriteTable( document, cbDetail, 2, listColumnWidths, listValues, listTitles, true );
        }

        /// <summary>
        /// Looks up the description for an incident type code by exact, case-sensitive comparison
        /// with m_sIncidentTypeNumber. The first match wins and no match gives an empty string, so
        /// codes that differ in padding or leading zeros do not match.
        /// </summary>
        private string GetIncidentTypeDescription( string sIncidentCode )
        {
            string sReturn = string.Empty;

            foreach (IncidentType myItem in listIncidentTypes)
            {
                if (myItem.m_sIncidentTypeNumber == sIncidentCode)
                {
                    sReturn = myItem.m_sIncidentTypeDescription;
                    break;
                }
            }

            return sReturn;
        }


        /// <summary>
        /// Writes section D, the aid given or received. The stored MutualAid value becomes display
        /// text through NFIRSEnterFrm.GetNFIRSMutualAid, and the first character of that text picks
        /// the layout.
        /// </summary>
        private void WriteBasicD( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            string sCode = NFIRSEnterFrm.GetNFIRSMutualAid( GetStringRowValue( myRow, "MutualAid" ) );
            // Text starting with "3" or "4" gets three extra columns for the other department's
            // FDID, state and incident number; any other text gets only the letter and the code.
            // The returned text must have at least one character, because Substring(0, 1) throws
            // on an empty string.
            if (sCode.Substring( 0, 1 ) == "3" || sCode.Substring( 0, 1 ) == "4")
            {
                listColumnWidths.Add( 10 );
                listColumnWidths.Add( 30 );
                listColumnWidths.Add( 20 );
                listColumnWidths.Add( 20 );
                listColumnWidths.Add( 20 );

                listValues.Add( "D" );
                listValues.Add( sCode );
                listValues.Add( GetStringRowValue( myRow, "FDIDReceivingAid" ) );
                listValues.Add( GetStringRowValue( myRow, "AidState" ) );
                listValues.Add( GetStringRowValue( myRow, "AidTheirIncidentNumber" ) );

                listTitles.Add( "" );
                listTitles.Add( "Aid Given or Recieved" );
                listTitles.Add( "Their FDID" );
                listTitles.Add( "Their State" );
                listTitles.Add( "Their incident number" );

                WriteTable( document, cbDetail, 5, listColumnWidths, listValues, listTitles, true );
            }
            else
            {
                listColumnWidths.Add( 10 );
                listColumnWidths.Add( 90 );

                listValues.Add( "D" );
                listValues.Add( sCode );

                listTitles.Add( "" );
                listTitles.Add( "Aid Given or Recieved" );

                WriteTable( document, cbDetail, 2, listColumnWidths, listValues, listTitles, true );
            }
        }


        /// <summary>
        /// Writes section E1 with the four incident timestamps in the order alarm, arrival,
        /// controlled and last unit cleared. The pattern has two spaces between date and time and
        /// uses a 24-hour clock, so 2:05 PM prints as 14:05:00.
        /// </summary>
        private void WriteBasicE1( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 22 );
            listColumnWidths.Add( 23 );
            listColumnWidths.Add( 22 );
            listColumnWidths.Add( 23 );

            listValues.Add( "E1" );
            listValues.Add( GetDateRowValue( myRow, "AlarmDateTime", "MM/dd/yyyy  HH:mm:ss" ) );
            listValues.Add( GetDateRowValue( myRow, "ArrivalDateTime", "MM/dd/yyyy  HH:mm:ss" ) );
            listValues.Add( GetDateRowValue( myRow, "ControlledDateTime", "MM/dd/yyyy  HH:mm:ss" ) );
            listValues.Add( GetDateRowValue( myRow, "LastUnitClearedDateTime", "MM/dd/yyyy  HH:mm:ss" ) );

            listTitles.Add( "" );
            listTitles.Add( "Alarm" );
            listTitles.Add( "Arrival" );
            listTitles.Add( "Controlled" );
            listTitles.Add( "Last Unit Cleared" );

            WriteTable( document, cbDetail, 5, listColumnWidths, listValues, listTitles, true );
        }

        /// <summary>
        /// Writes section E2: shift, alarms and district, each copied as text from myRow into three
        /// equal columns after the letter column.
        /// </summary>
        private void WriteBasicE2( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 30 );
            listColumnWidths.Add( 30 );
            listColumnWidths.Add( 30 );

            listValues.Add( "E2" );
            listValues.Add( GetStringRowValue( myRow, "Shift" ) );
            listValues.Add( GetStringRowValue( myRow, "Alarms" ) );
            listValues.Add( GetStringRowValue( myRow, "District" ) );

            listTitles.Add( "" );
            listTitles.Add( "Shift or Platoon" );
            listTitles.Add( "Alarms" );
            listTitles.Add( "District" );

            WriteTable( document, cbDetail, 4, listColumnWidths, listValues, listTitles, true );
        }

        /// <summary>
        /// Writes section F with the primary, secondary and other actions, each converted from its
        /// stored integer code to display text by GetNFIRSActionString.
        /// </summary>
        private void WriteBasicF( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            ClearTableArrays();
            listColumnWidths.Clear();
            listValues.Clear();
            listTitles.Clear();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 30 );
            listColumnWidths.Add( 30 );
            listColumnWidths.Add( 30 );

            listValues.Add( "F" );
            listValues.Add( GetNFIRSActionString( GetIntRowValue( myRow, "PrimaryAction" ) ) );
            listValues.Add( GetNFIRSActionString( GetIntRowValue( myRow, "SecondaryAction" ) ) );
            listValues.Add( GetNFIRSActionString( GetIntRowValue( myRow, "OtherAction" ) ) );

            listTitles.Add( "" );
            listTitles.Add( "Primary Action" );
            listTitles.Add( "Secondary Action" );
            listTitles.Add( "Other Action" );

            WriteTable( document, cbDetail, 4, listColumnWidths, listValues, listTitles, true );
        }

        /// <summary>
        /// Turns an action code into display text. A code of -1 returns an empty string without
        /// searching. Otherwise the first entry in listActions with that number gives the number
        /// padded to two digits, a space and its description; code 3 gives "03 " followed by the
        /// description. A code of 100 or more is not padded, and an unmatched code gives an empty
        /// string.
        /// </summary>
        private string GetNFIRSActionString( int iActionCode )
        {
            string sReturn = string.Empty;

            if (iActionCode != -1)
            {
                foreach (Action myItem in listActions)
                {
                    if (myItem.m_iActionNumber == iActionCode)
                    {
                        sReturn = myItem.m_iActionNumber.ToString().PadLeft( 2, '0' ) + " " + myItem.m_sActionDescription;
                        break;
                    }
                }
            }

            return sReturn;
        }


        /// <summary>
        /// Writes section G1, the resource counts, as a four-column table over six rows. The first
        /// row holds the letter and two checkbox marks, and the second row holds their gray labels.
        /// The third row has the Apparatus and Personnel headings, and the last three rows give the
        /// suppression, EMS and other counts, each after a right-aligned row label. In the first
        /// two rows the fourth column holds empty cells whose borders frame the space beside the
        /// checkboxes, and column 0 again uses side-only borders so it looks like one box.
        /// </summary>
        private void WriteBasicG1( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            PdfPTable resultsTbl = null;

            resultsTbl = new PdfPTable( 4 );
            resultsTbl.TotalWidth = iRight - iLeft;
            resultsTbl.WidthPercentage = 100;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

            resultsTbl.DefaultCell.BorderWidth = .5f;
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            float[] widths = new float[] { 10, 30, 30, 30 };
            resultsTbl.SetWidths( widths );

            resultsTbl.AddCell( new Phrase( "G1", fontBold10 ) );
            resultsTbl.AddCell( new Phrase( GetBoolRowValue( myRow, "ResourceFormUsed" ) ? "4" : "", fontSymbol ) );
            resultsTbl.AddCell( new Phrase( GetBoolRowValue( myRow, "ResouceCountIncludesAid" ) ? "4" : "", fontSymbol ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Check if Apparatus or Personnel Module is used", font6 ) );
            resultsTbl.AddCell( new Phrase( "Check if resource counts include aid received resources", font6 ) );


            resultsTbl.DefaultCell.GrayFill = 1.0f;
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.AddCell( new Phrase( "Apparatus", font8 ) );
            resultsTbl.AddCell( new Phrase( "Personnel", font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            // The row label is right-aligned, and the alignment is set back to left before the
            // counts, since the DefaultCell setting would otherwise carry into the following
            // cells.
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            resultsTbl.AddCell( new Phrase( "Supression", font8 ) );
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "SuppressionApparatus" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "SuppressionPersonnel" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            resultsTbl.AddCell( new Phrase( "EMS", font8 ) );
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "EMSApparatus" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "EMSPersonnel" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            resultsTbl.AddCell( new Phrase( "Other", font8 ) );
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "OtherApparatus" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "OtherPersonnel" ), font8 ) );

			iAdjustTop = (int)iTop - (int)resultsTbl.WriteSelectedRows( 0, -1, iLeft, iTop - iAdjustTop, cbDetail );
            iAdjustTop = iAdjustTop + 5;
        }


        /// <summary>
        /// Writes section G2, property and contents losses and pre-incident values, as five columns
        /// over three rows: group headings, the four dollar amounts from GetDollarRowValue, and
        /// gray labels. Each heading sits in the first of two cells, and the borders make each pair
        /// read as one heading box. "Losses" and its neighbour have top borders only, while
        /// "Pre-Incident Value" takes the left side and its neighbour the right.
        /// </summary>
        private void WriteBasicG2( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            PdfPTable resultsTbl = null;

            resultsTbl = new PdfPTable( 5 );
            resultsTbl.TotalWidth = iRight - iLeft;
            resultsTbl.WidthPercentage = 100;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

            resultsTbl.DefaultCell.BorderWidth = .5f;
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            float[] widths = new float[] { 10, 22, 23, 22, 23 };
            resultsTbl.SetWidths( widths );

            resultsTbl.AddCell( new Phrase( "G2", fontBold10 ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "Losses", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "Pre-Incident Value", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            // This empty side-bordered cell is column 0 of the second row and continues the letter
            // box.
            resultsTbl.AddCell( new Phrase( "", fontBold10 ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( GetDollarRowValue( myRow, "PropertyLoss" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetDollarRowValue( myRow, "ContentsLoss" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetDollarRowValue( myRow, "PropertyValue" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetDollarRowValue( myRow, "ContentsValue" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Property", font6 ) );
            resultsTbl.AddCell( new Phrase( "Contents", font6 ) );
            resultsTbl.AddCell( new Phrase( "Property", font6 ) );
            resultsTbl.AddCell( new Phrase( "Contents", font6 ) );
            resultsTbl.DefaultCell.GrayFill = 1.0f;

			iAdjustTop = (int)iTop - (int)resultsTbl.WriteSelectedRows( 0, -1, iLeft, iTop - iAdjustTop, cbDetail );
            iAdjustTop = iAdjustTop + 5;
        }

        /// <summary>
        /// Writes section H1 in the same three-row, five-column layout as G2. The two headings are
        /// "Deaths" and "Injuries", and under each are the fire service and civilian counts, copied
        /// as text from myRow.
        /// </summary>
        private void WriteBasicH1( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            PdfPTable resultsTbl = null;

            resultsTbl = new PdfPTable( 5 );
            resultsTbl.TotalWidth = iRight - iLeft;
            resultsTbl.WidthPercentage = 100;
            resultsTbl.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            resultsTbl.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;

            resultsTbl.DefaultCell.BorderWidth = .5f;
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;

            float[] widths = new float[] { 10, 22, 23, 22, 23 };
            resultsTbl.SetWidths( widths );

            resultsTbl.AddCell( new Phrase( "H1", fontBold10 ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "Deaths", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "Injuries", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.RIGHT_BORDER | Rectangle.TOP_BORDER;
            resultsTbl.AddCell( new Phrase( "", font8 ) );
            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", fontBold10 ) );

            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "FireServiceDeaths" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "CivilianDeaths" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "FireServiceInjuries" ), font8 ) );
            resultsTbl.AddCell( new Phrase( GetStringRowValue( myRow, "CivilianInjuries" ), font8 ) );

            resultsTbl.DefaultCell.Border = Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.AddCell( new Phrase( "", font6 ) );
            resultsTbl.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            resultsTbl.DefaultCell.GrayFill = 0.9f;
            resultsTbl.AddCell( new Phrase( "Fire Service", font6 ) );
            resultsTbl.AddCell( new Phrase( "Civilian", font6 ) );
            resultsTbl.AddCell( new Phrase( "Fire Service", font6 ) );
            resultsTbl.AddCell( new Phrase( "Civilian", font6 ) );
            resultsTbl.DefaultCell.GrayFill = 1.0f;

			iAdjustTop = (int)iTop - (int)resultsTbl.WriteSelectedRows( 0, -1, iLeft, iTop - iAdjustTop, cbDetail );
            iAdjustTop = iAdjustTop + 5;
        }

        /// <summary>
        /// Writes the combined H2/H3 section as three columns: the letter cell, the detector answer
        /// and the hazardous materials release answer. Each answer is converted from its stored
        /// value to display text by a static helper on NFIRSEnterFrm.
        /// </summary>
        private void WriteBasicH2H3( iTextSharp.text.Document document, iTextSharp.text.pdf.PdfContentByte cbDetail, DataRow myRow )
        {
            ClearTableArrays();

            listColumnWidths.Add( 10 );
            listColumnWidths.Add( 45 );
            listColumnWidths.Add( 45 );

            listValues.Add( "H2/H3" );
            listValues.Add( NFIRSEnterFrm.GetDetector( GetStringRowValue( myRow, "DetectorAlertedOccupants" ) ) );
            listValues.Add( NFIRSEnterFrm.GetHazMat( GetStringRowValue( myRow, "HazMatRelease" ) ) );

            listTitles.Add( "" );
            listTitles.Add( "Detector" );
            listTitles.Add( "Hazardous Materials Release" );

            WriteTable( document, cbDetail, 3, listColumnWidths, listValues, listTitles, true );
        }
        #endregion

	}//EOC
}//EON
