/*
 * A payment-entry dialog: it finds a subscription location by ID from the list given at
 * construction, shows its details, and records payments for it. The ID comes from the constructor,
 * from a barcode typed or scanned into the search box, or from a pick list. Each accepted payment
 * is written to PaymentHistory through whichever of the three connections was supplied, and it is
 * also kept in listNewPayments. It can optionally email the owner and produce a printable PDF
 * receipt. When a location was given up front, the form closes after one payment; otherwise it
 * resets and waits for the next scan.
 */
using MySql.Data.MySqlClient;
using FentaRen.AppSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FentaRen.Emailsender;
using FentaRen.Logging;


namespace FentaRen.PlugIns.Subscriptions
{
	public partial class EnterPaymentsFrm : Form
	{
		#region "Class Data Members"
		/// <summary>
		/// Exactly one of the three connections is set, by the constructor that was used. The two
		/// flags below pick which one InsertPayment uses. When neither flag is true, the OleDb
		/// connection is the default.
		/// </summary>
		private OleDbConnection m_dbconn;
		private System.Data.SqlClient.SqlConnection m_dbSQLconn;
		private MySqlConnection m_MySQLconn;
		private bool bIsSQLServer;
		private bool bIsMySQL;
		private int iNumPaymentsPosted;
		/// <summary>
		/// Both helpers are built on the same connection as the form, so categories and settings
		/// come from the same database the payments go to.
		/// </summary>
		private SQL myDB;
		private Settings myAppSettings;
		private EmailSender myEmail;

		/// <summary>
		/// -1 means no location was passed in, so the form runs in scan mode; any other value
		/// selects single-payment mode.
		/// </summary>
		private int m_iLocationID = -1;
		private string m_sLoggedInFF = string.Empty;
		private List<SubscriptionLocation> m_listLocations = new List<SubscriptionLocation>();
		/// <summary>
		/// Time of the last barcode edit. DateTime.MinValue is a sentinel meaning the box has not
		/// changed yet, which keeps timer1_Tick from searching.
		/// </summary>
		private DateTime dtTimeElapsedSinceBarcodeValueChanged = DateTime.MinValue;
		private string m_sCWD = string.Empty;
		private string sAdobeExe = string.Empty;

		/// <summary>
		/// Page geometry and the vertical cursor used while drawing the PDF receipt. iAdjustTop is
		/// the distance below iTop at which the next element is drawn.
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
		/// <summary>
		/// Public, so the caller can read back every payment accepted during this dialog session.
		/// </summary>
		public List<NewPayment> listNewPayments = new List<NewPayment>();
		private List<string> listCategories = new List<string>();
		private int iAdjustTop = 20;
		#endregion


		#region "Constructors"

		/// <summary>
		/// OleDb variant: it leaves both database flags false, so every insert takes the OleDb path
		/// with positional parameters.
		/// </summary>
		public EnterPaymentsFrm(OleDbConnection dbconn, string sCWD, List<SubscriptionLocation> listLocations, int iLocationID, string sLoggedInFF)
		{
			InitializeComponent();

			m_dbconn = dbconn;
			m_sCWD = sCWD;
			m_listLocations = listLocations;
			m_iLocationID = iLocationID;
			m_sLoggedInFF = sLoggedInFF;

			myDB = new SQL(m_dbconn);
			myAppSettings = new Settings(m_dbconn);
		}

		/// <summary>
		/// SQL Server variant: it sets bIsSQLServer so InsertPayment builds SqlCommand objects
		/// against m_dbSQLconn.
		/// </summary>
		public EnterPaymentsFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, List<SubscriptionLocation> listLocations, int iLocationID, string sLoggedInFF)
		{
			InitializeComponent();

			m_dbSQLconn = dbSQLconn;
			bIsSQLServer = true;
			m_sCWD = sCWD;
			m_listLocations = listLocations;
			m_iLocationID = iLocationID;
			m_sLoggedInFF = sLoggedInFF;

			myDB = new SQL(m_dbSQLconn);
			myAppSettings = new Settings(m_dbSQLconn);
		}

		/// <summary>
		/// MySQL variant: it sets bIsMySQL, which InsertPayment checks before bIsSQLServer.
		/// </summary>
		public EnterPaymentsFrm(MySqlConnection mySQLconn, string sCWD, List<SubscriptionLocation> listLocations, int iLocationID, string sLoggedInFF)
		{
			InitializeComponent();

			m_MySQLconn = mySQLconn;
			bIsMySQL = true;
			m_sCWD = sCWD;
			m_listLocations = listLocations;
			m_iLocationID = iLocationID;
			m_sLoggedInFF = sLoggedInFF;

			myDB = new SQL(m_MySQLconn);
			myAppSettings = new Settings(m_MySQLconn);
		}

