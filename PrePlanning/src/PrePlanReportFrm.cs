using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

using FentaRen.AppSettings;
using FentaRen.Logging;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// Prints the pre-plans of the checked locations to a PDF in m_sCWD, one location per page,
    /// with the type names looked up from the type lists, and opens it.
    /// </summary>
    public partial class PrePlanReportFrm : Form
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn;
        private MySqlConnection m_MySQLconn;
        /// <summary>
        /// When both flags are false, the form was built on the OleDb connection. Only one of the
        /// three connections is ever set.
        /// </summary>
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private string m_sCWD = string.Empty;
        private bool m_bIncentivesInstalled = false;
        private string sAdobeExe = string.Empty;
        private SQL myDB;
        private Settings myAppSettings;

        private List<Location> listLocations = new List<Location>();
        private List<PrePlan> listPrePlans = new List<PrePlan>();
        private List<ConstructionType> listConstructionTypes = new List<ConstructionType>();
        private List<RoofType> listRoofTypes = new List<RoofType>();
        private List<StatusType> listStatusTypes = new List<StatusType>();
        private List<OccupancyType> listOccupancyTypes = new List<OccupancyType>();
        private List<IDnStrings> listWallTypes = new List<IDnStrings>();
        private List<IDnStrings> listFloorTypes = new List<IDnStrings>();
        private List<IDnStrings> listExtinguishmentTypes = new List<IDnStrings>();

        public PrePlanReportFrm(OleDbConnection dbconn, string sCWD, bool bIncentivesInstalled)
        {
            InitializeComponent();

            m_dbconn = dbconn;
            m_sCWD = sCWD;
            m_bIncentivesInstalled = bIncentivesInstalled;
            myDB = new SQL(m_dbconn);
            myAppSettings = new Settings(m_dbconn);
        }

        public PrePlanReportFrm(SqlConnection dbSQLconn, string sCWD, bool bIncentivesInstalled)
        {
            InitializeComponent();

            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            m_sCWD = sCWD;
            m_bIncentivesInstalled = bIncentivesInstalled;
            myDB = new SQL(m_dbSQLconn);
            myAppSettings = new Settings(m_dbSQLconn);
        }

        public PrePlanReportFrm(MySqlConnection mySQLconn, string sCWD, bool bIncentivesInstalled)
        {
            InitializeComponent();

            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            m_sCWD = sCWD;
            m_bIncentivesInstalled = bIncentivesInstalled;
            myDB = new SQL(m_MySQLconn);
            myAppSettings = new Settings(m_MySQLconn);
        }

        private void PrePlanReportFrm_Load(object sender, EventArgs e)
        {
            try
            {
                // Without Acrobat the report opens through the file association.
                RegistryKey rkAdobe = Registry.ClassesRoot.OpenSubKey(@"SOFTWARE\Adobe\Acrobat\Exe");
                // A missing key or value throws into the empty catch, and sAdobeExe stays empty.
                sAdobeExe = rkAdobe.GetValue("").ToString();
            }
            catch (Exception)
            {
            }

            // All lists are loaded once here, and printing uses these copies. SortLocationsByName
            // sets the order of listLocations, and so the order of the checkboxes.
            myDB.GetLocations(ref listLocations, true, myAppSettings.SortLocationsByName);
            myDB.GetPrePlans(ref listPrePlans);
            myDB.GetConstructionTypes(ref listConstructionTypes);
            myDB.GetRoofTypes(ref listRoofTypes);
            myDB.GetStatusTypes(ref listStatusTypes);
            myDB.GetOccupancyTypes(ref listOccupancyTypes);
            myDB.GetGenericTable(ref listWallTypes, "WallTypes", "Type");
            myDB.GetGenericTable(ref listFloorTypes, "FloorTypes", "Type");
            myDB.GetGenericTable(ref listExtinguishmentTypes, "ExtinguishmentTypes", "Type");

            foreach (Location loc in listLocations)
            {
                // Every location starts checked.
                clbLocations.Items.Add(GetLocationText(loc), true);
            }
        }

        /// <summary>
        /// This returns the address when there is no name, and the name when sorting by name or
        /// when there is no address. Otherwise both are shown: "12 Main St" and "Depot" give "12
        /// Main St (Depot)".
        /// </summary>
        private string GetLocationText(Location loc)
        {
            string sAddress = loc.GetAddress();
            if (loc.LocationName.Length == 0)
                return sAddress;
            if (myAppSettings.SortLocationsByName || sAddress.Length == 0)
                return loc.LocationName;
            return sAddress + " (" + loc.LocationName + ")";
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbLocations.Items.Count; i++)
            {
                clbLocations.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// The first entry with a matching ID wins. An unknown ID gives an empty string, which
        /// leaves the cell blank.
        /// </summary>
        private static string GetName(List<IDnStrings> listThings, int iID)
        {
            foreach (IDnStrings thing in listThings)
            {
                if (thing.ID == iID)
                    return thing.Thing;
            }
            return string.Empty;
        }

        private string GetTypeName(int iID, List<ConstructionType> list)
        {
            foreach (ConstructionType t in list) { if (t.ID == iID) return t.Type; }
            return string.Empty;
        }

        private string GetTypeName(int iID, List<RoofType> list)
        {
            foreach (RoofType t in list) { if (t.ID == iID) return t.Type; }
            return string.Empty;
        }

        private string GetTypeName(int iID, List<StatusType> list)
        {
            foreach (StatusType t in list) { if (t.ID == iID) return t.Type; }
            return string.Empty;
        }

        private string GetTypeName(int iID, List<OccupancyType> list)
        {
            foreach (OccupancyType t in list) { if (t.ID == iID) return t.Type; }
            return string.Empty;
        }

        /// <summary>
        /// A negative value prints as blank: -1 gives "" and 0 gives "0".
        /// </summary>
        private static string ShowNumber(int iValue)
        {
            return iValue >= 0 ? iValue.ToString() : string.Empty;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string tempFile = string.Empty;
            Document document = null;
            try
            {
                if (clbLocations.CheckedIndices.Count == 0)
                {
                    MessageBox.Show("You must check at least one location", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                StringBuilder sbFilename = new StringBuilder();
                // The name is m_sCWD followed directly by the file name, so m_sCWD must end with a
                // path separator. Pid 4120 gives "PrePlan_Report_MM-dd-yyyy_HHmmss_4120.PDF", so
                // two instances printing in the same second get different files.
                sbFilename.AppendFormat("{0}{1}_{2}_{3}.PDF", m_sCWD, "PrePlan_Report", DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), System.Diagnostics.Process.GetCurrentProcess().Id.ToString());

                // The PDF is built in a temp file and moved into place once complete.
                tempFile = Path.GetTempFileName();
                document = new Document();
                PdfWriter.GetInstance(document, new FileStream(tempFile, FileMode.Create));
                document.AddTitle("Pre-Plan Report");
                document.AddAuthor("FentaRen");
                document.Open();

                Font fontHeading = FontFactory.GetFont("Helvetica", 14, iTextSharp.text.Font.BOLD);
                Font fontLabel = FontFactory.GetFont("Helvetica", 9, iTextSharp.text.Font.BOLD);
                Font fontData = FontFactory.GetFont("Helvetica", 9);

                bool bFirst = true;
                foreach (int iIndex in clbLocations.CheckedIndices)
                {
                    // This works only because the Load handler adds one checkbox item per entry of
                    // listLocations, in the same order, so a checked index is also an index into
                    // listLocations.
                    Location loc = listLocations[iIndex];
                    // Each pre-plan of the location gets its own page. A checked location with no
                    // pre-plan adds nothing to the document.
                    foreach (PrePlan pp in listPrePlans)
                    {
                        if (pp.iLocationID != loc.ID)
                            continue;

                        // Every page after the first starts with NewPage, so the document never
                        // begins with a blank page.
                        if (!bFirst)
                            document.NewPage();
                        bFirst = false;

                        document.Add(new Paragraph(myAppSettings.TitleBarText, fontLabel));
                        document.Add(new Paragraph("Pre-Plan: " + GetLocationText(loc), fontHeading));
                        document.Add(new Paragraph(" ", fontData));

                        // There are two columns, labels and values, split 30/70 across the full
                        // page width.
                        PdfPTable table = new PdfPTable(2);
                        table.WidthPercentage = 100;
                        table.SetWidths(new float[] { 30f, 70f });
                        // The rows print in this order. Trim only removes spaces at the ends, so
                        // an empty middle part leaves a double space, as in "Name  0123" when the
                        // phone is empty.
                        string[,] rows = {
                            { "Address", (loc.GetAddress() + " " + loc.Address2).Trim() },
                            { "City", (loc.City + " " + loc.State + " " + loc.Zip).Trim() },
                            { "Phone", loc.Phone },
                            { "Owner", loc.OwnerName + (loc.OwnerPhone.Length > 0 ? ", " + loc.OwnerPhone : "") },
                            { "Last Updated", pp.dtLastUpdated > DateTime.MinValue ? pp.dtLastUpdated.ToString() : "" },
                            { "Construction Type", GetTypeName(pp.iConstructionType, listConstructionTypes) },
                            { "Roof Type", GetTypeName(pp.iRoofType, listRoofTypes) },
                            { "Wall Type", GetName(listWallTypes, pp.iWallType) },
                            { "Floor Type", GetName(listFloorTypes, pp.iFloorType) },
                            { "Extinguishment System", GetName(listExtinguishmentTypes, pp.iExtinguishmentSystemType) },
                            { "Property Status", GetTypeName(pp.iPropertyStatus, listStatusTypes) },
                            { "Occupancy Type", GetTypeName(pp.iOccupancyType, listOccupancyTypes) },
                            { "Length x Width", pp.iLength >= 0 || pp.iWidth >= 0 ? ShowNumber(pp.iLength) + " x " + ShowNumber(pp.iWidth) : "" },
                            { "Stories Above / Below Ground", pp.iStoriesAboveGround >= 0 || pp.iStoriesBelowGround >= 0 ? ShowNumber(pp.iStoriesAboveGround) + " / " + ShowNumber(pp.iStoriesBelowGround) : "" },
                            { "Knox Box Location", pp.sKnoxBoxLocation },
                            { "Description", pp.sDescription },
                            { "Closest Hydrants", (pp.sClosestHydrant1 + " " + pp.sClosestHydrant2).Trim() },
                            { "Fire Flow 100% / 75% / 50% / 25%", ShowNumber(pp.iFireFlow100) + " / " + ShowNumber(pp.iFireFlow75) + " / " + ShowNumber(pp.iFireFlow50) + " / " + ShowNumber(pp.iFireFlow25) },
                            { "Standpipes", pp.sStandpipes },
                            { "FDCs", pp.sFDCs },
                            { "Sprinkler Coverage %", pp.sSprinklerPercentCoverage },
                            { "Sprinkler Shutoff", pp.sSprinklerShutoffLocation },
                            { "Fuse Box Location", pp.sFuseBoxLocation },
                            { "Alarm Company", (pp.sAlarmCompany + " " + pp.sAlarmPhone).Trim() },
                            { "Alarm Panel Location", pp.sAlarmPanelLocation },
                            { "Zones", pp.sZones },
                            { "Primary Contact", (pp.sPrimaryContactName + " " + pp.sPrimaryContactPhone + " " + pp.sPrimaryContactMobile).Trim() },
                            { "Secondary Contact", (pp.sSecondaryContactName + " " + pp.sSecondaryContactPhone + " " + pp.sSecondaryContactMobile).Trim() },
                            { "Gas Shutoff", pp.sGasShutoffLocation },
                            { "Electric Shutoff", pp.sElectricShutoffLocation },
                            { "Water Shutoff", pp.sWaterShutoffLocation },
                            { "Propane Shutoff", pp.sPropaneShutoffLocation },
                            { "Solar Power", pp.bSolarPower ? "Yes" : "No" },
                            { "Solar Description", pp.sSPDescription },
                            { "Solar Location", pp.sSPLocation },
                            { "Solar Isolation Points", pp.sSPIsolationPoints },
                            { "Special Hazards", pp.sSpecialHazards },
                            { "Notes / Comments", pp.sNotesComments } };
                        for (int i = 0; i < rows.GetLength(0); i++)
                        {
                            table.AddCell(new Phrase(rows[i, 0], fontLabel));
                            table.AddCell(new Phrase(rows[i, 1], fontData));
                        }
                        document.Add(table);
                    }
                }

                // Close flushes the writer and releases the temp file, which must happen before
                // File.Move at 376.
                document.Close();
                // This is set to null so the catch block does not close the document a second
                // time.
                document = null;

                // File.Move fails when the target exists, so an older report of the same name is
                // deleted first.
                if (File.Exists(sbFilename.ToString()))
                {
                    File.Delete(sbFilename.ToString());
                }
                string sDirName = Path.GetDirectoryName(sbFilename.ToString());
                if (!Directory.Exists(sDirName))
                {
                    Directory.CreateDirectory(sDirName);
                }
                File.Move(tempFile, sbFilename.ToString());
                LogFile.WriteLog(m_sCWD, "Pre-plan report written to " + sbFilename.ToString());

                try
                {
                    // The path is quoted because it may contain spaces.
                    System.Diagnostics.ProcessStartInfo startinfo = sAdobeExe.Length > 0
                        ? new System.Diagnostics.ProcessStartInfo(sAdobeExe, "\"" + sbFilename.ToString() + "\"")
                        : new System.Diagnostics.ProcessStartInfo(sbFilename.ToString());
                    System.Diagnostics.Process.Start(startinfo);
                }
                catch (Exception exOpen)
                {
                    // The report is written; a machine with no PDF viewer only cannot show it.
                    LogFile.WriteLog(m_sCWD, exOpen.ToString());
                }
            }
            catch (Exception ex)
            {
                // Close can throw again on a half-written document. It is swallowed so that the
                // first exception is the one logged and shown.
                try
                {
                    if (document != null)
                        document.Close();
                }
                catch (Exception)
                {
                }
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}
