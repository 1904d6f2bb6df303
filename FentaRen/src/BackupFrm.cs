using System;
using System.IO;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen
{
    /// <summary>
    /// Backs the database up to a file the user names, and records when.
    /// </summary>
    public partial class BackupFrm : Form
    {
        private SQL myDB;
        private string sCWD;

        public BackupFrm(System.Data.SqlClient.SqlConnection dbSQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            // The default file extension follows the backend: .bak here, .sql for MySQL, and for
            // OleDb the extension of the data source file.
            Setup(sCWD, ".bak");
        }

        public BackupFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            Setup(sCWD, ".sql");
        }

        public BackupFrm(System.Data.OleDb.OleDbConnection dbconn, string sCWD)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            Setup(sCWD, Path.GetExtension(dbconn.DataSource));
        }

        private void Setup(string sCWD, string sExtension)
        {
            this.sCWD = sCWD;
            // The yyyyMMdd stamp gives two backups made on the same day the same default name.
            tbBackupFile.Text = Path.Combine(sCWD, "FentaRen_Backup_" + DateTime.Now.ToString("yyyyMMdd") + sExtension);
            ShowLastBackup();
        }

        private void ShowLastBackup()
        {
            DateTime dtLastBackup = myDB.GetLastBackup();
            // DateTime.MinValue means no backup is recorded.
            lblLastBackup.Text = "Last backup: " + (dtLastBackup == DateTime.MinValue ? "never" : dtLastBackup.ToString("g"));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = tbBackupFile.Text;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                tbBackupFile.Text = saveFileDialog1.FileName;
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A false result logs nothing and shows nothing. Exceptions are only logged, and
                // finally always restores the cursor.
                if (myDB.BackupDatabase(tbBackupFile.Text))
                {
                    LogFile.WriteLog(sCWD, "Database backed up to " + tbBackupFile.Text);
                    ShowLastBackup();
                }
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(sCWD, ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
