/*
 * Backs the apparatus inventory editing form. It handles the toolbar actions on the apparatus tree
 * (add, save, delete), copies compartments, items and checklist questions from one apparatus to
 * another, moves an equipment item back into inventory, and turns on the Save button whenever a
 * field is edited. Each database change is built as SQL text, written to the log under m_sCWD and
 * run through myDB; adds, deletes and moves also get audit records, and the tree is rebuilt with
 * PopulateTree. It also builds a landscape PDF report of apparatus grouped by station with
 * iTextSharp. The shared fields iTop, iBottom, iLeft, iRight, iAdjustTop and iPageNo act as a
 * layout cursor across the header, row, page-break and trailer helpers, and the finished file is
 * opened with the program named in sAdobeExe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FentaRen.Logging;
using FentaRen.AppSettings;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.ApparatusChecks
{
    public partial class EditInventoryFrm : Form
    {
        #region Delete button
        /// <summary>
        /// Asks for Yes/No confirmation, then deletes the apparatus whose ID is shown in lblID2 and
        /// its service-testing rows, logging each statement before running it. Any exception is
        /// logged and shown, and statements that already ran stay applied.
        /// </summary>
        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder sbConfirmMessage = new StringBuilder();
                sbConfirmMessage.Append("Are you sure you want to delete the ");
                sbConfirmMessage.AppendFormat("{0} apparatus?", tbApparatusName.Text);

                if (MessageBox.Show(sbConfirmMessage.ToString(), "Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringBuilder sbSQL = new StringBuilder();

                    sbSQL.AppendFormat("DELETE FROM Apparatus WHERE Apparatus_id = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());
                    // The audit record uses the name in tbApparatusName and is written only if the
                    // first delete did not throw.
                    myDB.InsertAuditRecord(tbApparatusName.Text, "Apparatus Deleted", m_iLoggedInFFID);

                    // Clearing the builder keeps the second statement from being appended to the
                    // first.
                    sbSQL.Clear();
                    sbSQL.AppendFormat("DELETE FROM ApparatusServiceTesting WHERE ApparatusID = {0}", lblID2.Text);
                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());
                    // The tree is rebuilt with -1 because the deleted apparatus can no longer be
                    // selected; the copy handler passes a real ID instead.
                    PopulateTree(-1);
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Save button
        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            // Tree nodes at level 3 are saved as equipment items; nodes at every other level go to
            // the apparatus save.
            if (m_node.Level == 3)
            {
                SaveEquipmentInfo(); // This is an inventory item
            }
            else
            {
                SaveApparatusInfo(); // This is an apparatus
            }
            // Both buttons are disabled after either save path runs, so they stay off until a
            // change handler calls EnableSaveButton again.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            tvApparatus.Focus();
        }
        #endregion

        #region Add button
        /// <summary>
        /// Opens AddApparatusFrm with the station list, shows the entered values in a confirmation
        /// message, and on Yes inserts the apparatus, writes an audit record and rebuilds the tree.
        /// Cancelling either dialog leaves the database untouched.
        /// </summary>
        private void AddNewApparatus()
        {
            try
            {
                AddApparatusFrm fAddApparatus = new AddApparatusFrm(listStationAssignments);
                if (fAddApparatus.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sbConfirmMessage = new StringBuilder();
                    sbConfirmMessage.Append("Do you want to add ");
                    sbConfirmMessage.AppendFormat("{0} as a new apparatus?", fAddApparatus.sApparatus);
                    sbConfirmMessage.AppendFormat("\n\nDescription: {0}\nStation: {1}\nIs Apparatus Check: {2}",
                                                    fAddApparatus.sDescription, fAddApparatus.sStation,
                                                    fAddApparatus.bIsTruckCheck ? "Yes" : "No");

                    if (MessageBox.Show(sbConfirmMessage.ToString(), "Confirm",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        StringBuilder sbSQL = new StringBuilder();
                        // Single quotes in the name and description are doubled so they stay
                        // inside the quoted literals; for example, Engine's becomes Engine''s.
                        // FuelLevel and Mileage are always inserted as 1, and the truck-check flag
                        // is inserted as 1 or 0.
                        sbSQL.AppendFormat("INSERT INTO Apparatus (Apparatus_Name, Description, IsTruckCheck, FuelLevel, Mileage, StationAssignment) VALUES ('{0}', '{1}', {2}, 1, 1, {3})",
                                            fAddApparatus.sApparatus.Replace("'", "''"), fAddApparatus.sDescription.Replace("'", "''"),
                                            fAddApparatus.bIsTruckCheck ? 1 : 0, fAddApparatus.iStationAssignmentID);
                        LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                        myDB.ExecuteSQL(sbSQL.ToString());

                        // The audit record is written after ExecuteSQL, so an insert that throws
                        // leaves no audit entry.
                        myDB.InsertAuditRecord(fAddApparatus.sApparatus, "Apparatus Added", m_iLoggedInFFID);

                        PopulateTree(-1);
                    }

                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
        private void tsbAdd_Click(object sender, System.EventArgs e)
        {
            AddNewApparatus();
        }
        #endregion

        #region Resize
        private void EditInventoryFrm_Resize(object sender, System.EventArgs e)
        {
            // The splitter is moved to 250 only when that still leaves Panel2 its minimum size.
            // For example, width 600, Panel2MinSize 300 and splitter 4 gives 296, so the move is
            // made; with width 500 it gives 196 and the distance is left alone.
            if (splitContainer2.Width - splitContainer2.Panel2MinSize - splitContainer2.SplitterWidth >= 250)
            {
                splitContainer2.SplitterDistance = 250;
            }
        }
        #endregion

        #region Changed events
        private void tbApparatusCheckTitle_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbNFIRSID_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// One handler is shared by every control whose only reaction to an edit is turning on the
        /// Save button.
        /// </summary>
        private void SomethingChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }
        #endregion

        #region Display the apparatus rates if flat rate or hourly rate
        /// <summary>
        /// A rate type of 1 hides the hourly-rate controls and a type of 2 hides the flat-rate
        /// controls. Any other value hides nothing, and nothing here makes hidden controls visible
        /// again.
        /// </summary>
        private void DisplayApparatusRates()
        {
            if (myAppSettings.invoiceOptions.ApparatusRateType == 1)
            {
                // Show the flat rate, and hide the per hour rate.
                tblblPerHourRate.Visible = false;
                tbApparatusPerHourRate.Visible = false;
                lblPerHourRate.Visible = false;
            }
            else
                if (myAppSettings.invoiceOptions.ApparatusRateType == 2)
                {
                    // Show the hourly rate, and hide the flat rate.
                    tblblFlatRate.Visible = false;
                    tbApparatusFlatRate.Visible = false;
                    lblFlatRate.Visible = false;
                }
        }
        #endregion

        /// <summary>
        /// Searches listApparatus in order and returns the first matching name, or an empty string
        /// if no apparatus has that ID.
        /// </summary>
        private string GetApparatusNameFromID(int iApparatusID)
        {
            string sReturn = string.Empty;

            // Find the apparatus in the list
            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.ID == iApparatusID)
                {
                    sReturn = myApparatus.ApparatusName;
                    break; // out of the foreach loop
                }
            }
            return sReturn;
        }

        /// <summary>
        /// Returns the ID of the first apparatus whose name matches exactly (case-sensitive), or -1
        /// when none does, so duplicate names resolve to whichever comes first in listApparatus.
        /// </summary>
        private int GetApparatusID(string sApparatusName)
        {
            int iReturn = -1;

            // Find the apparatus in the list
            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.ApparatusName == sApparatusName)
                {
                    iReturn = myApparatus.ID;
                    break; // out of the foreach loop
                }
            }
            return iReturn;
        }

        /// <summary>
        /// Copies the chosen parts of the apparatus picked in cbApparatusToCopyFrom into the
        /// apparatus shown in lblID2. Compartments and items are copied from the in-memory lists,
        /// and checklist questions are read fresh from the database. Nothing here is wrapped in
        /// try/catch, so any failure propagates out of the click handler, and rows inserted before
        /// it stay in place.
        /// </summary>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            // At least one of the three boxes must be checked, or the copy stops before any
            // confirmation is shown.
            if (cbCopyItems.Checked == false && cbCopyCompartments.Checked == false && cbCopyChecklist.Checked == false)
            {
                MessageBox.Show("You must check Copy Compartments, Copy Items, or Copy Checklist for the inventory to be copied!",
                                "Missing Parameter", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            StringBuilder sbConfirmMessage = new StringBuilder();
            // Each checked part adds its own indented line to the message, so an unchecked part
            // leaves no blank line.
            sbConfirmMessage.AppendFormat("Are you sure you want to copy{0}{1}{2}\n\nfrom {3} to {4}?", 
                                        cbCopyCompartments.Checked ? "\n\n\tCompartments" : "", 
                                        cbCopyItems.Checked ? "\n\n\tItems" : "",
                                        cbCopyChecklist.Checked ? "\n\n\tChecklist" : "",
                                        cbApparatusToCopyFrom.Text, tbApparatusName.Text);

            if (MessageBox.Show(sbConfirmMessage.ToString(), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The source apparatus is found by the combo box text, so a text that matches no
                // apparatus yields -1.
                int iApparatusFrom = GetApparatusID(cbApparatusToCopyFrom.Text);
                int iApparatusTo = Convert.ToInt32(lblID2.Text);

                StringBuilder sbInsert = new StringBuilder();

                if (cbCopyCompartments.Checked)
                {
                    foreach (Compartment myComap in listCompartments)
                    {
                        if (myComap.ApparatusID == iApparatusFrom)
                        {
                            sbInsert.Length = 0;
                            sbInsert.AppendFormat("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES ({0}, '{1}')", iApparatusTo, GetText(myComap.Name, 50));
                            myDB.ExecuteSQL(sbInsert.ToString());
                            // The identity is read right after each compartment insert, so the
                            // items copied below are attached to the new compartment rather than
                            // the source one.
                            int iCompartmentID = myDB.GetLastIdentity();

                            // Items are copied only inside the compartment loop. Copying items
                            // therefore depends on Copy Compartments also being checked, which the
                            // two CheckedChanged handlers below enforce.
                            if (cbCopyItems.Checked)
                            {
                                foreach (Equipment myEquipment in listEquipment)
                                {
                                    // An item is copied only if it belongs to both the source
                                    // apparatus and the compartment currently being copied.
                                    if (myEquipment.ApparatusID == iApparatusFrom && myEquipment.CompartmentID == myComap.ID)
                                    {
                                        sbInsert.Length = 0;
                                        // The two branches differ only in the date text: MySQL
                                        // gets yyyy-MM-dd, and the other database gets the short
                                        // date of the current culture. DateTime.MinValue marks a
                                        // missing date and is written as NULL.
                                        if (bIsMySQL)
                                            sbInsert.AppendFormat("INSERT INTO Equipment (Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, " +
                                                            "Equipment_Name, Code, SerialNumber, ItemSize, Location, Cost, PurchaseDate) " +
                                                            "VALUES ({0}, {1}, '{2}', '{3}', '{4}', '{5}', '{6}', {7}, {8})",
                                                            iApparatusTo, iCompartmentID, GetText(myEquipment.Name, 50), GetText(myEquipment.Code, 25),
                                                            GetText(myEquipment.SerialNumber, 50), GetText(myEquipment.ItemSize, 25), GetText(myEquipment.Location, 50), myEquipment.Cost, 
                                                            myEquipment.PurchaseDate == DateTime.MinValue ? "NULL" : "'" + myEquipment.PurchaseDate.ToString("yyyy-MM-dd") + "'");
                                        else
                                            sbInsert.AppendFormat("INSERT INTO Equipment (Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, " +
                                                            "Equipment_Name, Code, SerialNumber, ItemSize, Location, Cost, PurchaseDate) " +
                                                            "VALUES ({0}, {1}, '{2}', '{3}', '{4}', '{5}', '{6}', {7}, {8})",
                                                            iApparatusTo, iCompartmentID, GetText(myEquipment.Name, 50), GetText(myEquipment.Code, 25),
                                                            GetText(myEquipment.SerialNumber, 50), GetText(myEquipment.ItemSize, 25), GetText(myEquipment.Location, 50), myEquipment.Cost,
                                                            myEquipment.PurchaseDate == DateTime.MinValue ? "NULL" : "'" + myEquipment.PurchaseDate.ToShortDateString() + "'");
                                        myDB.ExecuteSQL(sbInsert.ToString());
                                    }
                                }
                            }

                        }
                    }
                }
                if (cbCopyChecklist.Checked)
                {
                    List<ApparatusQuestion> listApparatusQuestions = new List<ApparatusQuestion>();

                    // Checklist questions are loaded from the database for the source apparatus,
                    // not from an in-memory list.
                    myDB.GetApparatusQuestions(iApparatusFrom, ref listApparatusQuestions);

                    foreach (ApparatusQuestion myQuestion in listApparatusQuestions)
                    {
                        // Each question keeps its text, type, required flag and order; only the
                        // apparatus ID changes.
                        InsertNewApparatusQuestion(myQuestion.Question, iApparatusTo, myQuestion.Type, myQuestion.Required, myQuestion.Order);
                    }


                }
                // The boxes are cleared after a copy so a second click cannot repeat it by
                // accident.
                cbCopyItems.Checked = false;
                cbCopyCompartments.Checked = false;
                cbCopyChecklist.Checked = false;

                // The tree is rebuilt with the target apparatus ID.
                PopulateTree(Convert.ToInt32(lblID2.Text));
            }
        }

        #region Insert new Apparatus Question
        /// <summary>
        /// Inserts one checklist question. Quotes in the text are doubled, and the required flag is
        /// written as 1 or 0. Errors are logged and shown in full (ex.ToString, stack trace
        /// included) instead of thrown, so the copy loop goes on with the next question.
        /// </summary>
        private void InsertNewApparatusQuestion(string sQuestion, int iApparatusID, int iTypeIndex, bool bRequired, int iOrder)
        {

            try
            {
                StringBuilder sbInsert = new StringBuilder();
                sbInsert.AppendFormat("INSERT INTO ApparatusQuestions (ApparatusQuestion, ApparatusQuestionType, ApparatusID, Required, OrderBy) VALUES ('{0}', {1}, {2}, {3}, {4})",
                                        sQuestion.Replace("'", "''"), iTypeIndex, iApparatusID, bRequired ? "1" : "0", iOrder);
                LogFile.WriteLog(m_sCWD, sbInsert.ToString());
                myDB.ExecuteSQL(sbInsert.ToString());

            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Together with the handler below, this keeps the rule that items are never copied without
        /// compartments: checking Items also checks Compartments.
        /// </summary>
        private void cbCopyItems_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbCopyItems.Checked)
                cbCopyCompartments.Checked = true;
        }

        /// <summary>
        /// Unchecking Compartments also unchecks Items, the other half of the same rule.
        /// </summary>
        private void cbCopyCompartments_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbCopyCompartments.Checked == false)
                cbCopyItems.Checked = false;
        }

        /// <summary>
        /// Moves the equipment item selected in the tree back to inventory and removes it from its
        /// apparatus. The inventory row is built from the form fields on screen, not from the
        /// stored Equipment values. An exception at any step is logged and shown.
        /// </summary>
        private void mnuMoveToInventory_Click(object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();

                StringBuilder sbConfirmMessage = new StringBuilder();

                sbConfirmMessage.AppendFormat("Are you sure you want to move {0} to inventory?", m_node.Text);

                if (MessageBox.Show(sbConfirmMessage.ToString(), "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The node's Tag must hold the equipment ID as a boxed int; any other Tag
                    // makes this cast throw, and the throw is caught below.
                    int iEquipmentID = (int)m_node.Tag;

                    foreach (Equipment myEquipment in listEquipment)
                    {
                        if (myEquipment.ID == iEquipmentID)
                        {
                            // In case it already exists in inventory...
                            int iInventoryID = myDB.GetInventoryCount(myEquipment.Name, myEquipment.SerialNumber, myEquipment.Description,
                                                                      myEquipment.Code, myEquipment.ItemSize, myEquipment.Location);

                            // -1 from GetInventoryCount means no matching inventory row exists, so
                            // a new row with quantity 1 is inserted. Any other value is used as
                            // that row's ID, and its quantity is raised by one.
                            if (iInventoryID == -1)
                            {
                                // The cost text is stripped of $ and commas and parsed with the
                                // invariant culture; for example, "$1,234.50" becomes 1234.50.
                                // Text that does not parse throws here, before anything is written
                                // or deleted.
                                string sCost = decimal.Parse(tbCost.Text.Replace("$", "").Replace(",", ""), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                                // A cleared picker shows a single space (see btnClear_Click), so a
                                // text length of 3 or less is written as NULL. A shown date uses
                                // yyyy-MM-dd for MySQL and the short culture date otherwise.
                                if (bIsMySQL)
                                    sbSQL.AppendFormat("INSERT INTO Inventory (Item, SerialNumber, Quantity, Description, Code, ItemSize, Location, Cost, PurchaseDate) " +
                                                        "VALUES ('{0}', '{1}', 1, '{2}', '{3}', '{4}', '{5}', {6}, {7})", m_node.Text.Replace("'", "''"), tbSerialNumber.Text.Replace("'", "''"),
                                                        tbDescription.Text.Replace("'", "''"), tbCode.Text.Replace("'", "''"), cbSize.Text.Replace("'", "''"), tbLocation.Text.Replace("'", "''"),
                                                        sCost, dtpPurchaseDate.Text.Length > 3 ? "'" + dtpPurchaseDate.Value.ToString("yyyy-MM-dd") + "'" : "NULL");
                                else
                                    sbSQL.AppendFormat("INSERT INTO Inventory (Item, SerialNumber, Quantity, Description, Code, ItemSize, Location, Cost, PurchaseDate) " +
                                                        "VALUES ('{0}', '{1}', 1, '{2}', '{3}', '{4}', '{5}', {6}, {7})", m_node.Text.Replace("'", "''"), tbSerialNumber.Text.Replace("'", "''"),
                                                        tbDescription.Text.Replace("'", "''"), tbCode.Text.Replace("'", "''"), cbSize.Text.Replace("'", "''"), tbLocation.Text.Replace("'", "''"),
                                                        sCost, dtpPurchaseDate.Text.Length > 3 ? "'" + dtpPurchaseDate.Value.ToShortDateString() + "'" : "NULL");
                            }
                            else
                            {
                                sbSQL.AppendFormat("UPDATE Inventory SET Quantity = Quantity + 1 WHERE ID = {0}", iInventoryID);
                            }
                            myDB.ExecuteSQL(sbSQL.ToString());
                            // The audit text names the apparatus the item came from, looked up by
                            // the item's apparatus ID.
                            myDB.InsertAuditRecord(m_node.Text, "Moved back to inventory from " + GetApparatusNameFromID(myEquipment.ApparatusID), m_iLoggedInFFID);
                            break; // out of foreach loop
                        }
                    }

                    // The delete runs after the loop, whether or not the ID was found in
                    // listEquipment.
                    sbSQL.Length = 0;
                    sbSQL.AppendFormat("DELETE FROM Equipment WHERE Equipment_id = {0}", iEquipmentID);
                    LogFile.WriteLog(m_sCWD, sbSQL.ToString());
                    myDB.ExecuteSQL(sbSQL.ToString());

                    // Only the tree node is removed here; listEquipment is not changed.
                    m_node.Remove();

                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void contextMenu1_Popup(object sender, System.EventArgs e)
        {
            // Level 2 nodes cannot be moved to inventory; the menu item is enabled for every other
            // level.
            if (m_node.Level == 2)
                mnuMoveToInventory.Enabled = false;
            else
                mnuMoveToInventory.Enabled = true;
        }

        private void cbStationAssignment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void dtpPurchaseDate_CloseUp(object sender, System.EventArgs e)
        {
            // Restores the normal short format after picking, undoing the blank custom format set
            // by btnClear_Click.
            dtpPurchaseDate.Format = DateTimePickerFormat.Short;
        }

        private void tbCode_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbSerialNumber_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbCost_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void cbSize_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void tbLocation_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void dtpPurchaseDate_ValueChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            dtpPurchaseDate.Format = DateTimePickerFormat.Custom;
            // A custom format of one space makes the picker look empty. Its Text then has length
            // 1, which the move-to-inventory code reads as no date.
            dtpPurchaseDate.CustomFormat = " ";
            EnableSaveButton();
        }

        private void mtbReplacementYear_TextChanged(object sender, System.EventArgs e)
        {
            EnableSaveButton();
        }

        /// <summary>
        /// Builds the apparatus report into a temporary file, moves it to a named file under
        /// m_sCWD, and launches sAdobeExe on it. DocumentException and IOException close the
        /// document and are thrown again; other exceptions propagate without closing it.
        /// </summary>
        private void tsbApparatusReport_Click(object sender, EventArgs e)
        {
            string sReportTitle = "Apparatus Report";

            StringBuilder sbPdfFileName = new StringBuilder();
            // The name is m_sCWD + "Apparatus_Report" + the title with spaces turned to
            // underscores + a month-day-year_hourminutesecond timestamp + "_" + the process ID.
            // The timestamp and process ID keep repeated runs from colliding.
            sbPdfFileName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "Apparatus_Report",
                                        sReportTitle.Replace(' ', '_').Replace('/', '-'),
                                        DateTime.Now.ToString("MM-dd-yyyy_HHmmss"),
                                        System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            LogFile.WriteLog(m_sCWD, "Created apparatus report: " + sbPdfFileName.ToString());

            iPageNo = 0;
            string myPdfFileName = string.Empty;
            string sPath = string.Empty;

            // The PDF is written to a system temp file first and moved to its final name only
            // after the document is closed.
            myPdfFileName = Path.GetTempFileName();

            iTextSharp.text.Document document = null;

            // A4 rotated gives a landscape page; with iTextSharp's default 36-point margins, Top
            // is 559 and Bottom is 36.
            document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4.Rotate());

            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(myPdfFileName, FileMode.Create));

            document.AddTitle(sReportTitle);
            document.AddAuthor("Example Software");

            try
            {
                document.Open();

                iTop = document.Top;
                iBottom = document.Bottom;
                iLeft = document.Left;
                iRight = document.Right;
                iCenter = (iRight - iLeft) / 2.0f;
                Col1of5 = 100;

                PdfContentByte cbDetail = writer.DirectContent;

                //Set the font for the content to be written.
                bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);

                bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

                // Writing the page header first sets iAdjustTop to 80, which is where the table
                // starts.
                WritePageHeader(document, cbDetail, sReportTitle, "", myAppSettings.TitleBarText);

                cbDetail.SetFontAndSize(bf, 10);

                PdfPTable aTable = new PdfPTable(9);
                aTable.TotalWidth = iRight - iLeft;
                aTable.WidthPercentage = 100;
                aTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                aTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;

                // Relative widths for the nine columns that add up to 100, with Description the
                // widest at 24.
                float[] widths = new float[] { 10f, 24f, 7f, 7f, 10f, 10f, 10f, 7f, 15f };
                aTable.SetWidths(widths);

                iTextSharp.text.Font fontBold8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
                iTextSharp.text.Font cFont8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);
                iTextSharp.text.Font font8Red = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(255, 0, 0));
                iTextSharp.text.Font font8Blue = iTextSharp.text.FontFactory.GetFont("Helvetica", 8, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 255));

                aTable.AddCell(new Phrase("Name", fontBold8));
                aTable.AddCell(new Phrase("Description", fontBold8));
                aTable.AddCell(new Phrase("In Service", fontBold8));
                aTable.AddCell(new Phrase("Replacement Year", fontBold8));
                aTable.AddCell(new Phrase("Manufacturer", fontBold8));
                aTable.AddCell(new Phrase("Model", fontBold8));
                aTable.AddCell(new Phrase("VIN", fontBold8));
                aTable.AddCell(new Phrase("NFIRS ID", fontBold8));
                aTable.AddCell(new Phrase("NFIRS Type", fontBold8));

                // WriteSelectedRows returns the y just below the rows it drew, so iAdjustTop
                // becomes the distance used from the top. For example, with iTop 559 and a
                // 20-point row drawn at 479, it returns 459 and iAdjustTop becomes 100.
                iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail);

                // Setting HeaderRows after the header is drawn means later WriteSelectedRows calls
                // from row 1 on do not draw it again.
                aTable.HeaderRows = 1;

                // iRowCounter counts rows added to the table. Each write draws from iRowCounter -
                // 1 to the end, which is only the newest row, so the table grows while each row is
                // drawn exactly once at the current cursor.
                int iRowCounter = 1;

                float fGrayFill = 1F;

                foreach (StationAssignment myStationAssignment in listStationAssignments)
                {
                    // Stations with no apparatus get no heading row.
                    if (ThereAreApparatusAssignedtoThisStation(myStationAssignment.iID))
                    {
                        PdfPCell cell = new PdfPCell(new Phrase(myStationAssignment.sAssignment, fontBold8));
                        // The station heading spans all nine columns and has no border.
                        cell.Colspan = 9;
                        cell.Border = 0;
                        aTable.AddCell(cell);
                        iRowCounter++;
                        iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);

                        foreach (Apparatus myApparatus in listApparatus)
                        {
                            if (myApparatus.StationAssignment == myStationAssignment.iID)
                            {
                                WriteApparatusRow(document, cbDetail, sReportTitle, ref iRowCounter, ref aTable, 
                                                    ref fGrayFill, myApparatus, fontBold8, cFont8, font8Red, font8Blue);
                            }
                        }
                    }
                }

                // Apparatus with StationAssignment -1 are listed after all stations. When every
                // apparatus is unassigned, they are listed with no heading at all.
                if (ThereAreApparatusAssignedtoThisStation(-1))
                {
                    // Only add the Unassigned row heading if there are also apparatus for Assigned stations
                    if (!ThereAreOnlyUnassignedApparatus())
                    {
                        PdfPCell cell = new PdfPCell(new Phrase("Unassigned", fontBold8));
                        cell.Colspan = 9;
                        cell.Border = 0;
                        aTable.AddCell(cell);
                        iRowCounter++;
                        iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
                    }

                    foreach (Apparatus myApparatus in listApparatus)
                    {
                        if (myApparatus.StationAssignment == -1)
                        {
                            WriteApparatusRow(document, cbDetail, sReportTitle, ref iRowCounter, ref aTable, 
                                                ref fGrayFill, myApparatus, fontBold8, cFont8, font8Red, font8Blue);
                        }
                    }
                }

                // The trailer is written only for the last page here; earlier pages get theirs
                // from CheckForPageBreak.
                WritePageTrailer(cbDetail);

                document.Close();

                // File.Move fails if the destination exists, so any file with the same name is
                // deleted first.
                if (File.Exists(sbPdfFileName.ToString()))
                {
                    File.Delete(sbPdfFileName.ToString());
                }

                sPath = string.Empty;

                try
                {
                    sPath = Path.GetDirectoryName(sbPdfFileName.ToString());

                    // Add path if it does not exist
                    if (!Directory.Exists(sPath))
                    {
                        Directory.CreateDirectory(sPath);
                    }
                }
                catch (Exception)
                {
                    // Any failure getting or creating the folder is replaced by this message
                    // naming the path.
                    throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + sPath);
                }

                File.Move(myPdfFileName, sbPdfFileName.ToString());

                // The file path is quoted so spaces in m_sCWD survive as a single argument.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbPdfFileName.ToString() + "\"");

                System.Diagnostics.Process RunReport = new System.Diagnostics.Process();
                RunReport.StartInfo = startInfo;
                RunReport.Start();

            }

            catch (iTextSharp.text.DocumentException de)
            {

                // Closing can itself throw while the document is in a bad state, so that error is
                // swallowed and the original one is thrown.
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
        }

        /// <summary>
        /// True when no apparatus has a station assignment other than -1, which includes an empty
        /// list.
        /// </summary>
        private bool ThereAreOnlyUnassignedApparatus()
        {
            bool bReturn = true;

            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.StationAssignment != -1)
                {
                    bReturn = false;
                    break; // out of the foreach loop
                }
            }

            return bReturn;
        }

        /// <summary>
        /// True as soon as one apparatus has the given assignment; passing -1 tests for unassigned
        /// apparatus.
        /// </summary>
        private bool ThereAreApparatusAssignedtoThisStation(int iStationAssignmentID)
        {
            bool bReturn = false;

            foreach (Apparatus myApparatus in listApparatus)
            {
                if (myApparatus.StationAssignment == iStationAssignmentID)
                {
                    bReturn = true;
                    break; // out of the foreach loop
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Adds one apparatus as a table row and draws it, breaking the page first if the cursor is
        /// near the bottom. iRowCounter is advanced for every row added, including a repeated
        /// header.
        /// </summary>
        private void WriteApparatusRow(Document document, PdfContentByte cbDetail, string sReportTitle, ref int iRowCounter, ref PdfPTable aTable, 
                                        ref float fGrayFill, Apparatus myApp, iTextSharp.text.Font fontBold8, iTextSharp.text.Font font8, iTextSharp.text.Font font8Red, iTextSharp.text.Font font8Blue)
        {
            // After a page break the header labels are added again as a normal row and drawn at
            // the top of the new page, because HeaderRows is skipped by the row ranges used here.
            if (CheckForPageBreak(document, cbDetail, sReportTitle, "", ""))
            {
                iRowCounter++;
                aTable.AddCell(new Phrase("Name", fontBold8));
                aTable.AddCell(new Phrase("Description", fontBold8));
                aTable.AddCell(new Phrase("In Service", fontBold8));
                aTable.AddCell(new Phrase("Replacement Year", fontBold8));
                aTable.AddCell(new Phrase("Manufacturer", fontBold8));
                aTable.AddCell(new Phrase("Model", fontBold8));
                aTable.AddCell(new Phrase("VIN", fontBold8));
                aTable.AddCell(new Phrase("NFIRS ID", fontBold8));
                aTable.AddCell(new Phrase("NFIRS Type", fontBold8));
                iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
            }
            // Rows with an odd counter get a 0.9 gray fill, giving alternating shading. The fill
            // goes back to white below so the next row starts unshaded.
            if (iRowCounter % 2 == 1)
            {
                aTable.DefaultCell.GrayFill = 0.9f;
                fGrayFill = 0.9f;
            }
            aTable.AddCell(new Phrase(myApp.ApparatusName, font8));
            aTable.AddCell(new Phrase(myApp.Description, font8));
            aTable.AddCell(new Phrase(myApp.InService == DateTime.MinValue ? "" : myApp.InService.ToShortDateString(), font8));

            // -1 marks no replacement year and leaves the cell blank.
            if (myApp.ReplacementYear == -1)
            {
                aTable.AddCell(new Phrase("", font8));
            }
            else
            {
                // With current year Y, a replacement year of Y is red, and any year up to Y + 2 is
                // blue, including years already past. Y + 3 and later are plain.
                aTable.AddCell(new Phrase(myApp.ReplacementYear.ToString(), myApp.ReplacementYear == DateTime.Now.Year ? font8Red :
                                            (myApp.ReplacementYear - 2 <= DateTime.Now.Year ? font8Blue : font8)));
            }

            aTable.AddCell(new Phrase(myApp.sApparatusManufacturer, font8));
            aTable.AddCell(new Phrase(myApp.sApparatusModel, font8));
            aTable.AddCell(new Phrase(myApp.sApparatusVIN, font8));
            aTable.AddCell(new Phrase(myApp.NFIRSID, font8));
            // The cell shows the NFIRS type code followed by the text GetNFIRSType returns for it.
            aTable.AddCell(new Phrase(myApp.sApparatusNFIRSType + " " + GetNFIRSType(myApp.sApparatusNFIRSType), font8));
            if (iRowCounter % 2 == 1)
            {
                aTable.DefaultCell.GrayFill = 1f;
                fGrayFill = 1f;
            }
            iRowCounter++;
            iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(iRowCounter - 1, -1, iLeft, iTop - iAdjustTop, cbDetail);
        }

        /// <summary>
        /// Starts a page: raises iPageNo, draws the department name at the top, the title 17 points
        /// lower and the optional subtitle 12 below that, and places the logo in the top-left
        /// corner. The text starts 80 points in from the left to clear the logo.
        /// </summary>
        private void WritePageHeader(Document document, PdfContentByte cbDetail, string sReportTitle, string sReportSubTitle, string sDepartmentName)
        {
            iPageNo = iPageNo + 1;
            iAdjustTop = 2;

            //Department name.
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 12);
            cbDetail.ShowTextAligned(0, sDepartmentName, iLeft + 80, iTop, 0);
            cbDetail.EndText();

            //First line of title.
            iAdjustTop += 15;
            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bfHeading, 14);
            cbDetail.ShowTextAligned(0, sReportTitle, iLeft + 80, iTop - iAdjustTop, 0);
            cbDetail.EndText();

            if (sReportSubTitle.Length > 0)
            {
                //2nd line of title.
                iAdjustTop += 12;
                cbDetail.BeginText();
                cbDetail.SetFontAndSize(bfHeading, 12);
                cbDetail.ShowTextAligned(0, sReportSubTitle, iLeft + 80, iTop - iAdjustTop, 0);
                cbDetail.EndText();
            }

            //Logo.
            if (myAppSettings.Logo.Length > 0)
            {
                // The logo setting is a path relative to m_sCWD.
                string myImagePath = m_sCWD + myAppSettings.Logo;

                AddImage(document, myImagePath, iLeft, iTop - 60);
            }

            // The cursor is reset to 80 whether or not a subtitle was drawn, so the body always
            // starts at the same height.
            iAdjustTop = 80;
        }

        /// <summary>
        /// Draws the image at an absolute position, scaled to fit a 75 by 75 box. A missing file is
        /// skipped without error.
        /// </summary>
        private void AddImage(Document document, string sImageFileName, float X, float Y)
        {
            if (File.Exists(sImageFileName))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(sImageFileName);

                float fWidth = 0;
                float fHeight = 0;

                GetImageScale(img, 75.0f, 75.0f, out fWidth, out fHeight);
                img.ScaleAbsolute(fWidth, fHeight);
                img.SetAbsolutePosition(X, Y);
                document.Add(img);
            }
        }

        /// <summary>
        /// Fits the image inside the maximum box while keeping its aspect ratio, with results cut
        /// to whole points; a null image gives 0 by 0. For a 300 by 150 image in a 75 by 75 box,
        /// the width becomes 75 and the height 75 × 0.5 = 37.5, cut to 37.
        /// </summary>
        private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
        {
            fScaleWidth = 0;
            fScaleHeight = 0;

            if (Original != null)
            {
                float fOrigWidth = Original.Width;
                float fOrigHeight = Original.Height;

                double fRatio = 0;

                // For a tall image the height is fixed to the maximum first; for example, 100 by
                // 400 gives height 75 and width 18.
                if (fOrigHeight > fOrigWidth)
                {
                    fRatio = (double)fOrigWidth / (double)fOrigHeight;
                    fScaleHeight = fMaxHeight;
                    fScaleWidth = (int)(fScaleHeight * fRatio);
                    if (fScaleWidth > fMaxWidth)
                    {
                        fScaleWidth = fMaxWidth;
                        fRatio = (double)fOrigHeight / (double)fOrigWidth;
                        fScaleHeight = (int)(fScaleWidth * fRatio);
                    }
                }

                else
                {
                    // Wide and square images fix the width first, so a square image becomes 75 by
                    // 75.
                    fRatio = (double)fOrigHeight / (double)fOrigWidth;
                    fScaleWidth = fMaxWidth;
                    fScaleHeight = (int)(fScaleWidth * fRatio);
                    if (fScaleHeight > fMaxHeight)
                    {
                        fScaleHeight = fMaxHeight;
                        fRatio = (double)fOrigWidth / (double)fOrigHeight;
                        fScaleWidth = (int)(fScaleHeight * fRatio);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a rule 20 points above the bottom margin and, below it, a borderless three-cell
        /// row with the page number, the generator text and today's date.
        /// </summary>
        private void WritePageTrailer(PdfContentByte cbDetail)
        {
            cbDetail.MoveTo(iLeft, iBottom + 20);
            cbDetail.LineTo(iRight, iBottom + 20);
            cbDetail.Stroke();

            PdfPTable aTable = new PdfPTable(3);
            aTable.TotalWidth = iRight - iLeft;
            aTable.WidthPercentage = 100;
            aTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_LEFT;
            aTable.DefaultCell.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            aTable.DefaultCell.BorderWidth = 0;
            float[] widths = new float[] { 20f, 60f, 20f };
            aTable.SetWidths(widths);

            iTextSharp.text.Font font8 = iTextSharp.text.FontFactory.GetFont("Helvetica", 8);

            aTable.AddCell(new Phrase("Page " + iPageNo.ToString(), font8));

            aTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
            aTable.AddCell(new Phrase("Report generated by Example Software, LLC www.examplesoftware.example", font8));

            aTable.DefaultCell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            aTable.AddCell(new Phrase(DateTime.Now.ToShortDateString(), font8));

            // The row is drawn with its top at the rule, so it sits between the rule and the page
            // edge.
            iAdjustTop = (int)iTop - (int)aTable.WriteSelectedRows(0, 1, iLeft, (iBottom + 20), cbDetail);
        }

        /// <summary>
        /// Returns true after ending the page and starting a new one when the cursor is within 50
        /// points of the bottom margin. With iTop 559 and iBottom 36, that happens once iAdjustTop
        /// is above 473.
        /// </summary>
        private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sReportSubTitle, string sHeaderContinued)
        {
            bool bReturn = false;
            if (iTop - iAdjustTop < iBottom + 50)
            {
                // Add Page Trailer
                WritePageTrailer(cbDetail);

                // Insert a next page characters
                document.NewPage();

                // Add page header
                WritePageHeader(document, cbDetail, sReportTitle, sReportSubTitle, myAppSettings.TitleBarText);

                // The continuation box is drawn only when text is passed; the report here always
                // passes an empty string.
                if (sHeaderContinued.Length > 0)
                    WriteRoundRectangle(document, cbDetail, sHeaderContinued);

                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// Draws a 15-point-high rounded box across the page just below the cursor, with the text
        /// inside it, then moves the cursor down 20 points.
        /// </summary>
        private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, string sText)
        {
            cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);
            cbDetail.Stroke();

            cbDetail.BeginText();
            cbDetail.SetFontAndSize(bf, 10);
            cbDetail.ShowTextAligned(0, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
            cbDetail.EndText();

            iAdjustTop += 20;
        }
    }
}