		/// <summary>
		/// Runs once when the form is shown: it prepares email, state list, amount mask, categories
		/// and the location pick list, then either searches the preset ID right away or waits for a
		/// scan.
		/// </summary>
		private void EnterPaymentsFrm_Load(object sender, EventArgs e)
		{
			try
			{
				// Reads the PDF viewer's executable path from the registry default value. If the
				// key is missing, the exception is swallowed, sAdobeExe stays empty, and printed
				// receipts are saved but not opened.
				Microsoft.Win32.RegistryKey pKey =
					Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("SOFTWARE\\Adobe\\Acrobat\\Exe");
				sAdobeExe = pKey.GetValue("").ToString();
			}
			catch (Exception) { }

			// Create an instance of the EmailSender class
			myEmail = new EmailSender(m_sCWD, myAppSettings.SMTPServerIPAddress, myAppSettings.SMTPPort, myAppSettings.SMTPUseSSL, myAppSettings.SMTPUsername, myAppSettings.SMTPPassword, myAppSettings.FromEmailAddress);

			// The button reads Cancel until at least one payment has been posted; after that,
			// btnAccept_Click renames it to Close.
			btnCancel.Text = "Cancel";
			btnAccept.Enabled = false;
			lblNoRecordsFound.Visible = false;
			// Fills cbState with either the Canadian list or the US list, depending on the
			// setting. The fill must happen before DoSearch, because DoSearch selects an item by
			// text.
			PopulateStateComboBoxes(myAppSettings.Canadian);

			// init the masking of the amount
			mtbAmount.Mask = myAppSettings.AmountMask;

			// If the location ID was specified, then initiate a search and don't gather the barcode info
			if (m_iLocationID != -1)
			{
				// In single-payment mode the search box is hidden and the timer is stopped, so a
				// stray edit cannot trigger a second search.
				gbSearch.Visible = false;
				timer1.Enabled = false;
				DoSearch(m_iLocationID.ToString());
			}
			else
			{
				gbSearch.Visible = true;
				tbBarcode.Select();
			}


			// Hide the check number area, until a payment type is selected that is associated with a check
			tblblCheckNumber.Visible = false;
			mtbCheckNumber.Visible = false;

			// populate the received by with the currently logged in user
			cbReceivedBy.Items.Add(m_sLoggedInFF);
			// The only Received By entry is the logged-in name, so index 0 is always valid here.
			cbReceivedBy.SelectedIndex = 0;

			// populate the list of categories
			myDB.GetCategories(ref listCategories);

			// The leading blank item lets a payment be saved with no category; the text is passed
			// through as-is.
			cbCategory.Items.Add("");
			foreach (string s in listCategories)
			{
				cbCategory.Items.Add(s);
			}

			// initialize the locations combo box
			foreach (SubscriptionLocation loc in m_listLocations)
			{
				// The hidden combo holds the address strings that the pick list shows.
				// GetIDfromLocationName later maps a chosen string back to an ID.
				cbLocations.Items.Add(loc.GetAddress());
			}
		}
		#endregion

		private void tbBarcode_TextChanged(object sender, EventArgs e)
		{
			// Each keystroke or scanned character pushes this timestamp forward, so the search
			// waits for the input to go quiet.
			dtTimeElapsedSinceBarcodeValueChanged = DateTime.Now;
		}

