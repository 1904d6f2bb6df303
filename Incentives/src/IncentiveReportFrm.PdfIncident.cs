/*
 * Renders the incident and the personnel/apparatus sections of an incentive report page with
 * iTextSharp, along with the code-to-text lookups and page-break checks those sections use.
 * WriteIncidentInfoOther and WriteAttendeeApparatusInfoOther each build a full-width PdfPTable and
 * draw it on the cbDetail canvas at the form's vertical cursor, iTop - iAdjustTop. Each then moves
 * iAdjustTop below the drawn table plus a 20-unit gap, so the order of the calls sets the order of
 * the sections on the page. CheckForPageBreak reads the same cursor against iBottom; when space
 * runs short it closes the page with a trailer and opens a new one with a header. When the
 * CallRecord or OtherCallInfo is null, its fields print blank, so the same code can also produce
 * an empty form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;

using FentaRen.AppSettings;

using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using Microsoft.WindowsAzure.Storage.Blob;


namespace FentaRen.PlugIns.Incentives
{
    public partial class IncentiveReportFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds one eight-column table holding the incident's times, people, addresses, detector
        /// checkboxes, mutual aid and occupancy, then writes it at the current cursor and advances
        /// iAdjustTop. Most rows come in pairs: a bold label row with no border, then a value row
        /// underlined at 0.5. Values from myCall and myOtherCallInfo are each null-checked on their
        /// own, so either object may be missing.
        /// </summary>
        private void WriteIncidentInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall, OtherCallInfo myOtherCallInfo)
        {
            PdfPTable tblColumnHeader = null;

            // TotalWidth is what WriteSelectedRows uses when it places the table at an absolute
            // position. WidthPercentage only matters if the table is added to the document flow.
            tblColumnHeader = new PdfPTable(8);
            tblColumnHeader.TotalWidth = iRight - iLeft;
            tblColumnHeader.WidthPercentage = 100f;
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tblColumnHeader.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tblColumnHeader.DefaultCell.BorderWidth = 0;

            // These are relative widths that sum to 100, so the first six columns take 10% each
            // and the last two take 20%. The later rows fill the eight columns with colspans such
            // as 5+2+1 or 4+1+1+2.
            float[] widths = new float[] { 10f, 10f, 10f, 10f, 10f, 10f, 20f, 20f };
            tblColumnHeader.SetWidths(widths);

            // f is the bold font for labels and fetc the plain font for values. fetcdian uses the
            // ZapfDingbats symbol font, so the checkbox cells below draw symbol glyphs rather than
            // the letters passed in.
            iTextSharp.text.Font f = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fetc = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
            iTextSharp.text.Font fetcdian = iTextSharp.text.FontFactory.GetFont("ZapfDingbats", 8);

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;

            // These label cells take the default cell's zero border width, so the label row is
            // drawn without lines.
            tblColumnHeader.AddCell(new Phrase("Incident", f));
            tblColumnHeader.AddCell(new Phrase("Date", f));
            tblColumnHeader.AddCell(new Phrase("Alarm", f));
            tblColumnHeader.AddCell(new Phrase("En Route", f));
            tblColumnHeader.AddCell(new Phrase("Arrival", f));
            tblColumnHeader.AddCell(new Phrase("In Service", f));
            tblColumnHeader.AddCell(new Phrase("Occupant Name", f));
            tblColumnHeader.AddCell(new Phrase("Owner Name", f));

            // AddCell(Phrase) builds each cell from a copy of DefaultCell. Toggling
            // BorderWidthBottom here therefore decides whether the phrase cells that follow are
            // underlined: 0.5 before value rows, 0 before label rows.
            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myCall != null)
            {
                tblColumnHeader.AddCell(new Phrase(myCall.m_iIncidentNumber.ToString(), fetc));
                tblColumnHeader.AddCell(new Phrase(myCall.m_dtAlarmDate.ToString("MM/dd/yyyy"), fetc));
                // Times are printed as four digits by left-padding with zeros, so 905 becomes
                // "0905" and 0 becomes "0000". Arrival uses -1 to mean no arrival time and prints
                // blank instead of "00-1".
                tblColumnHeader.AddCell(new Phrase(myCall.m_iAlarmTime.ToString().PadLeft(4, '0'), fetc));
                tblColumnHeader.AddCell(new Phrase(myCall.m_iEnRouteTime.ToString().PadLeft(4, '0'), fetc));
                tblColumnHeader.AddCell(new Phrase(myCall.m_iArrivalTime == -1 ? "" : myCall.m_iArrivalTime.ToString().PadLeft(4, '0'), fetc));
                tblColumnHeader.AddCell(new Phrase(myCall.m_iInServiceTime.ToString().PadLeft(4, '0'), fetc));
                // This branch runs only on myCall != null, and it also reads myOtherCallInfo, which
                // may be null, so those cells fall back to blank values.
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo != null ? myOtherCallInfo.sOccName : "", fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo != null ? myOtherCallInfo.sOwnerName : "", fetc));
            }
            else
            {
                // When there is no call, eight blank cells still fill the value row, so the rows
                // after it stay aligned to the eight columns.
                tblColumnHeader.AddCell(new Phrase("  ", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;


            // A cell built explicitly as a PdfPCell does not copy DefaultCell, so each one sets
            // its own colspan and border. Here that is 5 + 2, and the Lat/Long phrase cell makes
            // 8.
            PdfPCell phrcell = new PdfPCell(new Phrase("Incident Type", f));
            phrcell.Colspan = 5;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            phrcell = new PdfPCell(new Phrase("Alarm/Box/Zone", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("Lat/Long", f));


            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myCall != null)
            {
                // GetIncidentTypeString turns the stored incident type ID into display text.
                phrcell = new PdfPCell(new Phrase(GetIncidentTypeString(myCall.m_iIncidentTypeID), fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 5;
            phrcell.Border = PdfPCell.NO_BORDER;
            // NO_BORDER clears every side. Setting BorderWidthBottom afterward turns the bottom
            // side back on, so explicit cells get the same underline as the default-cell value
            // cells.
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            if (myCall != null)
            {
                phrcell = new PdfPCell(new Phrase(myCall.m_sAlarmBoxZone, fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            // Builds "lat, long", taking the call's own coordinates first and the location's
            // coordinates as a fallback. A value of 0 counts as missing.
            StringBuilder sbLattLonng = new StringBuilder();
            if (myCall != null)
            {
                // Each half falls back on its own, and the ", " appears only when one of the two
                // pairs is fully nonzero. For example, with call lat/long 0/0 and location
                // 42.1/-71.2, the text is "42.1, -71.2". With both pairs 0, the cell is empty.
                // Numbers use ToString in the current culture.
                sbLattLonng.AppendFormat("{0}{1}{2}", 
                    myCall.m_dLatitude != 0 ? myCall.m_dLatitude.ToString() : myCall.m_dLocationLatitude != 0 ? myCall.m_dLocationLatitude.ToString() : "",
                    myCall.m_dLatitude != 0 && myCall.m_dLongitude != 0 || myCall.m_dLocationLatitude != 0 && myCall.m_dLocationLongitude != 0 ? ", " : "",
                    myCall.m_dLongitude != 0 ? myCall.m_dLongitude.ToString() : myCall.m_dLocationLongitude != 0 ? myCall.m_dLocationLongitude.ToString() : "");
            }
            tblColumnHeader.AddCell(new Phrase(sbLattLonng.ToString(), fetc));


            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;

            phrcell = new PdfPCell(new Phrase("Who called to report emergency", f));
            phrcell.Colspan = 5;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            phrcell = new PdfPCell(new Phrase("Prepared By", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("Prepared Date", f));

            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            // The "who called" value comes from myOtherCallInfo while the prepared-by values come
            // from myCall, so each cell checks its own source for null.
            if (myOtherCallInfo != null)
            {
                phrcell = new PdfPCell(new Phrase(myOtherCallInfo.sWhoCalled, fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 5;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            if (myCall != null)
            {
                // GetFFName turns the preparer's ID into the name printed here.
                phrcell = new PdfPCell(new Phrase(GetFFName(myCall.m_iPreparedBy), fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            if (myCall != null)
            {
                tblColumnHeader.AddCell(new Phrase(myCall.m_dtPreparedate.ToString("MM/dd/yyyy"), fetc));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;


            // The occupant address spans four columns, and City, Zip, Phone and Fire # take one
            // each, which fills all eight.
            phrcell = new PdfPCell(new Phrase("Occupant Address", f));
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("City", f));
            tblColumnHeader.AddCell(new Phrase("Zip", f));
            tblColumnHeader.AddCell(new Phrase("Phone", f));
            tblColumnHeader.AddCell(new Phrase("Fire #", f));


            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myOtherCallInfo != null)
            {
                phrcell = new PdfPCell(new Phrase(myOtherCallInfo.sOccAddress, fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            // Occupant fields print as stored in myOtherCallInfo, and all four go blank together
            // when it is null.
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOccCity, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOccZip, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOccPhone, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOccFireNum, fetc));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;


            phrcell = new PdfPCell(new Phrase("Owner Address", f));
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("City", f));
            tblColumnHeader.AddCell(new Phrase("Zip", f));
            tblColumnHeader.AddCell(new Phrase("Phone", f));
            tblColumnHeader.AddCell(new Phrase("Estimated Loss", f));


            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myOtherCallInfo != null)
            {
                phrcell = new PdfPCell(new Phrase(myOtherCallInfo.sOwnerAddress, fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            // The owner row mirrors the occupant row, with Estimated Loss in the last column as
            // stored text.
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOwnerCity, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOwnerZip, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sOwnerPhone, fetc));
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sEstimatedLoss, fetc));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;


            phrcell = new PdfPCell(new Phrase("Incident Address", f));
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("City", f));

            // Checkbox cells are right-aligned so the glyph sits against the two-column label that
            // follows, and alignment goes back to left right after. A true flag draws the
            // ZapfDingbats glyph for "4", a check mark; false or a missing myOtherCallInfo draws
            // the glyph for "o", an empty box.
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bSmokeDetectorPresent ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            // The label spans two columns to finish the row: 4 for the address, 1 for the city, 1
            // for the box and 2 here.
            phrcell = new PdfPCell(new Phrase("Smoke Detector Present", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);


            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myCall != null)
            {
                // A location ID other than -1 means the call is tied to a saved location, so its
                // name is shown. Otherwise GetAddressString builds the address from the call's own
                // fields.
                if (myCall.m_iLocationID != -1)
                {
                    phrcell = new PdfPCell(new Phrase(myCall.m_sLocationName, fetc));
                }
                else
                {
                    phrcell = new PdfPCell(new Phrase(GetAddressString(myCall), fetc));
                }
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            // The same -1 test picks the city source, so the city always comes from the same
            // source as the address beside it: GetCity for a saved location, m_sCity for a typed
            // address.
            if (myCall != null)
            {
                if (myCall.m_iLocationID != -1)
                {
                    tblColumnHeader.AddCell(new Phrase(GetCity(myCall.m_iLocationID), fetc));
                }
                else
                {
                    tblColumnHeader.AddCell(new Phrase(myCall.m_sCity, fetc));
                }
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bSmokeDetectorSounded ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            phrcell = new PdfPCell(new Phrase("Smoke Detector Sounded", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);


            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;

            // The insurance row again uses 4 + 1 + 1 + 2 columns: company, agent, the CO Detector
            // Present box and its label.
            phrcell = new PdfPCell(new Phrase("Insurance Company", f));
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.AddCell(new Phrase("Agent", f));

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bCODetectorPresent ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            phrcell = new PdfPCell(new Phrase("CO Detector Present", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);


            tblColumnHeader.DefaultCell.BorderWidthBottom = .5f;

            if (myOtherCallInfo != null)
            {
                phrcell = new PdfPCell(new Phrase(myOtherCallInfo.sInsuranceCo, fetc));
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);

            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.sAgent, fetc));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("", fetc));
            }

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bCODetectorSounded ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            phrcell = new PdfPCell(new Phrase("CO Detector Sounded", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            phrcell.BorderWidthBottom = .5f;
            tblColumnHeader.AddCell(phrcell);


            tblColumnHeader.DefaultCell.BorderWidthBottom = 0f;

            phrcell = new PdfPCell(new Phrase("Mutual Aid", f));
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);


            phrcell = new PdfPCell(new Phrase("Occupancy Type", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bEMSResponded ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            phrcell = new PdfPCell(new Phrase("EMS Responded", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);


            if (myCall != null)
            {
                // -1 marks no mutual aid selection and prints blank. Other values are turned into
                // text by GetMutualAid.
                if (myCall.m_iMutualAid != -1)
                {
                    phrcell = new PdfPCell(new Phrase(GetMutualAid(myCall.m_iMutualAid), fetc));
                }
                else
                {
                    phrcell = new PdfPCell(new Phrase("", fetc));
                }
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 4;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            if (myOtherCallInfo != null)
            {
                // -1 marks no occupancy type and prints blank. Other values go through
                // GetOccupancyType, which returns "" for indexes outside 0..11.
                if (myOtherCallInfo.iOccupancyType != -1)
                {
                    phrcell = new PdfPCell(new Phrase(GetOccupancyType(myOtherCallInfo.iOccupancyType), fetc));
                }
                else
                {
                    phrcell = new PdfPCell(new Phrase("", fetc));
                }
            }
            else
            {
                phrcell = new PdfPCell(new Phrase("", fetc));
            }
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            if (myOtherCallInfo != null)
            {
                tblColumnHeader.AddCell(new Phrase(myOtherCallInfo.bUtilitiesResponded ? "4" : "o", fetcdian));
            }
            else
            {
                tblColumnHeader.AddCell(new Phrase("o", fetcdian));
            }
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;


            phrcell = new PdfPCell(new Phrase("Utilities Responded", f));
            phrcell.Colspan = 2;
            phrcell.Border = PdfPCell.NO_BORDER;
            tblColumnHeader.AddCell(phrcell);

            // WriteSelectedRows(0, -1, ...) draws every row with its top-left at (iLeft, iTop -
            // iAdjustTop) and returns the y just below the last row. For example, with iTop 750
            // and a table ending at y 600, iAdjustTop becomes 150 + 20 = 170, so the next section
            // starts at y 580. The int casts drop any fraction.
            int iTable1LastRow = (int)tblColumnHeader.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = (int)iTop - iTable1LastRow;
            iAdjustTop += 20;
        }

        /// <summary>
        /// Maps a stored occupancy index 0..11 to its label. Any other index, including -1, returns
        /// string.Empty.
        /// </summary>
        private string GetOccupancyType(int iOccupancyTypeIndex)
        {
            string sOccupancyType = string.Empty;

            switch (iOccupancyTypeIndex)
            {
                case 0:
                    sOccupancyType = "Single Family";
                    break;
                case 1:
                    sOccupancyType = "Multi-Family";
                    break;
                case 2:
                    sOccupancyType = "Business";
                    break;
                case 3:
                    sOccupancyType = "Barn";
                    break;
                case 4:
                    sOccupancyType = "Shed";
                    break;
                case 5:
                    sOccupancyType = "Garage";
                    break;
                case 6:
                    sOccupancyType = "Storage Facility";
                    break;
                case 7:
                    sOccupancyType = "Mall";
                    break;
                case 8:
                    sOccupancyType = "Health Facility";
                    break;
                case 9:
                    sOccupancyType = "Elderly Persons Complex";
                    break;
                case 10:
                    sOccupancyType = "Recreational";
                    break;
                case 11:
                    sOccupancyType = "Agricultural";
                    break;
            }

            return sOccupancyType;
        }

        /// <summary>
        /// Maps a stored mutual-aid index 0..5 to its label. The printed code is one higher than
        /// the index for 0..4, so index 0 gives "1 - Mutual aid received", and index 5 gives "N
        /// None". Any other index returns "".
        /// </summary>
        private string GetMutualAid(int iMutualAidIndex)
        {
            string sMutualAid = "";

            switch (iMutualAidIndex)
            {
                case 0:
                    sMutualAid = "1 - Mutual aid received";
                    break;
                case 1:
                    sMutualAid = "2 - Automatic aid received";
                    break;
                case 2:
                    sMutualAid = "3 Mutual aid given";
                    break;
                case 3:
                    sMutualAid = "4 Automatic aid given";
                    break;
                case 4:
                    sMutualAid = "5 Other aid given";
                    break;
                case 5:
                    sMutualAid = "N None";
                    break;
            }
            return sMutualAid;
        }
        /// <summary>
        /// Starts a new page when less than 60 units remain above the bottom margin, using the
        /// app's title bar text for the header. It returns true when it broke the page. It does not
        /// change iAdjustTop itself.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, CallRecord myCall)
        {
            bool bDidBreak = false;

            // The cursor is iTop - iAdjustTop. For example, with iTop 750, iBottom 50 and
            // iAdjustTop 650, the check is 100 < 110, so it breaks; with iAdjustTop 600, it is 150
            // < 110, so it does not.
            if (iTop - iAdjustTop < iBottom + 60)
            {
                // The trailer must go on the current page before NewPage, and the header must come
                // after NewPage so it lands on the new page.
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeaderOther(document, cbDetail, myAppSettings.TitleBarText, myCall);
                bDidBreak = true;
            }

            return bDidBreak;
        }
        /// <summary>
        /// Same check as above but with a 50-unit margin, and the caller supplies the header text
        /// in sFireDepartment.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, String sFireDepartment, CallRecord myCall)
        {
            bool bDidBreak = false;

            if (iTop - iAdjustTop < iBottom + 50)
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeaderOther(document, cbDetail, sFireDepartment, myCall);
                bDidBreak = true;
            }

            return bDidBreak;
        }
        /// <summary>
        /// Variant for reports that use the standard page header. It passes the report title, call
        /// info, incident number and station assignment through to WritePageHeader with the app's
        /// title bar text.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, String sReportTitle, String sCallInfo, int iIncidentNumber, String sHeaderContinued, int iStationAssignmentID)
        {
            bool bDidBreak = false;

            if (iTop - iAdjustTop < iBottom + 50)
            {
                WritePageTrailer(cbDetail);
                document.NewPage();
                WritePageHeader(document, cbDetail, sReportTitle, sCallInfo, iIncidentNumber, iStationAssignmentID, myAppSettings.TitleBarText);
                // sHeaderContinued must be non-null, because its Length is read. An empty string
                // skips the continuation rectangle, and any other text draws it under the new
                // header.
                if (sHeaderContinued.Length > 0)
                {
                    WriteRoundRectangle(document, cbDetail, sHeaderContinued);
                }
                bDidBreak = true;
            }

            return bDidBreak;
        }

        /// <summary>
        /// Writes a two-column row with the attending personnel on the left and the apparatus used
        /// on the right. Each side is a nested table, and the row is written at the cursor, which
        /// then advances like the incident table.
        /// </summary>
        private void WriteAttendeeApparatusInfoOther(Document document, PdfContentByte cbDetail, CallRecord myCall)
        {
            PdfPTable tblColumnHeader = null;

            // The outer table only places the two nested tables side by side, with 60% for
            // personnel and 40% for apparatus. Its TotalWidth is what WriteSelectedRows needs.
            tblColumnHeader = new PdfPTable(2);
            tblColumnHeader.TotalWidth = iRight - iLeft;
            tblColumnHeader.WidthPercentage = 100f;
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            tblColumnHeader.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
            tblColumnHeader.DefaultCell.BorderWidth = 0;

            float[] widths = new float[] { 60f, 40f};
            tblColumnHeader.SetWidths(widths);

            iTextSharp.text.Font f = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 0));
            iTextSharp.text.Font fetc = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

            PdfPTable tblPersonnel = null;
            // The personnel table fills 90% of its outer cell, with columns Num, Firefighter, Rate
            // and Hours in relative widths 15/50/20/15.
            tblPersonnel = new PdfPTable(4);
            tblPersonnel.WidthPercentage = 90f;

            float[] p = new float[] { 15f, 50f, 20f, 15f};
            tblPersonnel.SetWidths(p);

            tblPersonnel.DefaultCell.BorderWidth = 0.5f;

            tblPersonnel.AddCell(new Phrase("Num", f));
            tblPersonnel.AddCell(new Phrase("Firefighter", f));
            tblPersonnel.AddCell(new Phrase("Rate", f));
            tblPersonnel.AddCell(new Phrase("Hours", f));

            List<ApparatusWithHours> listApparatusHours = new List<ApparatusWithHours>();
            double dTotalHours = 0;

            if (myCall != null)
            {
                // Each attendee adds one personnel row whether or not an apparatus is set. The
                // apparatus branch also records the apparatus for the right-hand table.
                foreach (CallAttendee ca in myCall.m_listAttendees)
                {
                    if (ca.ApparatusID != -1)
                    {
                        string sApparatus = GetApparatusName(ca.ApparatusID);
                        string sApparatusNFIRSID = GetApparatusNFIRSID(ca.ApparatusID);
                        string sApparatusNFIRSType = GetApparatusNFIRSType(ca.ApparatusID);

                        tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;

                        // An apparatus is recorded only the first time its name appears, with that
                        // attendee's ApparatusHours. Later attendees on the same apparatus do not
                        // change its hours, so three attendees on one engine yield one apparatus
                        // row.
                        if (!InList(listApparatusHours, sApparatus))
                        {
                            listApparatusHours.Add(new ApparatusWithHours(ca.ApparatusHours, sApparatus, ca.ApparatusID, sApparatusNFIRSID, sApparatusNFIRSType));
                        }
                        
                        // Rows show the department ID, then the name with the role text appended
                        // directly, then a blank Rate cell, then hours to two decimals.
                        tblPersonnel.AddCell(new Phrase(GetDeptID(ca.FFID), fetc));
                        tblPersonnel.AddCell(new Phrase(GetFFName(ca.FFID) + GetRole(ca.RoleID), fetc));
                        tblPersonnel.AddCell(new Phrase("", fetc));
                        tblPersonnel.AddCell(new Phrase(ca.Hours.ToString("F2"), fetc));
                    }
                    else
                    {
                        tblPersonnel.AddCell(new Phrase(GetDeptID(ca.FFID), fetc));
                        tblPersonnel.AddCell(new Phrase(GetFFName(ca.FFID) + GetRole(ca.RoleID), fetc));
                        tblPersonnel.AddCell(new Phrase("", fetc));
                        tblPersonnel.AddCell(new Phrase(ca.Hours.ToString("F2"), fetc));
                    }
                    // The total adds every attendee's own hours, not the apparatus hours. For
                    // example, 1.5 + 2.25 gives 3.75, printed as "3.75".
                    dTotalHours += ca.Hours;
                }
            }
            else
            {
                // With no call, ten rows of spaces give a blank personnel grid of fixed size.
                for (int i = 0; i < 10; i++)
                {
                    tblPersonnel.AddCell(new Phrase("  ", fetc));
                    tblPersonnel.AddCell(new Phrase("  ", fetc));
                    tblPersonnel.AddCell(new Phrase("  ", fetc));
                    tblPersonnel.AddCell(new Phrase("  ", fetc));
                }
            }

            // Two empty cells push the label and the total into the last two columns, so the
            // totals line is exactly one four-cell row.
            tblPersonnel.AddCell(new Phrase("", fetc));
            tblPersonnel.AddCell(new Phrase("", fetc));
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            tblPersonnel.AddCell(new Phrase("Total Hours:", f));
            tblColumnHeader.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
            tblPersonnel.AddCell(new Phrase(dTotalHours.ToString("F2"), fetc));



            // Apparatus table, also 90% of its outer cell, with name and hours in relative widths
            // 85/15.
            PdfPTable tblApparatus = null;
            tblApparatus = new PdfPTable(2);
            tblApparatus.WidthPercentage = 90f;

            tblApparatus.DefaultCell.BorderWidth = 0.5f;

            float[] dsApparatus = new float[] { 85f, 15f };
            tblApparatus.SetWidths(dsApparatus);

            tblApparatus.AddCell(new Phrase("Apparatus", f));
            tblApparatus.AddCell(new Phrase("Hours", f));

            if (myCall != null)
            {
                // Apparatus rows follow the order in which each apparatus was first seen among the
                // attendees.
                foreach (ApparatusWithHours aHours in listApparatusHours)
                {
                    tblApparatus.AddCell(new Phrase(aHours.sApparatusName, fetc));
                    tblApparatus.AddCell(new Phrase(aHours.dHours.ToString("F2"), fetc));
                }
            }
            else
            {
                // With no call, eleven blank rows give the empty apparatus grid.
                for (int i = 0; i < 11; i++)
                {
                    tblApparatus.AddCell(new Phrase("  ", fetc));
                    tblApparatus.AddCell(new Phrase("  ", fetc));
                }
            }

            // Adding a PdfPTable as a cell nests it, so the two tables become the two cells of the
            // outer table's single row.
            tblColumnHeader.AddCell(tblPersonnel);

            tblColumnHeader.AddCell(tblApparatus);

            // Same cursor update as the incident table: the table is drawn at iTop - iAdjustTop,
            // and iAdjustTop is moved to just below it plus a 20-unit gap.
            int iTable3LastRow = (int)tblColumnHeader.WriteSelectedRows(0, -1, iLeft, iTop - iAdjustTop, cbDetail);
            iAdjustTop = (int)iTop - iTable3LastRow;
            iAdjustTop += 20;
        }
    }
}
