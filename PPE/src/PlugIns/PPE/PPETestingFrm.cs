using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PPE
{
    /// <summary>
    /// Lists the PPE, adds, edits and deletes items, records inspections of the item shown with the
    /// checks of its type, and the actions performed on it.
    /// </summary>
    public partial class PPETestingFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private bool m_bExpirationDateTrackingInstalled;
        private int m_iLoggedInFirefighterID = -1;
        SQL myDB;
        private FentaRen.AppSettings.Settings myAppSettings;
        private List<PPE> listPPE = new List<PPE>();
        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        /// <summary>
        /// The item shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iPPEID = -1;

        /// <summary>
        /// Each constructor keeps only the connection it is given, so the other connection fields
        /// stay null. All data access goes through myDB and myAppSettings, which wrap that one
        /// connection.
        /// </summary>
        public PPETestingFrm(OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
        }

        public PPETestingFrm(SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
        }

        public PPETestingFrm(MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
        }

        private void PPETestingFrm_Load(object sender, EventArgs e)
        {
            myDB.GetStationAssignments(ref listStationAssignments);
            // This blank first entry means "none", so entry i + 1 is listStationAssignments[i].
            // The reads in lvPPE_SelectedIndexChanged and tsbSave_Click rely on this offset of one
            // and on the list keeping its order.
            cbStationAssignment.Items.Add(string.Empty);
            foreach (StationAssignment assignment in listStationAssignments)
            {
                cbStationAssignment.Items.Add(assignment.sAssignment);
            }

            // Inactive members are listed too, so an item issued to one still shows who has it.
            myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, false);
            // The same blank-first rule applies as for the station box: entry i + 1 is listFFs[i].
            // ClearFields sets index 0, so these entries must exist before LoadPPE runs.
            cbIssuedTo.Items.Add(string.Empty);
            foreach (Firefighter ff in listFFs)
            {
                cbIssuedTo.Items.Add(ff.FFName);
            }

            // This has to come before LoadPPE, because PopulateChecks reads this box's text to
            // decide whether the advanced checks are shown.
            cbInspectionType.SelectedIndex = 0;
            LoadPPE();
        }

        /// <summary>
        /// Rereads the items with all their inspections and actions and the lists the combo boxes
        /// offer, and clears the fields.
        /// </summary>
        private void LoadPPE()
        {
            listPPE.Clear();
            myDB.GetPPE(ref listPPE, "SELECT * FROM PPE ORDER BY PPEName", 0);

            lvPPE.Items.Clear();
            foreach (PPE myPPE in listPPE)
            {
                ListViewItem item = new ListViewItem(myPPE.PPEName);
                item.SubItems.Add(myPPE.PPEType);
                item.SubItems.Add(FFName(myPPE.FFIDIssuedTo));
                item.SubItems.Add(myPPE.Location);
                // The inspections come newest first, so the first one is the last inspection.
                item.SubItems.Add(myPPE.listInspections.Count > 0 ? myPPE.listInspections[0].InspectionDate.ToShortDateString() : string.Empty);
                item.Tag = myPPE;
                lvPPE.Items.Add(item);
            }

            List<string> ls = new List<string>();
            myDB.GetTypes(ref ls);
            cbType.Items.Clear();
            // The built-in types are listed first, followed by those read from the database.
            cbType.Items.AddRange(new object[] { "Coat", "Footwear", "Gloves", "Helmet", "Hood", "Pants" });
            cbType.Items.AddRange(ls.ToArray());

            ls.Clear();
            myDB.GetManufacturers(ref ls);
            cbManufacturer.Items.Clear();
            cbManufacturer.Items.AddRange(ls.ToArray());

            ls.Clear();
            myDB.GetLocations(ref ls);
            cbLocation.Items.Clear();
            cbLocation.Items.AddRange(ls.ToArray());

            FillComboBox(cbIssueCondition, "SELECT DISTINCT IssueCondition FROM PPE ORDER BY IssueCondition", "IssueCondition");
            FillComboBox(cbActionPerformed, "SELECT DISTINCT ActionPerformed FROM PPEActions ORDER BY ActionPerformed", "ActionPerformed");
            ClearFields();
        }

        private void FillComboBox(ComboBox cb, string sSQL, string sColumn)
        {
            List<string> ls = new List<string>();
            myDB.GetPPEStringList(ref ls, sSQL, sColumn, string.Empty);
            cb.Items.Clear();
            foreach (string s in ls)
            {
                // Empty stored values, such as items with no issue condition, are not offered.
                if (s.Length > 0)
                    cb.Items.Add(s);
            }
        }

        /// <summary>
        /// An empty name is returned for -1 and for any ID not in listFFs.
        /// </summary>
        private string FFName(int iFFID)
        {
            foreach (Firefighter ff in listFFs)
            {
                if (ff.FFID == iFFID)
                    return ff.FFName;
            }
            return string.Empty;
        }

        private void ClearFields()
        {
            m_iPPEID = -1;
            tbName.Text = string.Empty;
            cbType.Text = string.Empty;
            tbSize.Text = string.Empty;
            tbSerialNumber.Text = string.Empty;
            tbModelOrDesign.Text = string.Empty;
            cbManufacturer.Text = string.Empty;
            tbCost.Text = string.Empty;
            cbIssuedTo.SelectedIndex = 0;
            SetDate(dtpIssueDate, DateTime.MinValue);
            cbIssueCondition.Text = string.Empty;
            cbLocation.Text = string.Empty;
            cbStationAssignment.SelectedIndex = 0;
            SetDate(dtpPurchaseDate, DateTime.MinValue);
            SetDate(dtpManufactureDate, DateTime.MinValue);
            SetDate(dtpEndOfServiceDate, DateTime.MinValue);
            lvInspections.Items.Clear();
            lvActions.Items.Clear();
            PopulateChecks();
        }

        /// <summary>
        /// An unticked date box stands for no date (DateTime.MinValue).
        /// </summary>
        private void SetDate(DateTimePicker dtp, DateTime dt)
        {
            // A DateTimePicker cannot hold DateTime.MinValue, so for no date it shows today and is
            // left unticked.
            dtp.Value = dt == DateTime.MinValue ? DateTime.Today : dt;
            dtp.Checked = dt != DateTime.MinValue;
        }

        private DateTime GetDate(DateTimePicker dtp)
        {
            // Only the day is kept, and an unticked box reads as no date.
            return dtp.Checked ? dtp.Value.Date : DateTime.MinValue;
        }

        private void lvPPE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection (tsbNew_Click does this) also raises this event. With no row
            // selected, the fields are kept as they are.
            if (lvPPE.SelectedItems.Count == 0)
                return;

            PPE myPPE = (PPE)lvPPE.SelectedItems[0].Tag;
            m_iPPEID = myPPE.PPEID;
            tbName.Text = myPPE.PPEName;
            cbType.Text = myPPE.PPEType;
            tbSize.Text = myPPE.Size;
            tbSerialNumber.Text = myPPE.SerialNumber;
            tbModelOrDesign.Text = myPPE.ModelOrDesign;
            cbManufacturer.Text = myPPE.Manufacturer;
            // A cost of 0 is shown blank, and a blank cost saves as 0, so no cost and zero are the
            // same. For example, 12.5 is shown as "12.50".
            tbCost.Text = myPPE.Cost != 0 ? myPPE.Cost.ToString("F2") : string.Empty;
            cbIssuedTo.SelectedIndex = 0;
            // If nobody in the list matches, including -1 for "none", the box stays on the blank
            // entry.
            for (int i = 0; i < listFFs.Count; i++)
            {
                if (listFFs[i].FFID == myPPE.FFIDIssuedTo)
                    cbIssuedTo.SelectedIndex = i + 1;
            }
            SetDate(dtpIssueDate, myPPE.IssueDate);
            cbIssueCondition.Text = myPPE.IssueCondition;
            cbLocation.Text = myPPE.Location;
            cbStationAssignment.SelectedIndex = 0;
            for (int i = 0; i < listStationAssignments.Count; i++)
            {
                if (listStationAssignments[i].iID == myPPE.StationAssignmentID)
                    cbStationAssignment.SelectedIndex = i + 1;
            }
            SetDate(dtpPurchaseDate, myPPE.PurchaseDate);
            SetDate(dtpManufactureDate, myPPE.ManufactureDate);
            SetDate(dtpEndOfServiceDate, myPPE.EndOfServiceDate);

            lvInspections.Items.Clear();
            foreach (PPEInspection myInspection in myPPE.listInspections)
            {
                ListViewItem item = new ListViewItem(myInspection.InspectionDate.ToShortDateString());
                item.SubItems.Add(myInspection.InspectionType);
                item.SubItems.Add(myInspection.InspectedBy);
                item.SubItems.Add(CheckedChecks(myInspection, myPPE.PPEType));
                item.SubItems.Add(myInspection.Comments);
                item.Tag = myInspection;
                lvInspections.Items.Add(item);
            }

            lvActions.Items.Clear();
            foreach (PPEAction myAction in myPPE.listActions)
            {
                // An action with no date shows an empty date cell.
                ListViewItem item = new ListViewItem(myAction.PPEActionDate == DateTime.MinValue ? string.Empty : myAction.PPEActionDate.ToShortDateString());
                item.SubItems.Add(myAction.ActionPerformed);
                item.SubItems.Add(myAction.Reason);
                item.SubItems.Add(myAction.WhoPerformed);
                item.SubItems.Add(myAction.Description);
                item.Tag = myAction;
                lvActions.Items.Add(item);
            }

            // Under Mono, setting the Type box's text does not always raise TextChanged.
            PopulateChecks();
        }

        /// <summary>
        /// The checks of the item's type that the inspection has ticked, as "Routine 1, Advanced 2".
        /// </summary>
        internal static string CheckedChecks(PPEInspection myInspection, string sPPEType)
        {
            StringBuilder sbChecks = new StringBuilder();
            // All checks of the type are listed here, the advanced ones included, whatever the
            // inspection type.
            foreach (string sCheck in PPEChecks.Names(sPPEType, true))
            {
                if (PPEChecks.Get(myInspection, sCheck))
                    sbChecks.AppendFormat("{0}{1}", sbChecks.Length > 0 ? ", " : string.Empty, PPEChecks.Caption(sCheck));
            }
            return sbChecks.ToString();
        }

        /// <summary>
        /// Lays out a check box, named after its check, for each routine check of the type in the
        /// Type box, and for each advanced check too when the inspection type is Advanced.
        /// </summary>
        private void PopulateChecks()
        {
            pnlChecks.Controls.Clear();
            int iX = 5;
            int iY = 3;
            foreach (string sCheck in PPEChecks.Names(cbType.Text, cbInspectionType.Text == "Advanced"))
            {
                CheckBox cbCheck = new CheckBox();
                // The "cb" prefix is two characters long, and tsbInspect_Click strips it with
                // Substring(2) to get the check name back. Changing the prefix means changing that
                // call too.
                cbCheck.Name = "cb" + sCheck;
                cbCheck.Text = PPEChecks.Caption(sCheck);
                cbCheck.Width = 115;
                cbCheck.Location = new System.Drawing.Point(iX, iY);
                pnlChecks.Controls.Add(cbCheck);

                iX += 120;
                // Columns start at 5, 125, 245, 365 and 485. The next one would be 605, so each
                // row holds five boxes, and rows are 25 pixels apart.
                if (iX > 500)
                {
                    iX = 5;
                    iY += 25;
                }
            }
        }

        private void cbType_TextChanged(object sender, EventArgs e)
        {
            PopulateChecks();
        }

        private void cbInspectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateChecks();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // The SelectedIndexChanged this raises returns at once, so ClearFields leaves empty
            // fields behind.
            lvPPE.SelectedItems.Clear();
            ClearFields();
            tbName.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbName.Focus();
                return;
            }

            double dCost = 0.0;
            // A leading "$" is dropped, so "$12.50" saves as 12.5. A blank box skips parsing and
            // leaves dCost at 0.
            if (tbCost.Text.Trim().Length > 0 && !double.TryParse(tbCost.Text.Trim().TrimStart('$'), out dCost))
            {
                MessageBox.Show("The cost must be a number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbCost.Focus();
                return;
            }

            try
            {
                // -1 stands for the blank "none" entry, both here and for the member below.
                int iStationAssignmentID = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                int iFFIDIssuedTo = cbIssuedTo.SelectedIndex > 0 ? listFFs[cbIssuedTo.SelectedIndex - 1].FFID : -1;
                PPE myPPE = new PPE(m_iPPEID, tbName.Text.Trim(), iStationAssignmentID, cbType.Text.Trim(), iFFIDIssuedTo, GetDate(dtpIssueDate),
                    cbManufacturer.Text.Trim(), GetDate(dtpPurchaseDate), cbLocation.Text.Trim(), GetDate(dtpEndOfServiceDate), cbIssueCondition.Text.Trim(),
                    tbModelOrDesign.Text.Trim(), tbSize.Text.Trim(), tbSerialNumber.Text.Trim(), GetDate(dtpManufactureDate), dCost);

                bool bSaved;
                // -1 means the fields hold a new item, so it is inserted rather than updated.
                if (m_iPPEID == -1)
                {
                    bSaved = myDB.InsertPPE(myPPE);
                    if (bSaved)
                        myDB.InsertAuditRecord(myPPE.PPEName, "Added PPE", m_iLoggedInFirefighterID);
                }
                else
                {
                    bSaved = myDB.UpdatePPE(myPPE);
                    if (bSaved)
                        myDB.InsertAuditRecord(myPPE.PPEName, "Edited PPE", m_iLoggedInFirefighterID);
                }

                // The expiration date is touched only once the item itself is saved. The LoadPPE
                // call afterwards clears the fields, so no item is shown after saving.
                if (bSaved)
                {
                    SaveExpirationDate(myPPE);
                    LoadPPE();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With expiration date tracking installed, an item's end of service date is its
        /// expiration date there: the expiration item that GetCountOfExpirationDates finds (by the
        /// name, or the type and the name) gets the date, and with none, one named "Type Name" is
        /// added.
        /// </summary>
        private void SaveExpirationDate(PPE myPPE)
        {
            // With no end of service date, the expiration dates are left as they are.
            if (!m_bExpirationDateTrackingInstalled || myPPE.EndOfServiceDate == DateTime.MinValue)
                return;

            int iID = -1;
            if (myDB.GetCountOfExpirationDates(myPPE.PPEName, myPPE.PPEType, ref iID) == 0)
                myDB.InsertExpirationDate((myPPE.PPEType + " " + myPPE.PPEName).Trim(), myPPE.SerialNumber, myPPE.Location, myPPE.EndOfServiceDate);
            else
                myDB.UpdateExpirationDate(iID, myPPE.EndOfServiceDate);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvPPE.SelectedItems.Count == 0)
                return;

            try
            {
                PPE myPPE = (PPE)lvPPE.SelectedItems[0].Tag;
                if (myDB.DeletePPE(myPPE.PPEID))
                    myDB.InsertAuditRecord(myPPE.PPEName, "Deleted PPE", m_iLoggedInFirefighterID);
                // The list is reread even when the delete fails, so it shows what is stored.
                LoadPPE();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Records one inspection of the item shown, with the checks ticked in the panel.
        /// </summary>
        private void tsbInspect_Click(object sender, EventArgs e)
        {
            // -1 means that no item is selected, or that a new one has not been saved yet.
            if (m_iPPEID == -1)
            {
                MessageBox.Show("You must select the PPE to enter an inspection for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (tbInspectedBy.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter Inspected By", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbInspectedBy.Focus();
                return;
            }

            try
            {
                // The date box's tick is not read here, so an inspection always gets a date.
                PPEInspection myInspection = PPEChecks.NewInspection(m_iPPEID, dtpInspectionDate.Value.Date, tbInspectedBy.Text.Trim(), cbInspectionType.Text, rtbComments.Text);
                foreach (Control control in pnlChecks.Controls)
                {
                    // Every control in the panel is cast to CheckBox, so PopulateChecks must put
                    // nothing else there. Only the checks laid out at the moment are set: the ones
                    // for the Type box's current text and the current inspection type.
                    PPEChecks.Set(myInspection, control.Name.Substring(2), ((CheckBox)control).Checked);
                }

                if (myDB.InsertPPEInspection(myInspection))
                {
                    // The audit record uses the name in the box rather than an ID.
                    myDB.InsertAuditRecord(tbName.Text.Trim(), "Inspected PPE", m_iLoggedInFirefighterID);
                    // The entry fields are cleared only on success, so a failed insert keeps them
                    // for another try.
                    tbInspectedBy.Text = string.Empty;
                    rtbComments.Text = string.Empty;
                    ReloadAndSelect();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDeleteInspection_Click(object sender, EventArgs e)
        {
            if (lvInspections.SelectedItems.Count == 0)
                return;

            try
            {
                // The row's Tag holds the PPEInspection, so its ID identifies the record to
                // delete.
                if (myDB.DeletePPEInspection(((PPEInspection)lvInspections.SelectedItems[0].Tag).PPEInspectionID))
                {
                    myDB.InsertAuditRecord(tbName.Text.Trim(), "Deleted PPE inspection", m_iLoggedInFirefighterID);
                    ReloadAndSelect();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnAddAction_Click(object sender, EventArgs e)
        {
            if (m_iPPEID == -1)
            {
                MessageBox.Show("You must select the PPE to record an action for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (cbActionPerformed.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter the action performed", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cbActionPerformed.Focus();
                return;
            }

            try
            {
                PPEAction myAction = new PPEAction(-1, m_iPPEID, dtpActionDate.Value.Date, cbActionPerformed.Text.Trim(), tbReason.Text.Trim(), tbWhoPerformed.Text.Trim(), tbDescription.Text.Trim());
                if (myDB.InsertPPEAction(myAction))
                {
                    myDB.InsertAuditRecord(tbName.Text.Trim(), "PPE action: " + myAction.ActionPerformed, m_iLoggedInFirefighterID);
                    cbActionPerformed.Text = string.Empty;
                    tbReason.Text = string.Empty;
                    tbWhoPerformed.Text = string.Empty;
                    tbDescription.Text = string.Empty;
                    ReloadAndSelect();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDeleteAction_Click(object sender, EventArgs e)
        {
            if (lvActions.SelectedItems.Count == 0)
                return;

            try
            {
                // The row's Tag holds the PPEAction, so its ID identifies the record to delete.
                if (myDB.DeletePPEAction(((PPEAction)lvActions.SelectedItems[0].Tag).ID))
                {
                    myDB.InsertAuditRecord(tbName.Text.Trim(), "Deleted PPE action", m_iLoggedInFirefighterID);
                    ReloadAndSelect();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rereads the items and shows the one that was shown again.
        /// </summary>
        private void ReloadAndSelect()
        {
            // LoadPPE ends in ClearFields, which sets m_iPPEID to -1, so the item shown has to be
            // kept here first. Selecting its row below raises SelectedIndexChanged, which fills
            // the fields from the reread item and sets m_iPPEID again. If the item is gone,
            // nothing is selected and the fields stay cleared.
            int iPPEID = m_iPPEID;
            LoadPPE();
            // Selecting the row raises SelectedIndexChanged, which refills the inspections and
            // actions with the new rows.
            foreach (ListViewItem item in lvPPE.Items)
            {
                if (((PPE)item.Tag).PPEID == iPPEID)
                    item.Selected = true;
            }
        }
    }
}
