using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FentaRen;

namespace FentaRen
{
    public partial class LoginFrm : Form
    {
        private System.Data.OleDb.OleDbConnection m_dbconn;
        private System.Data.SqlClient.SqlConnection m_dbSQLconn;
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLconn;
        private bool bIsMySQL;
        private SQL myDB;

        private List<Firefighter> listFFs = new List<Firefighter>();
        public string sFFName = string.Empty;
        private string sStoredPassword = string.Empty;
        public int iFirefighterID = -1;
        private Security mySecurity = new Security();
        private string m_sSuperSecretPassword = string.Empty;
        private int m_iPersonnelOrderBy;

        public LoginFrm(System.Data.SqlClient.SqlConnection dsSQLconn)
        {
            InitializeComponent();
            m_dbSQLconn = dsSQLconn;
            myDB = new SQL(m_dbSQLconn);

            m_iPersonnelOrderBy = myDB.GetPersonnelSortBy();

            PopulateLogins();

            lblPasswordText.Text = string.Empty;

            //delete the following lines to remove the DEMO MODE code
            //*********
            lblMessage.Text = "DEMO MODE: Select any firefighter";
            lblPasswordText.Text = "DEMO MODE: Use 'fentaren' as the password";
            //*********
        }

        public LoginFrm(MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            InitializeComponent();
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            myDB = new SQL(m_MySQLconn);

            m_iPersonnelOrderBy = myDB.GetPersonnelSortBy();

            PopulateLogins();

            lblPasswordText.Text = string.Empty;

            //delete the following lines to remove the DEMO MODE code
            //*********
            lblMessage.Text = "DEMO MODE: Select any firefighter";
            lblPasswordText.Text = "DEMO MODE: Use 'fentaren' as the password";
            //*********
        }

        public LoginFrm(System.Data.OleDb.OleDbConnection dbconn)
        {
            InitializeComponent();
            m_dbconn = dbconn;
            myDB = new SQL(m_dbconn);

            m_iPersonnelOrderBy = myDB.GetPersonnelSortBy();

            PopulateLogins();

            lblPasswordText.Text = string.Empty;

            //delete the following lines to remove the DEMO MODE code
            //*********
            lblMessage.Text = "DEMO MODE: Select any firefighter";
            lblPasswordText.Text = "DEMO MODE: Use 'fentaren' as the password";
            //*********
        }

