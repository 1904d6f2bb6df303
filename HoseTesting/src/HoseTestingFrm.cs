using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.HoseTesting
{
    /// <summary>
    /// Manage Hoses: lists the hoses, adds them through AddMultipleHoses, edits and deletes the
    /// selected one, and enters inspections through AddMultipleInspectionsFrm for the hoses of the
    /// selected hose's size and station. Each change goes into the audit under the signed-in
    /// firefighter.
    /// </summary>
    public partial class HoseTestingFrm : Form
    {
        /// <summary>
        /// Exactly one of the three connections is set, chosen by the constructor. bIsSQLServer and
        /// bIsMySQL say which one, and with neither set the OleDb one is used.
        /// </summary>
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private bool m_bExpirationDateTrackingInstalled = false;
        private int m_iLoggedInFirefighterID = -1;
        private SQL myDB = null;
        private string sNewMessage = "Select a hose, or click Add Hoses";
        private string sHosesQuery = "SELECT Hoses.* FROM Hoses ORDER BY StationAssignment, HoseNumber";

        private List<Hose> listHoses = new List<Hose>();
        private List<HoseSize> listHoseSizes = new List<HoseSize>();
        private List<HoseLength> listHoseLengths = new List<HoseLength>();
        private List<HoseColor> listHoseColors = new List<HoseColor>();
        private List<HoseCondition> listHoseConditions = new List<HoseCondition>();
        private List<HoseTestPressure> listHoseTestPressures = new List<HoseTestPressure>();
        private List<HoseTestTime> listHoseTestTimes = new List<HoseTestTime>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public HoseTestingFrm(OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbconn);
        }

        public HoseTestingFrm(SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_dbSQLconn);
        }

        public HoseTestingFrm(MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled, int iLoggedInFirefighterID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_iLoggedInFirefighterID = iLoggedInFirefighterID;
            myDB = new SQL(m_MySQLconn);
        }

        private void HoseTestingFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup lists must be filled before PopulateTree, since node text and the
                // combo boxes are built from them.
                myDB.GetHoseSizes(ref listHoseSizes);
                myDB.GetHoseLengths(ref listHoseLengths);
                myDB.GetHoseColors(ref listHoseColors);
                myDB.GetHoseConditions(ref listHoseConditions);
                myDB.GetHoseTestPressures(ref listHoseTestPressures);
                myDB.GetHoseTestTimes(ref listHoseTestTimes);
                myDB.GetStationAssignments(ref listStationAssignments);

                // The first, blank item of each box stands for no value (-1).
                cbStationAssignment.Items.Add("");
                foreach (StationAssignment myS in listStationAssignments)
                    cbStationAssignment.Items.Add(myS.sAssignment);
                cbSize.Items.Add("");
                foreach (HoseSize myHS in listHoseSizes)
                    cbSize.Items.Add(myHS.Size);
                cbLength.Items.Add("");
                foreach (HoseLength myHL in listHoseLengths)
                    cbLength.Items.Add(myHL.Length.ToString());
                cbColor.Items.Add("");
                foreach (HoseColor myHC in listHoseColors)
                    cbColor.Items.Add(myHC.Color);

                // This comes last because each node's text needs the station names loaded above.
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateTree()
        {
            tvHoses.Nodes.Clear();
            // Rebuilding the tree drops the selection, so the details and the Save, Delete and Add
            // Inspections buttons are reset to match.
            ClearControls();
            listHoses.RemoveRange(0, listHoses.Count);
            // Zero days: every inspection of each hose, newest first.
            myDB.GetHoses(ref listHoses, sHosesQuery, 0);

            TreeNode myNode = tvHoses.Nodes.Add("Hoses");
            foreach (Hose myHose in listHoses)
            {
                string sStation = GetStationAssignment(myHose.StationAssignment);
                // The Tag holds the HoseID that GetSelectedHose reads back. A hose "12" at station
                // "S1" shows as "12 - S1", and one with no known station shows as "12".
                myNode.Nodes.Add(sStation.Length > 0 ? myHose.HoseNumber + " - " + sStation : myHose.HoseNumber).Tag = myHose.HoseID;
            }
            myNode.Expand();
        }

        private void ClearControls()
        {
            lblID2.Text = sNewMessage;
            tbHoseNumber.Text = string.Empty;
            cbStationAssignment.SelectedIndex = -1;
            cbSize.SelectedIndex = -1;
            cbLength.SelectedIndex = -1;
            cbColor.SelectedIndex = -1;
            cbHoseType.SelectedIndex = -1;
            cbHoseConstruction.SelectedIndex = -1;
            cbHoseCoupling.SelectedIndex = -1;
            tbLocation.Text = string.Empty;
            tbManufacturer.Text = string.Empty;
            tbProductCode.Text = string.Empty;
            SetDate(dtpManufactureDate, DateTime.MinValue);
            SetDate(dtpPurchaseDate, DateTime.MinValue);
            SetDate(dtpEndOfServiceDate, DateTime.MinValue);
            tbNotes.Text = string.Empty;
            lvInspections.Items.Clear();
            // These stay disabled until a hose node is selected, because each of them acts on
            // GetSelectedHose.
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            tsbAddInspections.Enabled = false;
        }

        /// <summary>
        /// An unchecked picker means no date.
        /// </summary>
        private static void SetDate(DateTimePicker dtp, DateTime dt)
        {
            // DateTimePicker rejects DateTime.MinValue as a Value, so today stands in while the
            // box is unchecked.
            dtp.Value = (dt == DateTime.MinValue) ? DateTime.Today : dt;
            dtp.Checked = (dt != DateTime.MinValue);
        }

        private static DateTime GetDate(DateTimePicker dtp)
        {
            // This mirrors SetDate: unchecked gives DateTime.MinValue, and .Date drops the time of
            // day the picker may carry.
            return dtp.Checked ? dtp.Value.Date : DateTime.MinValue;
        }

        private Hose GetSelectedHose()
        {
            // Only level-1 nodes carry a HoseID Tag. The "Hoses" root is level 0 and has no Tag to
            // cast.
            if (tvHoses.SelectedNode == null || tvHoses.SelectedNode.Level != 1)
                return null;
            foreach (Hose myHose in listHoses)
            {
                if (myHose.HoseID == (int)tvHoses.SelectedNode.Tag)
                    return myHose;
            }
            return null;
        }

        private void tvHoses_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Hose myHose = GetSelectedHose();
            if (myHose == null)
            {
                ClearControls();
                return;
            }

            lblID2.Text = myHose.HoseID.ToString();
            tbHoseNumber.Text = myHose.HoseNumber;
            cbStationAssignment.SelectedIndex = cbStationAssignment.FindStringExact(GetStationAssignment(myHose.StationAssignment));
            // Adding 1 skips the blank first item. An ID not in the list gives FindIndex -1, which
            // becomes 0, the blank. An ID found at list index 2 selects item 3.
            cbSize.SelectedIndex = listHoseSizes.FindIndex(x => x.ID == myHose.HoseSizeID) + 1;
            cbLength.SelectedIndex = listHoseLengths.FindIndex(x => x.ID == myHose.HoseLengthID) + 1;
            cbColor.SelectedIndex = listHoseColors.FindIndex(x => x.ID == myHose.ColorID) + 1;
            // As in AddMultipleHoses, the type IDs are the indexes of the designer's items.
            cbHoseType.SelectedIndex = myHose.HoseTypeID < cbHoseType.Items.Count ? myHose.HoseTypeID : -1;
            cbHoseConstruction.SelectedIndex = myHose.HoseConstructionTypeID < cbHoseConstruction.Items.Count ? myHose.HoseConstructionTypeID : -1;
            cbHoseCoupling.SelectedIndex = myHose.HoseCouplingTypeID < cbHoseCoupling.Items.Count ? myHose.HoseCouplingTypeID : -1;
            tbLocation.Text = myHose.HoseLocation;
            tbManufacturer.Text = myHose.HoseManufacturer;
            tbProductCode.Text = myHose.ProductCode;
            SetDate(dtpManufactureDate, myHose.ManufactureDate);
            SetDate(dtpPurchaseDate, myHose.PurchaseDate);
            SetDate(dtpEndOfServiceDate, myHose.EndOfServiceDate);
            tbNotes.Text = myHose.HoseNotes;

            lvInspections.Items.Clear();
            // A pressure, time or condition ID missing from its lookup list shows as an empty
            // cell. The columns are date, pressure, time, condition, inspected by and comments.
            foreach (HoseInspection myHI in myHose.listInspections)
            {
                HoseTestPressure myP = listHoseTestPressures.Find(x => x.ID == myHI.HoseTestPressureID);
                HoseTestTime myT = listHoseTestTimes.Find(x => x.ID == myHI.HoseTestTimeID);
                HoseCondition myC = listHoseConditions.Find(x => x.ID == myHI.HoseConditionID);
                lvInspections.Items.Add(new ListViewItem(new string[] { myHI.InspectionDate.ToShortDateString(),
                    myP == null ? "" : myP.Pressure.ToString(), myT == null ? "" : myT.Time.ToString(),
                    myC == null ? "" : myC.Condition, myHI.InspectedBy, myHI.Comments }));
            }

            tsbSave.Enabled = true;
            tsbDelete.Enabled = true;
            tsbAddInspections.Enabled = true;
        }

        private string GetStationAssignment(int iStationAssignment)
        {
            foreach (StationAssignment myS in listStationAssignments)
            {
                if (myS.iID == iStationAssignment)
                    return myS.sAssignment;
            }
            // An empty result means no known station. PopulateTree then shows the number alone,
            // and the expiration name is trimmed.
            return string.Empty;
        }

        private int GetStationAssignmentID(string sStationAssignment)
        {
            foreach (StationAssignment myS in listStationAssignments)
            {
                if (myS.sAssignment == sStationAssignment)
                    return myS.iID;
            }
            // Names are matched exactly and the first match wins. The blank item gives -1.
            return -1;
        }

        private void tsbAddHoses_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the selected hose's details, if one is selected.
                Hose mySelected = GetSelectedHose();
                List<string> listProductCodes = new List<string>();
                // These are the distinct product codes already stored, offered as choices in the
                // dialog.
                myDB.GetHoseStringList(ref listProductCodes, "SELECT DISTINCT ProductCode FROM Hoses WHERE ProductCode IS NOT NULL ORDER BY ProductCode", "ProductCode", "");

                // The dialog is given the same kind of connection this form was built with.
                AddMultipleHoses dlg;
                if (bIsSQLServer)
                    dlg = new AddMultipleHoses(m_dbSQLconn, m_sCWD, listHoseSizes, cbSize.Text, listHoseLengths, cbLength.Text, listHoseColors, cbColor.Text, tbLocation.Text, tbManufacturer.Text, listProductCodes, tbProductCode.Text, "", "", listStationAssignments, cbStationAssignment.Text, tbNotes.Text, cbHoseType.SelectedIndex, cbHoseConstruction.SelectedIndex, cbHoseCoupling.SelectedIndex);
                else if (bIsMySQL)
                    dlg = new AddMultipleHoses(m_MySQLconn, m_sCWD, listHoseSizes, cbSize.Text, listHoseLengths, cbLength.Text, listHoseColors, cbColor.Text, tbLocation.Text, tbManufacturer.Text, listProductCodes, tbProductCode.Text, "", "", listStationAssignments, cbStationAssignment.Text, tbNotes.Text, cbHoseType.SelectedIndex, cbHoseConstruction.SelectedIndex, cbHoseCoupling.SelectedIndex);
                else
                    dlg = new AddMultipleHoses(m_dbconn, m_sCWD, listHoseSizes, cbSize.Text, listHoseLengths, cbLength.Text, listHoseColors, cbColor.Text, tbLocation.Text, tbManufacturer.Text, listProductCodes, tbProductCode.Text, "", "", listStationAssignments, cbStationAssignment.Text, tbNotes.Text, cbHoseType.SelectedIndex, cbHoseConstruction.SelectedIndex, cbHoseCoupling.SelectedIndex);
                // The dialog prefills these from its public fields, not from the constructor.
                dlg.sLocation = tbLocation.Text;
                dlg.sManufacturer = tbManufacturer.Text;
                dlg.sProductCode = tbProductCode.Text;
                // Dates are passed only when set, since DateTime.MinValue means no date.
                if (mySelected != null && mySelected.ManufactureDate != DateTime.MinValue)
                    dlg.sManufactureDate = mySelected.ManufactureDate.ToShortDateString();
                if (mySelected != null && mySelected.PurchaseDate != DateTime.MinValue)
                    dlg.sPurchaseDate = mySelected.PurchaseDate.ToShortDateString();

                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // Both dates are parsed before any insert, so unparseable text throws to the catch
                // below and no hose is added. Blank text means no date.
                DateTime dtPurchaseDate = dlg.sPurchaseDate.Trim().Length > 0 ? Convert.ToDateTime(dlg.sPurchaseDate) : DateTime.MinValue;
                DateTime dtManufactureDate = dlg.sManufactureDate.Trim().Length > 0 ? Convert.ToDateTime(dlg.sManufactureDate) : DateTime.MinValue;
                // Every number entered becomes its own hose with ID -1 and the same shared
                // details. The audit is written only when the insert succeeds.
                foreach (string sHoseNumber in dlg.listHosesToAdd)
                {
                    Hose myHose = new Hose(-1, sHoseNumber, dlg.sLocation, dlg.iHoseSizeID, dlg.iHoseLengthID, dlg.sManufacturer, dtPurchaseDate,
                        dtManufactureDate, dlg.sProductCode, dlg.sNotes, dlg.iHoseColorID, dlg.iStationAssignment, dlg.iHoseTypeID,
                        dlg.iHoseConstructionTypeID, dlg.iHoseCoupingTypeID, DateTime.MinValue);
                    if (myDB.InsertHose(myHose))
                        myDB.InsertAuditRecord("Hose " + sHoseNumber, "Added hose", m_iLoggedInFirefighterID);
                }
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                Hose myHose = GetSelectedHose();
                if (myHose == null)
                    return;
                // The hose number is the only required field.
                if (tbHoseNumber.Text.Length == 0)
                {
                    MessageBox.Show("You must enter a Hose ID", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbHoseNumber.Focus();
                    return;
                }
                if (MessageBox.Show(string.Format("Do you want to save {0}?", tbHoseNumber.Text), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                myHose.HoseNumber = tbHoseNumber.Text;
                // The station is found by its displayed name. The blank item or an unknown name
                // stores -1.
                myHose.StationAssignment = GetStationAssignmentID(cbStationAssignment.Text);
                // Index 0 is the blank item and -1 means nothing selected; both store -1.
                // Otherwise index 3 maps to listHoseSizes[2].
                myHose.HoseSizeID = cbSize.SelectedIndex > 0 ? listHoseSizes[cbSize.SelectedIndex - 1].ID : -1;
                myHose.HoseLengthID = cbLength.SelectedIndex > 0 ? listHoseLengths[cbLength.SelectedIndex - 1].ID : -1;
                myHose.ColorID = cbColor.SelectedIndex > 0 ? listHoseColors[cbColor.SelectedIndex - 1].ID : -1;
                // SelectedIndex is stored directly, so nothing selected stores -1.
                myHose.HoseTypeID = cbHoseType.SelectedIndex;
                myHose.HoseConstructionTypeID = cbHoseConstruction.SelectedIndex;
                myHose.HoseCouplingTypeID = cbHoseCoupling.SelectedIndex;
                myHose.HoseLocation = tbLocation.Text;
                myHose.HoseManufacturer = tbManufacturer.Text;
                myHose.ProductCode = tbProductCode.Text;
                myHose.ManufactureDate = GetDate(dtpManufactureDate);
                myHose.PurchaseDate = GetDate(dtpPurchaseDate);
                myHose.EndOfServiceDate = GetDate(dtpEndOfServiceDate);
                myHose.HoseNotes = tbNotes.Text;

                // The audit and the expiration date are written only when the update succeeds.
                if (myDB.UpdateHose(myHose))
                {
                    myDB.InsertAuditRecord("Hose " + myHose.HoseNumber, "Edited hose", m_iLoggedInFirefighterID);
                    // With expiration date tracking installed, a hose's end of service date is
                    // its expiration date there, under the name "Hose Number Station" (a number
                    // can stand at several stations).
                    if (m_bExpirationDateTrackingInstalled && myHose.EndOfServiceDate != DateTime.MinValue)
                        myDB.SaveExpirationDate(("Hose " + myHose.HoseNumber + " " + GetStationAssignment(myHose.StationAssignment)).Trim(), "Hose end of service",
                            myHose.HoseLocation, myHose.EndOfServiceDate);
                }
                // The reload clears the selection, so the edited hose must be reselected to be
                // seen again.
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The hose goes with its inspections and uses.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Hose myHose = GetSelectedHose();
                if (myHose == null)
                    return;
                if (MessageBox.Show(string.Format("Are you sure you want to delete the hose {0} and its inspections?", myHose.HoseNumber), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Inspections and uses that point at the hose are deleted first, and the hose row
                // last. If any statement throws, the rest and the audit are skipped.
                myDB.ExecuteSQL(string.Format("DELETE FROM HoseInspections WHERE HoseID = {0}", myHose.HoseID));
                myDB.ExecuteSQL(string.Format("DELETE FROM HoseUses WHERE HoseID = {0}", myHose.HoseID));
                myDB.ExecuteSQL(string.Format("DELETE FROM Hoses WHERE ID = {0}", myHose.HoseID));
                myDB.InsertAuditRecord("Hose " + myHose.HoseNumber, "Deleted hose", m_iLoggedInFirefighterID);
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbAddInspections_Click(object sender, EventArgs e)
        {
            try
            {
                Hose mySelected = GetSelectedHose();
                if (mySelected == null)
                    return;

                // The dialog gets every hose, plus the selected hose's size and station, to choose
                // the hoses from.
                AddMultipleInspectionsFrm dlg = new AddMultipleInspectionsFrm(m_sCWD, mySelected.HoseSizeID, listHoses, listHoseTestPressures,
                    listHoseConditions, listHoseTestTimes, mySelected.StationAssignment);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // The dialog hands back the texts of its boxes, which lead back to the IDs.
                HoseTestPressure myP = listHoseTestPressures.Find(x => x.Pressure.ToString() == dlg.sTestPressure);
                HoseTestTime myT = listHoseTestTimes.Find(x => x.Time.ToString() == dlg.sTestTime);
                HoseCondition myC = listHoseConditions.Find(x => x.Condition == dlg.sCondition);
                // Each chosen hose gets the same inspection. Its number for the audit comes from
                // listHoses as loaded before the dialog.
                foreach (int iHoseID in dlg.listHoseIDs)
                {
                    if (myDB.InsertHoseInspection(iHoseID, dlg.dtInspectedDate, myP.ID, myT.ID, myC.ID, dlg.sInspectedBy, dlg.sComments))
                        myDB.InsertAuditRecord("Hose " + listHoses.Find(x => x.HoseID == iHoseID).HoseNumber, "Entered inspection", m_iLoggedInFirefighterID);
                }
                // The reload brings in the new inspections, since PopulateTree re-reads each
                // hose's inspections.
                PopulateTree();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
