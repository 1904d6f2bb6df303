using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// The personnel screen: its connections, the member tree, showing a member on the tabs, and
    /// saving him (a new member, an edit, or a deactivation by clearing Active) with his
    /// contacts, employer, insurance, medical preplan, background check, uniform sizes, notes,
    /// personal inventory and custom question answers.
    /// </summary>
    public partial class Edit_FirefightersFrm : Form
    {
        /// <summary>
        /// Each constructor sets one connection. bIsSQLServer and bIsMySQL choose it, with OleDb
        /// when neither is set.
        /// </summary>
        private OleDbConnection m_dbconn = null;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private SQL myDB = null;
        private Settings myAppSettings = null;
        private Security mySecurity = new Security();
        private string m_sCWD = string.Empty;
        private string sAdobeExe = string.Empty;
        private bool m_bTrainingInstalled = false;
        private bool m_bIncentivesInstalled = false;
        private bool m_bApparatusChecksInstalled = false;
        private bool m_bExpirationDateTrackingInstalled = false;
        private bool m_bCanViewSensitiveInfo = false;
        private bool m_bManagePersonnel = false;
        private bool m_bCanViewNotes = false;
        private int m_iLoggedInFFID = -1;

        private List<Firefighter> listFFs = new List<Firefighter>();
        private List<FFRank> listRanks = new List<FFRank>();
        private List<StationAssignment> listStationAssignments = new List<StationAssignment>();
        private List<CustomQuestion> listCustomQuestions = new List<CustomQuestion>();
        private List<EmergencyContacts> listEmergencyContacts = new List<EmergencyContacts>();
        private List<EmployerInfo> listEmployerInfo = new List<EmployerInfo>();
        private List<InsuranceInfo> listInsuranceInfo = new List<InsuranceInfo>();
        private List<MedicalPreplan> listMedicalPreplans = new List<MedicalPreplan>();
        private List<BackgroundCheck> listBackgroundChecks = new List<BackgroundCheck>();
        private List<UniformSizes> listUniformSizes = new List<UniformSizes>();
        private List<PersonnelNotes> listPersonnelNotes = new List<PersonnelNotes>();
        private List<PersonalInventory> listPersonalInventories = new List<PersonalInventory>();
        private List<LeaveOfAbsence> listLeaveOfAbsences = new List<LeaveOfAbsence>();
        private List<FFFileCaption> listFFFileCaptions = new List<FFFileCaption>();

        /// <summary>The files of the members: FFFiles under the shared files path or the working folder.</summary>
        private StringBuilder sbFFFilesDirectory = new StringBuilder();
        private bool bFirstOpenedDialog = true;
        private string sLastOpenedFileDir = string.Empty;
        /// <summary>Set while a member is being put on screen, so that no change enables Save.</summary>
        private bool bLoading = false;

        // Page setup for the reports.
        private int iAdjustTop = 20;
        /// <summary>
        /// PDF positions in points. iAdjustTop is the distance down from iTop to the next line.
        /// </summary>
        private float iTop;
        private float iBottom;
        private float iLeft;
        private float iRight;
        private float iCenter;
        private float Col1of5;
        private int iPageNo;
        private BaseFont bf;
        private BaseFont bfHeading;

        public Edit_FirefightersFrm(OleDbConnection dbconn, string sCWD, bool bTrainingInstalled, bool bIncentivesInstalled, bool bApparatusChecksInstalled, bool bExpirationDateTrackingInstalled,
            bool bCanViewSensitiveInfo, bool bManagePersonnel, int iLoggedInFFID, bool bCanViewNotes)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
            SetOptions(sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, bCanViewSensitiveInfo, bManagePersonnel, iLoggedInFFID, bCanViewNotes);
        }

        public Edit_FirefightersFrm(SqlConnection dbSQLconn, string sCWD, bool bTrainingInstalled, bool bIncentivesInstalled, bool bApparatusChecksInstalled, bool bExpirationDateTrackingInstalled,
            bool bCanViewSensitiveInfo, bool bManagePersonnel, int iLoggedInFFID, bool bCanViewNotes)
        {
            InitializeComponent();
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
            SetOptions(sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, bCanViewSensitiveInfo, bManagePersonnel, iLoggedInFFID, bCanViewNotes);
        }

        public Edit_FirefightersFrm(MySqlConnection mySQLconn, string sCWD, bool bTrainingInstalled, bool bIncentivesInstalled, bool bApparatusChecksInstalled, bool bExpirationDateTrackingInstalled,
            bool bCanViewSensitiveInfo, bool bManagePersonnel, int iLoggedInFFID, bool bCanViewNotes)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
            SetOptions(sCWD, bTrainingInstalled, bIncentivesInstalled, bApparatusChecksInstalled, bExpirationDateTrackingInstalled, bCanViewSensitiveInfo, bManagePersonnel, iLoggedInFFID, bCanViewNotes);
        }

        private void SetOptions(string sCWD, bool bTrainingInstalled, bool bIncentivesInstalled, bool bApparatusChecksInstalled, bool bExpirationDateTrackingInstalled,
            bool bCanViewSensitiveInfo, bool bManagePersonnel, int iLoggedInFFID, bool bCanViewNotes)
        {
            m_sCWD = sCWD;
            m_bTrainingInstalled = bTrainingInstalled;
            m_bIncentivesInstalled = bIncentivesInstalled;
            m_bApparatusChecksInstalled = bApparatusChecksInstalled;
            m_bExpirationDateTrackingInstalled = bExpirationDateTrackingInstalled;
            m_bCanViewSensitiveInfo = bCanViewSensitiveInfo;
            m_bManagePersonnel = bManagePersonnel;
            m_iLoggedInFFID = iLoggedInFFID;
            m_bCanViewNotes = bCanViewNotes;
        }

        private void Edit_FirefightersFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing key or value throws, which is caught, so sAdobeExe stays empty.
                RegistryKey rkAdobe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                sAdobeExe = rkAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // The shared path is used only when it is set and exists. The folder is created when
            // missing, so later code can count on it existing.
            if (myAppSettings.SharedFilesPath.Length > 0 && Directory.Exists(myAppSettings.SharedFilesPath))
            {
                sbFFFilesDirectory.Append(Path.Combine(myAppSettings.SharedFilesPath, "FFFiles"));
            }
            else
            {
                sbFFFilesDirectory.Append(Path.Combine(m_sCWD, "FFFiles"));
            }
            if (!Directory.Exists(sbFFFilesDirectory.ToString()))
            {
                Directory.CreateDirectory(sbFFFilesDirectory.ToString());
            }

            myDB.GetRanks(ref listRanks);
            myDB.GetStationAssignments(ref listStationAssignments);
            myDB.GetCustomQuestions(ref listCustomQuestions);
            foreach (FFRank rank in listRanks)
            {
                cbRank.Items.Add(rank.RankName);
            }
            foreach (StationAssignment sa in listStationAssignments)
            {
                cbStationAssignment.Items.Add(sa.sAssignment);
            }
            AddCustomQuestionControls();

            // Sensitive information, notes and editing follow the user's permissions.
            tbSSN.Visible = m_bCanViewSensitiveInfo;
            gbMedPreplan.Visible = m_bCanViewSensitiveInfo;
            if (!m_bCanViewNotes)
            {
                tabControl1.TabPages.Remove(tpNotes);
            }
            tsbNew.Enabled = m_bManagePersonnel;
            pnlTrainingRate.Visible = m_bTrainingInstalled;
            rbIncidentFlatRate.Visible = rbIncidentHourlyRate.Visible = m_bIncentivesInstalled;

            PopulateTree();
        }

        private void Edit_FirefightersFrm_Resize(object sender, EventArgs e)
        {
            ResizeCustomControls();
        }

        /// <summary>A label and an answer box for each custom question.</summary>
        private void AddCustomQuestionControls()
        {
            // Rows are 26 pixels apart from y 8, and each label sits 3 pixels lower to line up
            // with its box. The third question is at y 60.
            int y = 8;
            foreach (CustomQuestion q in listCustomQuestions)
            {
                Label lbl = new Label();
                lbl.Name = "Question" + q.ID + "_Label";
                lbl.Text = q.Question;
                lbl.Location = new System.Drawing.Point(8, y + 3);
                lbl.Size = new System.Drawing.Size(600, 13);
                TextBox tb = new TextBox();
                // Other code finds answer boxes by "_TextBox" in the name, and reads the question
                // ID from Tag as an int.
                tb.Name = "Question" + q.ID + "_TextBox";
                tb.Tag = q.ID;
                tb.Location = new System.Drawing.Point(620, y);
                tb.Size = new System.Drawing.Size(200, 20);
                tb.TextChanged += new EventHandler(SomethingChanged);
                pnlCustomQuestions.Controls.Add(lbl);
                pnlCustomQuestions.Controls.Add(tb);
                y += 26;
            }
        }

        #region Member tree
        /// <summary>
        /// Reloads every member and the records kept per member, and lists the members under
        /// their station (or "Personnel"), the inactive ones under "Inactive" (or "Reserve").
        /// </summary>
        private void PopulateTree()
        {
            try
            {
                listFFs.Clear();
                myDB.GetFirefighters(ref listFFs, true, myAppSettings.PersonnelSortBy, true);
                listEmergencyContacts.Clear();
                myDB.GetEmergencyContacts(ref listEmergencyContacts);
                listEmployerInfo.Clear();
                myDB.GetEmployerInfo(ref listEmployerInfo);
                listInsuranceInfo.Clear();
                myDB.GetInsuranceInfo(ref listInsuranceInfo);
                listMedicalPreplans.Clear();
                myDB.GetMedicalPreplans(ref listMedicalPreplans);
                listBackgroundChecks.Clear();
                myDB.GetBackgroundChecks(ref listBackgroundChecks);
                listUniformSizes.Clear();
                myDB.GetUniformSizes(ref listUniformSizes);
                listPersonnelNotes.Clear();
                myDB.GetPersonnelNotes(ref listPersonnelNotes);
                myDB.GetPersonalInventories(ref listPersonalInventories);
                myDB.GetLeaveOfAbsences(ref listLeaveOfAbsences);

                // Redraw is suspended while the tree is rebuilt.
                tvPersonnel.BeginUpdate();
                tvPersonnel.Nodes.Clear();
                foreach (Firefighter ff in listFFs)
                {
                    // An active member with no station (-1) goes under "Personnel". One whose
                    // station ID is not listed gets a group with empty text. All inactive members
                    // share one node.
                    string sGroup = ff.IsActive ? (ff.StationAssignment == -1 ? "Personnel" : GetStationAssignment(ff.StationAssignment))
                                                : (myAppSettings.InActiveIsReserve ? "Reserve" : "Inactive");
                    TreeNode tnGroup = null;
                    foreach (TreeNode tn in tvPersonnel.Nodes)
                    {
                        if (tn.Text == sGroup)
                        {
                            tnGroup = tn;
                            break;
                        }
                    }
                    if (tnGroup == null)
                    {
                        tnGroup = tvPersonnel.Nodes.Add(sGroup);
                    }
                    // Member nodes carry the FFID in Tag; group nodes have none, and AfterSelect
                    // skips them.
                    tnGroup.Nodes.Add(ff.DeptID + " " + ff.FFName).Tag = ff.FFID;
                }
                foreach (TreeNode tn in tvPersonnel.Nodes)
                {
                    if (tn.Text != "Inactive" && tn.Text != "Reserve")
                    {
                        tn.Expand();
                    }
                }
                tvPersonnel.EndUpdate();
                ShowFirefighter(null);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private string GetStationAssignment(int iID)
        {
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.iID == iID)
                {
                    return sa.sAssignment;
                }
            }
            return string.Empty;
        }

        private int GetStationAssignmentID(string sAssignment)
        {
            foreach (StationAssignment sa in listStationAssignments)
            {
                if (sa.sAssignment == sAssignment)
                {
                    return sa.iID;
                }
            }
            return -1;
        }

        private int GetRankID(string sRank)
        {
            foreach (FFRank rank in listRanks)
            {
                if (rank.RankName == sRank)
                {
                    return rank.RankID;
                }
            }
            return -1;
        }

        private void tvPersonnel_AfterSelect(object sender, TreeViewEventArgs e)
        {
            SaveData();
            // Group nodes have no int Tag and show nothing.
            if (e.Node.Tag is int)
            {
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.FFID == (int)e.Node.Tag)
                    {
                        ShowFirefighter(ff);
                        break;
                    }
                }
            }
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            SaveData();
            ShowFirefighter(null);
        }
        #endregion

        #region Showing a member
        private static void SetDate(DateTimePicker dtp, DateTime dt)
        {
            // MinValue means no date and is shown blank with the custom format " "; the picker's
            // Value is left as it was.
            if (dt == DateTime.MinValue)
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = " ";
            }
            else
            {
                dtp.Format = DateTimePickerFormat.Short;
                dtp.Value = dt;
            }
        }

        /// <summary>
        /// Returns a new T instead of null when no item matches, so callers can read fields
        /// directly. Callers that must tell "not found" apart compare the ID, as SaveRecords does.
        /// </summary>
        private static T FindFor<T>(List<T> list, Func<T, int> getFFID, int iFFID) where T : new()
        {
            foreach (T item in list)
            {
                if (getFFID(item) == iFFID)
                {
                    return item;
                }
            }
            return new T();
        }

        /// <summary>Puts a member on the tabs, or an empty new member when ff is null.</summary>
        private void ShowFirefighter(Firefighter ff)
        {
            // While bLoading is set, the change events raised by filling the controls cannot
            // enable Save. Save is disabled again at the end.
            bLoading = true;
            bool bNew = ff == null;
            int iFFID = bNew ? -1 : ff.FFID;
            lblID2.Text = bNew ? string.Empty : ff.FFID.ToString();
            lblName.Text = bNew ? "New member" : ff.FFName;

            tbDeptID.Text = bNew ? string.Empty : ff.DeptID;
            tbRadioID.Text = bNew ? string.Empty : ff.RadioID;
            tbFirstName.Text = bNew ? string.Empty : ff.FirstName;
            tbMI.Text = bNew ? string.Empty : ff.MI;
            tbLastName.Text = bNew ? string.Empty : ff.LastName;
            cbSuffix.Text = bNew ? string.Empty : ff.Suffix;
            // FindStringExact gives -1 when the stored rank is no longer listed. Saving then stops
            // at the rank check until one is chosen.
            cbRank.SelectedIndex = bNew ? -1 : cbRank.FindStringExact(ff.Rank);
            cbStationAssignment.SelectedIndex = bNew ? -1 : cbStationAssignment.FindStringExact(GetStationAssignment(ff.StationAssignment));
            tbAddress.Text = bNew ? string.Empty : ff.Address;
            tbAddress2.Text = bNew ? string.Empty : ff.Address2;
            tbCity.Text = bNew ? string.Empty : ff.City;
            // The state is stored in two-letter form and shown in three-letter form when Australia
            // is set.
            cbState.Text = bNew ? string.Empty : (myAppSettings.Australia ? Convert2LetterTo3LetterAustralianState(ff.State) : ff.State);
            tbZip.Text = bNew ? string.Empty : ff.Zip;
            tbEmail.Text = bNew ? string.Empty : ff.Email;
            tbSecondaryEmail.Text = bNew ? string.Empty : ff.Email2;
            tbPhone1.Text = bNew ? string.Empty : ff.Phone1;
            tbPhone2.Text = bNew ? string.Empty : ff.Phone2;
            cbCarrier.Text = bNew ? string.Empty : ff.Carrier;
            tbPager.Text = bNew ? string.Empty : ff.Pager;
            tbSSN.Text = bNew ? string.Empty : ff.SSN;
            // A stored index beyond the list's items clears the selection instead of throwing.
            cbMaritalStatus.SelectedIndex = bNew ? -1 : (ff.MaritalStatus < cbMaritalStatus.Items.Count ? ff.MaritalStatus : -1);
            cbFFTag.SelectedIndex = bNew ? -1 : (ff.FFTag < cbFFTag.Items.Count ? ff.FFTag : -1);
            tbDLNumber.Text = bNew ? string.Empty : ff.DLNumber;
            tbFEMAStudentID.Text = bNew ? string.Empty : ff.FEMAStudentID;
            tbHourlyRate.Text = bNew ? string.Empty : ff.HourlyRate.ToString("F2");
            tbTrainingRate.Text = bNew ? string.Empty : ff.TrainingHourlyRate.ToString("F2");
            // A new member has none of these checked. He saves as flat rate (0), since only a
            // checked hourly button writes 1.
            rbIncidentFlatRate.Checked = !bNew && ff.RateType == 0;
            rbIncidentHourlyRate.Checked = !bNew && ff.RateType == 1;
            rbTrainingFlat.Checked = !bNew && ff.TrainingRateType == 0;
            rbTrainingHourly.Checked = !bNew && ff.TrainingRateType == 1;
            cbCallRateRounding.SelectedIndex = bNew ? -1 : (ff.CallRateRound < cbCallRateRounding.Items.Count ? ff.CallRateRound : -1);
            cbTrainingRateRounding.SelectedIndex = bNew ? -1 : (ff.TrainingRateRound < cbTrainingRateRounding.Items.Count ? ff.TrainingRateRound : -1);
            // New members start active.
            cbIsActive.Checked = bNew || ff.IsActive;
            SetDate(dtDOB, bNew ? DateTime.MinValue : ff.DOB);
            SetDate(dtInService, bNew ? DateTime.MinValue : ff.InService);
            SetDate(dtpInactiveDate, bNew ? DateTime.MinValue : ff.InActiveDate);
            SetDate(dtpDLExpDate, bNew ? DateTime.MinValue : ff.DLExpDate);
            tblblTotalService.Text = (bNew || ff.InService == DateTime.MinValue) ? string.Empty : GetTotalService(ff.InService, ff.InActiveDate, ff.FFID, true);

            EmergencyContacts ec = FindFor(listEmergencyContacts, x => x.iFirefighterID, iFFID);
            tbEmergName1.Text = ec.sContactName1;
            tbEmergRelationship1.Text = ec.sRelationship1;
            tbEmergHomePhone1.Text = ec.sHomePhone1;
            tbEmergMobilePhone1.Text = ec.sMobilePhone1;
            tbEmergWorkPhone1.Text = ec.sWorkPhone1;
            tbEmergName2.Text = ec.sContactName2;
            tbEmergRelationship2.Text = ec.sRelationship2;
            tbEmergHomePhone2.Text = ec.sHomePhone2;
            tbEmergMobilePhone2.Text = ec.sMobilePhone2;
            tbEmergWorkPhone2.Text = ec.sWorkPhone2;
            tbEmergName3.Text = ec.sContactName3;
            tbEmergRelationship3.Text = ec.sRelationship3;
            tbEmergHomePhone3.Text = ec.sHomePhone3;
            tbEmergMobilePhone3.Text = ec.sMobilePhone3;
            tbEmergWorkPhone3.Text = ec.sWorkPhone3;

            EmployerInfo ei = FindFor(listEmployerInfo, x => x.iFirefighterID, iFFID);
            tbEmployerName.Text = ei.sEmployerName;
            tbEmployerPhone.Text = ei.sEmployerPhone;
            tbEmployerContact.Text = ei.sEmployerContact;

            InsuranceInfo ii = FindFor(listInsuranceInfo, x => x.iFirefighterID, iFFID);
            tbInsuranceCompany.Text = ii.sCompany;
            tbInsuranceBeneficiary.Text = ii.sBeneficiary;
            tbInsuranceAmount.Text = ii.sAmount;

            MedicalPreplan mp = FindFor(listMedicalPreplans, x => x.iFirefighterID, iFFID);
            rtbMedPreplanPastMedHistory.Text = mp.sPastMedicalHistory;
            rtbMedPreplanAllergies.Text = mp.sAllergies;
            rtbMedPreplanMedications.Text = mp.sMedications;
            rtbMedPreplanNotes.Text = mp.sNotes;
            cbMedPreplanBloodType.Text = mp.sBloodType;
            tbMedPreplanPreferredHospital.Text = mp.sPreferredHospital;
            tbMedPreplanPrimaryPhysician.Text = mp.sPrimaryPhysician;

            BackgroundCheck bc = FindFor(listBackgroundChecks, x => x.iFirefighterID, iFFID);
            SetDate(dtpBackgroundCheckLastDate, bc.dtLastCheckDate);
            rtbBackgroundcheckNotes.Text = bc.sNotes;

            UniformSizes us = FindFor(listUniformSizes, x => x.iFirefighterID, iFFID);
            cbUniformCoatSize.Text = us.sCoatSize;
            cbUniformPantWaist.Text = us.sPantWaist;
            cbUniformPantInseam.Text = us.sPantInseam;
            cbUniformShoe.Text = us.sShoeSize;
            cbUniformGlove.Text = us.sGloveSize;
            cbUniformShirt.Text = us.sShirtSize;
            cbHatSize.Text = us.sHatSize;

            dgvNotes.Rows.Clear();
            foreach (PersonnelNote note in FindFor(listPersonnelNotes, x => x.iFirefighterID, iFFID).listNotes)
            {
                int index = dgvNotes.Rows.Add();
                dgvNotes.Rows[index].Cells["NoteDelete"].Value = "x";
                dgvNotes.Rows[index].Cells["NoteID"].Value = note.iNoteID;
                dgvNotes.Rows[index].Cells["Note"].Value = note.sNote;
            }

            PopulatePersonalInventory(iFFID);

            dgvLeaveOfAbsence.Rows.Clear();
            foreach (LeaveOfAbsenceItem loa in FindFor(listLeaveOfAbsences, x => x.iFirefighterID, iFFID).listLeaveOfAbsences)
            {
                int index = dgvLeaveOfAbsence.Rows.Add();
                dgvLeaveOfAbsence.Rows[index].Cells["LOADelete"].Value = "x";
                dgvLeaveOfAbsence.Rows[index].Cells["LOAID"].Value = loa.iID;
                dgvLeaveOfAbsence.Rows[index].Cells["LOAStartDate"].Value = loa.dtStartDate.ToShortDateString();
                dgvLeaveOfAbsence.Rows[index].Cells["LOAEndDate"].Value = loa.dtEndDate == DateTime.MinValue ? "" : loa.dtEndDate.ToShortDateString();
                dgvLeaveOfAbsence.Rows[index].Cells["LOAReason"].Value = loa.sReason;
                dgvLeaveOfAbsence.Rows[index].Cells["LOADescription"].Value = loa.sDescription;
            }

            foreach (Control ctl in pnlCustomQuestions.Controls)
            {
                if (ctl.Name.Contains("_TextBox"))
                {
                    ctl.Text = bNew ? string.Empty : GetCustomQuestionAnswer((int)ctl.Tag, iFFID);
                }
            }

            // Files, notes, inventory and leaves belong to a saved member.
            tsbBrowse.Enabled = tsbViewFolder.Enabled = btnAddNote.Enabled = btnAddLeaveOfAbsence.Enabled = !bNew;
            tsbPrint.Enabled = !bNew;
            LoadFFFiles();
            bLoading = false;
            tsbSave.Enabled = false;
        }

        private void PopulatePersonalInventory(int iFFID)
        {
            dgvPersonalInventory.Rows.Clear();
            foreach (PersonalInventoryItem item in FindFor(listPersonalInventories, x => x.iFirefighterID, iFFID).listInventoryItems)
            {
                int index = dgvPersonalInventory.Rows.Add();
                DataGridViewRow row = dgvPersonalInventory.Rows[index];
                row.Cells["ID"].Value = item.iEquipmentID;
                row.Cells["Equipment"].Value = item.sEquipment;
                row.Cells["SerialNumber"].Value = item.sSerialNumber;
                row.Cells["Description"].Value = item.sDescription;
                row.Cells["ItemCode"].Value = item.sCode;
                row.Cells["ItemSize"].Value = item.sItemSize;
                row.Cells["ItemLocation"].Value = item.sLocation;
                // Zero or negative cost shows blank. Invariant formatting gives "12.50" in any
                // locale.
                row.Cells["Cost"].Value = item.dCost > 0 ? item.dCost.ToString("F2", CultureInfo.InvariantCulture) : "";
                row.Cells["PurchaseDate"].Value = item.dtPurchaseDate == DateTime.MinValue ? "" : item.dtPurchaseDate.ToShortDateString();
                row.Cells["IssuedDate"].Value = item.dtIssuedDate == DateTime.MinValue ? "" : item.dtIssuedDate.ToShortDateString();
            }
        }

        /// <summary>After an item left the member's inventory, the rest are numbered 1..n again.</summary>
        private void RenumberPersonalInventory(int iFFID)
        {
            // Items are numbered 1..n in list order. For example, items 1, 2, 3 with 2 returned
            // become 1, 3, then 1, 2.
            PersonalInventory pi = FindFor(listPersonalInventories, x => x.iFirefighterID, iFFID);
            for (int i = 0; i < pi.listInventoryItems.Count; i++)
            {
                pi.listInventoryItems[i].iEquipmentID = i + 1;
            }
            PopulatePersonalInventory(iFFID);
        }

        /// <summary>
        /// Notes not saved yet carry negative numbers (-1, -2 …), so they never match a saved
        /// note's ID.
        /// </summary>
        private int GetNextNoteNumber()
        {
            // Starting at 0 makes the first unsaved note -1. Rows -1 and -3 give -4, and saved
            // (positive) IDs are ignored.
            int iLowest = 0;
            foreach (DataGridViewRow row in dgvNotes.Rows)
            {
                int iID = Convert.ToInt32(row.Cells["NoteID"].Value);
                if (iID < iLowest)
                {
                    iLowest = iID;
                }
            }
            return iLowest - 1;
        }

        /// <summary>After a note was removed, the notes not saved yet are numbered -1, -2 … again.</summary>
        private void RenumberPersonnelNotes(int iFFID)
        {
            // Unsaved notes are renumbered in grid order. For example, -1 and -3 become -1 and -2.
            int iNext = -1;
            foreach (DataGridViewRow row in dgvNotes.Rows)
            {
                if (Convert.ToInt32(row.Cells["NoteID"].Value) < 0)
                {
                    row.Cells["NoteID"].Value = iNext--;
                }
            }
        }

        private void m_ThumbnailList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ThumbnailList.SelectedIndex != -1)
            {
                ThumbItem item = m_ThumbnailList.Thumbnails[m_ThumbnailList.SelectedIndex];
                pictureBox1.ImageLocation = item.FileName;
                lblCaption.Text = item.Caption.Length > 0 ? item.Caption : "Left-click to add caption or delete";
                lblFileName.Text = item.RealFileName;
            }
        }
        #endregion

        #region Saving
        private void EnableSaveButton()
        {
            // Save can only be enabled for users who may manage personnel, and never while a
            // member is being loaded.
            if (!bLoading && m_bManagePersonnel && !tsbSave.Enabled)
            {
                tsbSave.Enabled = true;
            }
        }

        private void SomethingChanged(object sender, EventArgs e)
        {
            EnableSaveButton();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SaveFirefighter();
        }

        /// <summary>Asks to save the member on screen before another one is shown.</summary>
        private void SaveData()
        {
            // Only asks when there are unsaved changes. Answering No drops them.
            if (tsbSave.Enabled && MessageBox.Show("Do you want to save " + tbFirstName.Text + " " + tbLastName.Text + "?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveFirefighter();
            }
        }

        /// <summary>
        /// Saves the member on screen: a new one is inserted (with an empty password), a known one
        /// updated; then his other records are written and the tree reloaded. A name and a rank
        /// are required.
        /// </summary>
        private bool SaveFirefighter()
        {
            // Name and rank are checked before anything is written.
            if (tbFirstName.Text.Trim().Length == 0 || tbLastName.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a first and last name", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbFirstName.Focus();
                return false;
            }
            if (GetRankID(cbRank.Text) == -1)
            {
                MessageBox.Show("You must select a rank", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cbRank.Focus();
                return false;
            }

            try
            {
                string sState = myAppSettings.Australia ? Convert3LetterTo2LetterAustralianState(cbState.Text) : cbState.Text;
                // sColumns and sValues pair up by index for both the INSERT and the UPDATE, so
                // they must keep the same count and order. The first value, the department ID,
                // goes to column FFID; the row key is FirefighterID.
                string[] sColumns = { "FFID", "RadioID", "FirstName", "MI", "LastName", "Suffix", "FFRankID", "StationAssignment", "Address", "Address2", "City", "State", "Zip",
                    "FFEmail", "Email2", "Phone1", "Phone2", "Carrier", "Pager", "SSN", "MaritalStatus", "FFTag", "DLNumber", "FEMAStudentID", "HourlyRate", "TrainingHourlyRate",
                    "RateType", "TrainingRateType", "CallRateRound", "TrainingRateRound", "IsActive", "DOB", "InService", "InActiveDate", "DLExpDate" };
                // Each text is cut to its column length before quoting. The SSN is trimmed, then
                // encrypted. A rounding box with no selection (-1) is saved as 0. InActiveDate is
                // NULL whenever the member is active.
                string[] sValues = { Quote(tbDeptID.Text, 25), Quote(tbRadioID.Text, 25), Quote(tbFirstName.Text, 50), Quote(tbMI.Text, 50), Quote(tbLastName.Text, 50),
                    Quote(cbSuffix.Text, 10), GetRankID(cbRank.Text).ToString(), GetStationAssignmentID(cbStationAssignment.Text).ToString(), Quote(tbAddress.Text, 100),
                    Quote(tbAddress2.Text, 100), Quote(tbCity.Text, 50), Quote(sState, 25), Quote(tbZip.Text, 15), Quote(tbEmail.Text, 100), Quote(tbSecondaryEmail.Text, 100),
                    Quote(tbPhone1.Text, 25), Quote(tbPhone2.Text, 25), Quote(cbCarrier.Text, 50), Quote(tbPager.Text, 25), Quote(mySecurity.EncryptString(tbSSN.Text.Trim()), 255),
                    cbMaritalStatus.SelectedIndex.ToString(), cbFFTag.SelectedIndex.ToString(), Quote(tbDLNumber.Text, 50), Quote(tbFEMAStudentID.Text, 50),
                    GetAmount(tbHourlyRate.Text), GetAmount(tbTrainingRate.Text), rbIncidentHourlyRate.Checked ? "1" : "0", rbTrainingHourly.Checked ? "1" : "0",
                    Math.Max(cbCallRateRounding.SelectedIndex, 0).ToString(), Math.Max(cbTrainingRateRounding.SelectedIndex, 0).ToString(), cbIsActive.Checked ? "1" : "0",
                    GetDateText(dtDOB), GetDateText(dtInService), cbIsActive.Checked ? "NULL" : GetDateText(dtpInactiveDate), GetDateText(dtpDLExpDate) };

                StringBuilder sb = new StringBuilder();
                string sName = tbFirstName.Text.Trim() + " " + tbLastName.Text.Trim();
                int iFFID;
                // A blank ID label marks a new member.
                if (lblID2.Text.Length == 0)
                {
                    sb.AppendFormat("INSERT INTO Firefighters ({0}) VALUES ({1})", string.Join(", ", sColumns), string.Join(", ", sValues));
                    myDB.ExecuteSQL(sb.ToString());
                    // The new member's key is looked up by the trimmed first and last name just
                    // inserted.
                    iFFID = myDB.GetFFID(tbFirstName.Text.Trim(), tbLastName.Text.Trim());
                    // Every new member gets a Passwords row with an empty password.
                    myDB.ExecuteSQL(string.Format("INSERT INTO Passwords (FirefighterID, Password) VALUES ({0}, '')", iFFID));
                    myDB.InsertAuditRecord(sName, "Member added", m_iLoggedInFFID);
                }
                else
                {
                    iFFID = Convert.ToInt32(lblID2.Text);
                    List<string> listSet = new List<string>();
                    for (int i = 0; i < sColumns.Length; i++)
                    {
                        listSet.Add(sColumns[i] + " = " + sValues[i]);
                    }
                    sb.AppendFormat("UPDATE Firefighters SET {0} WHERE FirefighterID = {1}", string.Join(", ", listSet), iFFID);
                    myDB.ExecuteSQL(sb.ToString());
                    myDB.InsertAuditRecord(sName, cbIsActive.Checked ? "Member edited" : "Member edited (inactive)", m_iLoggedInFFID);
                }
                LogFile.WriteLog(m_sCWD, sb.ToString());

                // Save is disabled before the tree reload. Otherwise the AfterSelect raised by
                // SelectFirefighter would run SaveData and ask to save this member again.
                SaveRecords(iFFID);
                tsbSave.Enabled = false;
                PopulateTree();
                SelectFirefighter(iFFID);
                return true;
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>Writes the member's other records anew: one row of each kind, the notes, the inventory and the answers.</summary>
        private void SaveRecords(int iFFID)
        {
            // Delete-then-insert: after a save, each of these tables holds at most the rows
            // written below for this member. That is one row per kind, with the medical preplan
            // only when sensitive info can be viewed.
            foreach (string sTable in new string[] { "EmergencyContacts", "EmployerInfo", "InsuranceInfo", "MedicalPreplans", "BackgroundChecks", "UniformSizes",
                "PersonnelNotes", "PersonnelQuestionAnswers" })
            {
                myDB.ExecuteSQL(string.Format("DELETE FROM {0} WHERE FFID = {1}", sTable, iFFID));
            }
            myDB.ExecuteSQL(string.Format("INSERT INTO EmergencyContacts (FFID, ContactName1, Relationship1, HomePhone1, MobilePhone1, WorkPhone1, ContactName2, Relationship2, HomePhone2, " +
                "MobilePhone2, WorkPhone2, ContactName3, Relationship3, HomePhone3, MobilePhone3, WorkPhone3) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15})",
                iFFID, Quote(tbEmergName1.Text, 100), Quote(tbEmergRelationship1.Text, 50), Quote(tbEmergHomePhone1.Text, 25), Quote(tbEmergMobilePhone1.Text, 25), Quote(tbEmergWorkPhone1.Text, 25),
                Quote(tbEmergName2.Text, 100), Quote(tbEmergRelationship2.Text, 50), Quote(tbEmergHomePhone2.Text, 25), Quote(tbEmergMobilePhone2.Text, 25), Quote(tbEmergWorkPhone2.Text, 25),
                Quote(tbEmergName3.Text, 100), Quote(tbEmergRelationship3.Text, 50), Quote(tbEmergHomePhone3.Text, 25), Quote(tbEmergMobilePhone3.Text, 25), Quote(tbEmergWorkPhone3.Text, 25)));
            myDB.ExecuteSQL(string.Format("INSERT INTO EmployerInfo (FFID, EmployerName, EmployerPhone, EmployerContact) VALUES ({0}, {1}, {2}, {3})",
                iFFID, Quote(tbEmployerName.Text, 100), Quote(tbEmployerPhone.Text, 25), Quote(tbEmployerContact.Text, 100)));
            myDB.ExecuteSQL(string.Format("INSERT INTO InsuranceInfo (FFID, Company, Beneficiary, Amount) VALUES ({0}, {1}, {2}, {3})",
                iFFID, Quote(tbInsuranceCompany.Text, 100), Quote(tbInsuranceBeneficiary.Text, 100), Quote(tbInsuranceAmount.Text, 50)));
            if (m_bCanViewSensitiveInfo)
            {
                myDB.ExecuteSQL(string.Format("INSERT INTO MedicalPreplans (FFID, PastMedicalHistory, Allergies, BloodType, PreferredHospital, PrimaryPhysician, Medications, Notes) VALUES " +
                    "({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})", iFFID, Quote(rtbMedPreplanPastMedHistory.Text, 4000), Quote(rtbMedPreplanAllergies.Text, 4000), Quote(cbMedPreplanBloodType.Text, 10),
                    Quote(tbMedPreplanPreferredHospital.Text, 100), Quote(tbMedPreplanPrimaryPhysician.Text, 100), Quote(rtbMedPreplanMedications.Text, 4000), Quote(rtbMedPreplanNotes.Text, 4000)));
            }
            myDB.ExecuteSQL(string.Format("INSERT INTO BackgroundChecks (FFID, LastCheckDate, Notes) VALUES ({0}, {1}, {2})",
                iFFID, GetDateText(dtpBackgroundCheckLastDate), Quote(rtbBackgroundcheckNotes.Text, 4000)));
            myDB.ExecuteSQL(string.Format("INSERT INTO UniformSizes (FFID, CoatSize, PantWaist, PantInseam, ShoeSize, GloveSize, ShirtSize, HatSize) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                iFFID, Quote(cbUniformCoatSize.Text, 25), Quote(cbUniformPantWaist.Text, 25), Quote(cbUniformPantInseam.Text, 25), Quote(cbUniformShoe.Text, 25),
                Quote(cbUniformGlove.Text, 25), Quote(cbUniformShirt.Text, 25), Quote(cbHatSize.Text, 25)));
            if (m_bCanViewNotes)
            {
                foreach (DataGridViewRow row in dgvNotes.Rows)
                {
                    // Notes are inserted without their grid NoteID, so the negative numbers of
                    // unsaved notes never reach the database.
                    myDB.ExecuteSQL(string.Format("INSERT INTO PersonnelNotes (FFID, PersonnelNote) VALUES ({0}, {1})", iFFID, Quote(row.Cells["Note"].Value.ToString(), 4000)));
                }
            }
            foreach (Control ctl in pnlCustomQuestions.Controls)
            {
                if (ctl.Name.Contains("_TextBox") && ctl.Text.Trim().Length > 0)
                {
                    // Blank answers get no row, so clearing an answer removes it.
                    myDB.ExecuteSQL(string.Format("INSERT INTO PersonnelQuestionAnswers (FFID, QuestionID, Answer) VALUES ({0}, {1}, {2})", iFFID, (int)ctl.Tag, Quote(ctl.Text, 255)));
                }
            }
            // The personal inventory is written from the list, which returning an item to
            // inventory shortens.
            PersonalInventory pi = FindFor(listPersonalInventories, x => x.iFirefighterID, iFFID);
            // FindFor returns a fresh object when the member has no inventory entry. Comparing IDs
            // tells the two apart, so the stored inventory is left alone then.
            if (pi.iFirefighterID == iFFID)
            {
                myDB.ExecuteSQL(string.Format("DELETE FROM PersonalInventory WHERE FirefighterID = {0}", iFFID));
                foreach (PersonalInventoryItem item in pi.listInventoryItems)
                {
                    // Items are written with their list numbers, so numbering done by
                    // RenumberPersonalInventory is kept.
                    myDB.ExecuteSQL(string.Format("INSERT INTO PersonalInventory (FirefighterID, EquipmentID, Equipment, SerialNumber, Description, Code, Location, ItemSize, PurchaseDate, IssuedDate, Cost) " +
                        "VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10})", iFFID, item.iEquipmentID, Quote(item.sEquipment, 100), Quote(item.sSerialNumber, 100),
                        Quote(item.sDescription, 255), Quote(item.sCode, 50), Quote(item.sLocation, 100), Quote(item.sItemSize, 50), myDB.GetDateLiteral(item.dtPurchaseDate),
                        myDB.GetDateLiteral(item.dtIssuedDate), item.dCost.ToString(CultureInfo.InvariantCulture)));
                }
            }
        }

        /// <summary>
        /// Selecting the node raises AfterSelect, which shows the member.
        /// </summary>
        private void SelectFirefighter(int iFFID)
        {
            foreach (TreeNode tnGroup in tvPersonnel.Nodes)
            {
                foreach (TreeNode tn in tnGroup.Nodes)
                {
                    if (tn.Tag is int && (int)tn.Tag == iFFID)
                    {
                        tvPersonnel.SelectedNode = tn;
                        return;
                    }
                }
            }
        }

        private void DeleteLeaveOfAbsenceItem(int iID)
        {
            myDB.ExecuteSQL(string.Format("DELETE FROM LeaveOfAbsence WHERE ID = {0}", iID));
        }

        /// <summary>A text value quoted for the SQL: cut to iLength and escaped.</summary>
        private string Quote(string sText, int iLength)
        {
            return "'" + GetText(sText, iLength) + "'";
        }

        /// <summary>The text cut to iLength, trimmed and escaped for use inside quotes.</summary>
        private string GetText(string sText, int iLength)
        {
            // Cut before trimming. For example, "  abcd" with length 4 gives "  ab", which trims
            // to "ab".
            string sT = sText.Length > iLength ? sText.Substring(0, iLength) : sText;
            return EscapeSqlText(sT.Trim());
        }

        private string GetAmount(string sText)
        {
            double d;
            // "$" is removed, the text is parsed in the current culture and written invariant. For
            // example, "$1,234.50" under en-US gives "1234.5". Unparseable text gives "0".
            return double.TryParse(sText.Replace("$", ""), NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d.ToString(CultureInfo.InvariantCulture) : "0";
        }

        /// <summary>A date picker's date as a literal, or NULL when it shows no date.</summary>
        private string GetDateText(DateTimePicker dtp)
        {
            // Blank custom-format pickers have Text " ", under 4 characters, and give NULL. .Date
            // drops the time.
            return dtp.Text.Trim().Length < 4 ? "NULL" : myDB.GetDateLiteral(dtp.Value.Date);
        }

        /// <summary>A date's text as a literal, or NULL when it is blank.</summary>
        private string GetDateText(string sDate)
        {
            DateTime dt;
            // Blank or unparseable text gives NULL. The text is parsed in the current culture.
            return (sDate.Trim().Length < 4 || !DateTime.TryParse(sDate, out dt)) ? "NULL" : myDB.GetDateLiteral(dt.Date);
        }

        /// <summary>
        /// The time from dtStart to dtEnd (today when dtEnd is not set), e.g. "12 years, 3 months,
        /// 5 days"; with bSubtractLOA the member's leaves of absence are left out.
        /// </summary>
        private string GetTotalService(DateTime dtStart, DateTime dtEnd, int iFFID, bool bSubtractLOA)
        {
            // When the member is found in listFFs, the start date is replaced by his
            // AdjustedInServiceDate over his leaves. Otherwise dtStart is used as given.
            if (bSubtractLOA)
            {
                foreach (Firefighter ff in listFFs)
                {
                    if (ff.FFID == iFFID)
                    {
                        dtStart = ff.AdjustedInServiceDate(FindFor(listLeaveOfAbsences, x => x.iFirefighterID, iFFID).listLeaveOfAbsences);
                        break;
                    }
                }
            }
            return new DateDifference(dtStart, dtEnd == DateTime.MinValue ? DateTime.Now : dtEnd).ToString();
        }

        private string GetCustomQuestionAnswer(int iQuestionID, int iFFID)
        {
            return myDB.GetCustomQuestionAnswer(iQuestionID, iFFID);
        }
        #endregion

        #region Report helpers
        private bool CheckForPageBreak(Document doc, PdfContentByte cb, string sName, string sLine2, string sLine3, int iFFID, string sHeaderContinued)
        {
            bool bNewPage = false;
            // A new page starts once the current position is within 50 points of the bottom
            // margin. The trailer line sits at 20 points.
            if ((iTop - iAdjustTop) < (iBottom + 50))
            {
                WritePageTrailer(cb);
                doc.NewPage();
                WritePageHeader(doc, cb, sName, sLine2, sLine3, iFFID, myAppSettings.TitleBarText);
                if (sHeaderContinued.Length > 0)
                {
                    WriteRoundRectangle(doc, cb, sHeaderContinued);
                }
                bNewPage = true;
            }
            return bNewPage;
        }

        /// <summary>One label/value row of a two-column table, shaded or not, written at once.</summary>
        private void WritePeronnelRow(string sLabel, string sValue, PdfPTable table, Document doc, PdfContentByte cb, iTextSharp.text.Font fontLabel, iTextSharp.text.Font fontValue,
            string sName, string sLine2, string sLine3, string sHeaderContinued, bool bShade, ref int iRow)
        {
            CheckForPageBreak(doc, cb, sName, sLine2, sLine3, Convert.ToInt32(lblID2.Text), sHeaderContinued);
            table.DefaultCell.GrayFill = bShade ? 0.9f : 1.0f;
            table.AddCell(new Phrase(sLabel, fontLabel));
            table.AddCell(new Phrase(sValue ?? string.Empty, fontValue));
            table.DefaultCell.GrayFill = 1.0f;
            iRow++;
            // Writes only the newly added row at the current position. WriteSelectedRows returns
            // the y below it, which becomes the new offset. For example, iTop 800 and offset 100
            // with a 15-point row return 685, giving offset 115.
            iAdjustTop = (int)iTop - (int)table.WriteSelectedRows(iRow - 1, -1, iLeft, iTop - iAdjustTop, cb);
        }

        private void WriteText(PdfContentByte cb, string sLabel, string sValue)
        {
            cb.BeginText();
            cb.SetFontAndSize(bf, 10);
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLabel, iLeft + 5, iTop - iAdjustTop, 0);
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sValue ?? string.Empty, Col1of5 + 50, iTop - iAdjustTop, 0);
            cb.EndText();
            // One line is 12 points.
            iAdjustTop += 12;
        }

        private void WriteRoundRectangle(Document doc, PdfContentByte cb, string sText)
        {
            // A box 15 points high, its text 6 points down, and the next content 25 points lower.
            cb.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);
            cb.Stroke();
            cb.BeginText();
            cb.SetFontAndSize(bf, 10);
            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
            cb.EndText();
            iAdjustTop += 25;
        }

        /// <summary>The department, the member's name and two more lines, the logo at the left.</summary>
        private void WritePageHeader(Document doc, PdfContentByte cb, string sName, string sLine2, string sLine3, int iFFID, string sDepartment)
        {
            iPageNo++;
            // Heading lines are 15 points apart from 2 down, and empty ones are skipped. The body
            // then starts at 80 whatever the count, below a 75-point logo.
            iAdjustTop = 2;
            foreach (string sLine in new string[] { sDepartment, sName, sLine2, sLine3 })
            {
                if (sLine.Length > 0)
                {
                    cb.BeginText();
                    cb.SetFontAndSize(bfHeading, 12);
                    cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, sLine, iLeft + 80, iTop - iAdjustTop, 0);
                    cb.EndText();
                    iAdjustTop += 15;
                }
            }
            string sLogo = Path.Combine(m_sCWD, myAppSettings.Logo);
            if (myAppSettings.Logo.Length > 0 && File.Exists(sLogo))
            {
                iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(sLogo);
                img.ScaleToFit(75, 75);
                // The logo's top sits 10 points above iTop.
                img.SetAbsolutePosition(iLeft, iTop + 10 - img.ScaledHeight);
                doc.Add(img);
            }
            iAdjustTop = 80;
        }

        private void WritePageTrailer(PdfContentByte cb)
        {
            cb.MoveTo(iLeft, iBottom + 20);
            cb.LineTo(iRight, iBottom + 20);
            cb.Stroke();

            // Three cells of 20/60/20 percent: page number left, title centred, date right.
            // Alignment is changed before each cell is added.
            PdfPTable page = new PdfPTable(3);
            page.TotalWidth = iRight - iLeft;
            page.WidthPercentage = 100;
            page.DefaultCell.BorderWidth = 0;
            page.SetWidths(new float[] { 20.0f, 60.0f, 20.0f });
            iTextSharp.text.Font font = FontFactory.GetFont("Helvetica", 8);
            page.AddCell(new Phrase("Page " + iPageNo.ToString(), font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
            page.AddCell(new Phrase(myAppSettings.TitleBarText, font));
            page.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
            page.AddCell(new Phrase(DateTime.Now.ToShortDateString(), font));
            // Only row 0 is written, with its top on the trailer line.
            page.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cb);
        }
        #endregion
    }
}
