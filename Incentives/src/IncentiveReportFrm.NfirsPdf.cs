/*
 * Builds a multi-page NFIRS incident report PDF for one call and returns the path of the finished
 * file. The call record is loaded first, and then one fixed sequence of database queries runs, one
 * per NFIRS module: Basic, Fire, Structure Fire, Civilian and Fire Service Casualty, EMS, HazMat,
 * Wildland, Apparatus, Personnel, Arson and Juvenile Firesetter. Each module after Basic is
 * printed only when its query returns rows, and each starts on a new page that opens with the
 * header, a titled box and, in most modules, block A. Long modules call CheckForPageBreak between
 * blocks and redraw a "Continued" title box when it returns true. The PDF is written to a
 * temporary file and then moved to its final name, so a finished file never sits beside a
 * half-written one.
 */
namespace FentaRen.PlugIns.Incentives
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using FentaRen.AppSettings;
    using FentaRen.Logging;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    public partial class IncentiveReportFrm : Form
    {
        /// <summary>
        /// The returned path is the file named in the log entry. DocumentException and IOException
        /// propagate to the caller after the document is closed. Other exceptions, such as a
        /// missing NFIRSBasic row, propagate without that cleanup.
        /// </summary>
        private string CreateNFIRSIncidentPDF(int iCallID)
        {
            string sTitle = "NFIRS Incident Report";
            CallRecord record = null;
            // GetCall fills record through the ref argument. Everything below reads
            // record.m_iCallRecordID, so the call must be found here.
            this.myDB.GetCall(ref record, iCallID, this.myAppSettings.Canadian);
            // The extra call information is loaded only when the ShowOtherTabNFIRS setting is on.
            // It is loaded before any drawing starts.
            if (this.myAppSettings.ShowOtherTabNFIRS)
            {
                this.myDB.GetOtherCallInfo(record.m_iCallRecordID);
            }
            StringBuilder path = new StringBuilder();
            // The format places m_sCWD directly before "Report", so m_sCWD needs a trailing
            // separator for the file to land inside that folder. The result is
            // "Report_NFIRS_Incident_Report", then the month-day-year_hourminutesecond stamp with
            // no separator before it, then "_" and the process id, then ".PDF". The stamp and the
            // process id keep two reports made in the same second by different processes from
            // sharing a name.
            path.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", new object[] { this.m_sCWD, "Report", sTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString() });
            // The intended path is logged before any content is produced, so the entry exists even
            // if generation later fails and no file is moved there.
            LogFile.WriteLog(this.m_sCWD, "Created incident report: " + path.ToString());
            // iPageNo is instance state. It is reset here so a report made earlier by this form
            // does not carry its count into this one.
            this.iPageNo = 0;
            string sTempFile = string.Empty;
            string sNewFile = string.Empty;
            // GetTempFileName creates an empty file. FileMode.Create below truncates and reuses
            // it, so no second temporary name is needed.
            sTempFile = Path.GetTempFileName();
            Document doc = null;
            doc = new Document();
            // The writer has to be bound to the document before Open. Closing the document later
            // also closes this FileStream, which frees the temporary file for the File.Move at the
            // end.
            PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(sTempFile, FileMode.Create));
            // Title and author are set before Open so they are written into the PDF document
            // information.
            doc.AddTitle(sTitle);
            doc.AddAuthor("FentaRen");
            doc.Open();
            // Only the DocumentException and IOException handlers below close the document before
            // rethrowing.
            try
            {
                // The page bounds are copied into fields so the Write helpers can position text
                // without taking the Document's geometry as an argument.
                iTop = doc.Top;
                this.iBottom = doc.Bottom;
                this.iLeft = doc.Left;
                this.iRight = doc.Right;
                // This is half the width between the margins, not an x coordinate. With Left 36
                // and Right 576 it gives 270, and the middle of the text area is iLeft + iCenter =
                // 306.
                this.iCenter = (this.iRight - this.iLeft) / 2f;
                // All output is drawn at absolute positions on this direct content layer. Every
                // helper below receives it as a shared drawing surface.
                PdfContentByte cb = writer.DirectContent;
                // These are the standard Helvetica fonts in the Windows-1252 encoding and are not
                // embedded. Characters outside that code page cannot be shown by them.
                this.bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                this.bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                // FDID and state are read once and reused in the block A of every later module, so
                // every form shows the same identity fields.
                string sFDID = this.myAppSettings.FDID;
                string sState = this.myAppSettings.State;
                this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                // A 10 point regular font is set after the header, so the first blocks start from
                // the body font whatever the header left selected.
                cb.SetFontAndSize(this.bf, 10f);
                DataSet basicInfo = new DataSet();
                // Row 0 is read without a count check, so a call with no NFIRSBasic row throws
                // here. That exception is not one of the two types handled below. The date,
                // station, incident number and exposure taken from it are kept for the block A
                // repeats on later modules.
                this.myDB.GetDataSet("NFIRSBasic", record.m_iCallRecordID, "Exposure", ref basicInfo);
                DataRow basicRow = basicInfo.Tables[0].Rows[0];
                string sIncidentDate = this.GetDateRowValue(basicRow, "IncidentDate", "MM/dd/yyyy");
                string sStation = this.GetStringRowValue(basicRow, "Station");
                string sIncidentNumber = this.GetStringRowValue(basicRow, "IncidentNumber");
                string sExposure = this.GetStringRowValue(basicRow, "Exposure");
                // The Basic blocks B to G2 are drawn one after another with no page-break checks
                // between them. They rely on fitting on the first page together with the header
                // and block A.
                this.WriteRoundRectangle(doc, cb, "NFIRS-1 Basic");
                this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                this.WriteBasicB(doc, cb, basicRow);
                this.WriteBasicC(doc, cb, basicRow);
                this.WriteBasicD(doc, cb, basicRow);
                this.WriteBasicE1(doc, cb, basicRow);
                this.WriteBasicE2(doc, cb, basicRow);
                this.WriteBasicF(doc, cb, basicRow);
                this.WriteBasicG1(doc, cb, basicRow);
                this.WriteBasicG2(doc, cb, basicRow);
                DataSet basicContInfo = new DataSet();
                // The continuation row is optional. Blocks H1 to J, and later L and M, are drawn
                // only when it exists, and an empty result simply leaves them out.
                this.myDB.GetDataSet("NFIRSBasicCont", record.m_iCallRecordID, "ID", ref basicContInfo);
                if (basicContInfo.Tables[0].Rows.Count > 0)
                {
                    this.WriteBasicH1(doc, cb, basicContInfo.Tables[0].Rows[0]);
                    this.WriteBasicH2H3(doc, cb, basicContInfo.Tables[0].Rows[0]);
                    this.WriteBasicIJ(doc, cb, basicContInfo.Tables[0].Rows[0]);
                }
                // Every module switch follows the same order: the trailer closes the current page,
                // NewPage starts the next, and the header is redrawn before the module's title
                // box.
                this.WritePageTrailer(cb);
                doc.NewPage();
                this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                this.WriteRoundRectangle(doc, cb, "NFIRS-1 Basic - Continued");
                DataSet personsInvolved = new DataSet();
                // The sort "IsOwner DESC, ID" puts owner rows first. They print as block K2 and
                // the rest as K1. For example, rows (owner, ID 7) and (not owner, ID 3) print as
                // K2 then K1.
                this.myDB.GetDataSet("NFIRSPersonInvolved", record.m_iCallRecordID, "IsOwner DESC, ID", ref personsInvolved);
                if (personsInvolved.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in personsInvolved.Tables[0].Rows)
                    {
                        // Before each person, a true result from CheckForPageBreak redraws the
                        // continued title box. This way a person block that spills onto a new page
                        // still sits under a labelled box.
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-1 Basic - Continued");
                        }
                        this.WriteBasicPersonInvolved(doc, cb, dr, Convert.ToBoolean(dr["IsOwner"]) ? "K2" : "K1");
                    }
                }
                personsInvolved.Dispose();
                // The page-break checks before L and M run even when no continuation row exists.
                // Only the blocks themselves depend on that row.
                if (this.CheckForPageBreak(doc, cb, record))
                {
                    this.WriteRoundRectangle(doc, cb, "NFIRS-1 Basic - Continued");
                }
                if (basicContInfo.Tables[0].Rows.Count > 0)
                {
                    this.WriteBasicL(doc, cb, basicContInfo.Tables[0].Rows[0], record);
                }
                if (this.CheckForPageBreak(doc, cb, record))
                {
                    this.WriteRoundRectangle(doc, cb, "NFIRS-1 Basic - Continued");
                }
                if (basicContInfo.Tables[0].Rows.Count > 0)
                {
                    this.WriteBasicM(doc, cb, basicContInfo.Tables[0].Rows[0]);
                }
                // Both Basic data sets can be disposed here because the values reused later were
                // copied into strings before this point.
                basicContInfo.Dispose();
                basicInfo.Dispose();
                DataSet fireInfo = new DataSet();
                // Fire, Structure Fire, HazMat, Wildland and Arson read only row 0. Any further
                // rows returned by their queries are not printed.
                this.myDB.GetDataSet("NFIRSFire", record.m_iCallRecordID, "ID", ref fireInfo);
                if (fireInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-2 Fire");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    // Blocks B1 to E2 follow block A with no breaks. Checks begin only before E3,
                    // where the Fire form may run past the page.
                    this.WriteFireB1(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireB2(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireB3(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireC(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireD1D2(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireD3(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireD4(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireE1(doc, cb, fireInfo.Tables[0].Rows[0]);
                    this.WriteFireE2(doc, cb, fireInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-2 Fire - Continued");
                    }
                    this.WriteFireE3(doc, cb, fireInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-2 Fire - Continued");
                    }
                    this.WriteFireF(doc, cb, fireInfo.Tables[0].Rows[0], record);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-2 Fire - Continued");
                    }
                    this.WriteFireG(doc, cb, fireInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-2 Fire - Continued");
                    }
                    this.WriteFireH(doc, cb, fireInfo.Tables[0].Rows[0], record);
                }
                fireInfo.Dispose();
                DataSet structFire = new DataSet();
                this.myDB.GetDataSet("NFIRSStructureFire", record.m_iCallRecordID, "ID", ref structFire);
                if (structFire.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-3 Structure Fire");
                    // Structure Fire prints no block A, unlike the other added modules, and makes
                    // no page-break checks between its blocks.
                    this.WriteStructureI(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureJ1J2(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureJ3(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureK(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureL123(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureL456(doc, cb, structFire.Tables[0].Rows[0]);
                    this.WriteStructureM(doc, cb, structFire.Tables[0].Rows[0]);
                }
                structFire.Dispose();
                DataSet civCasualties = new DataSet();
                // Civilian casualties are ordered by CasualtyNumber. Each one gets its own page
                // with the full header, title box and block A.
                this.myDB.GetDataSet("NFIRSCivilianCasualties", record.m_iCallRecordID, "CasualtyNumber", ref civCasualties);
                if (civCasualties.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in civCasualties.Tables[0].Rows)
                    {
                        this.WritePageTrailer(cb);
                        doc.NewPage();
                        this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                        this.WriteRoundRectangle(doc, cb, "NFIRS-4 Civilian Casualty");
                        this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        this.WriteCivCasualtyBC(doc, cb, dr);
                        this.WriteCivCasualtyDE1E2(doc, cb, dr);
                        this.WriteCivCasualtyFGH(doc, cb, dr);
                        this.WriteCivCasualtyI(doc, cb, dr);
                        this.WriteCivCasualtyJ(doc, cb, dr);
                        this.WriteCivCasualtyK(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-4 Civilian Casualty - Continued");
                        }
                        this.WriteCivCasualtyLM(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-4 Civilian Casualty - Continued");
                        }
                        this.WriteCivCasualtyNOP(doc, cb, dr);
                    }
                }
                civCasualties.Dispose();
                DataSet FFCasualties = new DataSet();
                this.myDB.GetDataSet("NFIRSFFCasualty", record.m_iCallRecordID, "FireServiceCasualtyNumber", ref FFCasualties);
                if (FFCasualties.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in FFCasualties.Tables[0].Rows)
                    {
                        // The casualty number is read before the page is drawn so that it can key
                        // the equipment query further down.
                        int iCasualtyNumber = this.GetIntRowValue(dr, "FireServiceCasualtyNumber");
                        this.WritePageTrailer(cb);
                        doc.NewPage();
                        this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                        this.WriteRoundRectangle(doc, cb, "NFIRS-5 Fire Service Casualty");
                        this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        this.WriteFFCasualtyBC(doc, cb, dr);
                        this.WriteFFCasualtyDEF(doc, cb, dr);
                        this.WriteFFCasualtyG1G2G3(doc, cb, dr);
                        this.WriteFFCasualtyG4G5(doc, cb, dr);
                        this.WriteFFCasualtyH1H2(doc, cb, dr);
                        this.WriteFFCasualtyI1I2I3(doc, cb, dr);
                        this.WriteFFCasualtyJ1J2J3(doc, cb, dr);
                        this.WriteFFCasualtyJ4(doc, cb, dr);
                        this.WriteFFCasualtyK1(doc, cb, dr);
                        DataSet ffEquipment = new DataSet();
                        // This overload receives this casualty's number together with the column
                        // name FireServiceCasualtyNumber and sorts by
                        // EquipmentFailureSequenceNumber. Each casualty prints only the equipment
                        // rows returned for it.
                        this.myDB.GetDataSet("NFIRSFFCasualtyEquipment", record.m_iCallRecordID, iCasualtyNumber, "FireServiceCasualtyNumber", "EquipmentFailureSequenceNumber", ref ffEquipment);
                        if (ffEquipment.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr2 in ffEquipment.Tables[0].Rows)
                            {
                                if (this.CheckForPageBreak(doc, cb, record))
                                {
                                    this.WriteRoundRectangle(doc, cb, "NFIRS-5 Fire Service Casualty - Continued");
                                }
                                this.WriteFFCasualtyEquipment(doc, cb, dr2);
                            }
                        }
                        // Each equipment data set is disposed inside the loop, so only one
                        // casualty's equipment rows are held at a time.
                        ffEquipment.Dispose();
                    }
                }
                FFCasualties.Dispose();
                DataSet emsInfo = new DataSet();
                this.myDB.GetDataSet("NFIRSEMS", record.m_iCallRecordID, "SequenceNumber", ref emsInfo);
                if (emsInfo.Tables[0].Rows.Count > 0)
                {
                    // The total patient count is passed to block B/C for every EMS row. With three
                    // rows, each of the three pages receives 3.
                    int iCount = emsInfo.Tables[0].Rows.Count;
                    foreach (DataRow dr in emsInfo.Tables[0].Rows)
                    {
                        this.WritePageTrailer(cb);
                        doc.NewPage();
                        this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                        this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services");
                        this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        this.WriteEMSBC(iCount, doc, cb, dr);
                        this.WriteEMSDE1E2F1F2(doc, cb, dr);
                        this.WriteEMSG1(doc, cb, dr);
                        this.WriteEMSG2(doc, cb, dr);
                        this.WriteEMSH1H2(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        this.WriteEMSH3(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        this.WriteEMSI(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        this.WriteEMSJ(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        this.WriteEMSK(doc, cb, dr);
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-6 Emergency Medical Services - Continued");
                        }
                        this.WriteEMSL1L2MN(doc, cb, dr);
                    }
                }
                emsInfo.Dispose();
                DataSet hazMatInfo = new DataSet();
                // The HazMat main row drives this whole module. The chemical, equipment and mobile
                // property queries below run only when that row exists.
                this.myDB.GetDataSet("NFIRSHazMat", record.m_iCallRecordID, "ID", ref hazMatInfo);
                if (hazMatInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    DataSet hazMatChemical = new DataSet();
                    // Each chemical row is drawn in SequenceNumber order, with a page-break check
                    // before each one, so a long list can span pages.
                    this.myDB.GetDataSet("NFIRSHazMatChemical", record.m_iCallRecordID, "SequenceNumber", ref hazMatChemical);
                    if (hazMatChemical.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in hazMatChemical.Tables[0].Rows)
                        {
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                            }
                            this.WriteHazMatChemical(doc, cb, dr);
                        }
                    }
                    hazMatChemical.Dispose();
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatF(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatG(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatH(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatIJ(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatK(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    this.WriteHazMatL(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                    DataSet hazMatEquipment = new DataSet();
                    this.myDB.GetDataSet("NFIRSHazMatEquipmentInvolved", record.m_iCallRecordID, "ID", ref hazMatEquipment);
                    if (hazMatEquipment.Tables[0].Rows.Count > 0)
                    {
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                        }
                        // Only the first equipment row is printed. It is combined with the
                        // EquipmentInvolvedInRelease text taken from the main HazMat row, not from
                        // the equipment row.
                        this.WriteHazMatEquipmentInvolved(doc, cb, hazMatEquipment.Tables[0].Rows[0], this.GetStringRowValue(hazMatInfo.Tables[0].Rows[0], "EquipmentInvolvedInRelease"));
                    }
                    hazMatEquipment.Dispose();
                    DataSet motorPropSupply = new DataSet();
                    this.myDB.GetDataSet("NFIRSHazMatMobileProperty", record.m_iCallRecordID, "ID", ref motorPropSupply);
                    if (motorPropSupply.Tables[0].Rows.Count > 0)
                    {
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                        }
                        // Block N is drawn only when a mobile property row exists. The page-break
                        // check before it is skipped otherwise.
                        this.WriteHazMatN(doc, cb, motorPropSupply.Tables[0].Rows[0]);
                    }
                    motorPropSupply.Dispose();
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-7 Hazardous Materials - Continued");
                    }
                    // Blocks O and P come from the main HazMat row again, after the two optional
                    // sub-queries have been disposed.
                    this.WriteHazMatOP(doc, cb, hazMatInfo.Tables[0].Rows[0]);
                }
                hazMatInfo.Dispose();
                DataSet wildlandInfo = new DataSet();
                this.myDB.GetDataSet("NFIRSWildlandFire", record.m_iCallRecordID, "ID", ref wildlandInfo);
                if (wildlandInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    this.WriteWildlandB(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    this.WriteWildlandCD1(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    // The multiple-choice columns D2, D3 and D4 are printed through
                    // WriteMultipleOptionTable. Each call passes the column, a control name and
                    // type, the block label and a caption prefix.
                    this.WriteMultipleOptionTable(doc, cb, wildlandInfo.Tables[0].Rows[0], "HumanFactors", "clbWildlandHumanFactors", "CheckedListBox", "D2", "Human Factor Contributing to Ignition ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, wildlandInfo.Tables[0].Rows[0], "FactorsContributingToIgnition", "clbWildlandFactorsContributingToIgnition", "CheckedListbox", "D3", "Factor Contributing to Ignition ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, wildlandInfo.Tables[0].Rows[0], "FireSuppressionFactors", "clbWildlandFireSuppressionFactors", "CheckedListBox", "D4", "Fire Suppression Factor ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    // Every later Wildland block is preceded by its own page-break check, since
                    // the option tables above have variable length.
                    this.WriteWildlandEFG(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandH(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandI(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandI4(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandJ(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandK(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandL(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-8 Wildland Fire - Continued");
                    }
                    this.WriteWildlandMN(doc, cb, wildlandInfo.Tables[0].Rows[0]);
                }
                wildlandInfo.Dispose();
                DataSet apparatusInfo = new DataSet();
                // The apparatus rows ordered by ApparatusSequenceNumber are printed in this
                // Apparatus module and again in the Personnel module further down. The true flag
                // selects the Apparatus form of WriteApparatus.
                this.myDB.GetDataSet("NFIRSApparatus", record.m_iCallRecordID, "ApparatusSequenceNumber", ref apparatusInfo);
                if (apparatusInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-9 Apparatus or Resources");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    foreach (DataRow dr in apparatusInfo.Tables[0].Rows)
                    {
                        if (this.CheckForPageBreak(doc, cb, record))
                        {
                            this.WriteRoundRectangle(doc, cb, "NFIRS-9 Apparatus or Resources - Continued");
                        }
                        // The last argument gives WriteApparatus the module title, alongside
                        // record.
                        this.WriteApparatus(doc, cb, dr, true, record, "NFIRS-9 Apparatus or Resources");
                    }
                }
                apparatusInfo.Dispose();
                // The same query runs again into a new data set for the Personnel module, because
                // the first one has just been disposed.
                apparatusInfo = new DataSet();
                this.myDB.GetDataSet("NFIRSApparatus", record.m_iCallRecordID, "ApparatusSequenceNumber", ref apparatusInfo);
                if (apparatusInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-10 Personnel");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    foreach (DataRow dr in apparatusInfo.Tables[0].Rows)
                    {
                        // With false, WriteApparatus draws each apparatus as a heading for its
                        // crew list, and no page-break check precedes it.
                        this.WriteApparatus(doc, cb, dr, false, record, "NFIRS-10 Personnel");
                        DataSet personnelInfo = new DataSet();
                        // Personnel are fetched per apparatus through the same two-key overload,
                        // using this row's ApparatusSequenceNumber and sorting by
                        // PersonnelSequenceNumber.
                        this.myDB.GetDataSet("NFIRSPersonnel", record.m_iCallRecordID, this.GetIntRowValue(dr, "ApparatusSequenceNumber"), "ApparatusSequenceNumber", "PersonnelSequenceNumber", ref personnelInfo);
                        int iRowCount = 1;
                        if (personnelInfo.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow drPers in personnelInfo.Tables[0].Rows)
                            {
                                // iRowCount counts from 1, so bFinal is true only for the last
                                // person. With three people the flags run false, false, true.
                                bool bFinal = iRowCount == personnelInfo.Tables[0].Rows.Count;
                                if (this.CheckForPageBreak(doc, cb, record))
                                {
                                    this.WriteRoundRectangle(doc, cb, "NFIRS-10 Personnel - Continued");
                                }
                                this.WritePersonnel(doc, cb, drPers, bFinal);
                                iRowCount++;
                            }
                            // After an apparatus that had personnel, the shared iAdjustTop field
                            // is shifted by 5. An apparatus with no personnel gets no shift.
                            this.iAdjustTop += 5;
                        }
                        personnelInfo.Dispose();
                    }
                }
                apparatusInfo.Dispose();
                DataSet arsonInfo = new DataSet();
                this.myDB.GetDataSet("NFIRSArson", record.m_iCallRecordID, "ID", ref arsonInfo);
                if (arsonInfo.Tables[0].Rows.Count > 0)
                {
                    this.WritePageTrailer(cb);
                    doc.NewPage();
                    this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                    this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson");
                    this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                    DataSet agencyReferral = new DataSet();
                    // When no agency referral row exists, WriteArsonAgency is called with a null
                    // row and true. Block B is still printed either way.
                    this.myDB.GetDataSet("NFIRSAgencyReferrral", record.m_iCallRecordID, "ID", ref agencyReferral);
                    if (agencyReferral.Tables[0].Rows.Count > 0)
                    {
                        this.WriteArsonAgency(doc, cb, agencyReferral.Tables[0].Rows[0], false);
                    }
                    else
                    {
                        this.WriteArsonAgency(doc, cb, null, true);
                    }
                    agencyReferral.Dispose();
                    this.WriteArsonCD(doc, cb, arsonInfo.Tables[0].Rows[0]);
                    // Blocks E, F, I, K and L are stored as multiple-choice columns and printed
                    // through WriteMultipleOptionTable, with page-break checks between them.
                    this.WriteMultipleOptionTable(doc, cb, arsonInfo.Tables[0].Rows[0], "SuspectedMotivationFactors", "clbArsonSuspectedMotivationFactors", "CheckedListbox", "E", "Suspected Motivation Factor ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, arsonInfo.Tables[0].Rows[0], "ApparentGroupInvolvement", "clbArsonApparentGroupInvolvement", "CheckedListbox", "F", "Apparent Group Involvement ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteArsonG(doc, cb, arsonInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteArsonH(doc, cb, arsonInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, arsonInfo.Tables[0].Rows[0], "OtherInvestigativeInformation", "clbArsonOtherInvestigativeInfo", "CheckedListbox", "I", "Other Investigative Information ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteArsonJ(doc, cb, arsonInfo.Tables[0].Rows[0]);
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, arsonInfo.Tables[0].Rows[0], "InitialObservation", "clbArsonInitialObservations", "CheckedListbox", "K", "Initial Observation ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    this.WriteMultipleOptionTable(doc, cb, arsonInfo.Tables[0].Rows[0], "LaboratoryUsed", "clbArsonLabUsed", "CheckedListBox", "L", "Laboratory Used ");
                    if (this.CheckForPageBreak(doc, cb, record))
                    {
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Arson - Continued");
                    }
                    DataSet jfsInfo = new DataSet();
                    // The juvenile firesetter pages are nested inside the Arson module. Juvenile
                    // rows are printed only when an arson row also exists.
                    this.myDB.GetDataSet("NFIRSJuvenile", record.m_iCallRecordID, "SequenceNumber", ref jfsInfo);
                    if (jfsInfo.Tables[0].Rows.Count > 0)
                    {
                        this.WritePageTrailer(cb);
                        doc.NewPage();
                        this.WritePageHeaderOther(doc, cb, this.myAppSettings.TitleBarText, record);
                        this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter");
                        this.WriteBasicA(doc, cb, sFDID, sState, sIncidentDate, sStation, sIncidentNumber, sExposure);
                        foreach (DataRow dr in jfsInfo.Tables[0].Rows)
                        {
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            this.WriteArsonJuvenileM1M2M3(doc, cb, dr);
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            this.WriteArsonJuvenileM4M5M6(doc, cb, dr);
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            // MotivationRiskFactors holds keys separated by semicolons. For
                            // example, "1;4;7;" has its trailing ';' trimmed and splits into "1",
                            // "4" and "7". If the text is empty, Split still yields one empty key.
                            string[] sRiskFactors = this.GetStringRowValue(dr, "MotivationRiskFactors").TrimEnd(new char[] { ';' }).Split(new char[] { ';' });
                            List<string> lsItems = new List<string>();
                            foreach (string sKey in sRiskFactors)
                            {
                                // Keys "1", "2" and "3" are looked up in the motivation factor
                                // combo box, and every other key is looked up in the risk factor
                                // checklist. For "1;4;7;", 1 resolves through the combo and 4 and
                                // 7 through the checklist.
                                if ((sKey == "1") || ((sKey == "2") || (sKey == "3")))
                                {
                                    lsItems.Add(this.NFIRSEnterFrm.GetItem("cbArsonJuvenileMotivationFactor", "ComboBox", sKey));
                                }
                                else
                                {
                                    lsItems.Add(this.NFIRSEnterFrm.GetItem("clbArsonJuvenileRiskFactors", "CheckedListBox", sKey));
                                }
                            }
                            // This overload takes the already resolved item texts instead of a
                            // data row, because the M7 list mixes two lookup sources.
                            this.WriteMultipleOptionTable(doc, cb, lsItems, "M7", "Motivation/Risk Factor ");
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            this.WriteArsonJuvenileM8(doc, cb, dr);
                            if (this.CheckForPageBreak(doc, cb, record))
                            {
                                this.WriteRoundRectangle(doc, cb, "NFIRS-11 Juvenile Firesetter - Continued");
                            }
                            this.WriteArsonJuvenileN(doc, cb, dr);
                        }
                    }
                    jfsInfo.Dispose();
                }
                arsonInfo.Dispose();
                this.WritePageTrailer(cb);
                this.WritePageTrailer(cb);
                // Closing the document finishes the PDF and closes the temporary file's stream, so
                // the file can be moved.
                doc.Close();
                // An existing file at the target is deleted first, because File.Move fails when
                // the destination already exists.
                if (File.Exists(path.ToString()))
                {
                    File.Delete(path.ToString());
                }
                sNewFile = string.Empty;
                // Any failure in reading or creating the target folder is rethrown as a plain
                // Exception naming the folder. If GetDirectoryName itself fails, the folder in the
                // message is empty.
                try
                {
                    sNewFile = Path.GetDirectoryName(path.ToString());
                    if (!Directory.Exists(sNewFile))
                    {
                        Directory.CreateDirectory(sNewFile);
                    }
                }
                catch (Exception)
                {
                    throw new Exception("Could not get file path, or part of the path name was invalid: " + sNewFile);
                }
                // The move happens only after the PDF is complete, so the returned path never
                // names a partly written report.
                File.Move(sTempFile, path.ToString());
            }
            catch (DocumentException de)
            {
                // Closing is best effort. A failure during Close is swallowed so that the original
                // DocumentException is the one the caller receives.
                try
                {
                    doc.Close();
                }
                catch (Exception)
                {
                }
                throw de;
            }
            catch (IOException ioe)
            {
                // The same best-effort close runs for I/O failures before the IOException is
                // rethrown. The temporary file is left where it is.
                try
                {
                    doc.Close();
                }
                catch (Exception)
                {
                }
                throw ioe;
            }
            // The path is returned only after a successful move. The caller receives the final
            // report location, not the temporary file.
            return path.ToString();
        }
    }
}
