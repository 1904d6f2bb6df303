using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FentaRen.Logging;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Edit Entered Calls: the calls entered (NFIRS incidents and quick calls) by year and
    /// station; the call picked opens in the incident editor. The user may edit NFIRS incidents
    /// only with bCanEditIncidents and quick calls only with bCanEditQuickCalls, and none with
    /// bCanOnlyViewIncidents; delete only with bCanDeleteIncidents.
    /// </summary>
    public partial class EditEnteredCallswApparatusFrm : Form
    {
        OleDbConnection m_dbconn;
        SqlConnection m_dbSQLconn;
        MySqlConnection m_MySQLconn;
        SQL myDB;
        private string m_sCWD = string.Empty;
        private FentaRen.AppSettings.Settings myAppSettings;
        private bool m_bCanDeleteIncidents;
        private bool m_bCanSubmitToCovenant;
        private bool m_bCanSubmitToFireRescueBilling;
        private bool m_bCanSubmitToFireRecoveryUSA;
        private bool m_bCanEditQuickCalls;
        private bool m_bCanEditIncidents;
        private bool m_bCanOnlyViewIncidents;
        /// <summary>
        /// The incident screen the editor is made by: it holds the lists the editor offers and
        /// reads its code lists back for the printed reports.
        /// </summary>
        private EnterNFIRSIncidentFrm NFIRSEnterFrm;
        private EditNFIRSCallControl editNFIRSCallControl1;
        private List<SimpleCallRecord> listCalls = new List<SimpleCallRecord>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

        public EditEnteredCallswApparatusFrm(OleDbConnection dbconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bCanDeleteIncidents,
            bool bCanSubmitToCovenant, bool bCanSubmitToFireRescueBilling, bool bCanSubmitToFireRecoveryUSA, bool bCanEditQuickCalls, bool bCanEditIncidents,
            bool bCanOnlyViewIncidents)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbconn);
            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_dbconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
            Init(sCWD, bCanDeleteIncidents, bCanSubmitToCovenant, bCanSubmitToFireRescueBilling, bCanSubmitToFireRecoveryUSA, bCanEditQuickCalls, bCanEditIncidents, bCanOnlyViewIncidents);
        }
        public EditEnteredCallswApparatusFrm(SqlConnection dbSQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bCanDeleteIncidents,
            bool bCanSubmitToCovenant, bool bCanSubmitToFireRescueBilling, bool bCanSubmitToFireRecoveryUSA, bool bCanEditQuickCalls, bool bCanEditIncidents,
            bool bCanOnlyViewIncidents)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_dbSQLconn);
            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_dbSQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
            Init(sCWD, bCanDeleteIncidents, bCanSubmitToCovenant, bCanSubmitToFireRescueBilling, bCanSubmitToFireRecoveryUSA, bCanEditQuickCalls, bCanEditIncidents, bCanOnlyViewIncidents);
        }
        public EditEnteredCallswApparatusFrm(MySqlConnection mySQLconn, string sCWD, bool bPrePlanningInstalled, string sFFNameLoggedIn, bool bCanDeleteIncidents,
            bool bCanSubmitToCovenant, bool bCanSubmitToFireRescueBilling, bool bCanSubmitToFireRecoveryUSA, bool bCanEditQuickCalls, bool bCanEditIncidents,
            bool bCanOnlyViewIncidents)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new FentaRen.AppSettings.Settings(m_MySQLconn);
            NFIRSEnterFrm = new EnterNFIRSIncidentFrm(m_MySQLconn, sCWD, bPrePlanningInstalled, sFFNameLoggedIn);
            Init(sCWD, bCanDeleteIncidents, bCanSubmitToCovenant, bCanSubmitToFireRescueBilling, bCanSubmitToFireRecoveryUSA, bCanEditQuickCalls, bCanEditIncidents, bCanOnlyViewIncidents);
        }

        private void Init(string sCWD, bool bCanDeleteIncidents, bool bCanSubmitToCovenant, bool bCanSubmitToFireRescueBilling, bool bCanSubmitToFireRecoveryUSA,
            bool bCanEditQuickCalls, bool bCanEditIncidents, bool bCanOnlyViewIncidents)
        {
            m_sCWD = sCWD;
            m_bCanDeleteIncidents = bCanDeleteIncidents;
            m_bCanSubmitToCovenant = bCanSubmitToCovenant;
            m_bCanSubmitToFireRescueBilling = bCanSubmitToFireRescueBilling;
            m_bCanSubmitToFireRecoveryUSA = bCanSubmitToFireRecoveryUSA;
            m_bCanEditQuickCalls = bCanEditQuickCalls;
            m_bCanEditIncidents = bCanEditIncidents;
            m_bCanOnlyViewIncidents = bCanOnlyViewIncidents;
        }

        private void EditEnteredCallswApparatusFrm_Load(object sender, EventArgs e)
        {
            myDB.GetStationAssignments(ref listStationAssignments);
            PopulateTree(-1);
        }

        /// <summary>
        /// The calls by year, then station (newest first), each as "Type #number - time date";
        /// a quick call, not yet entered as an NFIRS incident, is marked so. The call iCallID is
        /// picked again when it is still there.
        /// </summary>
        private void PopulateTree(int iCallID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                listCalls.Clear();
                myDB.GetSimpleCallRecords(ref listCalls, 0, true, myAppSettings.Canadian);
                tvCalls.BeginUpdate();
                tvCalls.Nodes.Clear();
                TreeNode nodeToSelect = null;
                foreach (SimpleCallRecord call in listCalls)
                {
                    string sYear = call.m_dtAlarmDate.Year.ToString();
                    TreeNode nodeYear = tvCalls.Nodes.ContainsKey(sYear) ? tvCalls.Nodes[sYear] : tvCalls.Nodes.Add(sYear, sYear);
                    string sStation = GetStationName(call.m_iStationAssignmentID);
                    TreeNode nodeStation = nodeYear.Nodes.ContainsKey(sStation) ? nodeYear.Nodes[sStation] : nodeYear.Nodes.Add(sStation, sStation);
                    TreeNode nodeCall = nodeStation.Nodes.Add(call.GetDisplayName() + (call.m_iNFIRS == -1 ? " [quick call]" : string.Empty));
                    nodeCall.Tag = call;
                    if (call.m_iCallRecordID == iCallID)
                        nodeToSelect = nodeCall;
                }
                foreach (TreeNode nodeYear in tvCalls.Nodes)
                {
                    if (nodeYear.Text == DateTime.Now.Year.ToString())
                        nodeYear.ExpandAll();
                }
                tvCalls.EndUpdate();
                if (nodeToSelect != null)
                {
                    tvCalls.SelectedNode = nodeToSelect;
                    nodeToSelect.EnsureVisible();
                }
                else
                {
                    ShowCall(null);
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private string GetStationName(int iStationAssignmentID)
        {
            StationAssignment station = listStationAssignments.Find(sa => sa.iID == iStationAssignmentID);
            return station == null ? "No Station" : station.sAssignment;
        }

        private void tvCalls_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowCall(e.Node.Tag as SimpleCallRecord);
        }

        /// <summary>
        /// Puts the picked call in the incident editor, view-only where the user may not edit it.
        /// </summary>
        private void ShowCall(SimpleCallRecord call)
        {
            if (editNFIRSCallControl1 != null)
            {
                splitContainer1.Panel2.Controls.Remove(editNFIRSCallControl1);
                editNFIRSCallControl1.Dispose();
                editNFIRSCallControl1 = null;
            }
            lblPickCall.Visible = call == null;
            if (call == null)
                return;
            bool bCanEdit = !m_bCanOnlyViewIncidents && (call.m_iNFIRS == -1 ? m_bCanEditQuickCalls : m_bCanEditIncidents);
            editNFIRSCallControl1 = NFIRSEnterFrm.NewCallControl(call.m_iCallRecordID, m_bCanDeleteIncidents, m_bCanSubmitToCovenant, m_bCanSubmitToFireRescueBilling,
                m_bCanSubmitToFireRecoveryUSA, !bCanEdit);
            editNFIRSCallControl1.RePopulateTree += new EditNFIRSCallControl.RePopulateHandler(this.editNFIRSCallControl1_RePopulateTree);
            splitContainer1.Panel2.Controls.Add(editNFIRSCallControl1);
        }

        /// <summary>
        /// After the call is saved the list is read again with the call picked; after it is
        /// deleted (call -1) with none picked.
        /// </summary>
        private void editNFIRSCallControl1_RePopulateTree(object sender, CallArgs myArgs)
        {
            BeginInvoke(new MethodInvoker(() => PopulateTree(myArgs.iCallID)));
        }
    }
}
