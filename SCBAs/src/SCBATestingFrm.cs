using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// Manage SCBAs: lists the air cylinders, air packs and masks, adds, edits and deletes them,
    /// and enters inspections through AddMultipleInspectionsFrm with the questions of each type's
    /// inspection template. Each change goes into the audit under the signed-in firefighter.
    /// </summary>
    public partial class SCBATestingFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// Only the MySqlConnection constructor sets this; it is passed on to
        /// AddMultipleInspectionsFrm.
        /// </summary>
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private bool m_bExpirationDateTrackingInstalled;
        private bool m_bCanDelete;
        /// <summary>
        /// -1 until a constructor sets the signed-in firefighter; every audit record carries this
        /// ID.
        /// </summary>
        private int m_iLoggedInFirefighterID = -1;
        SQL myDB;
        private List<SCBA> listSCBAs = new List<SCBA>();
        private List<SCBAInspectionQuestion> listSCBAIQuestions = new List<SCBAInspectionQuestion>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        /// <summary>
        /// The SCBA shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iSCBAID = -1;

        public SCBATestingFrm(OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbconn);
        }

        public SCBATestingFrm(SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbSQLconn);
        }

        public SCBATestingFrm(MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled, bool bCanDelete, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanDelete = bCanDelete;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_MySQLconn);
        }

        private void SCBATestingFrm_Load(object sender, EventArgs e)
        {
            // Without delete permission the button stays disabled.
            tsbDelete.Enabled = m_bCanDelete;
            myDB.GetStationAssignments(ref listStationAssignments);
            cbStationAssignment.Items.Add(string.Empty);
            foreach (StationAssignment assignment in listStationAssignments)
            {
                cbStationAssignment.Items.Add(assignment.sAssignment);
            }
            LoadSCBAs();
        }

        /// <summary>
        /// Rereads the SCBAs with all their inspections, the template questions and the lists the
        /// combo boxes offer, and clears the fields.
        /// </summary>
        private void LoadSCBAs()
        {
            listSCBAs.Clear();
            myDB.GetSCBAs(ref listSCBAs, "SELECT * FROM SCBAs ORDER BY SCBAType, SCBANumber", 0);
            listSCBAIQuestions.Clear();
            myDB.GetSCBAInspectionQuestions(ref listSCBAIQuestions);

            lvSCBAs.Items.Clear();
            foreach (SCBA mySCBA in listSCBAs)
            {
                ListViewItem item = new ListViewItem(mySCBA.SCBANumber);
                item.SubItems.Add(mySCBA.SCBAType);
                item.SubItems.Add(GetStationAssignment(mySCBA.StationAssignmentID));
                item.SubItems.Add(mySCBA.Location);
                // The inspections come newest first, so the first one is the last inspection.
                item.SubItems.Add(mySCBA.listInspections.Count > 0 ? mySCBA.listInspections[0].InspectionDate.ToShortDateString() : string.Empty);
                item.SubItems.Add(mySCBA.listInspections.Count > 0 ? ShortDate(mySCBA.listInspections[0].ReInspectionDate) : string.Empty);
                item.Tag = mySCBA;
                lvSCBAs.Items.Add(item);
            }

            FillComboBox(cbManufacturer, true);
            FillComboBox(cbLocation, false);
            ClearFields();
        }

        /// <summary>
        /// True fills the box with manufacturers, false with locations; the items are cleared first
        /// so a reload does not repeat them.
        /// </summary>
        private void FillComboBox(ComboBox cb, bool bManufacturers)
        {
            List<string> ls = new List<string>();
            if (bManufacturers)
                myDB.GetManufacturers(ref ls);
            else
                myDB.GetLocations(ref ls);
            // Only the items are replaced; the typed text is set by ClearFields or the selected
            // SCBA.
            cb.Items.Clear();
            foreach (string s in ls)
            {
                cb.Items.Add(s);
            }
        }

        /// <summary>
        /// An ID that matches no assignment, -1 included, shows as empty.
        /// </summary>
        private string GetStationAssignment(int iStationAssignmentID)
        {
            foreach (StationAssignment assignment in listStationAssignments)
            {
                if (assignment.iID == iStationAssignmentID)
                    return assignment.sAssignment;
            }
            return string.Empty;
        }

        internal static string ShortDate(DateTime dt)
        {
            // DateTime.MinValue stands for no date and shows as empty.
            return dt == DateTime.MinValue ? string.Empty : dt.ToShortDateString();
        }

        private void ClearFields()
        {
            m_iSCBAID = -1;
            tbSCBANumber.Text = string.Empty;
            cbType.SelectedIndex = -1;
            tbSerialNumber.Text = string.Empty;
            cbManufacturer.Text = string.Empty;
            cbLocation.Text = string.Empty;
            // This needs the blank entry that the load handler adds before LoadSCBAs runs; with no
            // items, index 0 would throw.
            cbStationAssignment.SelectedIndex = 0;
            tbCost.Text = string.Empty;
            SetDate(dtpPurchaseDate, DateTime.MinValue);
            SetDate(dtpManufactureDate, DateTime.MinValue);
            SetDate(dtpEndOfServiceDate, DateTime.MinValue);
            lvInspections.Items.Clear();
        }

        /// <summary>
        /// An unticked date box stands for no date (DateTime.MinValue).
        /// </summary>
        private void SetDate(DateTimePicker dtp, DateTime dt)
        {
            // A DateTimePicker cannot hold DateTime.MinValue, so today's date is placed in it and
            // the unticked box carries the "no date" meaning.
            dtp.Value = dt == DateTime.MinValue ? DateTime.Today : dt;
            dtp.Checked = dt != DateTime.MinValue;
        }

        private DateTime GetDate(DateTimePicker dtp)
        {
            // The time of day is dropped so only the date is stored.
            return dtp.Checked ? dtp.Value.Date : DateTime.MinValue;
        }

        private void lvSCBAs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared; the fields then stay as they
            // were.
            if (lvSCBAs.SelectedItems.Count == 0)
                return;

            SCBA mySCBA = (SCBA)lvSCBAs.SelectedItems[0].Tag;
            m_iSCBAID = mySCBA.SCBAID;
            tbSCBANumber.Text = mySCBA.SCBANumber;
            // FindStringExact gives -1 for a type not in the list, leaving no type chosen, so
            // saving then asks for one.
            cbType.SelectedIndex = cbType.FindStringExact(mySCBA.SCBAType);
            tbSerialNumber.Text = mySCBA.SerialNumber;
            cbManufacturer.Text = mySCBA.Manufacturer;
            cbLocation.Text = mySCBA.Location;
            cbStationAssignment.SelectedIndex = 0;
            // The list box entries sit one place after listStationAssignments because of the blank
            // at index 0; an SCBA whose assignment is not found keeps the blank.
            for (int i = 0; i < listStationAssignments.Count; i++)
            {
                if (listStationAssignments[i].iID == mySCBA.StationAssignmentID)
                    cbStationAssignment.SelectedIndex = i + 1;
            }
            // A cost of 0 or less shows blank and saves back as 0; 125.5 shows as "125.50".
            tbCost.Text = mySCBA.Cost > 0 ? mySCBA.Cost.ToString("F2") : string.Empty;
            SetDate(dtpPurchaseDate, mySCBA.PurchaseDate);
            SetDate(dtpManufactureDate, mySCBA.ManufactureDate);
            SetDate(dtpEndOfServiceDate, mySCBA.EndOfServiceDate);

            lvInspections.Items.Clear();
            foreach (SCBAInspection myInspection in mySCBA.listInspections)
            {
                ListViewItem item = new ListViewItem(myInspection.InspectionDate.ToShortDateString());
                item.SubItems.Add(ShortDate(myInspection.ReInspectionDate));
                item.SubItems.Add(myInspection.InspectedBy);
                item.SubItems.Add(ReadableChecks(myInspection));
                StringBuilder sbAnswers = new StringBuilder();
                foreach (SCBAInspectionAnswer answer in myInspection.listAnswers)
                {
                    // Answers are joined with "; ", e.g. "Q1: Checked; Q2: N/A".
                    sbAnswers.AppendFormat("{0}{1}: {2}", sbAnswers.Length > 0 ? "; " : string.Empty, answer.Question, ReadableAnswer(answer));
                }
                item.SubItems.Add(sbAnswers.ToString());
                item.SubItems.Add(myInspection.Comments);
                lvInspections.Items.Add(item);
            }
        }

        /// <summary>
        /// A check box answer is stored as "1", "0" or "-1" (N/A); a text answer as typed.
        /// </summary>
        internal static string ReadableAnswer(SCBAInspectionAnswer answer)
        {
            if (answer.Type != 0)
                return answer.Answer;
            if (answer.Answer == "1")
                return "Checked";
            if (answer.Answer == "-1")
                return "N/A";
            return "Unchecked";
        }

        /// <summary>
        /// The checks AddMultipleInspectionsFrm shows for the inspected SCBA's type, each with Yes
        /// or No, and an air cylinder's fill date.
        /// </summary>
        internal static string ReadableChecks(SCBAInspection si)
        {
            StringBuilder sb = new StringBuilder();
            // The type strings must match the cbType entries exactly; any other type, an empty one
            // too, is shown with the mask checks.
            if (si.SCBAType == "Air Cylinder")
            {
                sb.AppendFormat("Free of damage: {0}; Passed hydrostatic test: {1}; All guages work: {2}; Full: {3}; Flow Test: {4}",
                    YesNo(si.CylinderDamage), YesNo(si.HydrostaticTest), YesNo(si.Guages), YesNo(si.CylinderFull), YesNo(si.FlowTest));
                // An air cylinder's fill date is listed only when one was entered.
                if (si.FillDate != DateTime.MinValue)
                    sb.AppendFormat("; Fill Date: {0}", si.FillDate.ToShortDateString());
            }
            else if (si.SCBAType == "Air Pack")
            {
                sb.AppendFormat("Backpack: {0}; Straps & Harness: {1}; Hoses & Connections: {2}; Batteries: {3}; All guages work: {4}; Free of damage: {5}; " +
                    "Vibralert: {6}; PASS Alarm: {7}; Face Piece/Mask: {8}; Check Cylinder: {9}; Check Hydro Date: {10}; Voice Amp: {11}",
                    YesNo(si.Backpack), YesNo(si.Straps), YesNo(si.Hoses), YesNo(si.Batteries), YesNo(si.PackGuages), YesNo(si.PackDamage),
                    YesNo(si.Vibralert), YesNo(si.PASSAlarm), YesNo(si.FacePiece), YesNo(si.CheckCylinder), YesNo(si.CheckHydroDate), YesNo(si.VoiceAmp));
            }
            else
            {
                sb.AppendFormat("Free of damage: {0}; Passed fit test: {1}", YesNo(si.MaskDamage), YesNo(si.MaskFit));
            }
            return sb.ToString();
        }

        private static string YesNo(bool b)
        {
            return b ? "Yes" : "No";
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection first fires SelectedIndexChanged with nothing selected, which
            // returns early, so ClearFields leaves the fields blank.
            lvSCBAs.SelectedItems.Clear();
            ClearFields();
            tbSCBANumber.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (tbSCBANumber.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter an SCBA number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbSCBANumber.Focus();
                return;
            }
            if (cbType.SelectedIndex == -1)
            {
                MessageBox.Show("You must select an SCBA type", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cbType.Focus();
                return;
            }
            double dCost = 0;
            // A leading "$" is dropped and a blank cost saves as 0; e.g. "$125.50" gives 125.5.
            // The parse follows the current culture.
            if (tbCost.Text.Trim().Length > 0 && !double.TryParse(tbCost.Text.Trim().TrimStart('$'), out dCost))
            {
                MessageBox.Show("The cost must be a number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbCost.Focus();
                return;
            }

            try
            {
                // Index 0 of cbStationAssignment is the blank entry added on load, so entry i of
                // the box is listStationAssignments[i - 1]; a blank choice saves -1.
                int iStationAssignmentID = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                SCBA mySCBA = new SCBA(m_iSCBAID, cbType.Text, tbSCBANumber.Text.Trim(), GetDate(dtpPurchaseDate), cbManufacturer.Text.Trim(), tbSerialNumber.Text.Trim(),
                    cbLocation.Text.Trim(), GetDate(dtpManufactureDate), GetDate(dtpEndOfServiceDate), iStationAssignmentID, dCost);

                bool bSaved;
                // -1 means the fields hold a new SCBA, so it is inserted; otherwise the shown one
                // is updated.
                if (m_iSCBAID == -1)
                {
                    bSaved = myDB.InsertSCBA(mySCBA);
                    // The audit only records a change that was saved.
                    if (bSaved)
                        myDB.InsertAuditRecord(mySCBA.SCBANumber, "Added " + mySCBA.SCBAType, m_iLoggedInFirefighterID);
                }
                else
                {
                    bSaved = myDB.UpdateSCBA(mySCBA);
                    if (bSaved)
                        myDB.InsertAuditRecord(mySCBA.SCBANumber, "Edited " + mySCBA.SCBAType, m_iLoggedInFirefighterID);
                }

                if (bSaved)
                {
                    // The expiration date is written only after the SCBA itself was saved, and
                    // from mySCBA, because LoadSCBAs clears the fields.
                    SaveExpirationDate(mySCBA);
                    LoadSCBAs();
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log; the user sees only its message.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// With expiration date tracking installed, an SCBA's end of service date is its
        /// expiration date there, kept on the expiration item named "Type Number" (added when there
        /// is none).
        /// </summary>
        private void SaveExpirationDate(SCBA mySCBA)
        {
            // A blank end of service date leaves any existing expiration item as it is.
            if (!m_bExpirationDateTrackingInstalled || mySCBA.EndOfServiceDate == DateTime.MinValue)
                return;

            // The expiration item is found by name, e.g. "Air Pack 12", so a changed type or
            // number adds a new item rather than moving the old one.
            string sItemName = mySCBA.SCBAType + " " + mySCBA.SCBANumber;
            int iID = myDB.GetExpirationDateID(sItemName);
            if (iID == -1)
                myDB.InsertExpirationDate(sItemName, mySCBA.SerialNumber, mySCBA.Location, mySCBA.EndOfServiceDate);
            else
                myDB.UpdateExpirationDate(iID, mySCBA.EndOfServiceDate);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The flag is checked here as well as in the button's Enabled state.
            if (!m_bCanDelete || lvSCBAs.SelectedItems.Count == 0)
                return;

            try
            {
                // Every selected SCBA is deleted and audited on its own; an exception stops the
                // loop, so later ones stay and the list is not reloaded.
                foreach (ListViewItem item in lvSCBAs.SelectedItems)
                {
                    SCBA mySCBA = (SCBA)item.Tag;
                    if (myDB.DeleteSCBA(mySCBA.SCBAID))
                        myDB.InsertAuditRecord(mySCBA.SCBANumber, "Deleted " + mySCBA.SCBAType, m_iLoggedInFirefighterID);
                }
                LoadSCBAs();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens AddMultipleInspectionsFrm on the selected SCBA's type and records the inspection
        /// it returns for every SCBA checked there.
        /// </summary>
        private void tsbInspect_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, an empty type goes to the dialog.
                string sType = lvSCBAs.SelectedItems.Count > 0 ? ((SCBA)lvSCBAs.SelectedItems[0].Tag).SCBAType : string.Empty;
                AddMultipleInspectionsFrm dlg = new AddMultipleInspectionsFrm(m_sCWD, listSCBAs, bIsMySQL, sType, listSCBAIQuestions);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // The dialog gives the fill date as a SQL literal: NULL, or the date in quotes.
                DateTime dtFillDate = dlg.sFillDate == "NULL" ? DateTime.MinValue : Convert.ToDateTime(dlg.sFillDate.Trim('\''));
                DateTime dtInspectedDate = dlg.dtInspectedDate;
                DateTime dtReInspectDate = dlg.dtReInspectDate;
                foreach (int iSCBAID in dlg.listSCBAIDs)
                {
                    // The dialog was handed listSCBAs, and each returned ID is looked up there for
                    // the SCBA's own fields.
                    SCBA s = listSCBAs.Find(x => x.SCBAID == iSCBAID);
                    // -1 marks a new inspection; the inspected and reinspection dates keep only
                    // their date part.
                    SCBAInspection myInspection = new SCBAInspection(-1, s.SCBAID, s.SCBAType, s.SCBANumber, s.PurchaseDate, s.ManufactureDate, s.EndOfServiceDate, s.Manufacturer,
                        s.SerialNumber, s.Location, s.StationAssignmentID, s.Cost, dtInspectedDate.Date, dtReInspectDate.Date, dlg.sInspectedBy, dlg.sComments,
                        dlg.bCylinderDamage, dlg.bPassedHydrostaticTest, dlg.bGuages, dlg.bCylinderFull, dlg.bStraps, dlg.bBackPack, dlg.bHoses, dlg.bBatteries,
                        dlg.bPackGuages, dlg.bPackDamage, dlg.bVibralert, dlg.bPASSAlarm, dlg.bFacePiece, dlg.bCheckCylinder, dlg.bCheckHydroDate, dlg.bMaskDamage,
                        dlg.bMaskFit, dlg.bFlowTest, dlg.bVoiceAmp, dtFillDate);
                    // -1 means nothing was stored, and then no audit record is written.
                    if (myDB.InsertSCBAInspection(myInspection, dlg.listAnswers) != -1)
                        myDB.InsertAuditRecord(s.SCBANumber, "Entered inspection", m_iLoggedInFirefighterID);
                }
                // The reload shows the new inspections and clears the fields.
                LoadSCBAs();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
