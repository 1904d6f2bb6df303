/*
 * Builds a PDF incident report for the selected call and handles the toolbar actions that email or
 * delete that call, plus the EMS, apparatus and arson grid helpers. CreateIncidentPDF loads the
 * call, its optional other-tab record, EMS patients, vehicles and law enforcement data through
 * myDB. It writes the sections with iTextSharp into a temp file, adds one page per image
 * attachment, then moves the file to a timestamped name under m_sCWD and returns that path. Each
 * of the three email handlers calls it and passes that path to myEmail.SendEmail as the
 * attachment. The renumber helpers keep grid numbers and list numbers in step after a row is
 * removed, and the two parse helpers return -1 when a field is empty or not numeric.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Drawing.Imaging;
using System.Diagnostics;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using FentaRen.AppSettings;
using MaskedTextBox;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Emailsender;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns the full path of the finished PDF. Page layout state (iPageNo, iTop, iBottom,
        /// iLeft, iRight, iCenter, bf, bfHeading) lives in shared fields, so it is reset or set
        /// here before any section is written. Sections are written in a fixed order, each followed
        /// by CheckForPageBreak. Only DocumentException and IOException close the document before
        /// being rethrown; any other exception leaves this method with the document still open.
        /// </summary>
        private string CreateIncidentPDF()
        {
            #region PDF Setup
            string sTitle = "Incident Report";

            CallRecord theCall = null;
            // GetCall fills theCall through the ref argument, and theCall is dereferenced on the
            // next line, so the call for iCallID has to load here or the method fails at once.
            this.myDB.GetCall(ref theCall, this.iCallID, this.myAppSettings.Canadian);
            string sDisplayName = theCall.GetDisplayName();

            OtherCallInfo theOtherRec = null;
            // theOtherRec stays null when the other tab is off; it is only read inside the
            // matching branch further down, so the null never reaches a writer.
            if (this.myAppSettings.ShowOtherTabNFIRS)
            {
                theOtherRec = this.myDB.GetOtherCallInfo(theCall.m_iCallRecordID);
            }

            // Both lists start empty before being filled by reference. If no EMS patients come
            // back, Count stays 0 and the EMS section is skipped in either layout.
            List<EMSCallInfo> theEMSRecs = new List<EMSCallInfo>();
            this.myDB.GetEMSPatients(ref theEMSRecs, theCall.m_iCallRecordID);

            List<VehicleCallInfo> theVehicleRecs = new List<VehicleCallInfo>();
            this.myDB.GetVehicleCallInfo(ref theVehicleRecs, theCall.m_iCallRecordID);

            StringBuilder sbPath = new StringBuilder();
            // The final name is m_sCWD followed by "Incident_Report_<MM-dd-yyyy>_<HHmmss>_<process
            // id>.PDF". Spaces in the title become underscores and slashes become dashes so the
            // title is usable in a file name. m_sCWD is concatenated directly, so it has to end
            // with a directory separator for the file to land inside that folder.
            sbPath.AppendFormat("{0}{1}_{2}_{3}.PDF", this.m_sCWD, sTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());

            // The log line is written before the PDF exists, so it records the intended path even
            // when generation fails later.
            FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Created incident report: " + sbPath.ToString());

            // Resetting the page counter makes each new report start its numbering from zero
            // instead of continuing from an earlier report made by this control.
            this.iPageNo = 0;

            string sTempFileName = string.Empty;
            string sFinalPDFPath = string.Empty;

            // Content goes to a temp file first; the final path is only filled by the move at the
            // end, so a report that fails while it is being written never appears under the final
            // name. GetTempFileName creates an empty file, which FileMode.Create then overwrites.
            sTempFileName = Path.GetTempFileName();
            iTextSharp.text.Document document = null;
            document = new iTextSharp.text.Document();
            //get an instance of the document
            iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new FileStream(sTempFileName, FileMode.Create));
            //metadata
            document.AddTitle(sTitle);
            document.AddAuthor("FentaRen");
            // The document must be opened before any content is written through the writer's
            // direct content below.
            document.Open();
            #endregion

            try
            {
                // The page edges are copied into fields so the section writers and the page break
                // check can position text against the same margins.
                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                // This is half the distance between the margins, not an absolute x position. For
                // example, with Left 36 and Right 559 it gives 261.5.
                iCenter = (iRight - iLeft) / 2.0f;

                iTextSharp.text.pdf.PdfContentByte cb = writer.DirectContent;

                // Both fonts are the standard Helvetica faces with Windows-1252 encoding and are
                // not embedded, so characters outside that code page cannot be shown. bf is the
                // body font and bfHeading the bold one.
                bf = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA, iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
                bfHeading = iTextSharp.text.pdf.BaseFont.CreateFont(iTextSharp.text.pdf.BaseFont.HELVETICA_BOLD, iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                // Two layouts: with the other tab on, the report follows the other-tab sections
                // and uses theOtherRec; otherwise it follows the NFIRS order, where Description
                // comes right after Incident Information.
                if (this.myAppSettings.ShowOtherTabNFIRS)
                {
                    #region Other Stuff
                    // The body font has to be set after the header is written and before the first
                    // section, because the header may change the current font on cb.
                    WritePageHeaderOther(document, cb, this.myAppSettings.TitleBarText, theCall);
                    cb.SetFontAndSize(bf, 10);

                    WriteRoundRectangle(document, cb, "Incident Information");
                    WriteIncidentInfoOther(document, cb, theCall, theOtherRec);

                    // Every section is followed by a page break check so the next rounded heading
                    // is not drawn below the bottom margin.
                    CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);

                    WriteRoundRectangle(document, cb, "Attendees/Apparatus");
                    WriteAttendeeApparatusInfoOther(document, cb, theCall);

                    CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);

                    WriteRoundRectangle(document, cb, "Actions");
                    WriteActionInfoOther(document, cb, theCall, theOtherRec, sTitle, sDisplayName);

                    CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);

                    // iVehNum only advances for vehicles that have data, so the headings stay
                    // consecutive. For example, records [empty, filled, filled] give "Vehicle 1"
                    // and "Vehicle 2".
                    int iVehNum = 1;
                    foreach (VehicleCallInfo myVehicle in theVehicleRecs)
                    {
                        if (myVehicle.HasData() == true)
                        {
                            WriteRoundRectangle(document, cb, "Vehicle " + iVehNum.ToString());
                            WriteVehicleInfo(document, cb, theCall, myVehicle, this.myAppSettings.TitleBarText, iVehNum);

                            CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);

                            iVehNum++;
                        }
                    }

                    LawEnforcementInfo theLERecOther = new LawEnforcementInfo();
                    this.myDB.GetLawEnforcementCallInfo(ref theLERecOther, theCall.m_iCallRecordID);
                    // The Law Enforcement section is written only when at least one of agency,
                    // incident number or officer in charge is non-empty; a record with all three
                    // empty adds nothing.
                    if (theLERecOther.sAgency.Length > 0 || theLERecOther.sIncidentNumber.Length > 0 || theLERecOther.sOIC.Length > 0)
                    {
                        WriteRoundRectangle(document, cb, "Law Enforcement");
                        WriteLawEnforcementInfoOther(document, cb, theCall, theLERecOther);
                        // This page break check uses the overload with title, display name,
                        // incident number and station instead of the title bar text overload used
                        // for the earlier sections.
                        CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);
                    }

                    // The EMS section is only added when at least one patient record was loaded.
                    if (theEMSRecs.Count > 0)
                    {
                        WriteRoundRectangle(document, cb, "EMS");
                        WriteEMSInfo(document, cb, theCall, theEMSRecs, sTitle, sDisplayName, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID);
                        CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);
                    }

                    WriteRoundRectangle(document, cb, "Description");
                    // The last argument is the heading used if the description runs onto another
                    // page.
                    WriteCommentsOther(document, cb, theCall, theCall.m_dtAlarmDate, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID, "Description - continued");

                    CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);
                    #endregion
                }
                else
                {
                    #region Just NFIRS
                    // The NFIRS layout passes this.myCall to the header, while the other-tab
                    // layout passes theCall loaded above.
                    WritePageHeaderOther(document, cb, this.myAppSettings.TitleBarText, this.myCall);
                    cb.SetFontAndSize(bf, 10);

                    WriteRoundRectangle(document, cb, "Incident Information");
                    WriteIncidentInfo(document, cb, theCall);

                    CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);

                    WriteRoundRectangle(document, cb, "Description");
                    WriteCommentsOther(document, cb, theCall, theCall.m_dtAlarmDate, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID, "Description - Continued");

                    CheckForPageBreak(document, cb, myAppSettings.TitleBarText, theCall);

                    WriteRoundRectangle(document, cb, "Attendees");
                    // Attendees and Actions take the title, display name, incident number and
                    // station, the same values the page break check uses for its continuation
                    // header.
                    WriteAttendeeInfo(document, cb, theCall, sTitle, sDisplayName, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);

                    WriteRoundRectangle(document, cb, "Actions");
                    WriteActionInfo(document, cb, theCall, sTitle, sDisplayName, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID);

                    CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);

                    // Same vehicle numbering as in the other-tab branch: only vehicles with data
                    // are counted and shown.
                    int iVehNum = 1;
                    foreach (VehicleCallInfo myVehicle in theVehicleRecs)
                    {
                        if (myVehicle.HasData() == true)
                        {
                            WriteRoundRectangle(document, cb, "Vehicle " + iVehNum.ToString());
                            WriteVehicleInfo(document, cb, theCall, myVehicle, this.myAppSettings.TitleBarText, iVehNum);

                            CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);

                            iVehNum++;
                        }
                    }

                    LawEnforcementInfo theLERec = new LawEnforcementInfo();
                    this.myDB.GetLawEnforcementCallInfo(ref theLERec, theCall.m_iCallRecordID);
                    if (theLERec.sAgency.Length > 0 || theLERec.sIncidentNumber.Length > 0 || theLERec.sOIC.Length > 0)
                    {
                        WriteRoundRectangle(document, cb, "Law Enforcement");
                        WriteLawEnforcementInfo(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID, theLERec);

                        CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);
                    }

                    if (theEMSRecs.Count > 0)
                    {
                        WriteRoundRectangle(document, cb, "EMS");
                        WriteEMSInfo(document, cb, theCall, theEMSRecs, sTitle, sDisplayName, theCall.m_iIncidentNumber, theCall.m_iStationAssignmentID);

                        CheckForPageBreak(document, cb, sTitle, sDisplayName, theCall.m_iIncidentNumber, string.Empty, theCall.m_iStationAssignmentID);
                    }
                    #endregion
                }

                // Closes off the last text page before any image pages are started.
                WritePageTrailer(cb);

                StringBuilder sbDirList = new StringBuilder();
                // Attachments for this call are matched by name prefix. For example, with an ID of
                // 42 the pattern is "IncidentFile_42_*.*".
                sbDirList.AppendFormat("IncidentFile_{0}_*.*", this.lblID2.Text);
                // Only the top level of the incident files folder is searched. If that folder does
                // not exist, GetFiles throws DirectoryNotFoundException, which is an IOException,
                // so the document is closed and the exception rethrown below.
                string[] dirs = Directory.GetFiles(this.sbIncidentFilesDirectory.ToString(), sbDirList.ToString());
                if (dirs.Length != 0)
                {
                    foreach (string dir in dirs)
                    {
                        // TrimStart drops the leading dot. Upper-casing makes "jpg" and "JPG"
                        // match the same way.
                        string ext = Path.GetExtension(dir).TrimStart('.');
                        ext = ext.ToUpper();
                        // Files whose extension is not an image type are skipped and add no page.
                        if (IsImageFileExtension(ext) == true)
                        {
                            // Every image gets its own page with the report header, its caption
                            // and the page trailer, in that order.
                            document.NewPage();
                            WritePageHeaderOther(document, cb, this.myAppSettings.TitleBarText, this.myCall);

                            string sCaption = string.Empty;
                            // The caption is looked up by the call ID parsed from lblID2 and the
                            // index that GetPhotoIndex takes from the file path.
                            sCaption = this.GetCaption(Convert.ToInt32(this.lblID2.Text), this.GetPhotoIndex(dir));

                            this.AddImage(document, cb, dir, sCaption);

                            WritePageTrailer(cb);
                        }
                    }
                }

                StringBuilder sbLocalDir = new StringBuilder();
                // Builds the per-call folder name from the form fields. For example, call type
                // "Structure Fire", incident number 123, hour "7", minute "5" and zone "4" give
                // "Structure Fire #123 - 0705 <MM-dd-yyyy> (4)". Without a zone the trailing part
                // is left out. Padding makes single-digit hours and minutes two digits.
                sbLocalDir.AppendFormat("{0} #{1} - {2}{3} {4}{5}", this.cbCallTypes.Text, this.mtbIncidentNumber.Text, this.mtbAlarmHour.Text.PadLeft(2, '0'), this.mtbAlarmMinute.Text.PadLeft(2, '0'), this.dtpAlarm.Value.ToString("MM-dd-yyyy"), (this.cbAlarmBoxZone.Text.Length > 0) ? " (" + this.cbAlarmBoxZone.Text + ")" : "");

                // With a primary station chosen, the per-call folder is looked for inside that
                // station's folder; without one it is looked for directly in the incident files
                // folder.
                if (this.cbPrimaryStation.Text.Length > 0)
                {
                    StringBuilder sbStationPath = new StringBuilder();
                    sbStationPath.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), this.cbPrimaryStation.Text));

                    StringBuilder sbHydrantLocalDir = new StringBuilder();
                    sbHydrantLocalDir.AppendFormat("{0}", Path.Combine(sbStationPath.ToString(), sbLocalDir.ToString()));

                    // Unlike the top-level search, a missing per-call folder is simply skipped and
                    // adds no pages.
                    if (Directory.Exists(sbHydrantLocalDir.ToString()) == true)
                    {
                        string[] photodirs;
                        // The same "IncidentFile_<ID>_" pattern is reused, so only files for this
                        // call are picked up inside the per-call folder.
                        photodirs = Directory.GetFiles(sbHydrantLocalDir.ToString(), sbDirList.ToString());
                        if (photodirs.Length != 0)
                        {
                            foreach (string dir in photodirs)
                            {
                                string ext = Path.GetExtension(dir).TrimStart('.');
                                ext = ext.ToUpper();
                                if (IsImageFileExtension(ext) == true)
                                {
                                    document.NewPage();
                                    WritePageHeaderOther(document, cb, this.myAppSettings.TitleBarText, this.myCall);

                                    string sCaption = string.Empty;
                                    sCaption = this.GetCaption(Convert.ToInt32(this.lblID2.Text), this.GetPhotoIndex(dir));

                                    this.AddImage(document, cb, dir, sCaption);

                                    WritePageTrailer(cb);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No station selected: the per-call folder sits directly under the incident
                    // files folder, and its images get the same one-page treatment.
                    StringBuilder sbHydrantLocalDir = new StringBuilder();
                    sbHydrantLocalDir.AppendFormat("{0}", Path.Combine(this.sbIncidentFilesDirectory.ToString(), sbLocalDir.ToString()));
                    if (Directory.Exists(sbHydrantLocalDir.ToString()) == true)
                    {
                        string[] photodirs;
                        photodirs = Directory.GetFiles(sbHydrantLocalDir.ToString(), sbDirList.ToString());
                        if (photodirs.Length != 0)
                        {
                            foreach (string dir in photodirs)
                            {
                                string ext = Path.GetExtension(dir).TrimStart('.');
                                ext = ext.ToUpper();
                                if (IsImageFileExtension(ext) == true)
                                {
                                    document.NewPage();
                                    WritePageHeaderOther(document, cb, this.myAppSettings.TitleBarText, this.myCall);

                                    string sCaption = string.Empty;
                                    sCaption = this.GetCaption(Convert.ToInt32(this.lblID2.Text), this.GetPhotoIndex(dir));

                                    this.AddImage(document, cb, dir, sCaption);

                                    WritePageTrailer(cb);
                                }
                            }
                        }
                    }
                }

                //close the document
                document.Close();

                // File.Move throws if the destination already exists, so an existing file at the
                // final path is removed first. The name includes the process ID and the time to
                // the second, so a clash only arises when this process builds two reports within
                // the same second.
                if (File.Exists(sbPath.ToString()) == true)
                {
                    File.Delete(sbPath.ToString());
                }

                sFinalPDFPath = string.Empty;
                try
                {
                    // The target folder is the folder part of the final path, which comes from
                    // m_sCWD. It is created if it does not yet exist so the move can succeed.
                    sFinalPDFPath = Path.GetDirectoryName(sbPath.ToString());
                    if (Directory.Exists(sFinalPDFPath) == false)
                    {
                        Directory.CreateDirectory(sFinalPDFPath);
                    }
                }
                catch (Exception)
                {
                    // Any failure here is rethrown as a plain Exception carrying the folder path.
                    // That type is not caught by either handler below; the document is already
                    // closed at this point.
                    throw new Exception("Could not get file path, or part of the path name was invalid: " + sFinalPDFPath);
                }

                // The temp file only becomes visible under the final name once the document is
                // fully closed and written.
                File.Move(sTempFileName, sbPath.ToString());
            }
            catch (DocumentException de)
            {
                // Closing is attempted so the temp file stream is released, and any error from
                // Close is ignored so the original exception is the one rethrown.
                try
                {
                    document.Close();
                }
                catch (Exception)
                {
                }
                throw de;
            }
            catch (IOException ioe)
            {
                try
                {
                    document.Close();
                }
                catch (Exception)
                {
                }
                throw ioe;
            }

            // The returned path is passed by the email handlers to SendEmail as the attachment.
            return sbPath.ToString();
        }

        private void tsbEmail_Click(object sender, EventArgs e)
        {
            // An empty address stops the send before any PDF is built, and focus is moved back to
            // the address box.
            if (this.tsbEmailAddress.Text.Length == 0)
            {
                MessageBox.Show("An email address is required, please enter an email address and try again", "Email Address Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tsbEmailAddress.Focus();
                return;
            }

            if (MessageBox.Show("Are you sure you want to send the incident: " + this.myCall.GetDisplayName() + " to " + this.tsbEmailAddress.Text + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The PDF is built only after the user confirms. It is built outside the try, so
                // an exception from report creation is not shown by this handler's message box.
                string sPath = this.CreateIncidentPDF();

                try
                {
                    FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Sending Incident Report email to " + this.tsbEmailAddress.Text);

                    StringBuilder sbSubject = new StringBuilder();
                    sbSubject.AppendFormat("Incident Report from {0}: {1}", this.myAppSettings.TitleBarText, myCall.GetDisplayName());

                    StringBuilder sbEmailBody = new StringBuilder();
                    sbEmailBody.AppendFormat("This is an incident report from {0} (FDID {1}) in {2}, {3} for incident {4}.\nPlease see attached PDF for incident information.", this.myAppSettings.TitleBarText, this.myAppSettings.FDID, this.deptRec.sCity, this.myAppSettings.State, this.myCall.GetDisplayName());

                    // SendEmail reports failure through its return value, and on false the reason
                    // is read from myEmail.ErrorMessage, which is both shown to the user and
                    // logged.
                    if (this.myEmail.SendEmail(this.tsbEmailAddress.Text, sbEmailBody.ToString(), sbSubject.ToString(), false, sPath) == true)
                    {
                        MessageBox.Show("Email successfully sent to " + this.tsbEmailAddress.Text, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this.myEmail.ErrorMessage, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Send Email Failed to " + this.tsbEmailAddress.Text);
                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, this.myEmail.ErrorMessage);
                    }
                }
                catch (System.Exception ex)
                {
                    // Resets the cursor before showing the error, so a wait cursor left by the
                    // send is not kept on screen behind the message box.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The address box is cleared after any confirmed attempt, whether the send
                // succeeded, failed or threw, but not when the user answers No.
                this.tsbEmailAddress.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same flow as the address-box send, but with a fixed recipient, so there is no address
        /// check and no box to clear afterwards.
        /// </summary>
        private void tsbFireRescueBilling_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to send the incident: " + this.myCall.GetDisplayName() + " to Fire Rescue Billing?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sPath = this.CreateIncidentPDF();

                try
                {
                    FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Sending Incident Report email to reports@partner-one.example");

                    StringBuilder sbSubject = new StringBuilder();
                    sbSubject.AppendFormat("Incident Report from {0}: {1}", this.myAppSettings.TitleBarText, myCall.GetDisplayName());

                    StringBuilder sbEmailBody = new StringBuilder();
                    sbEmailBody.AppendFormat("This is an incident report submitted to Fire Rescue Billing from {0} (FDID {1}) in {2}, {3} for incident {4}.\nPlease see attached PDF for incident information.", this.myAppSettings.TitleBarText, this.myAppSettings.FDID, this.deptRec.sCity, this.myAppSettings.State, this.myCall.GetDisplayName());

                    if (this.myEmail.SendEmail("reports@partner-one.example", sbEmailBody.ToString(), sbSubject.ToString(), false, sPath) == true)
                    {
                        MessageBox.Show("Email successfully sent to Fire Rescue Billing", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this.myEmail.ErrorMessage, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Fire Rescue Billing Send Email Failed");
                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, this.myEmail.ErrorMessage);
                    }
                }
                catch (System.Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Same flow again with another fixed recipient; only the confirmation text, the body
        /// wording and the log messages differ.
        /// </summary>
        private void tsbCovenant_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to send the incident: " + this.myCall.GetDisplayName() + " to Covenant Solutions, Inc.?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string sPath = this.CreateIncidentPDF();

                try
                {
                    FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Sending Incident Report email to intake@partner-two.example");

                    StringBuilder sbSubject = new StringBuilder();
                    sbSubject.AppendFormat("Incident Report from {0}: {1}", this.myAppSettings.TitleBarText, myCall.GetDisplayName());

                    StringBuilder sbEmailBody = new StringBuilder();
                    sbEmailBody.AppendFormat("This is an incident report submitted to Covenant Solutions, Inc. from {0} (FDID {1}) in {2}, {3} for incident {4}.\nPlease see attached PDF for incident information.", this.myAppSettings.TitleBarText, this.myAppSettings.FDID, this.deptRec.sCity, this.myAppSettings.State, this.myCall.GetDisplayName());

                    if (this.myEmail.SendEmail("intake@partner-two.example", sbEmailBody.ToString(), sbSubject.ToString(), false, sPath) == true)
                    {
                        MessageBox.Show("Email successfully sent to Covenant Solutions, Inc.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this.myEmail.ErrorMessage, "Error Sending Email", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, "Covenant Send Email Failed");
                        FentaRen.Logging.LogFile.WriteLog(this.m_sCWD, this.myEmail.ErrorMessage);
                    }
                }
                catch (System.Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// After confirmation, removes every row tied to this call from the call, history, EMS,
        /// vehicle, law enforcement, vital signs and NFIRS tables, then writes an audit record and
        /// refreshes the tree. Any exception is shown in a plain message box.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbPrompt = new StringBuilder();
                sbPrompt.Append("Are you sure you want to delete ");
                sbPrompt.AppendFormat("{0}?", myCall.GetDisplayName());

                if (MessageBox.Show(sbPrompt.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Every table is keyed by the ID text in lblID2. Each delete is a separate
                    // call, so if one throws, the tables before it are already cleared, the audit
                    // record is not written and the tree is not refreshed.
                    myDB.DeleteRowsFromTable("Calls", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("CallHistory", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("OtherCallInfo", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("VehicleCallInfo", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("EMSCallInfo", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("LawEnforcementCallInfo", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("VitalSigns", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSAgencyReferrral", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSApparatus", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSArson", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSBasic", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSBasicCont", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSCivilianCasualties", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSEMS", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSFFCasualty", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSFFCasualtyEquipment", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSFire", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSHazMat", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSHazMatChemical", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSHazMatEquipmentInvolved", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSHazMatMobileProperty", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSJuvenile", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSPersonInvolved", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSPersonnel", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSStructureFire", this.lblID2.Text);
                    myDB.DeleteRowsFromTable("NFIRSWildlandFire", this.lblID2.Text);
                    // The audit record is written only after all deletes have returned, and it
                    // uses the display name taken before the tree is refreshed.
                    myDB.InsertAuditRecord("Delete NFIRS Call", myCall.GetDisplayName(), iFFIDLoggedIn);

                    // The automatic daily log activity is not removed by the deletes above, so the
                    // user is told to remove it by hand.
                    if (this.myAppSettings.AutoEnterIncidentsDailyLog == true)
                    {
                        MessageBox.Show("When this call was entered, an activity was automatically entered in the Daily Log\n\nYou will need to go to Personnel, Daily Logs and manually delete the activity", "Reminder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    CallArgs args = new CallArgs(-1);
                    // The tree is repopulated only after a confirmed delete; the handler gets this
                    // control and a CallArgs built from -1.
                    RePopulateTree(this, args);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Numbers grid rows and list entries from 1 in their current order, so both stay in step
        /// after a removal. For example, patients 1, 2, 3 with 2 removed become 1, 2. The grid and
        /// the list must be in the same order for the two numberings to match.
        /// </summary>
        private void ReNumberEMSPatients()
        {
            int iPatNum = 1;
            foreach (DataGridViewRow row in dgvEMSPatients.Rows)
            {
                row.Cells["EMSPatientID"].Value = iPatNum.ToString();
                iPatNum++;
            }

            iPatNum = 1;
            foreach (EMSPatient myEMSPat in listEMSPatients)
            {
                myEMSPat.iEMSPatientNumber = iPatNum;
                iPatNum++;
            }
        }

        private void dgvEMSPatients_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;

            // RowIndex -1 is the header row, which has no patient to act on.
            if (e.RowIndex == -1) return;

            // Column 0 is the delete column; clicks on any other column do nothing.
            if (iCol == 0) // delete
            {
                int iEMSPatientID = Convert.ToInt32(dgvEMSPatients.Rows[iRow].Cells["EMSPatientID"].Value);
                string sAge = dgvEMSPatients.Rows[iRow].Cells["EMSPatientAge"].Value.ToString();
                string sGender = dgvEMSPatients.Rows[iRow].Cells["EMSPatientGender"].Value.ToString();
                // A gender value of "1" is shown as Male and any other value as Female. This text
                // is only used in the confirmation prompt.
                string sMsg = string.Format("Patient {0}, Gender: {1}, Age: {2}", iEMSPatientID, (sGender == "1" ? "Male" : "Female"), sAge);

                if (MessageBox.Show("Are you sure you want to delete " + sMsg + "?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The matching list entry is found by patient number, not by row index. This
                    // works because ReNumberEMSPatients runs after the removal, so numbers still
                    // match positions when the search runs.
                    dgvEMSPatients.Rows.RemoveAt(iRow);
                    int iListPos = 0;
                    foreach (EMSPatient myEMSPat in listEMSPatients)
                    {
                        if (myEMSPat.iEMSPatientNumber == iEMSPatientID)
                        {
                            break;
                        }
                        iListPos++;
                    }
                    listEMSPatients.RemoveAt(iListPos);

                    // The patient count field is updated from the list after the removal, so it
                    // matches the number of patients left.
                    this.mtbEMSNumPatients.Text = listEMSPatients.Count.ToString();

                    ReNumberEMSPatients();
                }
            }

        }

        /// <summary>
        /// Same renumbering as for EMS patients, applied to the apparatus personnel grid and
        /// listNFIRSPersonnel.
        /// </summary>
        private void ReNumberApparatusPersonnel()
        {
            int iPatNum = 1;
            foreach (DataGridViewRow row in this.dgvApparatusPersonnel.Rows)
            {
                row.Cells["ApparatusPersonnelNumber"].Value = iPatNum.ToString();
                iPatNum++;
            }

            iPatNum = 1;
            foreach (NFIRSPersonnel myEMSPat in listNFIRSPersonnel)
            {
                myEMSPat.iPersonnelNumber = iPatNum;
                iPatNum++;
            }
        }

        /// <summary>
        /// Same renumbering applied to the apparatus grid and listNFIRSApparatus.
        /// </summary>
        private void ReNumberApparatus()
        {
            int iPatNum = 1;
            foreach (DataGridViewRow row in this.dgvApparatusApparatus.Rows)
            {
                row.Cells["ApparatusNumber"].Value = iPatNum.ToString();
                iPatNum++;
            }

            iPatNum = 1;
            foreach (NFIRSApparatus myEMSPat in listNFIRSApparatus)
            {
                myEMSPat.iApparatusNumber = iPatNum;
                iPatNum++;
            }
        }

        /// <summary>
        /// Linear search of listFFs that returns the DeptID of the first firefighter with a
        /// matching FFID, or an empty string when none matches.
        /// </summary>
        private string GetFFDeptID(int iFFID)
        {
            string sDeptID = string.Empty;
            foreach (Firefighter myFF in listFFs)
            {
                if (myFF.FFID == iFFID)
                {
                    sDeptID = myFF.DeptID;
                    break;
                }
            }
            return sDeptID;
        }

        private double ConvertStringToDouble(string sText)
        {
            double dValue = -1;
            try
            {
                if (sText.Length > 0)
                {
                    dValue = Convert.ToDouble(sText);
                }
            }
            catch (System.Exception)
            {
            }
            return dValue;
        }

        /// <summary>
        /// Same -1 fallback as ConvertStringToDouble, for whole numbers. For example, "12" gives
        /// 12, while "" or "abc" give -1.
        /// </summary>
        private int ConvertStringToNumber(string sText)
        {
            int iValue = -1;
            try
            {
                if (sText.Length > 0)
                {
                    iValue = Convert.ToInt32(sText);
                }
            }
            catch (System.Exception)
            {
            }
            return iValue;
        }

        private void tpArson_Enter(object sender, EventArgs e)
        {

        }

        private void btnClearArson_Click(object sender, EventArgs e)
        {
            ResetArson();
        }

        /// <summary>
        /// Keeps the juvenile date of birth picker and the juvenile-only fields in line with the
        /// age typed in.
        /// </summary>
        private void mtbArsonJuvenileAgeInYears_TextChanged(object sender, EventArgs e)
        {
            // Clearing the age re-enables the date picker and returns early, so the juvenile field
            // states are left as they were.
            if (this.mtbArsonJuvenileAgeInYears.Text.Length == 0)
            {
                this.dtpArsonJuvenileDOB.Enabled = true;
                return;
            }

            // A picker still showing today's date counts as no date of birth entered. It is
            // blanked with a single-space custom format and disabled, so the age is the only value
            // given; any other date keeps the picker enabled.
            if (this.dtpArsonJuvenileDOB.Value.Year == DateTime.Now.Year)
            {
                if (this.dtpArsonJuvenileDOB.Value.Month == DateTime.Now.Month)
                {
                    if (this.dtpArsonJuvenileDOB.Value.Day == DateTime.Now.Day)
                    {
                        this.dtpArsonJuvenileDOB.Format = DateTimePickerFormat.Custom;
                        this.dtpArsonJuvenileDOB.CustomFormat = " ";
                        this.dtpArsonJuvenileDOB.Enabled = false;
                    }
                    else
                    {
                        this.dtpArsonJuvenileDOB.Enabled = true;
                    }
                }
                else
                {
                    this.dtpArsonJuvenileDOB.Enabled = true;
                }
            }
            else
            {
                this.dtpArsonJuvenileDOB.Enabled = true;
            }

            // Ages over 17 disable the juvenile detail fields. For example, "18" disables them and
            // "17" enables them. Text that does not parse gives -1, which also enables them.
            if (ConvertStringToNumber(this.mtbArsonJuvenileAgeInYears.Text) > 17)
            {
                this.cbArsonJuvenileDisposition.Enabled = false;
                this.cbArsonJuvenileEthnicity.Enabled = false;
                this.cbArsonJuvenileFamilyType.Enabled = false;
                this.cbArsonJuvenileGender.Enabled = false;
                this.cbArsonJuvenileMotivationFactor.Enabled = false;
                this.cbArsonJuvenileRace.Enabled = false;
                this.clbArsonJuvenileRiskFactors.Enabled = false;
            }
            else
            {
                this.cbArsonJuvenileDisposition.Enabled = true;
                this.cbArsonJuvenileEthnicity.Enabled = true;
                this.cbArsonJuvenileFamilyType.Enabled = true;
                this.cbArsonJuvenileGender.Enabled = true;
                this.cbArsonJuvenileMotivationFactor.Enabled = true;
                this.cbArsonJuvenileRace.Enabled = true;
                this.clbArsonJuvenileRiskFactors.Enabled = true;
            }
        }
    }
}
