using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using FentaRen.AppSettings;
using FentaRen.Logging;
using Microsoft.Win32;
using iTextSharp.text.pdf;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Edit Inventory: the apparatus by station, each with its compartments and their items.
    /// Picking an apparatus (level 1) shows its settings, picking an item (level 3) the item's;
    /// Save writes the node shown. The context menu adds compartments and items (NewCompartment,
    /// NewEquipment) or moves an item back to the Inventory table.
    /// </summary>
    public partial class EditInventoryFrm : Form
    {
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB;
        private Settings myAppSettings;
        private string m_sCWD = string.Empty;
        private bool m_bCanDeleteItems = false;
        private int m_iLoggedInFFID = -1;
        private string sAdobeExe = string.Empty;
        private bool bLoading = false;

        private TreeNode m_node;
        private List<Apparatus> listApparatus = new List<Apparatus>();
        private List<Compartment> listCompartments = new List<Compartment>();
        private List<Equipment> listEquipment = new List<Equipment>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        #region iTextSharp vars
        private float iTop = 0;
        private float iBottom = 0;
        private float iLeft = 0;
        private float iRight = 0;
        private float iCenter = 0;
        private float Col1of5 = 0;
        private int iAdjustTop = 0;
        private int iPageNo = 0;
        private BaseFont bf;
        private BaseFont bfHeading;
        #endregion

        public EditInventoryFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, bool bCanDeleteItems, int iLoggedInFFID)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bCanDeleteItems = bCanDeleteItems;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public EditInventoryFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bCanDeleteItems, int iLoggedInFFID)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_bCanDeleteItems = bCanDeleteItems;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public EditInventoryFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bCanDeleteItems, int iLoggedInFFID)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bCanDeleteItems = bCanDeleteItems;
            m_iLoggedInFFID = iLoggedInFFID;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void EditInventoryFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // If the key is missing, OpenSubKey returns null and the exception is swallowed.
                // sAdobeExe then stays empty.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
                sAdobeExe = key.GetValue("").ToString();
            }
            catch (Exception) { }

            myDB.GetStationAssignments(ref listStationAssignments);
            // The blank first entry means no station, so station i sits at index i + 1.
            cbStationAssignment.Items.Add("");
            foreach (StationAssignment s in listStationAssignments)
                cbStationAssignment.Items.Add(s.sAssignment);

            DisplayApparatusRates();
            // -1 selects no apparatus.
            PopulateTree(-1);
        }

        /// <summary>
        /// Reloads the apparatus, compartments and items and rebuilds the tree: a node per station
        /// that has apparatus, then "Unassigned". iApparatusID, when not -1, is selected again.
        /// </summary>
        private void PopulateTree(int iApparatusID)
        {
            listApparatus.Clear();
            listCompartments.Clear();
            listEquipment.Clear();
            myDB.GetApparatusData(ref listApparatus, false);
            myDB.GetCompartments(ref listCompartments);
            myDB.GetEquipment(ref listEquipment);

            cbApparatusToCopyFrom.Items.Clear();
            tvApparatus.BeginUpdate();
            tvApparatus.Nodes.Clear();
            // The old nodes are gone, so nothing is shown until a node is picked again.
            m_node = null;
            TreeNode nodeSelect = null;
            foreach (Apparatus app in listApparatus)
            {
                cbApparatusToCopyFrom.Items.Add(app.ApparatusName);

                // An apparatus whose StationAssignment matches no station goes under "Unassigned".
                // If two stations share an ID, the last one wins.
                string sStation = "Unassigned";
                foreach (StationAssignment s in listStationAssignments)
                {
                    if (s.iID == app.StationAssignment)
                        sStation = s.sAssignment;
                }
                TreeNode nodeStation = null;
                // Station nodes are matched by text. Stations with the same name, or a station
                // named "Unassigned", share one node.
                foreach (TreeNode n in tvApparatus.Nodes)
                {
                    if (n.Text == sStation)
                        nodeStation = n;
                }
                if (nodeStation == null)
                    nodeStation = tvApparatus.Nodes.Add(sStation);

                TreeNode nodeApparatus = nodeStation.Nodes.Add(app.ApparatusName);
                // Tags hold database IDs, and the level says which table: 1 apparatus, 2
                // compartment, 3 item. Station nodes (level 0) have no Tag.
                nodeApparatus.Tag = app.ID;
                if (app.ID == iApparatusID)
                    nodeSelect = nodeApparatus;

                foreach (Compartment comp in listCompartments)
                {
                    if (comp.ApparatusID != app.ID)
                        continue;
                    TreeNode nodeCompartment = nodeApparatus.Nodes.Add(comp.Name);
                    nodeCompartment.Tag = comp.ID;
                    foreach (Equipment eq in listEquipment)
                    {
                        if (eq.CompartmentID == comp.ID)
                            nodeCompartment.Nodes.Add(eq.Name).Tag = eq.ID;
                    }
                }
            }
            // The net effect is that only station nodes are open, showing the apparatus but not
            // the compartments.
            tvApparatus.ExpandAll();
            tvApparatus.CollapseAll();
            foreach (TreeNode n in tvApparatus.Nodes)
                n.Expand();
            tvApparatus.EndUpdate();

            // This hiding must come before the reselect below. The AfterSelect it raises shows the
            // right panels again.
            pnlApparatus.Visible = false;
            pnlEquipment.Visible = false;
            pnlCommon.Visible = false;
            tsbSave.Enabled = false;
            tsbDelete.Enabled = false;
            if (nodeSelect != null)
                tvApparatus.SelectedNode = nodeSelect;
        }

        private void tvApparatus_AfterSelect(object sender, TreeViewEventArgs e)
        {
            m_node = e.Node;
            // bLoading keeps EnableSaveButton from turning Save on while the fields are filled in.
            bLoading = true;
            pnlApparatus.Visible = false;
            pnlEquipment.Visible = false;
            pnlCommon.Visible = false;

            if (m_node.Level == 1)
            {
                Apparatus app = listApparatus.Find(a => a.ID == (int)m_node.Tag);
                lblID2.Text = app.ID.ToString();
                tbApparatusName.Text = app.ApparatusName;
                tbDescription.Text = app.Description;
                tbApparatusCheckTitle.Text = app.ApparatusCheckTitle;
                tbNFIRSID.Text = app.NFIRSID;
                // -1 means no replacement year and shows blank. SaveApparatusInfo maps blank back
                // to -1.
                mtbReplacementYear.Text = app.ReplacementYear == -1 ? "" : app.ReplacementYear.ToString();
                cbStationAssignment.SelectedIndex = 0;
                for (int i = 0; i < listStationAssignments.Count; i++)
                {
                    if (listStationAssignments[i].iID == app.StationAssignment)
                        cbStationAssignment.SelectedIndex = i + 1;
                }
                cbIsTruckCheck.Checked = app.IsTruckCheck;
                cbDoesNotGoOnCalls.Checked = app.bDoesNotGoOnCalls;
                cbFuelLevel.Checked = app.FuelLevel;
                cbMileage.Checked = app.Mileage;
                cbPumpHours.Checked = app.PumpHours;
                cbEngineHours.Checked = app.EngineHours;
                cbServiceDue.Checked = app.ServiceDue;
                cbO2Level.Checked = app.O2Level;
                cbOutOfService.Checked = app.bOutOfService;
                // Invariant "0.00" so GetAmount reads it back: 1250.5 shows as "1250.50".
                tbApparatusFlatRate.Text = app.dInvoiceFlatRate.ToString("0.00", CultureInfo.InvariantCulture);
                tbApparatusPerHourRate.Text = app.dInvoicePerHourRate.ToString("0.00", CultureInfo.InvariantCulture);
                pnlCommon.Visible = true;
                pnlApparatus.Visible = true;
            }
            else if (m_node.Level == 3)
            {
                Equipment eq = listEquipment.Find(q => q.ID == (int)m_node.Tag);
                lblID2.Text = eq.ID.ToString();
                tbApparatusName.Text = eq.Name;
                tbDescription.Text = eq.Description;
                tbCode.Text = eq.Code;
                tbSerialNumber.Text = eq.SerialNumber;
                cbSize.Text = eq.ItemSize;
                tbLocation.Text = eq.Location;
                tbCost.Text = eq.Cost.ToString("0.00", CultureInfo.InvariantCulture);
                // MinValue means no purchase date. A custom format of one space shows the picker
                // blank.
                if (eq.PurchaseDate == DateTime.MinValue)
                {
                    dtpPurchaseDate.Format = DateTimePickerFormat.Custom;
                    dtpPurchaseDate.CustomFormat = " ";
                }
                else
                {
                    dtpPurchaseDate.Format = DateTimePickerFormat.Short;
                    dtpPurchaseDate.Value = eq.PurchaseDate;
                }
                pnlCommon.Visible = true;
                pnlEquipment.Visible = true;
            }
            bLoading = false;
            // Save stays off until a field is edited after loading.
            tsbSave.Enabled = false;
            // Delete is offered only for apparatus nodes, and only when deleting is allowed.
            tsbDelete.Enabled = m_node.Level == 1 && m_bCanDeleteItems;
        }

        private void tvApparatus_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click selects the node under the mouse, so the context menu works on it.
            TreeNode node = tvApparatus.GetNodeAt(e.X, e.Y);
            if (node != null)
                tvApparatus.SelectedNode = node;
        }

        private void EnableSaveButton()
        {
            if (!bLoading && m_node != null)
                tsbSave.Enabled = true;
        }

        /// <summary>
        /// The text cut to iMaxLength characters with single quotes doubled, for the statements
        /// built in place.
        /// </summary>
        private string GetText(string sText, int iMaxLength)
        {
            if (sText.Length > iMaxLength)
                sText = sText.Substring(0, iMaxLength);
            return sText.Replace("'", "''");
        }

        private void SaveApparatusInfo()
        {
            try
            {
                // lblID2 holds the ID of the apparatus shown, set in AfterSelect.
                int iApparatusID = Convert.ToInt32(lblID2.Text);
                Apparatus app = listApparatus.Find(a => a.ID == iApparatusID);
                app.ApparatusName = tbApparatusName.Text;
                app.Description = tbDescription.Text;
                app.ApparatusCheckTitle = tbApparatusCheckTitle.Text;
                app.NFIRSID = tbNFIRSID.Text;
                // Blank is stored as -1. Non-numeric text throws, and the catch below shows the
                // message.
                app.ReplacementYear = mtbReplacementYear.Text.Length > 0 ? Convert.ToInt32(mtbReplacementYear.Text) : -1;
                // Index 0 is the blank entry, so no station is stored as -1.
                app.StationAssignment = cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1;
                app.IsTruckCheck = cbIsTruckCheck.Checked;
                app.bDoesNotGoOnCalls = cbDoesNotGoOnCalls.Checked;
                app.FuelLevel = cbFuelLevel.Checked;
                app.Mileage = cbMileage.Checked;
                app.PumpHours = cbPumpHours.Checked;
                app.EngineHours = cbEngineHours.Checked;
                app.ServiceDue = cbServiceDue.Checked;
                app.O2Level = cbO2Level.Checked;
                app.bOutOfService = cbOutOfService.Checked;
                app.dInvoiceFlatRate = GetAmount(tbApparatusFlatRate.Text);
                app.dInvoicePerHourRate = GetAmount(tbApparatusPerHourRate.Text);

                if (myDB.UpdateApparatus(app))
                    myDB.InsertAuditRecord(app.ApparatusName, "Apparatus Updated", m_iLoggedInFFID);
                // Reselecting raises AfterSelect, which refills the fields from the reloaded data.
                PopulateTree(iApparatusID);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void SaveEquipmentInfo()
        {
            try
            {
                Equipment eq = listEquipment.Find(q => q.ID == (int)m_node.Tag);
                eq.Name = tbApparatusName.Text;
                eq.Description = tbDescription.Text;
                eq.Code = tbCode.Text;
                eq.SerialNumber = tbSerialNumber.Text;
                eq.ItemSize = cbSize.Text;
                eq.Location = tbLocation.Text;
                eq.Cost = GetAmount(tbCost.Text);
                // The blank picker's text trims to empty, so it is saved as MinValue. Any real
                // short date is longer than three characters.
                eq.PurchaseDate = dtpPurchaseDate.Text.Trim().Length > 3 ? dtpPurchaseDate.Value.Date : DateTime.MinValue;

                if (myDB.UpdateEquipment(eq))
                    myDB.InsertAuditRecord(eq.Name, "Item Updated on " + GetApparatusNameFromID(eq.ApparatusID), m_iLoggedInFFID);
                PopulateTree(eq.ApparatusID);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A money amount as typed, "$1,250.50" or "1250.5"; empty is 0.
        /// </summary>
        private static double GetAmount(string sAmount)
        {
            // A comma is always taken as a thousands separator, so "12,50" gives 1250. Text that
            // is not a number throws FormatException, which the callers catch.
            sAmount = sAmount.Replace("$", "").Replace(",", "").Trim();
            return sAmount.Length == 0 ? 0.0 : double.Parse(sAmount, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The apparatus of the node picked (an apparatus or anything under one), or -1.
        /// </summary>
        private int GetSelectedApparatusID()
        {
            TreeNode node = m_node;
            // Climbs from an item (3) or compartment (2) to its apparatus (1). A station node or
            // no node gives -1.
            while (node != null && node.Level > 1)
                node = node.Parent;
            return (node != null && node.Level == 1) ? (int)node.Tag : -1;
        }

        private void mnuAddCompartment_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the connection matching the flags set in the constructor. OleDb
                // is used when neither flag is set.
                NewCompartment f = bIsSQLServer ? new NewCompartment(m_dbSQLconn, GetSelectedApparatusID())
                                 : bIsMySQL ? new NewCompartment(m_MySQLconn, GetSelectedApparatusID())
                                 : new NewCompartment(m_dbconn, GetSelectedApparatusID());
                if (f.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sbInsert = new StringBuilder();
                    // The apparatus comes from the dialog and may differ from the node picked. The
                    // name is cut to 50 characters.
                    sbInsert.AppendFormat("INSERT INTO Apparatus_Compartments (Apparatus_id, Apparatus_Compartments_Name) VALUES ({0}, '{1}')", f.iApparatusID, GetText(f.sCompartment, 50));
                    LogFile.WriteLog(m_sCWD, sbInsert.ToString());
                    myDB.ExecuteSQL(sbInsert.ToString());
                    myDB.InsertAuditRecord(f.sCompartment, "Compartment Added to " + GetApparatusNameFromID(f.iApparatusID), m_iLoggedInFFID);
                    PopulateTree(f.iApparatusID);
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void mnuAddItems_Click(object sender, EventArgs e)
        {
            try
            {
                // The compartment is the picked compartment node or an item's parent. Apparatus
                // and station nodes give -1.
                int iCompartmentID = (m_node != null && m_node.Level >= 2) ? (int)(m_node.Level == 2 ? m_node : m_node.Parent).Tag : -1;
                NewEquipment f = bIsSQLServer ? new NewEquipment(m_dbSQLconn, GetSelectedApparatusID(), iCompartmentID, m_sCWD)
                               : bIsMySQL ? new NewEquipment(m_MySQLconn, GetSelectedApparatusID(), iCompartmentID, m_sCWD)
                               : new NewEquipment(m_dbconn, GetSelectedApparatusID(), iCompartmentID, m_sCWD);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // One INSERT and one audit row per item. If one fails, earlier ones stay
                    // inserted and the catch skips the tree reload.
                    foreach (string sItem in f.listEquipment)
                    {
                        StringBuilder sbInsert = new StringBuilder();
                        sbInsert.AppendFormat("INSERT INTO Equipment (Equipment_Apparatus_id, Equipment_Apparatus_Compartment_id, Equipment_Name) VALUES ({0}, {1}, '{2}')",
                                              f.iApparatusID, f.iCompartmentID, GetText(sItem, 50));
                        LogFile.WriteLog(m_sCWD, sbInsert.ToString());
                        myDB.ExecuteSQL(sbInsert.ToString());
                        myDB.InsertAuditRecord(sItem, "Item Added to " + GetApparatusNameFromID(f.iApparatusID), m_iLoggedInFFID);
                    }
                    // The tree is reloaded once after all items, selecting the apparatus they went
                    // to.
                    PopulateTree(f.iApparatusID);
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
