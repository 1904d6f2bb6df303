/*
 * Builds a multi-page PDF of the NFIRS incident forms for the call being edited, using iTextSharp,
 * then opens it in a viewer. The click handler loads the call, then writes the forms in a fixed
 * order, NFIRS-1 through NFIRS-11. The two NFIRS-1 Basic pages are always written; every later
 * form is written only when its data set has rows. Page bounds, fonts, the page counter and a
 * vertical adjustment are kept in fields of the control rather than passed between the Write
 * helpers. The PDF is built in a temporary file and only moved to its timestamped name in the
 * working directory after the document is closed.
 */
#region Imports

using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Compression;
using MySql.Data.MySqlClient;
using FentaRen.Logging;
using iTextSharp.text;
using iTextSharp.text.pdf;

#endregion

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        /// <summary>
        /// Click handler that runs the whole print in one pass. Each form starts the same way:
        /// WritePageTrailer ends the current page, doc.NewPage starts a new one,
        /// WritePageHeaderOther draws the title bar, and WriteRoundRectangle draws the form's
        /// section box. Because trailers, headers and breaks are all placed by this method, a new
        /// section must keep that order or pages lose their header or trailer.
        /// </summary>
        private void tsbPrintNFIRS_Click(object sender, EventArgs e)
        {
            // The report name is used twice: as the PDF title and, with spaces turned into
            // underscores, inside the output file name.
            string sReport = "NFIRS Incident Report";
            CallRecord cCall = null;
            // cCall starts as null and is filled by GetCall through the ref argument. Later lines
            // read m_iCallRecordID from it without a null check, so the call for iCallID must be
            // found.
            myDB.GetCall(ref cCall, iCallID, myAppSettings.Canadian);
            // Extra call information is loaded only when the Other tab is enabled for NFIRS in the
            // settings.
            if (myAppSettings.ShowOtherTabNFIRS)
            {
                myDB.GetOtherCallInfo(cCall.m_iCallRecordID);
            }
            StringBuilder sbOutputFile = new StringBuilder();
            // Format "{0}{1}_{2}{3}_{4}.PDF" gives the working directory, then
            // "Report_NFIRS_Incident_Report", then the MM-dd-yyyy_HHmmss timestamp with no
            // separator, then "_" and the process id. For example, process 4812 gives
            // Report_NFIRS_Incident_Report followed by the timestamp and "_4812.PDF". The
            // timestamp and process id keep two prints from sharing a name.
            sbOutputFile.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Report", sReport.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            // The final name is logged before any PDF exists; the file only gets this name at the
            // File.Move near the end.
            LogFile.WriteLog(m_sCWD, "Created incident report: " + sbOutputFile.ToString());

            // The page counter is reset, so each printed report starts its own numbering.
            iPageNo = 0;
            string sTempFile = string.Empty;
            string sOutputDirectory = string.Empty;

            // GetTempFileName creates an empty, uniquely named file in the user's temp folder. The
            // PDF is written there so the output path never holds a half-written report.
            sTempFile = System.IO.Path.GetTempFileName();
            Document doc = null;
            doc = new Document();
            // The writer must be bound to the document before doc.Open. FileMode.Create truncates
            // the empty temp file and writes the PDF into it.
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(sTempFile, FileMode.Create));

            // Add Meta Information
            doc.AddTitle(sReport);
            // Title and author are set on the document before it is opened.
            doc.AddAuthor("FentaRen");

            // Open the newly created document
            doc.Open();

            // Only DocumentException and IOException are caught below. Both close the document and
            // rethrow; any other exception goes straight to the caller.
            try
            {
                // Setup global variables
                iTop = doc.Top;
                // Top, Bottom, Left and Right come from the page size less the margins. They are
                // stored in fields before any section is drawn.
                iBottom = doc.Bottom;
                iLeft = doc.Left;
                iRight = doc.Right;
                // With iTextSharp's default A4 page (595 points wide) and 36-point margins, Left
                // is 36 and Right is 559, so iCenter is (559 - 36) / 2 = 261.5, half the width
                // between the margins.
                iCenter = (iRight - iLeft) / 2;

                // Helvetica fonts are predefined
                PdfContentByte pcbContent = writer.DirectContent;
                // Helvetica is one of the standard PDF fonts, so it is left NOT_EMBEDDED. CP1252
                // is the Windows Western encoding for the text drawn with bf and bfHeading.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                // FDID and State are read once and passed to every WriteBasicA call, so each form
                // repeats the same identifying block.
                string sFDID = myAppSettings.FDID;
                string sState = myAppSettings.State;
                WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                // The body font is set after the header is drawn, so the form text starts in
                // regular Helvetica 10.
                pcbContent.SetFontAndSize(bf, 10);

                DataSet dsBasic = new DataSet();
                // The Basic row supplies the identifying fields and sections B through G2.
                myDB.GetDataSet("NFIRSBasic", cCall.m_iCallRecordID, "Exposure", ref dsBasic);
                // At least one Basic row must exist. With none, Rows[0] throws an
                // IndexOutOfRangeException, which none of the catches below handle.
                DataRow drBasic = dsBasic.Tables[0].Rows[0];
                // The incident date is formatted as MM/dd/yyyy here, and that same string is
                // reused in every later block A.
                string sIncidentDate = GetDateRowValue(drBasic, "IncidentDate", "MM/dd/yyyy");
                string sStation = GetStringRowValue(drBasic, "Station");
                string sIncidentNumber = GetStringRowValue(drBasic, "IncidentNumber");
                string sExposure = GetStringRowValue(drBasic, "Exposure");
                // Section A of NFIRS-1 is drawn from the values read above. Later forms call
                // WriteBasicA with the same arguments instead of re-reading the Basic row.
                WriteRoundRectangle(doc, pcbContent, "NFIRS-1 Basic");
                WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                // Sections B through G2 are each handed the same Basic row and are called in form
                // order.
                WriteBasicB(doc, pcbContent, drBasic);
                WriteBasicC(doc, pcbContent, drBasic);
                WriteBasicD(doc, pcbContent, drBasic);
                WriteBasicE1(doc, pcbContent, drBasic);
                WriteBasicE2(doc, pcbContent, drBasic);
                WriteBasicF(doc, pcbContent, drBasic);
                WriteBasicG1(doc, pcbContent, drBasic);
                WriteBasicG2(doc, pcbContent, drBasic);
                DataSet dsBasicCont = new DataSet();
                // The continued Basic data is optional. Sections H1 to IJ here, and L and M on the
                // next page, are skipped when it has no row.
                myDB.GetDataSet("NFIRSBasicCont", cCall.m_iCallRecordID, "ID", ref dsBasicCont);
                if (dsBasicCont.Tables[0].Rows.Count > 0)
                {
                    WriteBasicH1(doc, pcbContent, dsBasicCont.Tables[0].Rows[0]);
                    WriteBasicH2H3(doc, pcbContent, dsBasicCont.Tables[0].Rows[0]);
                    WriteBasicIJ(doc, pcbContent, dsBasicCont.Tables[0].Rows[0]);
                }
                // The trailer for the first page is written before NewPage starts the continuation
                // page.
                WritePageTrailer(pcbContent);

                // The continuation page is always started, even when there are no persons involved
                // and no continued data.
                doc.NewPage();
                WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                WriteRoundRectangle(doc, pcbContent, "NFIRS-1 Basic - Continued");
                DataSet dsPersonInvolved = new DataSet();
                myDB.GetDataSet("NFIRSPersonInvolved", cCall.m_iCallRecordID, "IsOwner DESC, ID", ref dsPersonInvolved);
                if (dsPersonInvolved.Tables[0].Rows.Count > 0)
                {
                    // Each person involved gets its own block on the continuation page.
                    foreach (DataRow dr in dsPersonInvolved.Tables[0].Rows)
                    {
                        // When CheckForPageBreak returns true, the section box is drawn again with
                        // a "Continued" title before writing resumes. Every later break check
                        // follows this pattern.
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-1 Basic - Continued");
                        }
                        // Rows with IsOwner true are written under K2, all others under K1. A
                        // DBNull in IsOwner makes Convert.ToBoolean throw.
                        WriteBasicPersonInvolved(doc, pcbContent, dr, (Convert.ToBoolean(dr["IsOwner"])) ? "K2" : "K1");
                    }
                }
                // The person rows are no longer needed once all their blocks are written.
                dsPersonInvolved.Dispose();
                if (CheckForPageBreak(doc, pcbContent, cCall))
                {
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-1 Basic - Continued");
                }
                // L and M use the same continued row as H1 to IJ. Each is guarded by its own count
                // check, which is why dsBasicCont is only disposed after M.
                if (dsBasicCont.Tables[0].Rows.Count > 0)
                {
                    WriteBasicL(doc, pcbContent, dsBasicCont.Tables[0].Rows[0]);
                }
                if (CheckForPageBreak(doc, pcbContent, cCall))
                {
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-1 Basic - Continued");
                }
                if (dsBasicCont.Tables[0].Rows.Count > 0)
                {
                    WriteBasicM(doc, pcbContent, dsBasicCont.Tables[0].Rows[0]);
                }
                dsBasicCont.Dispose();
                dsBasic.Dispose();



                DataSet dsFire = new DataSet();
                // Only the first Fire row is printed; NFIRS-2 is skipped entirely when there is
                // none.
                myDB.GetDataSet("NFIRSFire", cCall.m_iCallRecordID, "ID", ref dsFire);
                if (dsFire.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);

                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-2 Fire");
                    // Block A is repeated on each form so every page group carries the incident's
                    // identifying fields.
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);

                    // Sections B1 through E2 are written without page-break checks; checks start
                    // before E3.
                    WriteFireB1(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireB2(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireB3(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireC(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireD1D2(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireD3(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireD4(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireE1(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    WriteFireE2(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-2 Fire - Continued");
                    }
                    WriteFireE3(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-2 Fire - Continued");
                    }
                    // F and H are the only Fire sections that also receive the call record.
                    WriteFireF(doc, pcbContent, dsFire.Tables[0].Rows[0], cCall);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-2 Fire - Continued");
                    }
                    WriteFireG(doc, pcbContent, dsFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-2 Fire - Continued");
                    }
                    WriteFireH(doc, pcbContent, dsFire.Tables[0].Rows[0], cCall);
                }
                dsFire.Dispose();

                DataSet dsStructureFire = new DataSet();
                // NFIRS-3 writes its seven sections from the first row with no block A and no
                // page-break checks.
                myDB.GetDataSet("NFIRSStructureFire", cCall.m_iCallRecordID, "ID", ref dsStructureFire);
                if (dsStructureFire.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-3 Structure Fire");
                    WriteStructureI(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureJ1J2(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureJ3(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureK(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureL123(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureL456(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                    WriteStructureM(doc, pcbContent, dsStructureFire.Tables[0].Rows[0]);
                }
                dsStructureFire.Dispose();

                DataSet dsCivilianCasualties = new DataSet();
                // Each civilian casualty row gets its own NFIRS-4 page group, so three casualties
                // produce three new pages.
                myDB.GetDataSet("NFIRSCivilianCasualties", cCall.m_iCallRecordID, "CasualtyNumber", ref dsCivilianCasualties);
                if (dsCivilianCasualties.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsCivilianCasualties.Tables[0].Rows)
                    {
                        WritePageTrailer(pcbContent);
                        doc.NewPage();
                        WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-4 Civilian Casualty");
                        WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        WriteCivCasualtyBC(doc, pcbContent, dr);
                        WriteCivCasualtyDE1E2(doc, pcbContent, dr);
                        WriteCivCasualtyFGH(doc, pcbContent, dr);
                        WriteCivCasualtyI(doc, pcbContent, dr);
                        WriteCivCasualtyJ(doc, pcbContent, dr);
                        WriteCivCasualtyK(doc, pcbContent, dr);
                        // Only the later sections, L and M, then N to P, are preceded by break
                        // checks.
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-4 Civilian Casualty - Continued");
                        }
                        WriteCivCasualtyLM(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-4 Civilian Casualty - Continued");
                        }
                        WriteCivCasualtyNOP(doc, pcbContent, dr);
                    }
                }
                dsCivilianCasualties.Dispose();

                DataSet dsFFCasualty = new DataSet();
                // Each fire service casualty also starts its own NFIRS-5 page group.
                myDB.GetDataSet("NFIRSFFCasualty", cCall.m_iCallRecordID, "FireServiceCasualtyNumber", ref dsFFCasualty);
                if (dsFFCasualty.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsFFCasualty.Tables[0].Rows)
                    {
                        // The casualty number is read first because it is the key for that
                        // casualty's equipment rows below.
                        int iFireServiceCasNo = GetIntRowValue(dr, "FireServiceCasualtyNumber");
                        WritePageTrailer(pcbContent);
                        doc.NewPage();
                        WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-5 Fire Service Casualty");
                        WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        WriteFFCasualtyBC(doc, pcbContent, dr);
                        WriteFFCasualtyDEF(doc, pcbContent, dr);
                        WriteFFCasualtyG1G2G3(doc, pcbContent, dr);
                        WriteFFCasualtyG4G5(doc, pcbContent, dr);
                        WriteFFCasualtyH1H2(doc, pcbContent, dr);
                        WriteFFCasualtyI1I2I3(doc, pcbContent, dr);
                        WriteFFCasualtyJ1J2J3(doc, pcbContent, dr);
                        WriteFFCasualtyJ4(doc, pcbContent, dr);
                        WriteFFCasualtyK1(doc, pcbContent, dr);
                        DataSet dsFFCasEquipment = new DataSet();
                        // Equipment rows are fetched per casualty, by call record id and casualty
                        // number, so each casualty lists only its own equipment.
                        myDB.GetDataSet("NFIRSFFCasualtyEquipment", cCall.m_iCallRecordID, iFireServiceCasNo,
                            "FireServiceCasualtyNumber", "EquipmentFailureSequenceNumber", ref dsFFCasEquipment);
                        if (dsFFCasEquipment.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr2 in dsFFCasEquipment.Tables[0].Rows)
                            {
                                if (CheckForPageBreak(doc, pcbContent, cCall))
                                {
                                    WriteRoundRectangle(doc, pcbContent, "NFIRS-5 Fire Service Casualty - Continued");
                                }
                                WriteFFCasualtyEquipment(doc, pcbContent, dr2);
                            }
                        }
                        // The equipment data set is disposed inside the loop, once for each
                        // casualty.
                        dsFFCasEquipment.Dispose();
                    }
                }
                dsFFCasualty.Dispose();

                DataSet dsEMS = new DataSet();
                myDB.GetDataSet("NFIRSEMS", cCall.m_iCallRecordID, "SequenceNumber", ref dsEMS);
                if (dsEMS.Tables[0].Rows.Count > 0)
                {
                    // iCount is the total number of EMS rows. Each patient's page passes the same
                    // total to WriteEMSBC; with 3 rows, all three pages receive 3.
                    int iCount = dsEMS.Tables[0].Rows.Count;
                    foreach (DataRow dr in dsEMS.Tables[0].Rows)
                    {
                        WritePageTrailer(pcbContent);
                        doc.NewPage();
                        WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services");
                        WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        // EMS sections B to H2 are written before the first break check; H3 and
                        // later are each preceded by one.
                        WriteEMSBC(iCount, doc, pcbContent, dr);
                        WriteEMSDE1E2F1F2(doc, pcbContent, dr);
                        WriteEMSG1(doc, pcbContent, dr);
                        WriteEMSG2(doc, pcbContent, dr);
                        WriteEMSH1H2(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        WriteEMSH3(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        WriteEMSI(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        WriteEMSJ(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        WriteEMSK(doc, pcbContent, dr);
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        WriteEMSL1L2MN(doc, pcbContent, dr);
                    }
                }
                dsEMS.Dispose();

                DataSet dsHazMat = new DataSet();
                // Only the first HazMat row is printed. Its chemicals, equipment involved and
                // mobile property come from separate tables.
                myDB.GetDataSet("NFIRSHazMat", cCall.m_iCallRecordID, "ID", ref dsHazMat);
                if (dsHazMat.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials");
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    DataSet dsHazMatChemical = new DataSet();
                    // Chemicals are written first, one block per row, with a break check before
                    // each.
                    myDB.GetDataSet("NFIRSHazMatChemical", cCall.m_iCallRecordID, "SequenceNumber", ref dsHazMatChemical);
                    if (dsHazMatChemical.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsHazMatChemical.Tables[0].Rows)
                        {
                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                            }
                            WriteHazMatChemical(doc, pcbContent, dr);
                        }
                    }
                    dsHazMatChemical.Dispose();
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    // Sections F through L are all written from the single HazMat row.
                    WriteHazMatF(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    WriteHazMatG(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    WriteHazMatH(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    WriteHazMatIJ(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    WriteHazMatK(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    WriteHazMatL(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                    DataSet dsHazMatEqInvolved = new DataSet();
                    myDB.GetDataSet("NFIRSHazMatEquipmentInvolved", cCall.m_iCallRecordID, "ID", ref dsHazMatEqInvolved);
                    if (dsHazMatEqInvolved.Tables[0].Rows.Count > 0)
                    {
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                        }
                        // The equipment block combines the first equipment-involved row with the
                        // HazMat row's EquipmentInvolvedInRelease value.
                        WriteHazMatEquipmentInvolved(doc, pcbContent, dsHazMatEqInvolved.Tables[0].Rows[0],
                            GetStringRowValue(dsHazMat.Tables[0].Rows[0], "EquipmentInvolvedInRelease"));
                    }
                    dsHazMatEqInvolved.Dispose();
                    DataSet dsHazMatMobileProp = new DataSet();
                    myDB.GetDataSet("NFIRSHazMatMobileProperty", cCall.m_iCallRecordID, "ID", ref dsHazMatMobileProp);
                    if (dsHazMatMobileProp.Tables[0].Rows.Count > 0)
                    {
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                        }
                        // Mobile property is printed from its first row only, and only when one
                        // exists.
                        WriteHazMatN(doc, pcbContent, dsHazMatMobileProp.Tables[0].Rows[0]);
                    }
                    dsHazMatMobileProp.Dispose();
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    // O and P close the NFIRS-7 form after the optional equipment and mobile
                    // property blocks.
                    WriteHazMatOP(doc, pcbContent, dsHazMat.Tables[0].Rows[0]);
                }
                dsHazMat.Dispose();

                DataSet dsWildlandFire = new DataSet();
                myDB.GetDataSet("NFIRSWildlandFire", cCall.m_iCallRecordID, "ID", ref dsWildlandFire);
                // NFIRS-8 prints only the first Wildland Fire row.
                if (dsWildlandFire.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire");
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    WriteWildlandB(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    WriteWildlandCD1(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    // The arguments are the data column, the entry control's name and type (used
                    // to look up display text), the section label, and the caption shown for each
                    // item.
                    WriteMultipleOptionTable(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0], "HumanFactors",
                        "clbWildlandHumanFactors", "CheckedListBox", "D2", "Human Factor Contributing to Ignition ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0], "FactorsContributingToIgnition",
                        "clbWildlandFactorsContributingToIgnition", "CheckedListbox", "D3", "Factor Contributing to Ignition ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0], "FireSuppressionFactors",
                        "clbWildlandFireSuppressionFactors", "CheckedListBox", "D4", "Fire Suppression Factor ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    // Sections E to G are written together after the three multiple-option tables.
                    WriteWildlandEFG(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandH(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandI(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandI4(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandJ(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandK(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandL(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-8 Wildland Fire - Continued");
                    }
                    WriteWildlandMN(doc, pcbContent, dsWildlandFire.Tables[0].Rows[0]);
                }
                dsWildlandFire.Dispose();

                DataSet dsApparatus = new DataSet();
                // The same Apparatus table feeds both NFIRS-9 here and NFIRS-10 Personnel below.
                myDB.GetDataSet("NFIRSApparatus", cCall.m_iCallRecordID, "ApparatusSequenceNumber", ref dsApparatus);
                if (dsApparatus.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-9 Apparatus or Resources");
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    foreach (DataRow dr in dsApparatus.Tables[0].Rows)
                    {
                        if (CheckForPageBreak(doc, pcbContent, cCall))
                        {
                            WriteRoundRectangle(doc, pcbContent, "NFIRS-9 Apparatus or Resources - Continued");
                        }
                        // The true flag marks the NFIRS-9 version of the apparatus block. The
                        // alarm date, incident number and station assignment come from the call
                        // record, not from the row.
                        WriteApparatus(doc, pcbContent, dr, true, cCall.m_dtAlarmDate, cCall.m_iIncidentNumber, cCall.m_iStationAssignmentID, "NFIRS-9 Apparatus or Resources");
                    }
                }
                dsApparatus.Dispose();

                dsApparatus = new DataSet();
                // The first Apparatus data set was disposed, so a fresh one is loaded for the
                // Personnel form.
                myDB.GetDataSet("NFIRSApparatus", cCall.m_iCallRecordID, "ApparatusSequenceNumber", ref dsApparatus);
                if (dsApparatus.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-10 Personnel");
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    foreach (DataRow drApp in dsApparatus.Tables[0].Rows)
                    {
                        // Here the apparatus block is written with false, as the heading for its
                        // personnel rows, and without a break check before it.
                        WriteApparatus(doc, pcbContent, drApp, false, cCall.m_dtAlarmDate, cCall.m_iIncidentNumber, cCall.m_iStationAssignmentID, "NFIRS-10 Personnel");
                        DataSet dsPersonnel = new DataSet();
                        // Personnel are fetched per apparatus, by call record id and
                        // ApparatusSequenceNumber.
                        myDB.GetDataSet("NFIRSPersonnel", cCall.m_iCallRecordID, GetIntRowValue(drApp, "ApparatusSequenceNumber"),
                            "ApparatusSequenceNumber", "PersonnelSequenceNumber", ref dsPersonnel);
                        // iCount counts rows from 1 so that it can be compared directly with the
                        // row total.
                        int iCount = 1;
                        if (dsPersonnel.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsPersonnel.Tables[0].Rows)
                            {
                                // bLastRecord is true only for the final person; with three rows,
                                // it is true on the third pass.
                                bool bLastRecord = (iCount == dsPersonnel.Tables[0].Rows.Count);
                                if (CheckForPageBreak(doc, pcbContent, cCall))
                                {
                                    WriteRoundRectangle(doc, pcbContent, "NFIRS-10 Personnel - Continued");
                                }
                                WritePersonnel(doc, pcbContent, dr, bLastRecord);
                                iCount++;
                            }
                            // After an apparatus that has personnel, the shared iAdjustTop field
                            // is raised by 5. An apparatus with no personnel leaves it unchanged.
                            iAdjustTop = iAdjustTop + 5;
                        }
                        dsPersonnel.Dispose();
                    }
                }
                dsApparatus.Dispose();

                DataSet dsArson = new DataSet();
                // NFIRS-11 and its Juvenile Firesetter part are written only when an Arson row
                // exists.
                myDB.GetDataSet("NFIRSArson", cCall.m_iCallRecordID, "ID", ref dsArson);

                if (dsArson.Tables[0].Rows.Count > 0)
                {
                    WritePageTrailer(pcbContent);
                    doc.NewPage();
                    WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                    WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson");
                    WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);

                    DataSet dsReferral = new DataSet();
                    myDB.GetDataSet("NFIRSAgencyReferrral", cCall.m_iCallRecordID, "ID", ref dsReferral);
                    // The agency block is always written: from the first referral row when there
                    // is one, otherwise with a null row and the true flag.
                    if (dsReferral.Tables[0].Rows.Count > 0)
                    {
                        WriteArsonAgency(doc, pcbContent, dsReferral.Tables[0].Rows[0], false);
                    }
                    else
                    {
                        WriteArsonAgency(doc, pcbContent, null, true);
                    }
                    dsReferral.Dispose();
                    WriteArsonCD(doc, pcbContent, dsArson.Tables[0].Rows[0]);
                    // The E, F, I, K and L tables read semicolon-style option columns from the
                    // Arson row through WriteMultipleOptionTable.
                    WriteMultipleOptionTable(doc, pcbContent, dsArson.Tables[0].Rows[0], "SuspectedMotivationFactors", "clbArsonSuspectedMotivationFactors",
                        "CheckedListbox", "E", "Suspected Motivation Factor ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsArson.Tables[0].Rows[0], "ApparentGroupInvolvement", "clbArsonApparentGroupInvolvement",
                        "CheckedListbox", "F", "Apparent Group Involvement ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteArsonG(doc, pcbContent, dsArson.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteArsonH(doc, pcbContent, dsArson.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsArson.Tables[0].Rows[0], "OtherInvestigativeInformation", "clbArsonOtherInvestigativeInfo",
                        "CheckedListbox", "I", "Other Investigative Information ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteArsonJ(doc, pcbContent, dsArson.Tables[0].Rows[0]);
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsArson.Tables[0].Rows[0], "InitialObservation", "clbArsonInitialObservations",
                        "CheckedListbox", "K", "Initial Observation ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }
                    WriteMultipleOptionTable(doc, pcbContent, dsArson.Tables[0].Rows[0], "LaboratoryUsed", "clbArsonLabUsed",
                        "CheckedListBox", "L", "Laboratory Used ");
                    if (CheckForPageBreak(doc, pcbContent, cCall))
                    {
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Arson - Continued");
                    }

                    DataSet dsJuvenile = new DataSet();
                    // The Juvenile rows start their own page group inside the Arson form, and each
                    // juvenile's sections follow one another with break checks.
                    myDB.GetDataSet("NFIRSJuvenile", cCall.m_iCallRecordID, "SequenceNumber", ref dsJuvenile);
                    if (dsJuvenile.Tables[0].Rows.Count > 0)
                    {
                        WritePageTrailer(pcbContent);
                        doc.NewPage();
                        WritePageHeaderOther(doc, pcbContent, myAppSettings.TitleBarText, cCall);
                        WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter");
                        WriteBasicA(doc, pcbContent, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        foreach (DataRow dr in dsJuvenile.Tables[0].Rows)
                        {
                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            WriteArsonJuvenileM1M2M3(doc, pcbContent, dr);
                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            WriteArsonJuvenileM4M5M6(doc, pcbContent, dr);
                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            // MotivationRiskFactors holds codes separated by semicolons.
                            string sRiskFactors = GetStringRowValue(dr, "MotivationRiskFactors");

                            // TrimEnd drops a trailing ';' so the split does not end in an empty
                            // item. For example, "2;7;12;" gives "2", "7" and "12". An empty value
                            // still gives one empty item.
                            string[] sRiskFactor = sRiskFactors.TrimEnd(';').Split(';');
                            List<string> listRisk = new List<string>();
                            foreach (string s in sRiskFactor)
                            {
                                // Codes 1, 2 and 3 take their text from the motivation combo box;
                                // every other code, including an empty item, is looked up in the
                                // risk factor checked list.
                                if (s == "1" || s == "2" || s == "3")
                                {
                                    listRisk.Add(NFIRSEnterFrm.GetItem("cbArsonJuvenileMotivationFactor", "ComboBox", s));
                                }
                                else
                                {
                                    listRisk.Add(NFIRSEnterFrm.GetItem("clbArsonJuvenileRiskFactors", "CheckedListBox", s));
                                }
                            }
                            // This overload takes the already-resolved text list instead of a row
                            // and column.
                            WriteMultipleOptionTable(doc, pcbContent, listRisk, "M7", "Motivation/Risk Factor ");

                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            WriteArsonJuvenileM8(doc, pcbContent, dr);
                            if (CheckForPageBreak(doc, pcbContent, cCall))
                            {
                                WriteRoundRectangle(doc, pcbContent, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            WriteArsonJuvenileN(doc, pcbContent, dr);
                        }
                    }
                    dsJuvenile.Dispose();
                }
                dsArson.Dispose();

                // The last page gets its trailer before the document is closed.
                WritePageTrailer(pcbContent);
                WritePageTrailer(pcbContent);
                // Closing the document finishes the PDF inside the temp file. It must happen
                // before the move, or the moved file would be incomplete.
                doc.Close();
                // See if the file exists, if it does, delete it
                if (File.Exists(sbOutputFile.ToString()))
                {
                    // File.Move fails when the destination already exists, so an older file with
                    // the same name is removed first.
                    File.Delete(sbOutputFile.ToString());
                }
                sOutputDirectory = string.Empty;
                // Only getting the directory name and creating the directory are wrapped here. Any
                // failure there is replaced by an exception that carries the directory path.
                try
                {
                    sOutputDirectory = System.IO.Path.GetDirectoryName(sbOutputFile.ToString());
                    if (!System.IO.Directory.Exists(sOutputDirectory))
                    {
                        System.IO.Directory.CreateDirectory(sOutputDirectory);
                    }
                }
                catch (System.Exception)
                {
                    // This plain Exception is not a DocumentException or IOException, so it passes
                    // the outer catches and reaches the caller.
                    throw new System.Exception("Could not get file path, or part of the path name was invalid: " + sOutputDirectory);
                }
                // The finished temp file takes the final name; from here on, only the named file
                // exists.
                File.Move(sTempFile, sbOutputFile.ToString());
                // The path is quoted so the viewer gets it as one argument even when it contains
                // spaces. Without Acrobat the PDF opens in the program the system opens PDF files
                // with; a viewer that cannot start is logged.
                ProcessStartInfo info = sAdobeExe.Length > 0 ? new ProcessStartInfo(sAdobeExe, "\"" + sbOutputFile.ToString() + "\"") : new ProcessStartInfo(sbOutputFile.ToString());
                Process process = new Process();
                process.StartInfo = info;
                // Starting the viewer is the last step. A failure there is logged and does not
                // affect the saved PDF.
                try { process.Start(); }
                catch (System.Exception ex) { FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString()); }
            }
            catch (DocumentException de)
            {
                // The document is closed on a best-effort basis. A second failure while closing is
                // swallowed so the original exception is the one rethrown.
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                // The DocumentException is passed on to the caller after the close attempt.
                throw de;
            }
            catch (IOException ioe)
            {
                try
                {
                    doc.Close();
                }
                catch (System.Exception)
                {
                }
                // The IOException is rethrown the same way after trying to close the document.
                throw ioe;
            }
        }
    }
}
