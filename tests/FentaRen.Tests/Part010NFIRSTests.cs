using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FentaRen.Tests
{
    /// <summary>
    /// The NFIRS incident editor of Incentives.dll: Enter New Call and Edit Entered Calls.
    /// </summary>
    [Collection("Database")]
    public class Part010NFIRSTests
    {
        private const string Dll = "Incentives.dll";
        private const string Ns = "FentaRen.PlugIns.Incentives.";
        private readonly Database db;
        private readonly int iStation, iAnn, iBob, iEngine, iFire, i611, i111;

        public Part010NFIRSTests(Database db)
        {
            this.db = db;
            db.Execute("DELETE FROM Calls; DELETE FROM CallHistory; DELETE FROM CallTypes; DELETE FROM Firefighters; DELETE FROM Ranks; DELETE FROM Apparatus; " +
                "DELETE FROM NFIRSSettings; DELETE FROM NFIRS_Codes; DELETE FROM Actions; DELETE FROM Audit; DELETE FROM AppSettings; DELETE FROM NFIRSBasic; " +
                "DELETE FROM NFIRSBasicCont; DELETE FROM NFIRSApparatus; DELETE FROM NFIRSPersonnel; DELETE FROM NFIRSFire; DELETE FROM NFIRSPersonInvolved");
            iStation = Insert("INSERT INTO NFIRSSettings (Type, Setting) VALUES ('Assignments', 'Station 1')");
            int iChief = Insert("INSERT INTO Ranks (RankName, DisplayOrder, IsOfficer) VALUES ('Chief', 1, 1)");
            iAnn = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, MI, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('101', 'Ann', 'Adams', '', '', @p0, 1, @p1)", iChief, iStation);
            iBob = Insert("INSERT INTO Firefighters (FFID, FirstName, LastName, MI, Suffix, FFRankID, IsActive, StationAssignment) VALUES ('102', 'Bob', 'Brown', '', '', @p0, 1, @p1)", iChief, iStation);
            iEngine = Insert("INSERT INTO Apparatus (Apparatus_Name, Description, NFIRSID, ApparatusNFIRSType, ApparatusUse, StationAssignment, DoesNotGoOnCalls, OutOfService) " +
                "VALUES ('Engine 1', '', 'E1', '11', 1, @p0, 0, 0)", iStation);
            iFire = Insert("INSERT INTO CallTypes (Type, Points, IncludeInManHoursReport, LOSAPType, MaxPoints, IncidentRateType, IncidentFlatRate, IncidentPerHourRate, " +
                "IncidentRoundQuarter, IncidentRoundHour, IncidentRoundHalf, NonEmergency, PreferredOverPersonnel) VALUES ('Fire', 1, 1, 1, -1, 0, 0, 0, 0, 0, 0, 0, 0)");
            i611 = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('611', 'Dispatched and cancelled en route')");
            i111 = Insert("INSERT INTO NFIRS_Codes (Code, Description) VALUES ('111', 'Building fire')");
            db.Execute("INSERT INTO Actions (ActionNumber, ActionDescription) VALUES (93, 'Cancelled en route'), (11, 'Extinguishment by fire service personnel')");
            db.Execute("INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('FDID', '12345'), ('State', 'NY'), ('ShowEMSTabNFIRS', 'False'), " +
                "('ShowVehiclesTabNFIRS', 'False'), ('ShowOtherTabNFIRS', 'False')");
        }

        private int Insert(string sql, params object[] values)
        {
            db.Execute(sql, values);
            return Convert.ToInt32(db.Scalar("SELECT LAST_INSERT_ID()"));
        }

        private long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(db.Scalar(sql, values));
        }

        /// <summary>
        /// Runs a click and closes each modal window it opens (message boxes) with the answers
        /// given in turn; returns the windows' texts.
        /// </summary>
        private static List<string> Answering(System.Action click, params DialogResult[] answers)
        {
            var seen = new List<string>();
            var handled = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                handled.Add(f);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible && !handled.Contains(f))
                    {
                        handled.Add(f);
                        seen.Add(f.Text + ": " + string.Join(" ", GetTexts(f)));
                        f.DialogResult = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.Cancel;
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<string> GetTexts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Text.Length > 0) yield return child.Text;
                foreach (string s in GetTexts(child)) yield return s;
            }
        }

        /// <summary>Lets the editor run its timers (the incident type is applied 800 ms after it is picked).</summary>
        private static void Wait(int iMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void Pick(Form frm, string sCombo, string sStart)
        {
            ComboBox cb = Screens.Find<ComboBox>(frm, sCombo);
            cb.SelectedIndex = cb.FindString(sStart);
            Assert.NotEqual(-1, cb.SelectedIndex);
        }

        private static void Type(Form frm, string sBox, string sText)
        {
            Screens.Find<TextBox>(frm, sBox).Text = sText;
        }

        private static void ClickTool(Form frm, string sButton)
        {
            Screens.Find<ToolStrip>(frm, "toolStrip1").Items[sButton].PerformClick();
        }

        /// <summary>
        /// A call cancelled en route (611) typed on the Basic tabs as a user does.
        /// </summary>
        private static void EnterCancelledCall(Form frm, string sIncidentNumber)
        {
            Pick(frm, "cbIncidentTypes", "611 ");
            Wait(1200);
            Type(frm, "mtbIncidentNumber", sIncidentNumber);
            Pick(frm, "cbCallTypes", "Fire");
            Pick(frm, "cbPrimaryStation", "Station 1");
            Pick(frm, "cbAidGiven", "N ");
            Screens.Find<DateTimePicker>(frm, "dtpAlarm").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpIncidentDate").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpLastUnitCleared").Value = DateTime.Today.AddDays(-1);
            Screens.Find<DateTimePicker>(frm, "dtpInService").Value = DateTime.Today.AddDays(-1);
            Type(frm, "mtbAlarmHour", "10");
            Type(frm, "mtbAlarmMinute", "05");
            Type(frm, "mtbLastUnitHour", "10");
            Type(frm, "mtbLastUnitMinute", "20");
            Type(frm, "mtbInServiceHour", "10");
            Type(frm, "mtbInServiceMinute", "30");
            Type(frm, "tbILStreetNumber", "12");
            Screens.Find<ComboBox>(frm, "cbStreetName").Text = "Main";
            Pick(frm, "cbPrimaryAction", "93 ");
            Type(frm, "mtbSuppresionApparatusCount", "1");
            Type(frm, "mtbSuppressionPersonnelCount", "2");
            Pick(frm, "cbAuthOICSignature", "101 Ann Adams");
            Pick(frm, "cbAuthMemberSignature", "102 Bob Brown");
        }

        [Fact]
        public void EnterNewCall_SavesTheIncidentWithItsNFIRSModules()
        {
            Form frm = Screens.Open(Dll, Ns + "EnterNFIRSIncidentFrm", db.Connection, db.CWD, true, "Ann Adams");
            EnterCancelledCall(frm, "2401");
            List<string> messages = Answering(() => ClickTool(frm, "tsbSave"));
            Assert.Empty(messages);

            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Calls WHERE CallIncidentNumber = 2401 AND CallTypeID = @p0 AND IncidentTypeID = @p1 AND StationAssignmentID = @p2 AND Address = 'Main'",
                iFire, i611, iStation));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasic b JOIN Calls c ON c.CallID = b.CallID WHERE b.IncidentNumber = 2401 AND b.IncidentType = '611' " +
                "AND b.PrimaryAction = 93 AND b.MutualAid = 'N' AND HOUR(b.AlarmDateTime) = 10 AND MINUTE(b.InServiceDateTime) = 30"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM NFIRSBasicCont WHERE OICSLastName = 'Adams' AND MMRFirstName = 'Bob'"));
            Assert.Equal(iAnn, Convert.ToInt32(db.Scalar("SELECT PreparedBy FROM Calls WHERE CallIncidentNumber = 2401")));
            frm.Close();
        }
    }
}
