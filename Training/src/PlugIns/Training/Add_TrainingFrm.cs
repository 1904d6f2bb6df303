using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using FentaRen.Logging;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.Training
{
	/// <summary>
	/// Enters a new training event: its date and times, hours, subject, type, instructor, station,
	/// course, description and the members who attended. After a save the boxes are cleared for the
	/// next event.
	/// </summary>
	public partial class Add_TrainingFrm : Form
	{
		private OleDbConnection m_dbconn;
		private SqlConnection m_dbSQLconn;
		private MySqlConnection m_MySQLconn;
		private bool bIsSQLServer = false;
		private bool bIsMySQL = false;
		private int m_iLoggedInFFID = -1;
		private string m_sCWD = string.Empty;
		private SQL myDB;
		private AppSettings.Settings myAppSettings;

		/// <summary>
		/// Filled in this order and listed in clbPersonnel in the same order, so a checked index is
		/// also an index into this list.
		/// </summary>
		private List<Firefighter> listFFs = new List<Firefighter>();
		private List<TrainingSubject> listSubjects = new List<TrainingSubject>();
		private List<TrainingType> listTrainingTypes = new List<TrainingType>();
		private List<Instructor> listInstructors = new List<Instructor>();
		private List<StationAssignment> listStationAssignments = new List<StationAssignment>();

		public Add_TrainingFrm(OleDbConnection dbconn, int iLoggedInFFID, string sCWD)
		{
			InitializeComponent();
			m_dbconn = dbconn;
			m_iLoggedInFFID = iLoggedInFFID;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbconn);
			myAppSettings = new AppSettings.Settings(m_dbconn);
		}

		public Add_TrainingFrm(SqlConnection dbSQLconn, int iLoggedInFFID, string sCWD)
		{
			InitializeComponent();
			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_iLoggedInFFID = iLoggedInFFID;
			m_sCWD = sCWD;
			myDB = new SQL(m_dbSQLconn);
			myAppSettings = new AppSettings.Settings(m_dbSQLconn);
		}

		public Add_TrainingFrm(MySqlConnection mySQLconn, int iLoggedInFFID, string sCWD)
		{
			InitializeComponent();
			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_iLoggedInFFID = iLoggedInFFID;
			m_sCWD = sCWD;
			myDB = new SQL(m_MySQLconn);
			myAppSettings = new AppSettings.Settings(m_MySQLconn);
		}

		private void Add_TrainingFrm_Load(object sender, EventArgs e)
		{
			myDB.GetFirefighters(ref listFFs, false, myAppSettings.PersonnelSortBy, true, true, true);
			myDB.GetTrainingSubjects(ref listSubjects);
			myDB.GetTrainingTypes(ref listTrainingTypes);
			myDB.GetInstructors(ref listInstructors);
			myDB.GetStationAssignments(ref listStationAssignments);

			// Subjects and objectives are added in step, so the same index names a subject and its
			// objective in both boxes.
			foreach (TrainingSubject ts in listSubjects)
			{
				cbSubjects.Items.Add(ts.Subject);
				cbObjectives.Items.Add(ts.Objective);
			}
			foreach (TrainingType tt in listTrainingTypes)
			{
				cbTrainingTypes.Items.Add(tt.Type);
			}
			foreach (Instructor i in listInstructors)
			{
				cbInstructors.Items.Add(i.Name);
			}
			// The blank first entry means "no station", so station N sits at list index N - 1 when
			// saving.
			cbStationAssignment.Items.Add("");
			foreach (StationAssignment a in listStationAssignments)
			{
				cbStationAssignment.Items.Add(a.sAssignment);
			}
			foreach (Firefighter f in listFFs)
			{
				clbPersonnel.Items.Add(f.DeptID + " " + f.FFName);
			}
		}

		/// <summary>
		/// Subjects and objectives stand at the same index, so each follows the other.
		/// </summary>
		private void cbSubjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Setting an index the box already has raises no further SelectedIndexChanged, so the
			// two handlers do not call each other forever.
			cbObjectives.SelectedIndex = cbSubjects.SelectedIndex;
		}

		private void cbObjectives_SelectedIndexChanged(object sender, EventArgs e)
		{
			cbSubjects.SelectedIndex = cbObjectives.SelectedIndex;
		}

		private void lnklblSameDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			dtpEndDate.Value = dtpStartDate.Value;
		}

		private void tsbSave_Click(object sender, EventArgs e)
		{
			double dHours = 0.0;
			// The objective needs no check because it always follows the subject.
			if (cbSubjects.SelectedIndex == -1 || cbTrainingTypes.SelectedIndex == -1 || cbInstructors.SelectedIndex == -1)
			{
				MessageBox.Show("You must select a subject, a type and an instructor.", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Hours are required. An empty or non-numeric box fails the parse, but the trimmed
			// text is what gets stored.
			if (!double.TryParse(mtbHours.Text, out dHours))
			{
				MessageBox.Show("You must enter the hours of the training.", "Field Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mtbHours.Focus();
				return;
			}
			try
			{
				List<int> listAttendees = new List<int>();
				// Works because clbPersonnel rows match listFFs one to one.
				foreach (int iIndex in clbPersonnel.CheckedIndices)
				{
					listAttendees.Add(listFFs[iIndex].FFID);
				}
				double dHoursPaid = 0.0, dCMEHours = 0.0;
				// Paid and CME hours are optional. A failed parse leaves 0.
				double.TryParse(mtbHoursPaid.Text, out dHoursPaid);
				double.TryParse(mtbCMEHours.Text, out dCMEHours);
				// A blank station (index 0) or no choice (-1) gives -1. No NFPA choice passes -1.
				// GetTime can throw on non-digit text, which the catch below handles.
				TrainingEvent te = new TrainingEvent(-1, dtpStartDate.Value.Date, GetTime(mtbStartHour, mtbStartMinute), GetTime(mtbEndHour, mtbEndMinute),
					mtbHours.Text.Trim(), listSubjects[cbSubjects.SelectedIndex].ID, cbSubjects.Text, cbObjectives.Text, listTrainingTypes[cbTrainingTypes.SelectedIndex].ID,
					cbTrainingTypes.Text, listInstructors[cbInstructors.SelectedIndex].ID, cbInstructors.Text, rtbDescription.Text.Trim(), listAttendees, dHoursPaid,
					cbStationAssignment.SelectedIndex > 0 ? listStationAssignments[cbStationAssignment.SelectedIndex - 1].iID : -1, dtpEndDate.Value.Date, dCMEHours,
					tbCourseName.Text.Trim(), cbNFPA.SelectedIndex);
				if (myDB.InsertTrainingEvent(te))
				{
					LogFile.WriteLog(m_sCWD, "Entered training event " + te.iTrainingEventID.ToString() + " with " + listAttendees.Count.ToString() + " attendees");
					lblStatus.Text = "Saved " + te.dtEventDate.ToShortDateString() + " " + te.sSubject + " (" + listAttendees.Count.ToString() + " attendees)";
					// Boxes are cleared only on a successful insert, so a failed save keeps what
					// was typed.
					ClearControls();
				}
			}
			catch (Exception ex)
			{
				LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Times are kept as "HH:MM"; no hour gives an empty time.
		/// </summary>
		private static string GetTime(TextBox tbHour, TextBox tbMinute)
		{
			// Example: hour "7" and an empty minute give "07:00". An empty hour gives an empty
			// time whatever the minute holds.
			if (tbHour.Text.Length == 0)
			{
				return string.Empty;
			}
			return Convert.ToInt32(tbHour.Text).ToString("00") + ":" + (tbMinute.Text.Length > 0 ? Convert.ToInt32(tbMinute.Text) : 0).ToString("00");
		}

		private void ClearControls()
		{
			foreach (TextBox tb in new TextBox[] { mtbStartHour, mtbStartMinute, mtbEndHour, mtbEndMinute, mtbHours, mtbHoursPaid, mtbCMEHours, tbCourseName })
			{
				tb.Text = string.Empty;
			}
			// Clearing the subject also clears the objective through
			// cbSubjects_SelectedIndexChanged. The dates are left as they were.
			cbSubjects.SelectedIndex = -1;
			cbTrainingTypes.SelectedIndex = -1;
			cbInstructors.SelectedIndex = -1;
			cbStationAssignment.SelectedIndex = -1;
			cbNFPA.SelectedIndex = -1;
			rtbDescription.Text = string.Empty;
			for (int i = 0; i < clbPersonnel.Items.Count; i++)
			{
				clbPersonnel.SetItemChecked(i, false);
			}
		}
	}
}
