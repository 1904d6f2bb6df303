/*
 * Renders the apparatus check schedule as an HTML file, shows it in an embedded web browser, and
 * lets permitted users create, delete, print and email that schedule. One of three constructors
 * sets the OLE DB, SQL Server or MySQL connection. The bIsSQLServer and bIsMySQL flags then pick
 * the data adapter and SQL dialect, and OLE DB is used when neither flag is set. On load the form
 * caches groups, firefighters, apparatus and instructions in lists, reads the first and last
 * schedule dates, and calls DisplaySchedule, which writes the file and navigates the browser to
 * it. Each change to stats, colour or font runs DisplaySchedule again, which resets and recounts
 * the per-group tallies.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;

using FentaRen.PlugIns.ApparatusChecks;
using FentaRen.AppSettings;
using FentaRen.Emailsender;
using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.ApparatusChecks
{
	/// <summary>
	/// Form whose state lives in the cached lists and date fields below; every display path funnels
	/// through DisplaySchedule.
	/// </summary>
	public class ScheduleFrm : System.Windows.Forms.Form
	{
		private FentaRen.AppSettings.Settings	myAppSettings;
		private FentaRen.Emailsender.EmailSender myEmail;

		/// <summary>
		/// Only the connection passed to the chosen constructor is set; the other two stay null and
		/// are reached only through branches guarded by the flags.
		/// </summary>
		private OleDbConnection m_dbconn;
		private SqlConnection	m_dbSQLconn;
		private MySqlConnection m_MySQLconn;
		/// <summary>
		/// Both flags false means the OLE DB connection is in use.
		/// </summary>
		private bool bIsSQLServer;
		private bool bIsMySQL;
		/// <summary>
		/// Wraps whichever connection was supplied and serves counts, cached lists and the
		/// ExecuteSQL calls used by delete and create.
		/// </summary>
		private SQL myDB;
		/// <summary>
		/// Decides on load whether the send, create and delete buttons are visible.
		/// </summary>
		private bool	m_bCanCreateNewSchedule;

		/// <summary>
		/// Filled once in ScheduleFrm_Load and only read afterwards; the order of listGroups
		/// matters because GetGroupIndex and the create rotation both index into it.
		/// </summary>
		List <Apparatus> listApparatus = new List<Apparatus>();
		List <ApparatusInstructions> listApparatusInstructions = new List<ApparatusInstructions>();
		List <TCGroup> listGroups = new List <TCGroup>();
		List <Firefighter> listFFs = new List<Firefighter>();

		/// <summary>
		/// Defaults that ScheduleFrm_Load replaces with the stored settings; the link label
		/// handlers change only these fields, not the settings.
		/// </summary>
		Color		cPastColor = Color.Red;
		Color		cCompleteColor = Color.Green;
		Color		cCurrentColor = Color.Yellow;
		string		sFontName = "Arial";
		float		fFontSize = 8.0f;

		/// <summary>
		/// Earliest and latest Schedule.TargetDate; if the table has no rows, GetScheduleDates
		/// leaves them at the time the form was constructed.
		/// </summary>
		DateTime	dtSchedStartTime = DateTime.Now;
		DateTime	dtSchedEndTime = DateTime.Now;

		/// <summary>
		/// Full path of the HTML file DisplaySchedule last wrote; tsbSendSchedule_Click attaches
		/// this same path.
		/// </summary>
		StringBuilder sbScheduleFileName = new StringBuilder();
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.WebBrowser webBrowser1;

		/// <summary>
		/// Working directory passed to EmailSender and to every log write.
		/// </summary>
		string					m_sCWD = string.Empty;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.CheckBox cbShowStats;
		private System.Windows.Forms.TextBox tbCurrent;
		private System.Windows.Forms.TextBox tbComplete;
		private System.Windows.Forms.TextBox tbPast;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.LinkLabel lnklblFont;
		private System.Windows.Forms.LinkLabel lnklblCurrent;
		private System.Windows.Forms.LinkLabel lnklblComplete;
		private System.Windows.Forms.LinkLabel lnklblPast;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tsbSendSchedule;
		private System.Windows.Forms.ToolStripButton tsbDeleteSchedule;
		private System.Windows.Forms.ToolStripButton tsbCreateSchedule;
		private System.Windows.Forms.ToolStripButton tsbPrint;

		/// <summary>
		/// OLE DB variant: leaves both flags false, so every dialect and adapter choice falls to
		/// its else branch.
		/// </summary>
		public ScheduleFrm(OleDbConnection dbconn, bool bCanCreateNewSchedule, string sCWD)
		{
			InitializeComponent();

			m_dbconn = dbconn;
			m_sCWD = sCWD;
			m_bCanCreateNewSchedule = bCanCreateNewSchedule;

			myDB = new SQL(m_dbconn);
			myAppSettings = new Settings(m_dbconn);
		}

		/// <summary>
		/// SQL Server variant: sets bIsSQLServer so queries use TOP 1 and SqlDataAdapter.
		/// </summary>
		public ScheduleFrm(SqlConnection dbSQLconn, bool bCanCreateNewSchedule, string sCWD)
		{
			InitializeComponent();

			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
			m_bCanCreateNewSchedule = bCanCreateNewSchedule;

			myDB = new SQL(m_dbSQLconn);
			myAppSettings = new Settings(m_dbSQLconn);
		}

		/// <summary>
		/// MySQL variant: sets bIsMySQL so queries use LIMIT 1, ISO dates and MySqlDataAdapter.
		/// </summary>
		public ScheduleFrm(MySqlConnection mySQLconn, bool bCanCreateNewSchedule, string sCWD)
		{
			InitializeComponent();

			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
			m_bCanCreateNewSchedule = bCanCreateNewSchedule;

			myDB = new SQL(m_MySQLconn);
			myAppSettings = new Settings(m_MySQLconn);
		}

		/// <summary>
		/// The email sender is built first so sending works even if loading below fails. The lists
		/// must be filled before GetScheduleDates and DisplaySchedule, because rendering reads
		/// them.
		/// </summary>
		private void ScheduleFrm_Load(object sender, System.EventArgs e)
		{
			myEmail = new EmailSender(	m_sCWD,
										myAppSettings.SMTPServerIPAddress,
										myAppSettings.SMTPPort,
										myAppSettings.SMTPUseSSL,
										myAppSettings.SMTPUsername,
										myAppSettings.SMTPPassword,
										myAppSettings.FromEmailAddress);

			cPastColor = myAppSettings.PastDueColor;
			cCompleteColor = myAppSettings.CompletedColor;
			cCurrentColor = myAppSettings.CurrentColor;

			Font fNewFont = new Font(sFontName, fFontSize);
			fontDialog1.Font = fNewFont;

			try
			{
				// The stats checkbox appears only when at least one schedule row exists.
				if( myDB.GetScheduleCount() == 0 )
				{
					ShowOtherScheduleControls(false);
				}
				else
				{
					ShowOtherScheduleControls(true);
				}
				// This only warns; loading continues with whatever groups exist.
				if( myDB.GetGroupCount() == 0 )
				{
					MessageBox.Show("Set up your groups!");
				}

				myDB.GetGroupInfo(ref listGroups);
				myDB.GetFirefighters(ref listFFs, false, myAppSettings.PersonnelSortBy, true, true, true);
				myDB.GetApparatusData(ref listApparatus, false);
				myDB.GetApparatusInstructions(ref listApparatusInstructions);

				// Must run before DisplaySchedule, because the HTML file name is built from both
				// dates.
				GetScheduleDates();

				// The box starts unchecked, so this assignment does not raise CheckedChanged, and
				// DisplaySchedule runs once, below.
				cbShowStats.Checked = false;
				tbComplete.BackColor = cCompleteColor;
				tbPast.BackColor = cPastColor;
				tbCurrent.BackColor = cCurrentColor;
	
				DisplaySchedule();
			}
			catch( Exception )
			{
				HideScheduleControls(false);
			}
			// Print stays visible for everyone; the three editing buttons follow the permission
			// flag.
			tsbSendSchedule.Visible = m_bCanCreateNewSchedule;
			tsbCreateSchedule.Visible = m_bCanCreateNewSchedule;
			tsbDeleteSchedule.Visible = m_bCanCreateNewSchedule;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Toggles the three colour swatches and their link labels together; lnklblFont is not
		/// included, so font choice is always available.
		/// </summary>
		private void ShowColorControls( bool bShow )
		{
			tbComplete.Visible = bShow;
			tbCurrent.Visible = bShow;
			tbPast.Visible = bShow;
			lnklblComplete.Visible = bShow;
			lnklblCurrent.Visible = bShow;
			lnklblPast.Visible = bShow;
		}

		/// <summary>
		/// Runs two single-row queries, first ascending and then descending by TargetDate, with TOP
		/// 1 or LIMIT 1 depending on dialect. Each loop assigns from at most one row, so an empty
		/// table leaves the previous value in place.
		/// </summary>
		private void GetScheduleDates()
		{
			string sqlstmt = string.Empty;
			if( bIsMySQL )
			{
				sqlstmt = "SELECT TargetDate FROM Schedule ORDER BY TargetDate LIMIT 1";
			}
			else
			{
				sqlstmt = "SELECT TOP 1 TargetDate FROM Schedule ORDER BY TargetDate";
			}
			DataSet dsSchedule = new DataSet("Schedule");
			SqlDataAdapter dasql = null;
			OleDbDataAdapter daole = null;
			MySqlDataAdapter dams = null;
			if( bIsSQLServer )
			{
				dasql = new SqlDataAdapter(sqlstmt, m_dbSQLconn);
				dasql.Fill(dsSchedule, "Schedule");
			}
			else if( bIsMySQL )
			{
				dams = new MySqlDataAdapter(sqlstmt, m_MySQLconn);
				dams.Fill(dsSchedule, "Schedule");
			}
			else
			{
				daole = new OleDbDataAdapter(sqlstmt, m_dbconn);
				daole.Fill(dsSchedule, "Schedule");
			}
			foreach( DataRow r in dsSchedule.Tables[0].Rows )
			{
				dtSchedStartTime = Convert.ToDateTime(r["TargetDate"]);
			}
			// Disposes the adapter created in the matching branch above; the flags decide both, so
			// they stay paired.
			if( bIsSQLServer )
			{
				dasql.Dispose();
			}
			else if( bIsMySQL )
			{
				dams.Dispose();
			}
			else
			{
				daole.Dispose();
			}
			dsSchedule.Dispose();

			// Same pattern as above, reversed to get the latest TargetDate into dtSchedEndTime.
			if( bIsMySQL )
			{
				sqlstmt = "SELECT TargetDate FROM Schedule ORDER BY TargetDate DESC LIMIT 1";
			}
			else
			{
				sqlstmt = "SELECT TOP 1 TargetDate FROM Schedule ORDER BY TargetDate DESC";
			}
			dsSchedule = new DataSet("Schedule");
			dasql = null;
			daole = null;
			dams = null;
			if( bIsSQLServer )
			{
				dasql = new SqlDataAdapter(sqlstmt, m_dbSQLconn);
				dasql.Fill(dsSchedule, "Schedule");
			}
			else if( bIsMySQL )
			{
				dams = new MySqlDataAdapter(sqlstmt, m_MySQLconn);
				dams.Fill(dsSchedule, "Schedule");
			}
			else
			{
				daole = new OleDbDataAdapter(sqlstmt, m_dbconn);
				daole.Fill(dsSchedule, "Schedule");
			}
			foreach( DataRow r in dsSchedule.Tables[0].Rows )
			{
				dtSchedEndTime = Convert.ToDateTime(r["TargetDate"]);
			}
			if( bIsSQLServer )
			{
				dasql.Dispose();
			}
			else if( bIsMySQL )
			{
				dams.Dispose();
			}
			else
			{
				daole.Dispose();
			}
			dsSchedule.Dispose();
		}

		/// <summary>
		/// Sends a plain message to the stored programmer address with an empty attachment
		/// argument. A false return is only logged, while an exception is both logged and shown.
		/// The cursor is reset in every case.
		/// </summary>
		private void SendQuickEmail( string sSubject, string sBody )
		{
			try
			{
				if( !myEmail.SendEmail( myAppSettings.ProgrammerEmailAddress,
										sBody,
										sSubject,
										false,
										"") )
				{
					FentaRen.Logging.LogFile.WriteLog(m_sCWD, "SendQuickEmail Failed");
					FentaRen.Logging.LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
				}
			}
			catch( Exception ex )
			{
				FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Sets the stats checkbox's visibility to the argument.
		/// </summary>
		private void ShowOtherScheduleControls( bool bShow )
		{
			cbShowStats.Visible = bShow;
		}

		/// <summary>
		/// Also assigns the argument straight to Visible, so passing false hides the checkbox.
		/// </summary>
		private void HideScheduleControls( bool bHide )
		{
			cbShowStats.Visible = bHide;
		}
	
		/// <summary>
		/// Rewrites the whole HTML file on every call, then points the browser at it. The file
		/// contains group member tables, general instructions when stats are off, a grid of period
		/// rows by apparatus columns, and per-group tallies when stats are on.
		/// </summary>
		private void DisplaySchedule()
		{
			ShowColorControls(cbShowStats.Checked);

			StringBuilder sb = new StringBuilder();
			// Clears and rebuilds the path in the process's current directory, not in m_sCWD. The
			// day in the "MMdyyyy" format is not zero-padded: month 03 and day 5 give "035"
			// followed by the four-digit year.
			sbScheduleFileName.Length = 0;

			sbScheduleFileName.AppendFormat("{0}\\Apparatus_Check_Schedule_{1}_{2}.html", 
				Directory.GetCurrentDirectory(),
				dtSchedStartTime.ToString("MMdyyyy"),
				dtSchedEndTime.ToString("MMdyyyy") );

			// This function is called each time the stats checkbox is clicked so start counters from 0
			ResetGroupCounters();

			// StreamWriter replaces any existing file with this path.
			using(StreamWriter sw = new StreamWriter(sbScheduleFileName.ToString()))
			{
				sw.Write("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n");
				sw.Write("<html xmlns=\"http://www.w3.org/1999/xhtml\" >\n");
				sw.Write("<head>\n");
				sw.Write("\t<title>Schedule</title>\n");
				sw.Write("\t<style type=\"text/css\">\n");
				sw.Write("\t<!--\n");
				sw.Write("\t\t.menu {font-family:Tahoma, Verdana; text-align:center; font-weight:bold; font-size: 14px;}\n");
				sw.Write("\t\t.menu a{\n");
				sw.Write("\t\ttext-decoration:none;\n");
				sw.Write("\t\ttext-align:center;\n");
				sw.Write("\t\tcolor:white;\n");
				sw.Write("\t\t}\n");
				sw.Write("\t\t.redmenu {font-family:Tahoma, Verdana; text-align:center; font-weight:bold; font-size: 14px;}\n");
				sw.Write("\t\t.redmenu a{\n");
				sw.Write("\t\ttext-decoration:none;\n");
				sw.Write("\t\ttext-align:center;\n");
				sw.Write("\t\tcolor:white;\n");
				sw.Write("\t\t}\n");
				sw.Write("\t\t.blacktext {font-family:Tahoma, Verdana; text-align:center; font-size: 11px; color:black;}\n");
				sw.Write( "\t\tp, tr, td, ul, li\n" );
				// Font name and size come from the fields that the font dialog handlers update.
				sw.Write( "\t\t\t{color: #000000; font-family: " + sFontName + ", Verdana; font-size: " + fFontSize + "pt;}\n");
				sw.Write( "\t\t.header1, h1\n" );
				sw.Write( "\t\t\t{color: #FFFFFF; background: #990000; font-weight: bold; font-family: Tahoma, Verdana; font-size: 14px; margin: 0px; padding: 2px;}\n" );
				sw.Write( "\t\t.header2, h2\n" );
				sw.Write( "\t\t\t{color: #000000; text-decoration:none; text-decoration:color=\"#990000\"; background: #FFFFFF; font-weight: bold; font-family: Tahoma, Verdana; font-size: 12px; }\n" );
				sw.Write( "\t\t.intd\n" );
				sw.Write( "\t\t\t{color: #000000; font-family: Tahoma, Verdana; font-size: 11px; padding-left: 15px;}\n" );
				sw.Write("\t-->\n");
				sw.Write("\t</style>\n");
				sw.Write("</head>\n");
				sw.Write("<body>\n");
				sw.Write("\n");

				// Display Group Members
				sw.Write("<center><h2>APPARATUS CHECK ASSIGNMENTS " + DateTime.Now.Year + "</h2></center>\n" );
				sw.Write("<table width=\"100%\">\n");
				sw.Write("\t<tr>\n");
				// Each group becomes one column of the outer table, listing its members one per
				// row.
				foreach( TCGroup g in listGroups )
				{
					sw.Write("\t\t<td>\n");
					sw.Write("\t\t\t<table width=\"100%\" border=\"1\">\n" );
					sw.Write("\t\t\t\t<tr><td align=\"center\" bgcolor=\"#CECECE\"><b>" + g.sGroupName + "</b></td></tr>\n");

					// Display Group Info on the left side
					foreach( GroupMember m in g.listGroupMembers )
					{
						// If showing stats then don't color cell with the group color
						sb.Length = 0;
						// Group colour is applied only when stats are off and the group has a
						// colour. Names with an email address become bold mailto links.
						sb.AppendFormat("\t\t\t\t<tr><td {0} align=\"center\">{1}{2}{3}</td></tr>\n",
							cbShowStats.Checked == true ? "" : g.sColor.Length > 0 ? "bgcolor=\"" + g.sColor + "\"" : "",
							m.Email.Length > 0 ? "<b><a href=\"mailto:" + m.Email + "\">" : "",
							m.Name,
							m.Email.Length > 0 ? "</b></a>" : "" );
						sw.Write(sb.ToString()); 
					}
					sw.Write("\t\t\t</table>\n");
					sw.Write("\t\t</td>\n");
				}
				sw.Write("\t</tr>\n");
				sw.Write("</table>\n");

				// Output instructions if not showing stats
				sw.Write("<table>\n");
				sw.Write("\t<tr>\n");
				sw.Write("\t\t<td>\n");
				// The general instructions are the entry with ApparatusID -1. The text is stored
				// as RTF; on MySQL each '~' is turned back into a backslash first. A RichTextBox
				// converts the RTF to plain text, which is written one line per <br>.
				if( cbShowStats.Checked == false )
				{
					RichTextBox rtbInstructions = new RichTextBox();
					string sInstructions = GetInstructions(-1);
					if( bIsMySQL )
					{
						sInstructions = sInstructions.Replace("~", @"\");
					}

					rtbInstructions.Rtf = sInstructions;
					string [] sInstructionRows = rtbInstructions.Text.Split(new char[]{'\n'});
					foreach( string s in sInstructionRows )
					{
						sw.Write(s + "<br>\n");
					}
				}
				sw.Write("</td>\n");
				sw.Write("</tr>\n");
				sw.Write("</table>\n");

				sw.Write("<table width=\"100%\" border=\"1\">\n");
				sw.Write("\t<tr>\n");
				sw.Write("\t\t<td bgcolor=\"#CECECE\" align=\"center\"><b>Date</b></td>\n");
				// Only apparatus flagged IsTruckCheck become columns, titled by
				// ApparatusCheckTitle or, when that is empty, by ApparatusName. The count decides
				// whether a grid can be drawn at all.
				int iNumTrucks = 0;
				foreach( Apparatus a in listApparatus )
				{
					if( a.IsTruckCheck == true )
					{
						iNumTrucks++;
						sw.Write("\t\t<td bgcolor=\"#CECECE\" align=\"center\"><b>" + (a.ApparatusCheckTitle.Length > 0 ? a.ApparatusCheckTitle : a.ApparatusName) + "</b></td>\n" );
					}
				}
				sw.Write("\t</tr>\n");

				// Returning here leaves the using block, so the partial file is closed and the
				// browser is not navigated, because Navigate comes after the block.
				if( iNumTrucks == 0 )
				{
					MessageBox.Show( "There are no apparatus setup to use for the apparatus check schedule.\n\nGo to Apparatus Checks, Edit Inventory and check Is Apparatus Check on the appropriate apparatus",
										"No Apparatus",
										MessageBoxButtons.OK,
										MessageBoxIcon.Hand );
					return;
				}

				StringBuilder sbsql = new StringBuilder();
				// Both branches build the same query. Sorting by TargetDate and then TruckCheckID
				// keeps rows for one date together, which the grouping loop below relies on.
				if( bIsSQLServer || bIsMySQL )
				{
					sbsql.AppendFormat("SELECT Groups.GroupName, TargetDate, Schedule.GroupID, TruckCheckID, IsComplete, CompleteTime " + 
										"FROM Schedule INNER JOIN Groups " +
										"ON Schedule.GroupID = Groups.GroupID ORDER BY Schedule.TargetDate, Schedule.TruckCheckID" );
				}
				else
				{
					sbsql.AppendFormat("SELECT Groups.GroupName, TargetDate, Schedule.GroupID, TruckCheckID, IsComplete, CompleteTime " + 
										"FROM Schedule INNER JOIN Groups " +
										"ON Schedule.GroupID = Groups.GroupID ORDER BY Schedule.TargetDate, Schedule.TruckCheckID");
				}

				DataSet dsSchedule = new DataSet("Schedule");
				SqlDataAdapter dasql = null;
				OleDbDataAdapter daole = null;
				MySqlDataAdapter dams = null;
				if( bIsSQLServer )
				{
					dasql = new SqlDataAdapter(sbsql.ToString(), m_dbSQLconn);
					dasql.Fill(dsSchedule, "Schedule");
				}
				else if( bIsMySQL )
				{
					dams = new MySqlDataAdapter(sbsql.ToString(), m_MySQLconn);
					dams.Fill(dsSchedule, "Schedule");
				}
				else
				{
					daole = new OleDbDataAdapter(sbsql.ToString(), m_dbconn);
					daole.Fill(dsSchedule, "Schedule");
				}

				// Rows are grouped into one ApparatusCheckDate per distinct TargetDate. For rows
				// dated D1, D1, D2 the loop yields two entries, holding two checks and one check.
				List<ApparatusCheckDate> AppCheckDates = new List<ApparatusCheckDate>();

				DateTime dtCheckDate = DateTime.MinValue;
				ApparatusCheckDate acd = null;
				ApparatusCheck ac = null;
				foreach( DataTable t in dsSchedule.Tables )
				{
					foreach( DataRow r in t.Rows )
					{
						DateTime	dtTargetDate = Convert.ToDateTime(r["TargetDate"]);
						int			iGroupID = Convert.ToInt32(r["GroupID"]);
						int			iTruckCheckID = Convert.ToInt32(r["TruckCheckID"]);
						bool		bIsComplete = false;
						// A null IsComplete counts as not complete, and a null CompleteTime
						// becomes DateTime.MinValue.
						if( !r["IsComplete"].Equals( System.DBNull.Value ) )
						{
							bIsComplete = Convert.ToBoolean(r["IsComplete"]);
						}
						DateTime dt = DateTime.MinValue;
						if( !r["CompleteTime"].Equals( System.DBNull.Value ) )
						{
							dt = Convert.ToDateTime(r["CompleteTime"]);
						}
						ac = new ApparatusCheck( iTruckCheckID, iGroupID, bIsComplete, dt );

						// When the date changes, the finished group is stored and a new one
						// begins.
						if( dtTargetDate != dtCheckDate )
						{
							if( acd != null )
							{
								AppCheckDates.Add(acd);
							}

							acd = new ApparatusCheckDate(dtTargetDate);
							dtCheckDate = dtTargetDate;
						}

						acd.listApparatusChecks.Add(ac);
					}
				}
				// The last date's group is added here, because inside the loop a group is stored
				// only when the next date begins.
				AppCheckDates.Add(acd);

				string sBGColor = string.Empty;
				int iGroupIndex = -1;
				foreach( ApparatusCheckDate a in AppCheckDates )
				{
					sw.Write("\t<tr>\n");
					sb.Length = 0;
					// Builds the date cell label. An interval of 1 shows a single day. The value
					// 300 shows the start through one month later minus a day. Any other interval
					// n shows the start through start + n − 1 days, so a 7-day period starting on
					// the 4th ends on the 10th. "%d" makes d a custom day specifier rather than
					// the short-date pattern.
					if( myAppSettings.ApparatusCheckIntervalDays == 1 )
					{
						sb.AppendFormat("<td align=\"right\">{0}</td>\n", a.CheckDate.ToString("MMM %d"));
					}
					else if( myAppSettings.ApparatusCheckIntervalDays == 300 )
					{
						sb.AppendFormat("<td align=\"right\">{0} - {1}</td>\n", a.CheckDate.ToString("MMM %d"), a.CheckDate.AddMonths(1).AddDays(-1).ToString("MMM %d"));
					}					
					else
					{
						sb.AppendFormat("<td align=\"right\">{0} - {1}</td>\n", a.CheckDate.ToString("MMM %d"), a.CheckDate.Add(new TimeSpan(myAppSettings.ApparatusCheckIntervalDays-1, 0, 0, 0)).ToString("MMM %d"));
					}
					sw.Write(sb.ToString()); 
					// Walks the same apparatus list and filter as the header, so cells line up
					// with the column titles. An apparatus with no check that date gets an empty
					// cell.
					foreach( Apparatus ap in listApparatus )
					{
						if( ap.IsTruckCheck == true )
						{
							ApparatusCheck ap1 = GetApparatusCheck(a.listApparatusChecks, ap.ID);
							if( ap1 == null )
							{
								sw.Write("<td></td>\n");
								continue;
							}
							string sGroupName = GetGroupNameByID(ap1.GroupID);
							iGroupIndex = GetGroupIndex(ap1.GroupID);
							// With stats on, GetBGColor both picks the status colour and
							// increments the group tallies used further down. With stats off, the
							// cell uses the group's own colour.
							if( cbShowStats.Checked == true )
							{
								sBGColor = GetBGColor(a.CheckDate, ap1.IsComplete, iGroupIndex);
							}
							else
							{
								sBGColor = GetGroupColorByID(ap1.GroupID);
							}
							sb.Length = 0;
							// The completion date and time are shown only for completed checks,
							// and only while stats are on.
							sb.AppendFormat("<td {0} align=\"center\">{1} {2}</td>\n",
											sBGColor.Length > 0 ? "bgcolor=\"" + sBGColor + "\"" : "",
											sGroupName,
											ap1.IsComplete && cbShowStats.Checked == true ? "<br>" + ap1.CompleteTime.ToShortDateString() + " " + ap1.CompleteTime.ToShortTimeString() : "" );
							sw.Write(sb.ToString()); 
						}
					}
					sw.Write("\t</tr>\n");
				}
				if( bIsSQLServer )
				{
					dasql.Dispose();
				}
				else if( bIsMySQL )
				{
					dams.Dispose();
				}
				else
				{
					daole.Dispose();
				}
				dsSchedule.Dispose();
				sw.Write("</table>\n");
				sw.Write("<br>\n");

				// Display the Stats if that option is checked
				if( cbShowStats.Checked == true )
				{
					sw.Write("<table width=\"100%\">\n");
					sw.Write("\t<tr>\n");
					foreach( TCGroup g in listGroups )
					{
						sw.Write("\t\t<td>\n");
						sw.Write("\t\t\t<table width=\"100%\" border=\"1\">\n" );

						sw.Write("\t\t\t\t<tr><td colspan=\"2\" align=\"center\" bgcolor=\"#CECECE\"><b>" + g.sGroupName + "</b></td></tr>\n");
						sw.Write("\t\t\t\t<tr><td bgcolor=\"" + ColorTranslator.ToHtml(cPastColor) + "\" align=\"center\">Past Due:</td><td align=\"right\">" + g.iNumPastDue.ToString() + "</td></tr>\n");
						sw.Write("\t\t\t\t<tr><td bgcolor=\"" + ColorTranslator.ToHtml(cCompleteColor) + "\" align=\"center\">Completed:</td><td align=\"right\">" + g.iNumComplete.ToString() + "</td></tr>\n");
						sw.Write("\t\t\t\t<tr><td align=\"center\">Future:</td><td align=\"right\">" + g.iNumFuture.ToString() + "</td></tr>\n");
						sw.Write("\t\t\t</table>\n");
						sw.Write("\t\t</td>\n");
					}
					sw.Write("\t</tr>\n");
					sw.Write("</table>\n");
					sw.Write("<br>\n");
				}
				sw.Write("</body>\n");
				sw.Write("</html>\n");
			}

			// Navigation happens only after the using block has flushed and closed the file.
			webBrowser1.Navigate( sbScheduleFileName.ToString() );
		}

		/// <summary>
		/// Returns the first entry with a matching ApparatusID, or an empty string when there is
		/// none.
		/// </summary>
		private string GetInstructions( int iApparatusID )
		{
			string sInstructions = string.Empty;

			foreach( ApparatusInstructions a in listApparatusInstructions )
			{
				if( a.ApparatusID == iApparatusID )
				{
					sInstructions = a.Instructions;
					break;
				}
			}

			return sInstructions;
		}

		/// <summary>
		/// Linear search of listGroups; returns an empty string for an unknown ID, which leaves the
		/// cell uncoloured.
		/// </summary>
		private string GetGroupColorByID( int iGroupID )
		{
			string sColor = string.Empty;
			foreach( TCGroup g in listGroups )
			{
				if( g.iGroupID == iGroupID )
				{
					sColor = g.sColor;
					break;
				}
			}
			return sColor;
		}

		/// <summary>
		/// Linear search like the colour lookup; an unknown ID yields an empty name in the cell.
		/// </summary>
		private string GetGroupNameByID( int iGroupID )
		{
			string sGroupName = string.Empty;
			foreach( TCGroup g in listGroups )
			{
				if( g.iGroupID == iGroupID )
				{
					sGroupName = g.sGroupName;
					break;
				}
			}
			return sGroupName;
		}

		/// <summary>
		/// Returns the first check for the apparatus on that date, or null, which the grid renders
		/// as an empty cell.
		/// </summary>
		ApparatusCheck GetApparatusCheck( List<ApparatusCheck> listApparatusChecks, int iAppartusID )
		{
			ApparatusCheck acCheck = null;
			foreach( ApparatusCheck ac in listApparatusChecks )
			{
				if( ac.ApparatusID == iAppartusID )
				{
					acCheck = ac;
					break;
				}
			}

			return acCheck;
		}

		/// <summary>
		/// Zeroes the three tallies of every group that GetBGColor increments.
		/// </summary>
		private void ResetGroupCounters()
		{
			for( int i=0; i<listGroups.Count; i++ )
			{
				TCGroup g = listGroups[i];
				g.iNumComplete = 0;
				g.iNumFuture = 0;
				g.iNumPastDue = 0;
			}
		}

		/// <summary>
		/// Returns the position of the group in listGroups, or -1 when no group has that ID.
		/// </summary>
		private int GetGroupIndex( int iGroupID )
		{
			int iIndex = -1;
			for( int i=0; i<listGroups.Count; i++ )
			{
				if( listGroups[i].iGroupID == iGroupID )
				{
					iIndex = i;
					break;
				}
			}

			return iIndex;
		}

		/// <summary>
		/// Returns an HTML colour and increments one of the group's tallies. Completed checks count
		/// as complete. Otherwise the period runs from the target date to target + interval days,
		/// or one month when the setting is 300. Before the start counts as future with no colour,
		/// and after the end counts as past due. Anything in between gets the current colour and no
		/// tally. With a 7-day interval starting on day 1, a current time on day 5 is current and
		/// on day 9 is past due.
		/// </summary>
		private string GetBGColor( DateTime dtTargetDate, bool bIsComplete, int iGroupIndex )
		{
			TCGroup g = listGroups[iGroupIndex];
			if( bIsComplete )
			{
				g.iNumComplete++;
				return ColorTranslator.ToHtml(cCompleteColor );
			}

			DateTime dtStart = dtTargetDate;
			DateTime dtEnd = DateTime.MinValue;
			if( myAppSettings.ApparatusCheckIntervalDays == 300 )
			{
				dtEnd = dtStart.AddMonths(1);
			}
			else
			{
				dtEnd = dtStart.Add(new TimeSpan(myAppSettings.ApparatusCheckIntervalDays, 0, 0, 0, 0));
			}

			if( DateTime.Now < dtStart )
			{
				g.iNumFuture++;
				return "";
			}
			else if( dtStart < DateTime.Now && DateTime.Now > dtEnd )
			{
				g.iNumPastDue++;
				return ColorTranslator.ToHtml(cPastColor).ToString();
			}
			else
			{
				return ColorTranslator.ToHtml(cCurrentColor);
			}
		}

		/// <summary>
		/// Redraws so that color controls, cell colours and the stats tables follow the checkbox.
		/// </summary>
		private void cbShowStats_CheckedChanged(object sender, System.EventArgs e)
		{
			DisplaySchedule();
		}

		/// <summary>
		/// Same steps as lnklblFont_LinkClicked: store the chosen font's name and size, then
		/// redraw.
		/// </summary>
		private void btnFont_Click(object sender, System.EventArgs e)
		{
			if( this.fontDialog1.ShowDialog() == DialogResult.OK )
			{
				sFontName = fontDialog1.Font.Name;
				fFontSize = fontDialog1.Font.Size;
				DisplaySchedule();
			}
		}

		private void lnklblFont_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( this.fontDialog1.ShowDialog() == DialogResult.OK )
			{
				sFontName = fontDialog1.Font.Name;
				fFontSize = fontDialog1.Font.Size;
				DisplaySchedule();
			}
		}

		/// <summary>
		/// Only this handler sets SolidColorOnly. The choice updates the field and the swatch for
		/// this session, then redraws.
		/// </summary>
		private void lnklblComplete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			colorDialog1.SolidColorOnly = true;
			if( this.colorDialog1.ShowDialog() == DialogResult.OK )
			{
				cCompleteColor = colorDialog1.Color;
				tbComplete.BackColor = cCompleteColor;
				DisplaySchedule();
			}
		}

		/// <summary>
		/// Same as the completed colour handler, for the past-due colour.
		/// </summary>
		private void lnklblPast_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( this.colorDialog1.ShowDialog() == DialogResult.OK )
			{
				cPastColor = colorDialog1.Color;
				tbPast.BackColor = cPastColor;
				DisplaySchedule();
			}
		}

		/// <summary>
		/// Same as the completed colour handler, for the current-period colour.
		/// </summary>
		private void lnklblCurrent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( this.colorDialog1.ShowDialog() == DialogResult.OK )
			{
				cCurrentColor = colorDialog1.Color;
				tbCurrent.BackColor = cCurrentColor;
				DisplaySchedule();
			}
		}

		/// <summary>
		/// Reloads the date range from the database for the subject line. The end shown is the last
		/// period's start plus the interval minus one day, or plus one month minus one day for 300.
		/// Every firefighter with an email address is joined into one comma-separated recipient
		/// string, which keeps a trailing comma, and counted for the confirmation. The subject is
		/// passed twice, so it also serves as the body. The attached file is whatever
		/// DisplaySchedule last wrote, including the stats view if it was showing.
		/// </summary>
		private void tsbSendSchedule_Click(object sender, System.EventArgs e)
		{
			try
			{
				GetScheduleDates();
				int iSentTo = 0;
				StringBuilder sbSubject = new StringBuilder();
				if( myAppSettings.ApparatusCheckIntervalDays == 300 )
				{
					sbSubject.AppendFormat("Apparatus Check Schedule for {0} to {1}", dtSchedStartTime.ToString("MM/d/yyyy"), dtSchedEndTime.AddMonths(1).AddDays(-1).ToString("MM/d/yyyy"));
				}
				else
				{
					sbSubject.AppendFormat("Apparatus Check Schedule for {0} to {1}", dtSchedStartTime.ToString("MM/d/yyyy"), dtSchedEndTime.AddDays(myAppSettings.ApparatusCheckIntervalDays-1).ToString("MM/d/yyyy"));
				}
				StringBuilder sbRecipients = new StringBuilder();
				foreach( Firefighter f in listFFs )
				{
					if( f.Email.Length > 0 )
					{
						sbRecipients.AppendFormat("{0},", f.Email);
						iSentTo++;
					}
				}

				FentaRen.Logging.LogFile.WriteLog(m_sCWD, "Sending Schedule email to " + sbRecipients.ToString() + " " + sbSubject.ToString() );
				if( !myEmail.SendEmail( sbRecipients.ToString(),
										sbSubject.ToString(),
										sbSubject.ToString(),
										false,
										sbScheduleFileName.ToString()) )
				{
					MessageBox.Show( myEmail.ErrorMessage,
										"Error Sending Schedule Email",
										MessageBoxButtons.OK,
										MessageBoxIcon.Hand );
					FentaRen.Logging.LogFile.WriteLog(m_sCWD, "Schedule Send Email Failed");
					FentaRen.Logging.LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
				}
				else
				{
					StringBuilder sbEmailMessage = new StringBuilder();
					sbEmailMessage.AppendFormat( "Apparatus Check schedule sent to {0} recipient{1}.", iSentTo, iSentTo == 1 ? "" : "s" );
					MessageBox.Show(sbEmailMessage.ToString(), "Schedule Sent" );
				}

			}
			catch( Exception ex )
			{
				FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
				MessageBox.Show(ex.Message);
			}
			finally
			{
				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// After confirmation, empties both the Schedule and WeeklyReport tables, blanks the
		/// browser and hides the stats checkbox. The cached lists in memory are left as they are.
		/// </summary>
		private void tsbDeleteSchedule_Click(object sender, System.EventArgs e)
		{
			if( MessageBox.Show("Are you sure you want to delete the Apparatus Check schedule?",
				"Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes )
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				FentaRen.Logging.LogFile.WriteLog(m_sCWD, "DELETE FROM Schedule");
				myDB.ExecuteSQL("DELETE FROM Schedule");

				FentaRen.Logging.LogFile.WriteLog(m_sCWD, "DELETE FROM WeeklyReport");
				myDB.ExecuteSQL("DELETE FROM WeeklyReport");

				webBrowser1.Navigate("about:blank");
				HideScheduleControls(false);

				System.Windows.Forms.Cursor.Current = Cursors.Default;
			}

		}

		/// <summary>
		/// Opens the creation dialog on the same connection type. It rejects an end date earlier
		/// than the start, then inserts one Schedule row per flagged apparatus per period and one
		/// WeeklyReport row per period.
		/// </summary>
		private void tsbCreateSchedule_Click(object sender, System.EventArgs e)
		{
			CreateScheduleFrm f = null;
			if( bIsSQLServer )
			{
				f = new CreateScheduleFrm(m_dbSQLconn);
			}
			else if( bIsMySQL )
			{
				f = new CreateScheduleFrm(m_MySQLconn);
			}
			else
			{
				f = new CreateScheduleFrm(m_dbconn);
			}
			if( f.ShowDialog() == DialogResult.OK )
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

				try
				{
					DateTime dtStart = f.dtSchedStartTime;
					DateTime dtEnd = f.dtSchedEndTime;
					if( dtEnd < dtStart )
					{
						MessageBox.Show("The end date cannot be less than the start date.\n\nPick new dates and try again.", "Incorrect Dates", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
						return;
					}

					FentaRen.Logging.LogFile.WriteLog(m_sCWD,
														 "New schedule created");

					// Groups are assigned round-robin from the chosen index, advancing once per
					// apparatus and wrapping to 0.
					int iStartIndex = f.iGroupIndex;
					int i = f.iGroupIndex;
					bool bIsFirst = true;
					StringBuilder sb = new StringBuilder();
					while( dtStart <= dtEnd )
					{
						// With randomizing on, a period that would begin on the same group as the
						// last one is shifted by one. With 3 groups, 3 apparatus and start 0,
						// period one gets 0,1,2 and period two gets 1,2,0. Without it, period two
						// gets 0,1,2 again.
						if( i == iStartIndex && bIsFirst == false && f.bRandomizeGroups == true)
						{
							i++;
							if( i > listGroups.Count-1 )
							{
								i = 0;
							}
							iStartIndex = i;
						}
						bIsFirst = false;
						foreach( Apparatus a in listApparatus )
						{
							if( a.IsTruckCheck == true )
							{
								TCGroup g = listGroups[i];

								sb.Length = 0;
								// MySQL receives ISO yyyy-MM-dd dates; the other databases get the
								// current culture's short date string.
								if( bIsMySQL )
								{
									sb.AppendFormat("INSERT INTO Schedule (TargetDate, GroupID, TruckCheckID) VALUES ('{0}', {1}, {2})",
																			dtStart.ToString("yyyy-MM-dd"),
																			g.iGroupID,
																			a.ID);
								}
								else
								{
								sb.AppendFormat("INSERT INTO Schedule (TargetDate, GroupID, TruckCheckID) VALUES ('{0}', {1}, {2})",
																		dtStart.ToShortDateString(),
																		g.iGroupID,
																		a.ID);
								}
								FentaRen.Logging.LogFile.WriteLog(m_sCWD, sb.ToString());
								myDB.ExecuteSQL(sb.ToString());

								i++;
								if( i > listGroups.Count-1 )
								{
									i = 0;
								}
							}
						}

						// Each period also gets a WeeklyReport row dated at the period's end,
						// start plus the interval or plus one month for 300, with ReportSent set
						// to 0.
						sb.Length = 0;
						if( bIsMySQL )
						{
							if( myAppSettings.ApparatusCheckIntervalDays == 300 )
							{
								sb.AppendFormat("INSERT INTO WeeklyReport (ReportDate, ReportSent) VALUES ('{0}', 0)",  dtStart.AddMonths(1).ToString("yyyy-MM-dd"));
							}
							else
							{
								sb.AppendFormat("INSERT INTO WeeklyReport (ReportDate, ReportSent) VALUES ('{0}', 0)",  dtStart.Add(new TimeSpan(myAppSettings.ApparatusCheckIntervalDays, 0, 0, 0)).ToString("yyyy-MM-dd"));
							}
						}
						else
						{
							if( myAppSettings.ApparatusCheckIntervalDays == 300 )
							{
								sb.AppendFormat("INSERT INTO WeeklyReport (ReportDate, ReportSent) VALUES ('{0}', 0)",  dtStart.AddMonths(1).ToString("MM/dd/yyyy"));
							}
							else
							{
								sb.AppendFormat("INSERT INTO WeeklyReport (ReportDate, ReportSent) VALUES ('{0}', 0)",  dtStart.Add(new TimeSpan(myAppSettings.ApparatusCheckIntervalDays, 0, 0, 0)).ToString("MM/dd/yyyy"));
							}
						}
						FentaRen.Logging.LogFile.WriteLog(m_sCWD, sb.ToString());
						myDB.ExecuteSQL( sb.ToString() );

						// The step matches the WeeklyReport date. The loop includes dtEnd when it
						// falls on a step: start on day 1, end on day 15 and interval 7 give
						// periods on days 1, 8 and 15.
						if( myAppSettings.ApparatusCheckIntervalDays == 300 )
						{
							dtStart = dtStart.AddMonths(1);
						}
						else
						{
							dtStart = dtStart.Add(new TimeSpan(myAppSettings.ApparatusCheckIntervalDays, 0, 0, 0));
						}
					}

					// Makes the stats checkbox visible and redraws from the new rows.
					ShowOtherScheduleControls(true);
					DisplaySchedule();
				}
				catch( Exception ex )
				{
					FentaRen.Logging.LogFile.WriteLog(m_sCWD, ex.ToString());
					MessageBox.Show(ex.Message);
				}
				finally
				{
					System.Windows.Forms.Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Print preview of the page currently loaded in the browser.
		/// </summary>
		private void tsbPrint_Click(object sender, System.EventArgs e)
		{
			webBrowser1.ShowPrintPreviewDialog();
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleFrm));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.panel2 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbSendSchedule = new System.Windows.Forms.ToolStripButton();
			this.tsbDeleteSchedule = new System.Windows.Forms.ToolStripButton();
			this.tsbCreateSchedule = new System.Windows.Forms.ToolStripButton();
			this.lnklblCurrent = new System.Windows.Forms.LinkLabel();
			this.lnklblComplete = new System.Windows.Forms.LinkLabel();
			this.tbCurrent = new System.Windows.Forms.TextBox();
			this.lnklblPast = new System.Windows.Forms.LinkLabel();
			this.lnklblFont = new System.Windows.Forms.LinkLabel();
			this.tbComplete = new System.Windows.Forms.TextBox();
			this.cbShowStats = new System.Windows.Forms.CheckBox();
			this.tbPast = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panel2.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			//
			// imageList1
			//
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "exit.jpg");
			this.imageList1.Images.SetKeyName(1, "Gmail-England.ico");
			this.imageList1.Images.SetKeyName(2, "iSync.ico");
			this.imageList1.Images.SetKeyName(3, "fireman_search_128.ico");
			this.imageList1.Images.SetKeyName(4, "fireman_128.ico");
			this.imageList1.Images.SetKeyName(5, "fireman_add_128.ico");
			this.imageList1.Images.SetKeyName(6, "fireman_cancel_128.ico");
			this.imageList1.Images.SetKeyName(7, "fireman_clock_128.ico");
			this.imageList1.Images.SetKeyName(8, "fireman_close_128.ico");
			this.imageList1.Images.SetKeyName(9, "fireman_down_128.ico");
			this.imageList1.Images.SetKeyName(10, "fireman_gear_128.ico");
			this.imageList1.Images.SetKeyName(11, "fireman_help_128.ico");
			this.imageList1.Images.SetKeyName(12, "fireman_info_128.ico");
			this.imageList1.Images.SetKeyName(13, "fireman_lock_128.ico");
			this.imageList1.Images.SetKeyName(14, "fireman_ok_128.ico");
			this.imageList1.Images.SetKeyName(15, "fireman_pen_128.ico");
			this.imageList1.Images.SetKeyName(16, "fireman_pyramid_128.ico");
			this.imageList1.Images.SetKeyName(17, "fireman_refresh_128.ico");
			this.imageList1.Images.SetKeyName(18, "fireman_reload_128.ico");
			this.imageList1.Images.SetKeyName(19, "fireman_remove_128.ico");
			this.imageList1.Images.SetKeyName(20, "fireman_save_128.ico");
			this.imageList1.Images.SetKeyName(21, "fireman_star_128.ico");
			this.imageList1.Images.SetKeyName(22, "fireman_unlock_128.ico");
			this.imageList1.Images.SetKeyName(23, "fireman_up_128.ico");
			this.imageList1.Images.SetKeyName(24, "fireman_zoom_128.ico");
			//
			// webBrowser1
			//
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.Margin = new System.Windows.Forms.Padding(4);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(27, 25);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(1304, 683);
			this.webBrowser1.TabIndex = 21;
			//
			// panel2
			//
			this.panel2.Controls.Add(this.toolStrip1);
			this.panel2.Controls.Add(this.lnklblCurrent);
			this.panel2.Controls.Add(this.lnklblComplete);
			this.panel2.Controls.Add(this.tbCurrent);
			this.panel2.Controls.Add(this.lnklblPast);
			this.panel2.Controls.Add(this.lnklblFont);
			this.panel2.Controls.Add(this.tbComplete);
			this.panel2.Controls.Add(this.cbShowStats);
			this.panel2.Controls.Add(this.tbPast);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1304, 87);
			this.panel2.TabIndex = 23;
			//
			// toolStrip1
			//
			this.toolStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.tsbSendSchedule,
            this.tsbDeleteSchedule,
            this.tsbCreateSchedule});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1304, 39);
			this.toolStrip1.TabIndex = 25;
			this.toolStrip1.Text = "toolStrip1";
			//
			// tsbPrint
			//
			this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
			this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPrint.Name = "tsbPrint";
			this.tsbPrint.Size = new System.Drawing.Size(76, 36);
			this.tsbPrint.Text = "Print";
			this.tsbPrint.Click += new System.EventHandler(this.tsbPrint_Click);
			//
			// tsbSendSchedule
			//
			this.tsbSendSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsbSendSchedule.Image")));
			this.tsbSendSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbSendSchedule.Name = "tsbSendSchedule";
			this.tsbSendSchedule.Size = new System.Drawing.Size(148, 36);
			this.tsbSendSchedule.Text = "Send Schedule";
			this.tsbSendSchedule.Click += new System.EventHandler(this.tsbSendSchedule_Click);
			//
			// tsbDeleteSchedule
			//
			this.tsbDeleteSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteSchedule.Image")));
			this.tsbDeleteSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDeleteSchedule.Name = "tsbDeleteSchedule";
			this.tsbDeleteSchedule.Size = new System.Drawing.Size(156, 36);
			this.tsbDeleteSchedule.Text = "Delete Schedule";
			this.tsbDeleteSchedule.Click += new System.EventHandler(this.tsbDeleteSchedule_Click);
			//
			// tsbCreateSchedule
			//
			this.tsbCreateSchedule.Image = ((System.Drawing.Image)(resources.GetObject("tsbCreateSchedule.Image")));
			this.tsbCreateSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCreateSchedule.Name = "tsbCreateSchedule";
			this.tsbCreateSchedule.Size = new System.Drawing.Size(158, 36);
			this.tsbCreateSchedule.Text = "Create Schedule";
			this.tsbCreateSchedule.Click += new System.EventHandler(this.tsbCreateSchedule_Click);
			//
			// lnklblCurrent
			//
			this.lnklblCurrent.AutoSize = true;
			this.lnklblCurrent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnklblCurrent.Location = new System.Drawing.Point(704, 59);
			this.lnklblCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lnklblCurrent.Name = "lnklblCurrent";
			this.lnklblCurrent.Size = new System.Drawing.Size(105, 17);
			this.lnklblCurrent.TabIndex = 28;
			this.lnklblCurrent.TabStop = true;
			this.lnklblCurrent.Text = "Current Week";
			this.lnklblCurrent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblCurrent_LinkClicked);
			//
			// lnklblComplete
			//
			this.lnklblComplete.AutoSize = true;
			this.lnklblComplete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnklblComplete.Location = new System.Drawing.Point(555, 59);
			this.lnklblComplete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lnklblComplete.Name = "lnklblComplete";
			this.lnklblComplete.Size = new System.Drawing.Size(83, 17);
			this.lnklblComplete.TabIndex = 27;
			this.lnklblComplete.TabStop = true;
			this.lnklblComplete.Text = "Completed";
			this.lnklblComplete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblComplete_LinkClicked);
			//
			// tbCurrent
			//
			this.tbCurrent.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbCurrent.Location = new System.Drawing.Point(655, 55);
			this.tbCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.tbCurrent.Name = "tbCurrent";
			this.tbCurrent.Size = new System.Drawing.Size(40, 24);
			this.tbCurrent.TabIndex = 2;
			//
			// lnklblPast
			//
			this.lnklblPast.AutoSize = true;
			this.lnklblPast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnklblPast.Location = new System.Drawing.Point(420, 59);
			this.lnklblPast.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lnklblPast.Name = "lnklblPast";
			this.lnklblPast.Size = new System.Drawing.Size(71, 17);
			this.lnklblPast.TabIndex = 26;
			this.lnklblPast.TabStop = true;
			this.lnklblPast.Text = "Past Due";
			this.lnklblPast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPast_LinkClicked);
			//
			// lnklblFont
			//
			this.lnklblFont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lnklblFont.AutoSize = true;
			this.lnklblFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnklblFont.Location = new System.Drawing.Point(1247, 59);
			this.lnklblFont.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lnklblFont.Name = "lnklblFont";
			this.lnklblFont.Size = new System.Drawing.Size(40, 17);
			this.lnklblFont.TabIndex = 25;
			this.lnklblFont.TabStop = true;
			this.lnklblFont.Text = "Font";
			this.toolTip.SetToolTip(this.lnklblFont, "Click here to adjust font name and size");
			this.lnklblFont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblFont_LinkClicked);
			//
			// tbComplete
			//
			this.tbComplete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbComplete.Location = new System.Drawing.Point(505, 55);
			this.tbComplete.Margin = new System.Windows.Forms.Padding(4);
			this.tbComplete.Name = "tbComplete";
			this.tbComplete.Size = new System.Drawing.Size(40, 24);
			this.tbComplete.TabIndex = 1;
			//
			// cbShowStats
			//
			this.cbShowStats.AutoSize = true;
			this.cbShowStats.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cbShowStats.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbShowStats.Location = new System.Drawing.Point(16, 57);
			this.cbShowStats.Margin = new System.Windows.Forms.Padding(4);
			this.cbShowStats.Name = "cbShowStats";
			this.cbShowStats.Size = new System.Drawing.Size(151, 22);
			this.cbShowStats.TabIndex = 22;
			this.cbShowStats.Text = "Show Statistics";
			this.cbShowStats.UseVisualStyleBackColor = true;
			this.cbShowStats.CheckedChanged += new System.EventHandler(this.cbShowStats_CheckedChanged);
			//
			// tbPast
			//
			this.tbPast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbPast.Location = new System.Drawing.Point(371, 55);
			this.tbPast.Margin = new System.Windows.Forms.Padding(4);
			this.tbPast.Name = "tbPast";
			this.tbPast.Size = new System.Drawing.Size(40, 24);
			this.tbPast.TabIndex = 0;
			//
			// panel3
			//
			this.panel3.Controls.Add(this.webBrowser1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 87);
			this.panel3.Margin = new System.Windows.Forms.Padding(4);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1304, 683);
			this.panel3.TabIndex = 24;
			//
			// ScheduleFrm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1304, 770);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScheduleFrm";
			this.ShowInTaskbar = false;
			this.Text = "Schedule";
			this.Load += new System.EventHandler(this.ScheduleFrm_Load);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
