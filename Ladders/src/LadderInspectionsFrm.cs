using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Ladders
{
    /// <summary>
    /// Manage Ladders: lists the ladders, adds, edits and deletes them, shows the selected ladder's
    /// inspections newest first and records a new inspection of it with the checklist.
    /// </summary>
    public partial class LadderInspectionsFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        private string m_sCWD = string.Empty;
        private bool m_bExpirationDateTrackingInstalled;
        SQL myDB;
        private List<Ladder> listLadders = new List<Ladder>();
        private List<LadderType> listLadderTypes = new List<LadderType>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        /// <summary>
        /// The ladder shown in the fields; -1 while a new one is being entered.
        /// </summary>
        private int m_iLadderID = -1;

        /// <summary>
        /// The checklist, in the order of LadderInspection's flags (GetChecks). A ticked item
        /// passed the inspection.
        /// </summary>
        internal static readonly string[] asChecks = new string[] { "Heat sensors", "Rungs snug", "Bolts and rivets", "Welds", "Beams", "Butt spurs",
            "Halyard", "Roof hooks", "Rung wear", "No corrosion", "Slide areas", "No loss of gloss", "Pawls", "Wire rope", "Labels", "Clean",
            "Diagonal brace", "Hinge assembly" };

        /// <summary>
        /// There is one constructor per database kind. Only the matching connection field is set,
        /// and the other two stay null.
        /// </summary>
        public LadderInspectionsFrm(OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            myDB = new SQL(m_dbconn);
        }

        public LadderInspectionsFrm(SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            myDB = new SQL(m_dbSQLconn);
        }

        public LadderInspectionsFrm(MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            m_sCWD = sCWD;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            myDB = new SQL(m_MySQLconn);
        }

        private void LadderInspectionsFrm_Load(object sender, EventArgs e)
        {
            myDB.GetStationAssignments(ref listStationAssignments);
            // The blank first entry means no station assignment, so combo index i + 1 is
            // listStationAssignments[i]. It must be added before LoadLadders, because ClearFields
            // sets SelectedIndex to 0.
            cbStationAssignment.Items.Add(string.Empty);
            foreach (StationAssignment assignment in listStationAssignments)
            {
                cbStationAssignment.Items.Add(assignment.sAssignment);
            }
            // Items go in asChecks order, so the checked state at index i in tsbInspect_Click
            // belongs to asChecks[i].
            clbChecks.Items.AddRange(asChecks);
            LoadLadders();
        }

        /// <summary>
        /// Rereads the ladders with all their inspections and the lists the combo boxes offer, and
        /// clears the fields.
        /// </summary>
        private void LoadLadders()
        {
            listLadderTypes.Clear();
            myDB.GetLadderTypes(ref listLadderTypes);
            cbType.Items.Clear();
            foreach (LadderType type in listLadderTypes)
            {
                cbType.Items.Add(type.Type);
            }

            listLadders.Clear();
            // Zero days: every inspection of each ladder, newest first.
            myDB.GetLadders(ref listLadders, "SELECT * FROM Ladders ORDER BY LadderName", 0);

            lvLadders.Items.Clear();
            foreach (Ladder myLadder in listLadders)
            {
                ListViewItem item = new ListViewItem(myLadder.LadderName);
                item.SubItems.Add(GetLadderType(listLadderTypes, myLadder.LadderTypeID));
                item.SubItems.Add(myLadder.Length.ToString());
                item.SubItems.Add(myLadder.Location);
                // The first inspection is the newest, so this column shows the last inspection
                // date, or blank if there is none.
                item.SubItems.Add(myLadder.listInspections.Count > 0 ? myLadder.listInspections[0].InspectionDate.ToShortDateString() : string.Empty);
                item.Tag = myLadder;
                lvLadders.Items.Add(item);
            }

            // The same list is reused for locations after being cleared.
            List<string> ls = new List<string>();
            myDB.GetManufacturers(ref ls);
            cbManufacturer.Items.Clear();
            cbManufacturer.Items.AddRange(ls.ToArray());

            ls.Clear();
            myDB.GetLocations(ref ls);
            cbLocation.Items.Clear();
            cbLocation.Items.AddRange(ls.ToArray());
            ClearFields();
        }

        internal static string GetLadderType(List<LadderType> listLadderTypes, int iLadderTypeID)
        {
            foreach (LadderType type in listLadderTypes)
            {
                if (type.LadderTypeID == iLadderTypeID)
                    return type.Type;
            }
            // An ID with no matching type, such as -1, shows as blank.
            return string.Empty;
        }

        /// <summary>
        /// The ID of the type in the Type box; a type not yet in LadderTypes is added there first.
        /// A blank box gives -1.
        /// </summary>
        private int GetLadderTypeID(string sLadderType)
        {
            if (sLadderType.Length == 0)
                return -1;
            // The match ignores case, so "extension" reuses an existing "Extension" type.
            LadderType found = listLadderTypes.Find(x => string.Equals(x.Type, sLadderType, StringComparison.OrdinalIgnoreCase));
            // The list is reread to get the ID the database gave the new type. If the insert
            // fails, -1 is returned.
            if (found == null && myDB.InsertLadderType(sLadderType))
            {
                listLadderTypes.Clear();
                myDB.GetLadderTypes(ref listLadderTypes);
                found = listLadderTypes.Find(x => string.Equals(x.Type, sLadderType, StringComparison.OrdinalIgnoreCase));
            }
            return found == null ? -1 : found.LadderTypeID;
        }

        /// <summary>
        /// The inspection's flags in the order of asChecks.
        /// </summary>
        internal static bool[] GetChecks(LadderInspection li)
        {
            return new bool[] { li.bHeatSensors, li.bRungsSnug, li.bBoltsRivets, li.bWelds, li.bBeams, li.bButtSpurs, li.bHalyard, li.bRoofHooks,
                li.bRungsWear, li.bNoCorrosion, li.bSlideAreas, li.bNoLossOfGloss, li.bPawls, li.bWireRope, li.bLabels, li.bClean, li.bDiagonalBrace,
                li.bHingeAssembly };
        }

        /// <summary>
        /// The checklist items that the inspection did not pass, as "Welds, Pawls".
        /// </summary>
        internal static string FailedChecks(LadderInspection li)
        {
            bool[] abChecks = GetChecks(li);
            List<string> listFailed = new List<string>();
            for (int i = 0; i < abChecks.Length; i++)
            {
                if (!abChecks[i])
                    listFailed.Add(asChecks[i]);
            }
            // An inspection that passed every item gives an empty string.
            return string.Join(", ", listFailed.ToArray());
        }

        private void ClearFields()
        {
            m_iLadderID = -1;
            tbName.Text = string.Empty;
            cbType.Text = string.Empty;
            nudLength.Value = 0;
            tbSerialNumber.Text = string.Empty;
            cbManufacturer.Text = string.Empty;
            tbCost.Text = string.Empty;
            cbLocation.Text = string.Empty;
            cbStationAssignment.SelectedIndex = 0;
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
            // An unticked picker still needs a value, so it shows today.
            dtp.Value = dt == DateTime.MinValue ? DateTime.Today : dt;
            dtp.Checked = dt != DateTime.MinValue;
        }

        private DateTime GetDate(DateTimePicker dtp)
        {
            // The time of day is dropped, so only the date is stored.
            return dtp.Checked ? dtp.Value.Date : DateTime.MinValue;
        }

        private void lvLadders_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is cleared, and the fields are then left as
            // they are.
            if (lvLadders.SelectedItems.Count == 0)
                return;

            Ladder myLadder = (Ladder)lvLadders.SelectedItems[0].Tag;
            m_iLadderID = myLadder.LadderID;
            tbName.Text = myLadder.LadderName;
            cbType.Text = GetLadderType(listLadderTypes, myLadder.LadderTypeID);
            // NumericUpDown throws when Value is outside Minimum..Maximum, so a stored length
            // beyond the range is clamped to it.
            nudLength.Value = Math.Max(nudLength.Minimum, Math.Min(nudLength.Maximum, myLadder.Length));
            tbSerialNumber.Text = myLadder.SerialNumber;
            cbManufacturer.Text = myLadder.Manufacturer;
            // A cost of 0 shows blank, which saves back as 0.
            tbCost.Text = myLadder.Cost != 0 ? myLadder.Cost.ToString("F2") : string.Empty;
            cbLocation.Text = myLadder.Location;
            cbStationAssignment.SelectedIndex = 0;
            // There is no break, so the last matching assignment wins. With no match the blank
            // entry stays selected.
            for (int i = 0; i < listStationAssignments.Count; i++)
            {
                if (listStationAssignments[i].iID == myLadder.StationAssignment)
                    cbStationAssignment.SelectedIndex = i + 1;
            }
            SetDate(dtpPurchaseDate, myLadder.PurchaseDate);
            SetDate(dtpManufactureDate, myLadder.ManufactureDate);
            SetDate(dtpEndOfServiceDate, myLadder.EndOfServiceDate);

            lvInspections.Items.Clear();
            foreach (LadderInspection li in myLadder.listInspections)
            {
                ListViewItem item = new ListViewItem(li.InspectionDate.ToShortDateString());
                item.SubItems.Add(li.InspectedBy);
                item.SubItems.Add(FailedChecks(li));
                item.SubItems.Add(li.Comments);
                lvInspections.Items.Add(item);
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            lvLadders.SelectedItems.Clear();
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
            // A blank cost is saved as 0, and a leading "$" is allowed, so "$12.50" gives 12.5.
            if (tbCost.Text.Trim().Length > 0 && !double.TryParse(tbCost.Text.Trim().TrimStart('$'), out dCost))
            {
                MessageBox.Show("The cost must be a number", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbCost.Focus();
                return;
            }

            try
            {
                // Index 0 is the blank entry and gives -1.
                int iStationAssignmentID = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                // GetLadderTypeID may add a row to LadderTypes before the ladder itself is saved.
                Ladder myLadder = new Ladder(m_iLadderID, tbName.Text.Trim(), GetLadderTypeID(cbType.Text.Trim()), (int)nudLength.Value, iStationAssignmentID,
                    cbLocation.Text.Trim(), cbManufacturer.Text.Trim(), GetDate(dtpManufactureDate), GetDate(dtpPurchaseDate), tbSerialNumber.Text.Trim(),
                    GetDate(dtpEndOfServiceDate), dCost);

                // m_iLadderID is -1 for a new ladder, which is inserted. Otherwise the shown
                // ladder is updated.
                bool bSaved = m_iLadderID == -1 ? myDB.InsertLadder(myLadder) : myDB.UpdateLadder(myLadder);
                if (bSaved)
                {
                    // With expiration date tracking installed, a ladder's end of service date is
                    // its expiration date there, under the name "Type Name".
                    if (m_bExpirationDateTrackingInstalled && myLadder.EndOfServiceDate != DateTime.MinValue)
                        myDB.SaveExpirationDate((cbType.Text.Trim() + " " + myLadder.LadderName).Trim(), "Ladder end of service", myLadder.Location, myLadder.EndOfServiceDate);
                    // Reloading also clears the fields, so after a save the form is ready for a
                    // new ladder.
                    LoadLadders();
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log in the working directory, and the user sees
                // only its message.
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (lvLadders.SelectedItems.Count == 0)
                return;

            try
            {
                // The ID comes from the selected row, not from m_iLadderID.
                myDB.DeleteLadder(((Ladder)lvLadders.SelectedItems[0].Tag).LadderID);
                LoadLadders();
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Records one inspection of the ladder shown, with the checklist items ticked as passed.
        /// </summary>
        private void tsbInspect_Click(object sender, EventArgs e)
        {
            if (m_iLadderID == -1)
            {
                MessageBox.Show("You must select the ladder to enter an inspection for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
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
                // The inspection copies the ladder's details as last loaded, not any unsaved edits
                // in the fields.
                Ladder l = listLadders.Find(x => x.LadderID == m_iLadderID);
                // The time part of the picker is dropped.
                LadderInspection li = new LadderInspection(-1, l.LadderID, l.LadderName, l.LadderTypeID, l.Length, dtpInspectionDate.Value.Date,
                    tbInspectedBy.Text.Trim(), rtbComments.Text, l.StationAssignment, l.Location, l.Manufacturer, l.ManufactureDate, l.PurchaseDate,
                    l.SerialNumber, l.EndOfServiceDate, l.Cost);
                bool[] ab = new bool[asChecks.Length];
                for (int i = 0; i < ab.Length; i++)
                    ab[i] = clbChecks.GetItemChecked(i);
                // The order must match asChecks and GetChecks, or a tick is stored under the wrong
                // flag.
                li.bHeatSensors = ab[0]; li.bRungsSnug = ab[1]; li.bBoltsRivets = ab[2]; li.bWelds = ab[3]; li.bBeams = ab[4]; li.bButtSpurs = ab[5];
                li.bHalyard = ab[6]; li.bRoofHooks = ab[7]; li.bRungsWear = ab[8]; li.bNoCorrosion = ab[9]; li.bSlideAreas = ab[10];
                li.bNoLossOfGloss = ab[11]; li.bPawls = ab[12]; li.bWireRope = ab[13]; li.bLabels = ab[14]; li.bClean = ab[15];
                li.bDiagonalBrace = ab[16]; li.bHingeAssembly = ab[17];

                if (myDB.InsertLadderInspection(li))
                {
                    tbInspectedBy.Text = string.Empty;
                    rtbComments.Text = string.Empty;
                    for (int i = 0; i < clbChecks.Items.Count; i++)
                        clbChecks.SetItemChecked(i, false);
                    // LoadLadders clears the fields and resets m_iLadderID to -1. Reselecting the
                    // ladder fills them again and shows the new inspection at the top.
                    LoadLadders();
                    foreach (ListViewItem item in lvLadders.Items)
                    {
                        if (((Ladder)item.Tag).LadderID == l.LadderID)
                            item.Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
