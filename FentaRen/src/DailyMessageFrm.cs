using System;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Shows the daily message; a user who may post one (bCanPost) edits and posts it here.
    /// Posting an empty text removes the message, and Home shows the dashboard again.
    /// </summary>
    public partial class DailyMessageFrm : Form
    {
        private SQL myDB;

        public DailyMessageFrm(System.Data.SqlClient.SqlConnection dbSQLconn, bool bCanPost)
        {
            InitializeComponent();
            myDB = new SQL(dbSQLconn);
            Setup(bCanPost);
        }

        public DailyMessageFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn, bool bCanPost)
        {
            InitializeComponent();
            myDB = new SQL(mySQLconn);
            Setup(bCanPost);
        }

        public DailyMessageFrm(System.Data.OleDb.OleDbConnection dbconn, bool bCanPost)
        {
            InitializeComponent();
            myDB = new SQL(dbconn);
            Setup(bCanPost);
        }

        private void Setup(bool bCanPost)
        {
            tbMessage.Text = myDB.GetDailyMessage();
            tbMessage.ReadOnly = !bCanPost;
            btnPost.Visible = bCanPost;
            lblStatus.Text = string.Empty;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (myDB.SetDailyMessage(tbMessage.Text))
            {
                lblStatus.Text = tbMessage.Text.Trim().Length > 0 ? "Message posted " + DateTime.Now.ToString("g") : "Message removed";
            }
        }
    }
}