		/// <summary>
		/// Polls every 500 ms. The search fires between 500 and about 1000 ms after the last
		/// change; for example, input ending at t=30 ms fails the test at 500 ms (470 elapsed) and
		/// succeeds at 1000 ms.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// Here, we are basically waiting for the barcode operator to finish with the barcode tag so that
			// we will know that the barcode has fully transmitted. To do this, we will check to see if it
			// has been 0.5 seconds since the value of the barcode changed
			if (dtTimeElapsedSinceBarcodeValueChanged != DateTime.MinValue)
			{
				if ((DateTime.Now - dtTimeElapsedSinceBarcodeValueChanged).TotalMilliseconds >= 500 && tbBarcode.Text.Length > 0)
				{
					// The timer is disabled before searching so the next tick cannot re-enter
					// while DoSearch runs. DoSearch re-enables it only when nothing is found.
					timer1.Enabled = false;
					DoSearch(tbBarcode.Text);
				}
			}
		}

		/// <summary>
		/// Compares the text with each location's ID as a string, so "042" does not match ID 42.
		/// The first match fills the read-only fields and enables Accept; no match shows the notice
		/// and resumes polling.
		/// </summary>
		private void DoSearch(string sBarcode)
		{
			// set cursor
			Cursor.Current = Cursors.WaitCursor;

			bool bFound = false;

			// Search for the locationID in the list of locations
			foreach (SubscriptionLocation loc in m_listLocations)
			{
				if (sBarcode == loc.ID.ToString())
				{
					// These tbs will be named t insead of tb because tb's are readonly, but at some point if we want to allow editing they would change t to tb
					tbAddress.Text = loc.GetAddress();
					tbAddress2.Text = loc.Address2;
					tbCity.Text = loc.City;
					// FindString does a case-insensitive prefix match and returns the first hit. A
					// state not in the list gives -1, which leaves nothing selected.
					cbState.SelectedIndex = cbState.FindString(loc.State);
					tbZip.Text = loc.Zip;
					tbEmail.Text = loc.Email;
					tbDescription.Text = loc.Description;
					// With no email on file, the Email option is unchecked and disabled, so
					// btnAccept_Click never tries to send to an empty address.
					if (loc.Email.Length == 0)
					{
						cbEmail.Checked = false;
						cbEmail.Enabled = false;
					}
					else
					{
						cbEmail.Enabled = true;
					}
					tbLocationName.Text = loc.LocationName;
					tbOwnerName.Text = loc.OwnerName;
					tbOwnerPhone.Text = loc.OwnerPhone;
					tbID.Text = loc.ID.ToString();
					bFound = true;
					break;
				}
			}

			if (bFound)
			{
				lblNoRecordsFound.Visible = false;
				// reset the barcode textbox
				tbBarcode.Text = string.Empty;
				btnAccept.Enabled = true;

				// Prefills the amount with the default subscription, formatted as currency with
				// two decimals, and puts focus on it for quick acceptance or overwriting.
				mtbAmount.Text = myAppSettings.DefaultSubscription.ToString("C2");
				mtbAmount.Focus();
			}
			else
			{
				lblNoRecordsFound.Visible = true;
				lblNoRecordsFound.Text = "No records found!";
				tbID.Text = string.Empty;
				tbBarcode.Text = string.Empty;
				btnAccept.Enabled = false;
				timer1.Enabled = true;
			}

			// set cursor
			Cursor.Current = Cursors.Default;
		}

		private void mtbAmount_Enter(object sender, EventArgs e)
		{
			// SelectAll is posted to run after the Enter event finishes. Selecting immediately
			// could be undone by the caret placement that follows entering the box.
			this.BeginInvoke(new MethodInvoker(() => { mtbAmount.SelectAll(); }));
		}

		/// <summary>
		/// The dialog result is OK if any payment was posted during the session, even though the
		/// button may be labelled Cancel. This tells the caller whether data changed.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (iNumPaymentsPosted > 0)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				DialogResult = DialogResult.Cancel;
			}
			Close();
		}

		/// <summary>
		/// Builds a parameterized INSERT for the active provider. The amount is parsed from
		/// mtbAmount.Text with "$" and spaces removed, for example "$ 5.00" becomes 5.0. The date
		/// is truncated to midnight with .Date.
		/// </summary>
		private void InsertPayment(string sID, DateTime dtDatePaid, string sAmount, string sNote, int iPaymentType, int iCheckNumber, string sReceivedBy, string sCategory)
		{
			int iLocationID = Convert.ToInt32(sID);
			double dAmount = Convert.ToDouble(mtbAmount.Text.Replace("$", "").Replace(" ", ""));
			if (bIsMySQL)
			{
				using (MySqlCommand cmd = new MySqlCommand("INSERT INTO PaymentHistory (LocationID, DatePaid, Amount, Note, PaymentType, CheckNumber, ReceivedBy, Category) VALUES (@LocationID, @DatePaid, @Amount, @Note, @PaymentType, @CheckNumber, @ReceivedBy, @Category)", m_MySQLconn))
				{
					cmd.Parameters.AddWithValue("@LocationID", iLocationID);
					cmd.Parameters.AddWithValue("@DatePaid", dtDatePaid.Date);
					cmd.Parameters.AddWithValue("@Amount", dAmount);
					cmd.Parameters.AddWithValue("@Note", sNote);
					cmd.Parameters.AddWithValue("@PaymentType", iPaymentType);
					cmd.Parameters.AddWithValue("@CheckNumber", iCheckNumber);
					cmd.Parameters.AddWithValue("@ReceivedBy", sReceivedBy);
					cmd.Parameters.AddWithValue("@Category", sCategory);
					ExecuteInsertCommand(cmd);
				}
			}
			else if (bIsSQLServer)
			{
				using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO PaymentHistory (LocationID, DatePaid, Amount, [Note], PaymentType, CheckNumber, ReceivedBy, Category) VALUES (@LocationID, @DatePaid, @Amount, @Note, @PaymentType, @CheckNumber, @ReceivedBy, @Category)", m_dbSQLconn))
				{
					cmd.Parameters.AddWithValue("@LocationID", iLocationID);
					cmd.Parameters.AddWithValue("@DatePaid", dtDatePaid.Date);
					cmd.Parameters.AddWithValue("@Amount", dAmount);
					cmd.Parameters.AddWithValue("@Note", sNote);
					cmd.Parameters.AddWithValue("@PaymentType", iPaymentType);
					cmd.Parameters.AddWithValue("@CheckNumber", iCheckNumber);
					cmd.Parameters.AddWithValue("@ReceivedBy", sReceivedBy);
					cmd.Parameters.AddWithValue("@Category", sCategory);
					ExecuteInsertCommand(cmd);
				}
			}
			else
			{
				// OleDb binds parameters by position, so the order of the Add calls must match the
				// column list exactly. The parameter names are ignored.
				using (OleDbCommand cmd = new OleDbCommand("INSERT INTO PaymentHistory (LocationID, DatePaid, Amount, [Note], PaymentType, CheckNumber, ReceivedBy, Category) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", m_dbconn))
				{
					cmd.Parameters.AddWithValue("?", iLocationID);
					// The date parameter is added with an explicit OleDbType.Date; the other
					// parameters take their types from the values passed.
					cmd.Parameters.Add("?", OleDbType.Date).Value = dtDatePaid.Date;
					cmd.Parameters.AddWithValue("?", dAmount);
					cmd.Parameters.AddWithValue("?", sNote);
					cmd.Parameters.AddWithValue("?", iPaymentType);
					cmd.Parameters.AddWithValue("?", iCheckNumber);
					cmd.Parameters.AddWithValue("?", sReceivedBy);
					cmd.Parameters.AddWithValue("?", sCategory);
					ExecuteInsertCommand(cmd);
				}
			}
		}

		/// <summary>
		/// Opens the connection only if it is not already open, and closes it only in that case,
		/// even when the command throws. A connection the caller left open stays open.
		/// </summary>
		private void ExecuteInsertCommand(System.Data.Common.DbCommand cmd)
		{
			bool bOpened = false;
			if (cmd.Connection.State != ConnectionState.Open)
			{
				cmd.Connection.Open();
				bOpened = true;
			}
			try
			{
				cmd.ExecuteNonQuery();
			}
			finally
			{
				if (bOpened)
				{
					cmd.Connection.Close();
				}
			}
		}

		private bool ValidateAmount(string sAmount)
		{
			bool bRet = true;

			try
			{
				Convert.ToDouble(sAmount);
			}
			catch (Exception)
			{
				bRet = false;
			}

			return bRet;
		}

		/// <summary>
		/// Maps the combo text to the stored numeric code: Cash 1, Check 2, Credit Card 3, Other 4.
		/// Any other text gives -1.
		/// </summary>
		private int GetPaymentType()
		{
			int iPaymentType = -1;

			if (cbPaymentType.Text == "Cash")
			{
				iPaymentType = 1;
			}
			else if (cbPaymentType.Text == "Check")
			{
				iPaymentType = 2;
			}
			else if (cbPaymentType.Text == "Credit Card")
			{
				iPaymentType = 3;
			}
			else if (cbPaymentType.Text == "Other")
			{
				iPaymentType = 4;
			}
			return iPaymentType;
		}

		/// <summary>
		/// Validates the input, records and inserts the payment, then optionally emails and prints,
		/// and finally either closes the form or resets it for the next scan. The validation
		/// failures return before anything is stored.
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
		{
			string sAmount = mtbAmount.Text.Replace("$", "").Replace(" ", "");
			// An untouched "$##.##" mask strips down to just ".", which is treated as no amount
			// entered.
			if (sAmount == ".")
			{
				MessageBox.Show("You must enter an amount", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mtbAmount.Focus();
				return;
			}

			// validate the input
			if (!ValidateAmount(sAmount))
			{
				MessageBox.Show("You must enter a valid amount", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mtbAmount.Focus();
				return;
			}

			if (cbPaymentType.SelectedIndex == -1)
			{
				MessageBox.Show("You must select a payment type", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cbPaymentType.Focus();
				return;
			}
			else
			{
				// If it's a check, when then need to make sure a check number was specified
				if (cbPaymentType.Text == "Check" && mtbCheckNumber.Text.Length == 0)
				{
					MessageBox.Show("You must enter a check number", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					mtbCheckNumber.Focus();
					return;
				}
			}

			// The check number defaults to -1. It is parsed whenever the field has text, whatever
			// the payment type. Values outside the int range make Convert.ToInt32 throw an
			// OverflowException.
			int iPaymentType = GetPaymentType();

			int iCheckNumber = -1;
			if(mtbCheckNumber.Text.Length > 0)
			{
				iCheckNumber = Convert.ToInt32(mtbCheckNumber.Text);
			}

			// keep the values for posting a bundled file of the payments made
			listNewPayments.Add(new NewPayment(Convert.ToInt32(tbID.Text), Convert.ToDouble(mtbAmount.Text.Replace("$", "").Replace(" ", "")), dtpDateEntered.Value, tbNote.Text, iPaymentType, iCheckNumber, cbReceivedBy.Text, cbCategory.Text));

			// insert the payment into the db
			InsertPayment(tbID.Text, dtpDateEntered.Value, mtbAmount.Text, tbNote.Text, iPaymentType, iCheckNumber, cbReceivedBy.Text, cbCategory.Text);
			// Counting the posting is what makes btnCancel_Click return OK later.
			iNumPaymentsPosted++;


			if (cbEmail.Checked)
			{
				// Find the location's settings
				foreach (SubscriptionLocation loc in m_listLocations)
				{
					// Sends one email for each location whose ID matches the displayed ID, to the
					// address shown in tbEmail. The body is AutoEmailText with its tokens filled
					// in.
					if (loc.ID == Convert.ToInt32(tbID.Text))
					{
						LogFile.WriteLog(m_sCWD, "Sending email to location owner...");

						StringBuilder sb = new StringBuilder();

						sb.AppendFormat("{0}", ReplaceTokens(myAppSettings.AutoEmailText, loc, sAmount));

						if (myEmail.SendEmail(tbEmail.Text, sb.ToString(), myAppSettings.TitleBarText + " - Payment Received", false, string.Empty))
						{
							LogFile.WriteLog(m_sCWD, "Email sent successfully!");
							MessageBox.Show("Email sent successfully!", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							MessageBox.Show(myEmail.ErrorMessage, "Error Sending email", MessageBoxButtons.OK, MessageBoxIcon.Error);
							LogFile.WriteLog(m_sCWD, "Test Send Email Failed");
							LogFile.WriteLog(m_sCWD, myEmail.ErrorMessage);
						}
					}
				}
			}

			// check the print checkbox, then print it
			if(cbPrint.Checked)
			{
				string sReportTitle = string.Format("{0} - Payment Receipt", myAppSettings.TitleBarText);

				StringBuilder sbFile = new StringBuilder();
				// The file name is the working directory, a fixed prefix, the title with spaces
				// turned into "_" and "/" into "-", a timestamp and the process ID. m_sCWD is
				// concatenated directly, so it must end with a path separator.
				sbFile.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", m_sCWD, "FireDues_Report", sReportTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
				LogFile.WriteLog(m_sCWD, "Created location report: " + sbFile.ToString());

				// The page counter is reset so the receipt's footer starts at page 1.
				// WritePageHeader increments it.
				iPageNo = 0;

				string sTextFileTmp = string.Empty;
				string sDirectory = string.Empty;
				// Step 1: Create a temp file to stream the data to
				sTextFileTmp = Path.GetTempFileName();

				Document document = new Document();
				PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sTextFileTmp, FileMode.Create));
				// The open action asks the viewer to show its print dialog as soon as the file is
				// opened.
				PdfAction action = new PdfAction(PdfAction.PRINTDIALOG);
				writer.SetOpenAction(action);
				document.AddTitle(sReportTitle);
				document.AddAuthor("Northwind Apps");
				document.Open();

				try
				{
					iTop = document.Top;
					iBottom = document.Bottom;
					iLeft = document.Left;
					iRight = document.Right;
					// With the default A4 page and 36-point margins, the page area runs from 36 to
					// 806 vertically and from 36 to 559 horizontally.
					iCenter = (iRight - iLeft) / 2f;
					Col1of5 = 100.0f;

					PdfContentByte cbDetail = writer.DirectContent;

					bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
					bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, false);

					// The header leaves iAdjustTop at 80, so the receipt body starts 80 points
					// below the top margin.
					WritePageHeader(document, cbDetail, sReportTitle, false, myAppSettings.TitleBarText);

					foreach (SubscriptionLocation loc in m_listLocations)
					{
						if (loc.ID == Convert.ToInt32(tbID.Text))
						{
							string sText = ReplaceTokens(myAppSettings.AutoPrintText, loc, sAmount);

							PdfPTable table = null;
							table = new PdfPTable(1);
							table.TotalWidth = iRight - iLeft;
							table.WidthPercentage = 100.0F;
							table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
							table.DefaultCell.VerticalAlignment = Element.ALIGN_TOP;
							table.DefaultCell.BorderWidth = 0;

							float[] widths = new float[] { 100.0f };

							table.SetWidths(widths);

							iTextSharp.text.Font f = FontFactory.GetFont(FontFactory.HELVETICA, 8f);
							table.AddCell(new Phrase(sText, f));
							// WriteSelectedRows returns the y position below the rows it wrote.
							// Subtracting that from iTop gives the new distance from the top. For
							// example, a top of 806 and a return of 700 give 106.
							iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iTop - iAdjustTop, cbDetail));

							break; // found the row that we're looking for
						}
					}


					// The trailer draws the rule and footer at a fixed height above the bottom
					// margin, however much body text was written.
					WritePageTrailer(cbDetail);

					document.Close();

					// if it already exists, delete it
					if (File.Exists(sbFile.ToString()) == true)
					{
						File.Delete(sbFile.ToString());
					}

					sDirectory = string.Empty;
					try
					{
						sDirectory = Path.GetDirectoryName(sbFile.ToString());
						// Figure out if the directory path exists yet, and if not, create it
						if (Directory.Exists(sDirectory) == false)
						{
							Directory.CreateDirectory(sDirectory);
						}
					}
					catch (System.Exception)
					{
						throw new System.Exception("Could not create Image File Path, or part of the path name was invalid: " + sDirectory);
					}
					// Moves the finished temp file to the report path. This happens only after the
					// directory has been created if it was missing.
					File.Move(sTextFileTmp, sbFile.ToString());

					// Open it for viewing
					if (sAdobeExe.Length > 0)
					{
						ProcessStartInfo startInfo = new ProcessStartInfo(sAdobeExe, "\"" + sbFile.ToString() + "\"");
						Process process1 = new Process();
						process1.StartInfo = startInfo;
						process1.Start();
					}
				}
				catch (DocumentException de)
				{
					// The document is closed on a failure so the temp file stream is released. Any
					// error from that close is ignored before the original exception is rethrown.
					try
					{
						document.Close();
					}
					catch (Exception) { }
					// Bubble this exception upward
					throw de;
				}
				catch (System.IO.IOException ioe)
				{
					try
					{
						document.Close();
					}
					catch (Exception) { }
					// Bubble this exception upward
					throw ioe;
				}

			}

			// close the form since it was forwarded from the listview, else clear the components
			if (m_iLocationID != -1)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				ClearControls();
				tbBarcode.Select();
				btnCancel.Text = "Close";
				timer1.Enabled = true;
			}
		}

		/// <summary>
		/// Replaces each bracketed token with the location's or the settings' values. [BarCodeID]
		/// becomes the ID wrapped in asterisks, so ID 42 gives "*42*". [Amount] receives the
		/// stripped amount text, for example "25.00" without "$". No token is a substring of
		/// another, so the order of replacement does not matter.
		/// </summary>
		private string ReplaceTokens(string sText, SubscriptionLocation loc, string sAmount)
		{
			return sText.Replace("[BarCodeID]", "*" + loc.ID.ToString() + "*")
			.Replace("[Date]", DateTime.Now.ToShortDateString())
			.Replace("[DepartmentName]", myAppSettings.TitleBarText)
			.Replace("[LocationName]", loc.LocationName)
			.Replace("[Address]", loc.GetAddress())
			.Replace("[Address2]", loc.Address2)
			.Replace("[City]", loc.City)
			.Replace("[State]", loc.State)
			.Replace("[Zip]", loc.Zip)
			.Replace("[OwnerName]", loc.OwnerName)
			.Replace("[OwnerPhone]", loc.OwnerPhone)
			.Replace("[DefaultAmount]", myAppSettings.DefaultSubscription.ToString("C"))
			.Replace("[Amount]", sAmount);
		}

		/// <summary>
		/// Breaks the page when the cursor is less than 50 points above the bottom margin. With top
		/// 806 and bottom 36, an iAdjustTop of 730 gives 76, which is below 86, so the page breaks.
		/// It writes the trailer, starts a new page and redraws the header.
		/// </summary>
		private bool CheckForPageBreak(Document document, PdfContentByte cbDetail, string sReportTitle, string sHeaderContinued, bool bPrintFilters)
		{
			bool bPageBreakOccurred = false;
			if (iTop - iAdjustTop < iBottom + 50)
			{
				WritePageTrailer(cbDetail);
				document.NewPage();
				WritePageHeader(document, cbDetail, sReportTitle, bPrintFilters, myAppSettings.TitleBarText);
				bPageBreakOccurred = true;
			}
			return bPageBreakOccurred;
		}

		/// <summary>
		/// Increments the page number used by the trailer. The department name is drawn at the top
		/// and the title 17 points below it, both 80 points from the left to leave room for the
		/// logo. It ends with iAdjustTop set to 80.
		/// </summary>
		private void WritePageHeader(Document document, PdfContentByte cbDetail, string sReportTitle, bool bPrintFilters, string sDepartmentName)
		{
			iPageNo++;
			iAdjustTop = 2;

			// Write Department name
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 12);
			cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sDepartmentName, iLeft + (80), iTop, 0);
			cbDetail.EndText();

			// Write Title
			iAdjustTop += 15;
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bfHeading, 14);
			cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sReportTitle, iLeft + (80), iTop - iAdjustTop, 0);
			cbDetail.EndText();

			iAdjustTop += 15;

			// Add Logo
			if (myAppSettings.Logo.Length > 0)
			{
				string sImageFile = m_sCWD + myAppSettings.Logo;
				// The logo's lower-left corner sits 60 points below the top margin, and the logo
				// is fitted within a 75 by 75 box.
				AddImage(document, sImageFile, iLeft, iTop - 60);
			}
			iAdjustTop = 80;
		}

		/// <summary>
		/// Draws a rule 20 points above the bottom margin. Below it goes a three-column footer,
		/// split 20/60/20 percent, holding the page number, a fixed credit line and today's date.
		/// </summary>
		private void WritePageTrailer(PdfContentByte cbDetail)
		{
			// Draw the line above the footer
			cbDetail.MoveTo(iLeft, iBottom + 20);
			cbDetail.LineTo(iRight, iBottom + 20);
			cbDetail.Stroke();

			// write the left, center and right hand footers
			PdfPTable table = new PdfPTable(3);
			table.TotalWidth = iRight - iLeft;
			table.WidthPercentage = 100.0F;
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_LEFT;
			table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
			table.DefaultCell.BorderWidth = 0;

			float[] widths = new float[] { 20.0f, 60.0f, 20.0f };

			table.SetWidths(widths);

			iTextSharp.text.Font f = FontFactory.GetFont(FontFactory.HELVETICA, 8f);
			table.AddCell(new Phrase("Page " + iPageNo.ToString(), f));
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
			table.AddCell(new Phrase("Report generated by Northwind Apps www.northwind-apps.example", f));
			table.DefaultCell.HorizontalAlignment = Element.ALIGN_RIGHT;
			table.AddCell(new Phrase(DateTime.Now.ToShortDateString(), f));

			iAdjustTop = ((int)iTop - (int)table.WriteSelectedRows(0, 1, iLeft, iBottom + 20, cbDetail));
		}

		/// <summary>
		/// Draws a 15-point-high rounded box across the full width at the current cursor, with
		/// 10-point text inside, then moves the cursor down 25 points.
		/// </summary>
		private void WriteRoundRectangle(Document document, PdfContentByte cbDetail, string sText)
		{

			// upper left corner at X, Y, w, h
			cbDetail.RoundRectangle(iLeft, iTop - (iAdjustTop + 10), iRight - iLeft, 15, 8);

			// Draw the round rectangle that surrounds the text
			cbDetail.Stroke();

			// Write the text
			cbDetail.BeginText();
			cbDetail.SetFontAndSize(bf, 10);
			cbDetail.ShowTextAligned(Element.ALIGN_LEFT, sText, iLeft + 10, iTop - (iAdjustTop + 6), 0);
			cbDetail.EndText();
			iAdjustTop += 25;
		}

		/// <summary>
		/// Does nothing if the file is missing. Otherwise the image is scaled to fit the given box
		/// and placed with its lower-left corner at (X, Y).
		/// </summary>
		private void AddImage(Document document, string sImageFileName, float X, float Y)
		{
			// Verify that the file exists first
			if (System.IO.File.Exists(sImageFileName) == true)
			{
				iTextSharp.text.Image image2 = iTextSharp.text.Image.GetInstance(sImageFileName);
				float fMaxWidth = 0;
				float fMaxHeight = 0;
				// Maintain the aspect ratio
				GetImageScale(image2, 75, 75, out fMaxWidth, out fMaxHeight);

				// Scale the image's size without increasing the size
				image2.ScaleAbsolute(fMaxWidth, fMaxHeight);
				image2.SetAbsolutePosition(X, Y);
				document.Add(image2);
			}
		}


		/// <summary>
		/// Fits the image to the box while keeping its aspect ratio, truncating each side to a
		/// whole number. A 300x150 image gives 75x37, and a 100x400 image gives 18x75. Smaller
		/// images are scaled up too: 30x30 becomes 75x75. A null image yields 0x0.
		/// </summary>
		private static void GetImageScale(iTextSharp.text.Image Original, float fMaxWidth, float fMaxHeight, out float fScaleWidth, out float fScaleHeight)
		{
			fScaleWidth = 0f;
			fScaleHeight = 0f;
			if (Original != null)
			{
				float fOrigWidth = Original.Width;
				float fOrigHeight = Original.Height;

				double dPercent = 0.0;
				if (fOrigHeight > fOrigWidth)
				{
					dPercent = fOrigWidth / fOrigHeight;
					fScaleHeight = fMaxHeight;
					fScaleWidth = (int)(fScaleHeight * dPercent);
					// The refit only matters when the box is not square; it then shrinks the other
					// side so that both sides fit.
					if (fScaleWidth > fMaxWidth)
					{
						fScaleWidth = fMaxWidth;
						dPercent = fOrigHeight / fOrigWidth;
						fScaleHeight = (int)(fScaleWidth * dPercent);
					}
				}
				else
				{
					dPercent = fOrigHeight / fOrigWidth;
					fScaleWidth = fMaxWidth;
					fScaleHeight = (int)(fScaleWidth * dPercent);
					if (fScaleHeight > fMaxHeight)
					{
						fScaleHeight = fMaxHeight;
						dPercent = fOrigWidth / fOrigHeight;
						fScaleWidth = (int)(fScaleHeight * dPercent);
					}
				}
			}
		}

		/// <summary>
		/// Resets every input and display field and disables Accept until the next successful
		/// search. It does not touch the timer, the Received By list or the category list.
		/// </summary>
		private void ClearControls()
		{
			tbBarcode.Text = string.Empty;
			tbAddress.Text = string.Empty;
			tbAddress2.Text = string.Empty;
			tbCity.Text = string.Empty;
			cbState.SelectedIndex = -1;
			tbZip.Text = string.Empty;
			tbEmail.Text = string.Empty;
			tbLocationName.Text = string.Empty;
			tbOwnerName.Text = string.Empty;
			tbOwnerPhone.Text = string.Empty;
			mtbAmount.Text = string.Empty;
			tbNote.Text = string.Empty;
			lblNoRecordsFound.Visible = false;

			mtbCheckNumber.Text = string.Empty;
			cbPaymentType.SelectedIndex = -1;
			tbID.Text = string.Empty;
			btnAccept.Enabled = false;
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// The timer is stopped while clearing so that the TextChanged raised by emptying the
			// barcode box cannot start a search partway through the reset.
			timer1.Enabled = false;
			ClearControls();
			tbBarcode.Select();
			timer1.Enabled = true;
		}

		/// <summary>
		/// Both lists start with a blank entry, followed by the two-letter codes that DoSearch
		/// matches with FindString.
		/// </summary>
		private void PopulateStateComboBoxes(bool bCanadian)
		{
			if (bCanadian == true)
			{
				cbState.Items.Add("");
				cbState.Items.Add("AB");
				cbState.Items.Add("BC");
				cbState.Items.Add("MB");
				cbState.Items.Add("NB");
				cbState.Items.Add("NL");
				cbState.Items.Add("NS");
				cbState.Items.Add("ON");
				cbState.Items.Add("PE");
				cbState.Items.Add("QC");
				cbState.Items.Add("SK");
				cbState.Items.Add("NT");
				cbState.Items.Add("YT");
				cbState.Items.Add("NU");
			}
			else
			{
				cbState.Items.Add("");
				cbState.Items.Add("AL");
				cbState.Items.Add("AK");
				cbState.Items.Add("AZ");
				cbState.Items.Add("AR");
				cbState.Items.Add("CA");
				cbState.Items.Add("CO");
				cbState.Items.Add("CT");
				cbState.Items.Add("DE");
				cbState.Items.Add("DC");
				cbState.Items.Add("FL");
				cbState.Items.Add("GA");
				cbState.Items.Add("HI");
				cbState.Items.Add("ID");
				cbState.Items.Add("IL");
				cbState.Items.Add("IN");
				cbState.Items.Add("IA");
				cbState.Items.Add("KS");
				cbState.Items.Add("KY");
				cbState.Items.Add("LA");
				cbState.Items.Add("ME");
				cbState.Items.Add("MD");
				cbState.Items.Add("MA");
				cbState.Items.Add("MI");
				cbState.Items.Add("MN");
				cbState.Items.Add("MS");
				cbState.Items.Add("MO");
				cbState.Items.Add("MT");
				cbState.Items.Add("NE");
				cbState.Items.Add("NV");
				cbState.Items.Add("NH");
				cbState.Items.Add("NJ");
				cbState.Items.Add("NM");
				cbState.Items.Add("NY");
				cbState.Items.Add("NC");
				cbState.Items.Add("ND");
				cbState.Items.Add("OH");
				cbState.Items.Add("OK");
				cbState.Items.Add("OR");
				cbState.Items.Add("PA");
				cbState.Items.Add("RI");
				cbState.Items.Add("SC");
				cbState.Items.Add("SD");
				cbState.Items.Add("TN");
				cbState.Items.Add("TX");
				cbState.Items.Add("UT");
				cbState.Items.Add("VT");
				cbState.Items.Add("VA");
				cbState.Items.Add("WA");
				cbState.Items.Add("WV");
				cbState.Items.Add("WI");
				cbState.Items.Add("WY");
			}
		}

		/// <summary>
		/// The check number box is shown only while Check is selected. Any text already typed in it
		/// stays there when it is hidden.
		/// </summary>
		private void cbPaymentType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If it's a check, then show the check number area, else hide it
			if (cbPaymentType.Text == "Check")
			{
				tblblCheckNumber.Visible = true;
				mtbCheckNumber.Visible = true;
			}
			else
			{
				tblblCheckNumber.Visible = false;
				mtbCheckNumber.Visible = false;
			}
		}

		/// <summary>
		/// Returns the ID of the first location whose formatted address equals the chosen text, or
		/// -1 when none matches. Duplicate addresses resolve to the first.
		/// </summary>
		private int GetIDfromLocationName(string sLocationAddress)
		{
			int iID = -1;

			foreach (SubscriptionLocation loc in m_listLocations)
			{
				if (sLocationAddress == loc.GetAddress())
				{
					iID = loc.ID;
					break;
				}
			}

			return iID;
		}

		/// <summary>
		/// Puts the chosen location's ID into the barcode box instead of searching directly.
		/// TextChanged then triggers the timer search about 0.5 to 1 s later. A chosen text with no
		/// match writes "-1", which normally produces the no-records notice.
		/// </summary>
		private void btnSearchLocation_Click(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			ClearControls();

			ChooseFromListFrm frm = new ChooseFromListFrm(cbLocations.Items, "Choose Location", true);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				int iID = GetIDfromLocationName(frm.sChoice);
				tbBarcode.Text = iID.ToString();
			}

			tbBarcode.Select();
			timer1.Enabled = true;
		}
	}
}
