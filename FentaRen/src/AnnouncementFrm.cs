using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.Emailsender;
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// E-mails an announcement to the chosen active personnel who have an e-mail address, and,
    /// with expiration date tracking installed, to the notification addresses kept in the
    /// settings as well.
    /// </summary>
    public partial class AnnouncementFrm : Form
    {
        private SQL myDB;
        private string sCWD;
        private AppSettings.Settings myAppSettings;
        /// <summary>
        /// Holds the personnel shown in clbRecipients, in the same order and ahead of every other
        /// item, so list index i below Count maps to listFFs[i].
        /// </summary>
        private List<Firefighter> listFFs = new List<Firefighter>();

        public AnnouncementFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            myAppSettings = new AppSettings.Settings(dbSQLconn);
            Setup(sCWD, bExpirationDateTrackingInstalled);
        }

        public AnnouncementFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            myAppSettings = new AppSettings.Settings(mySQLconn);
            Setup(sCWD, bExpirationDateTrackingInstalled);
        }

        public AnnouncementFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD, bool bExpirationDateTrackingInstalled)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            myAppSettings = new AppSettings.Settings(dbconn);
            Setup(sCWD, bExpirationDateTrackingInstalled);
        }

        private void Setup(string sCWD, bool bExpirationDateTrackingInstalled)
        {
            this.sCWD = sCWD;
            try
            {
                List<Firefighter> listAll = new List<Firefighter>();
                myDB.GetFirefighters(ref listAll, false, myDB.GetPersonnelSortBy(), false, false, false);
                foreach (Firefighter ff in listAll)
                {
                    // People with a blank address are left out of both lists, which keeps the
                    // indexes aligned.
                    if (ff.Email.Trim().Length > 0)
                    {
                        listFFs.Add(ff);
                        clbRecipients.Items.Add(ff.FFName + " <" + ff.Email.Trim() + ">", true);
                    }
                }
                // Notification addresses are appended after all personnel. Adding them earlier
                // would break the index mapping in GetRecipients.
                if (bExpirationDateTrackingInstalled)
                {
                    foreach (AppSettings.Notification notification in myAppSettings.listNotifications)
                    {
                        if (notification.EmailAddress.Trim().Length > 0)
                            clbRecipients.Items.Add(notification.EmailAddress.Trim(), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the list keeps whatever was added before it.
                LogFile.WriteLog(sCWD, ex.ToString());
            }
            lblStatus.Text = string.Empty;
        }

        /// <summary>
        /// The checked recipients' addresses, comma separated.
        /// </summary>
        private string GetRecipients()
        {
            List<string> listAddresses = new List<string>();
            for (int i = 0; i < clbRecipients.Items.Count; i++)
            {
                if (!clbRecipients.GetItemChecked(i))
                    continue;
                // Personnel use the trimmed e-mail, not the display text. An address that belongs
                // to a person and is also a notification address is sent twice.
                listAddresses.Add(i < listFFs.Count ? listFFs[i].Email.Trim() : clbRecipients.Items[i].ToString());
            }
            return string.Join(",", listAddresses.ToArray());
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string sRecipients = GetRecipients();
            // Only the subject is required, and a whitespace-only subject counts as missing. The
            // message may be empty.
            if (sRecipients.Length == 0 || tbSubject.Text.Trim().Length == 0)
            {
                lblStatus.Text = "Choose the recipients and enter a subject";
                return;
            }
            // The sender is built on each click, so the SMTP settings are read at send time.
            EmailSender myEmail = new EmailSender(sCWD, myAppSettings.SMTPServerIPAddress, myAppSettings.SMTPPort, myAppSettings.SMTPUseSSL,
                myAppSettings.SMTPUsername, myAppSettings.SMTPPassword, myAppSettings.FromEmailAddress);
            if (myEmail.SendEmail(sRecipients, tbMessage.Text, tbSubject.Text, false, string.Empty))
            {
                LogFile.WriteLog(sCWD, "Announcement sent to " + sRecipients + ": " + tbSubject.Text);
                lblStatus.Text = "Announcement sent";
            }
            else
            {
                MessageBox.Show(myEmail.ErrorMessage, "Announcement Not Sent", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