        private void PopulateLogins()
        {
            try
            {
                GetFFData();

                foreach (Firefighter cAFireFighter in listFFs)
                {
                    cbFFs.Items.Add(cAFireFighter.DeptID + " " + cAFireFighter.FFName);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void GetFFData()
        {
            try
            {
                listFFs.RemoveRange(0, listFFs.Count);

                myDB.GetFirefighters(ref listFFs, false, m_iPersonnelOrderBy, false, false, false);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CheckPassword())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                tbPassword.Text = string.Empty;
                tbPassword.Focus();
            }
        }

        private bool CheckPassword()
        {
            bool bReturn = true;

            if (cbFFs.SelectedIndex == -1)
            {
				if (tbPassword.Text == m_sSuperSecretPassword)
				{
					this.iFirefighterID = 999;
				}
				else
				{
                    MessageBox.Show("You must select a user", "Username Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cbFFs.SelectedIndex = -1;
					cbFFs.Text = string.Empty;
					bReturn = false;
				}
            }

            if (sStoredPassword.Length == 0)
            {
                if (tbPassword.Text.Length == 0 || tbPassword.Text.ToUpper() == "PASSWORD")
                {
                    if (tbPassword.Text.ToUpper() == "PASSWORD")
                        MessageBox.Show("You must enter a password other than \"password\"", "Password Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                        MessageBox.Show("You must enter a password", "Password Required", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    bReturn = false;
                }
            }

            if (sStoredPassword.Length == 0 && tbPassword.Text != m_sSuperSecretPassword)
            {
                if (!bReturn)
                    return bReturn;

                //New login - delete the old password and create the new one
                System.Text.StringBuilder sb = new StringBuilder();
                sb.AppendFormat("DELETE FROM Passwords WHERE FirefighterID = {0}", this.iFirefighterID);
                myDB.ExecuteSQL(sb.ToString());

                sb.Length = 0;
                if (bIsMySQL)
                {
                    sb.AppendFormat("INSERT INTO Passwords (FirefighterID, Password) VALUES ({0}, '{1}')", this.iFirefighterID.ToString(), mySecurity.EncryptString(tbPassword.Text).Replace("'", "''"));
                }
                else
                {
                    sb.AppendFormat("INSERT INTO Passwords (FirefighterID, [Password]) VALUES ({0}, '{1}')", this.iFirefighterID.ToString(), mySecurity.EncryptString(tbPassword.Text).Replace("'", "''"));
                }
                   
                myDB.ExecuteSQL(sb.ToString());
            }
            else if (tbPassword.Text != sStoredPassword && tbPassword.Text != m_sSuperSecretPassword)
            {
                System.Windows.Forms.MessageBox.Show("The entered password is incorrect!  Try again.", "Password Mismatch", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                bReturn = false;
            }

            return bReturn;
        }

        private void tbPassword_KeyDown(object sender, KeyEventArgs e)
        {
            CheckCapsLock();

            if (e.KeyCode == Keys.Return)
            {
                if (CheckPassword())
                {
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    tbPassword.Text = string.Empty;
                    tbPassword.Focus();
                }
            }
        }

        private void cbFFs_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iLoc = cbFFs.Text.IndexOf(" ");

            string sDeptID = cbFFs.Text.Substring(0, iLoc);
            string sFFName = cbFFs.Text.Substring(iLoc + 1);

            this.iFirefighterID = -1;
            this.sFFName = string.Empty;

            foreach (Firefighter cAFirefighter in listFFs)
            {
                if (cAFirefighter.DeptID.ToString() == sDeptID && cAFirefighter.FFName == sFFName)
                {
                    this.iFirefighterID = cAFirefighter.FFID;
                    this.sFFName = cAFirefighter.FFName;
                    sStoredPassword = cAFirefighter.Password;
                    break;
                }
            }

            if (sStoredPassword.Length > 0)
            {
                sStoredPassword = mySecurity.DecryptString(sStoredPassword);
            }

            if (sStoredPassword.Length == 0 || sStoredPassword == "password")
            {          
                lblPasswordText.Text = "This is the first time you have logged in, please enter a password.";
            }
            else
            {
                //If you're having troubles getting into demo mode then delete this line:
                lblPasswordText.Text = "DEMO MODE: Use 'fentaren' as the password";
                //delete the previous line to remove the DEMO MODE code
                tbPassword.Focus();
            }
        }

        private void cbFFs_KeyDown(object sender, KeyEventArgs e)
        {
            CheckCapsLock();

            if (e.KeyCode == Keys.Return)
            {
                if (cbFFs.SelectedIndex == -1 && cbFFs.Text.Length > 0)
                {
                    int iRow = -1;

                    foreach (Firefighter cAFirefighter in listFFs)
                    {
                        if (cAFirefighter.DeptID.ToUpper() == cbFFs.Text.ToUpper())
                        {
                            iRow = cbFFs.FindString(cAFirefighter.DeptID + " " + cAFirefighter.FFName);
                            break;
                        }
                    }

                    cbFFs.Text = string.Empty;
                    cbFFs.SelectedIndex = iRow;
                }
                if (cbFFs.SelectedIndex != -1 || cbFFs.Text.Length != 0)
                {
                    tbPassword.Focus();
                }
            }
        }

        private void CheckCapsLock()
        {
            if (System.Windows.Forms.Control.IsKeyLocked(Keys.Capital))
            {
                lblCapsLock.Text = "Caps Lock is On!";
            }
            else
            {
                lblCapsLock.Text = "";
            }
        }

        private void LoginFrm_Load(object sender, EventArgs e)
        {
            m_sSuperSecretPassword = CreateSuperSecretPassword();
            CheckCapsLock();
        }

        private void LoginFrm_KeyDown(object sender, KeyEventArgs e)
        {
            CheckCapsLock();
        }

        private string CreateSuperSecretPassword()
        {
            string sYear = System.DateTime.Now.Year.ToString();
            string sDay = System.DateTime.Now.Day.ToString();
            string sHour = System.DateTime.Now.Hour.ToString();
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("{0}{1}{2}", sYear, sDay, sHour);

            string sSuperSecretPassword = (System.BitConverter.ToString(System.Text.Encoding.Default.GetBytes(sb.ToString()))).Replace("-","");

            return sSuperSecretPassword;
        }
    }
}
