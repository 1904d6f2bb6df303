extern alias PrePlanningDll;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// The database calls of the fire-inspection screens. Wraps exactly one connection; the
    /// constructor used decides which, and with neither flag set every method takes the OleDb
    /// (Access) branch. The pre-plan reads and the plain statements are PrePlanning.dll's own
    /// (its SQL class, on the same connection). Readers append to the caller's lists, show a
    /// failure in a message box and return false.
    /// </summary>
    class SQL
    {
        private OleDbConnection m_dbconn;
        private SqlConnection m_dbSQLconn = null;
        private MySqlConnection m_MySQLconn = null;
        private bool bIsSQLServer = false;
        private bool bIsMySQL = false;
        private PrePlanningDll::FentaRen.PlugIns.PrePlanning.SQL myPrePlanDB;

        public SQL(OleDbConnection dbconn)
        {
            m_dbconn = dbconn;
            myPrePlanDB = new PrePlanningDll::FentaRen.PlugIns.PrePlanning.SQL(dbconn);
        }

        public SQL(SqlConnection dbSQLconn)
        {
            m_dbSQLconn = dbSQLconn;
            bIsSQLServer = true;
            myPrePlanDB = new PrePlanningDll::FentaRen.PlugIns.PrePlanning.SQL(dbSQLconn);
        }

        /// <summary>
        /// PrePlanning's SQL opens the MySQL connection if it is not open yet.
        /// </summary>
        public SQL(MySqlConnection mySQLconn)
        {
            m_MySQLconn = mySQLconn;
            bIsMySQL = true;
            myPrePlanDB = new PrePlanningDll::FentaRen.PlugIns.PrePlanning.SQL(mySQLconn);
        }

        /// <summary>
        /// Runs sSQL with values bound to @p0, @p1, ... and adds its rows to ds as sTable, through
        /// the adapter of the connection kind. For OleDb each @pN becomes "?", from the highest
        /// index down, so the markers must appear in index order. Errors go to the caller.
        /// </summary>
        private void Fill(DataSet ds, string sSQL, string sTable, params object[] values)
        {
            myPrePlanDB.CheckConnection();

            System.Data.Common.DbDataAdapter adapter;
            if (bIsSQLServer)
            {
                adapter = new SqlDataAdapter(sSQL, m_dbSQLconn);
            }
            else if (bIsMySQL)
            {
                adapter = new MySqlDataAdapter(sSQL, m_MySQLconn);
                adapter.SelectCommand.CommandTimeout = 600;
            }
            else
            {
                string sOleSQL = sSQL;
                for (int i = values.Length - 1; i >= 0; i--)
                {
                    sOleSQL = sOleSQL.Replace("@p" + i.ToString(), "?");
                }
                adapter = new OleDbDataAdapter(sOleSQL, m_dbconn);
            }

            using (adapter)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    IDbDataParameter param = adapter.SelectCommand.CreateParameter();
                    param.ParameterName = "@p" + i.ToString();
                    param.Value = values[i] ?? DBNull.Value;
                    adapter.SelectCommand.Parameters.Add(param);
                }
                adapter.Fill(ds, sTable);
            }
        }

        private DataSet GetDataSet(string sSQL, string sTable, params object[] values)
        {
            DataSet ds = new DataSet(sTable);
            Fill(ds, sSQL, sTable, values);
            return ds;
        }

        /// <summary>
        /// A null number becomes -1, the value the data classes use for "none".
        /// </summary>
        private static int GetInt(DataRow dr, string sColumn)
        {
            return dr[sColumn] == DBNull.Value ? -1 : Convert.ToInt32(dr[sColumn]);
        }

        private static bool GetBool(DataRow dr, string sColumn)
        {
            return dr[sColumn] != DBNull.Value && Convert.ToBoolean(dr[sColumn]);
        }

        private static double GetDouble(DataRow dr, string sColumn)
        {
            return dr[sColumn] == DBNull.Value ? 0.0 : Convert.ToDouble(dr[sColumn]);
        }

        /// <summary>
        /// A null date becomes DateTime.MinValue, the data classes' "no date".
        /// </summary>
        private static DateTime GetDate(DataRow dr, string sColumn)
        {
            return dr[sColumn] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr[sColumn]);
        }

        /// <summary>
        /// DateTime.MinValue is stored as NULL.
        /// </summary>
        private static object DateOrNull(DateTime dt)
        {
            return dt == DateTime.MinValue ? (object)DBNull.Value : dt;
        }

        /// <summary>
        /// The ID of the row the last INSERT on this connection added.
        /// </summary>
        private int GetLastIdentity()
        {
            DataSet ds = GetDataSet(bIsMySQL ? "SELECT LAST_INSERT_ID() AS ID" : "SELECT @@IDENTITY AS ID", "Identity");
            int iID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"]);
            ds.Dispose();
            return iID;
        }

        #region Locations and pre-plans

        /// <summary>
        /// Loads every location, sorted by name or by street, with the date of its newest fire
        /// inspection (MinValue when it has none). The street name is kept in the Address column
        /// and the owner's in OwnerAddress.
        /// </summary>
        public bool GetMyInspectionLocations(ref List<MyInspectionLocation> listLocations, bool bSortLocationsByName)
        {
            bool bRetVal = true;

            try
            {
                StringBuilder sSQL = new StringBuilder();
                sSQL.Append("SELECT Locations.*, (SELECT MAX(InspectionDate) FROM FireInspections WHERE FireInspections.LocationID = Locations.LocationID) AS LastInspectionDate FROM Locations");
                sSQL.Append(bSortLocationsByName ? " ORDER BY LocationName" : " ORDER BY Address, StreetNumber, StreetPrefix, StreetSuffix");

                DataSet ds = GetDataSet(sSQL.ToString(), "Locations");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    MyInspectionLocation mil = new MyInspectionLocation(Convert.ToInt32(dr["LocationID"]), dr["LocationName"].ToString(), dr["StreetNumber"].ToString(),
                        dr["StreetPrefix"].ToString(), dr["Address"].ToString(), dr["StreetType"].ToString(), dr["StreetSuffix"].ToString(), dr["Apt"].ToString(),
                        dr["City"].ToString(), dr["State"].ToString(), dr["Zip"].ToString(), dr["Address2"].ToString(), GetDouble(dr, "Latitude"),
                        GetDouble(dr, "Longitude"), GetBool(dr, "IsFireInspection"), GetInt(dr, "Frequency"), dr["OwnerName"].ToString(),
                        dr["OwnerPhone"].ToString(), dr["OwnerStreetNumber"].ToString(), dr["OwnerStreetPrefix"].ToString(), dr["OwnerAddress"].ToString(),
                        dr["OwnerStreetType"].ToString(), dr["OwnerStreetSuffix"].ToString(), dr["OwnerApt"].ToString(), dr["OwnerCity"].ToString(),
                        dr["OwnerState"].ToString(), dr["OwnerZip"].ToString(), GetInt(dr, "FireInspectionTemplateID"), GetInt(dr, "LocationTypeID"),
                        GetBool(dr, "SubscriptionMember"), dr["Email"].ToString(), dr["Status"].ToString(), dr["Description"].ToString(),
                        dr["GridNumber"].ToString(), dr["Phone"].ToString(), dr["RentalCompany"].ToString(), dr["RentalNumber"].ToString(),
                        GetBool(dr, "Pool"), GetBool(dr, "SignInstall"), GetDate(dr, "LastInspectionDate"));
                    listLocations.Add(mil);
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetPrePlans(ref List<PrePlan> listPrePlans)
        {
            return myPrePlanDB.GetPrePlans(ref listPrePlans);
        }

        public bool GetConstructionTypes(ref List<ConstructionType> listConstructionTypes)
        {
            return myPrePlanDB.GetConstructionTypes(ref listConstructionTypes);
        }

        #endregion

        #region Inspections

        /// <summary>
        /// The date of the location's newest fire inspection, MinValue when it has none.
        /// </summary>
        public DateTime GetLastInspectionDate(int iLocationID)
        {
            DateTime dtLast = DateTime.MinValue;

            try
            {
                DataSet ds = GetDataSet("SELECT MAX(InspectionDate) AS LastInspectionDate FROM FireInspections WHERE LocationID = @p0", "FireInspections", iLocationID);
                if (ds.Tables[0].Rows.Count > 0)
                    dtLast = GetDate(ds.Tables[0].Rows[0], "LastInspectionDate");
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            return dtLast;
        }

        /// <summary>
        /// Loads every fire inspection, newest first, each with its violations (their code and
        /// description from ViolationCodes).
        /// </summary>
        public bool GetFireInspections(ref List<FireInspection> listFireInspections)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT * FROM FireInspections ORDER BY InspectionDate DESC, ID DESC", "FireInspections");
                Dictionary<int, FireInspection> dictInspections = new Dictionary<int, FireInspection>();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    FireInspection fi = new FireInspection(Convert.ToInt32(dr["ID"]), GetInt(dr, "LocationID"), GetDate(dr, "InspectionDate"),
                        dr["InspectorName"].ToString(), GetBool(dr, "Violations"), dr["Notes"].ToString(), dr["StartTime"].ToString(),
                        dr["EndTime"].ToString(), GetDate(dr, "ReInspectionDate"), dr["RentalNumber"].ToString());
                    listFireInspections.Add(fi);
                    dictInspections[fi.ID] = fi;
                }
                ds.Dispose();

                ds = GetDataSet("SELECT FireInspectionViolations.*, ViolationCodes.Code, ViolationCodes.Description FROM FireInspectionViolations " +
                    "LEFT JOIN ViolationCodes ON FireInspectionViolations.ViolationCodeID = ViolationCodes.ID ORDER BY FireInspectionViolations.ID", "FireInspectionViolations");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    FireInspection fi;
                    if (dictInspections.TryGetValue(GetInt(dr, "FireInspectionID"), out fi))
                    {
                        fi.listViolations.Add(new FireInspectionViolation(Convert.ToInt32(dr["ID"]), fi.ID, GetInt(dr, "ViolationCodeID"),
                            dr["Remark"].ToString(), dr["Code"].ToString(), dr["Description"].ToString(), GetDate(dr, "ComplianceDate")));
                    }
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetFireInspectionAnswers(int iFireInspectionID, ref List<FireInspectionAnswer> listAnswers)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT * FROM FireInspectionAnswers WHERE FireInspectionID = @p0 ORDER BY ID", "FireInspectionAnswers", iFireInspectionID);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listAnswers.Add(new FireInspectionAnswer(dr["Question"].ToString(), dr["Answer"].ToString(), GetInt(dr, "Type")));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// The violations found at the location on earlier inspections, newest first: columns
        /// InspectionDate, Code, Description, Remark and ComplianceDate, as table "Violations".
        /// </summary>
        public bool GetPreviousViolations(ref DataSet dsViolations, int iLocationID)
        {
            bool bRetVal = true;

            try
            {
                Fill(dsViolations, "SELECT FireInspections.InspectionDate, ViolationCodes.Code, ViolationCodes.Description, FireInspectionViolations.Remark, FireInspectionViolations.ComplianceDate " +
                    "FROM (FireInspectionViolations INNER JOIN FireInspections ON FireInspectionViolations.FireInspectionID = FireInspections.ID) " +
                    "LEFT JOIN ViolationCodes ON FireInspectionViolations.ViolationCodeID = ViolationCodes.ID " +
                    "WHERE FireInspections.LocationID = @p0 ORDER BY FireInspections.InspectionDate DESC, FireInspectionViolations.ID", "Violations", iLocationID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Adds the inspection, the answers to its template's questions and its violations.
        /// Returns the new inspection's ID, or -1 if it could not be added.
        /// </summary>
        public int InsertFireInspection(FireInspection fi, List<FireInspectionAnswer> listAnswers)
        {
            int iID = -1;

            try
            {
                ExecuteParameterizedSQL("INSERT INTO FireInspections (LocationID, InspectionDate, InspectorName, Violations, Notes, StartTime, EndTime, ReInspectionDate, RentalNumber) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", fi.LocationID, fi.InspectionDate, fi.InspectorName, fi.Violations, fi.Notes,
                    fi.StartTime, fi.EndTime, DateOrNull(fi.ReInspectionDate), fi.RentalNumber);
                iID = GetLastIdentity();
                fi.ID = iID;

                foreach (FireInspectionAnswer answer in listAnswers)
                {
                    ExecuteParameterizedSQL("INSERT INTO FireInspectionAnswers (FireInspectionID, Question, Answer, Type) VALUES (@p0, @p1, @p2, @p3)",
                        iID, answer.Question, answer.Answer, answer.Type);
                }
                foreach (FireInspectionViolation violation in fi.listViolations)
                {
                    violation.FireInspectionID = iID;
                    ExecuteParameterizedSQL("INSERT INTO FireInspectionViolations (FireInspectionID, ViolationCodeID, Remark, ComplianceDate) VALUES (@p0, @p1, @p2, @p3)",
                        iID, violation.ViolationCodeID, violation.Remark, DateOrNull(violation.ComplianceDate));
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            return iID;
        }

        /// <summary>
        /// Saves what can be changed after the visit: the notes, the re-inspection date and the
        /// compliance dates of the violations.
        /// </summary>
        public bool UpdateFireInspection(FireInspection fi)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("UPDATE FireInspections SET Notes = @p0, ReInspectionDate = @p1 WHERE ID = @p2", fi.Notes, DateOrNull(fi.ReInspectionDate), fi.ID);
                foreach (FireInspectionViolation violation in fi.listViolations)
                {
                    ExecuteParameterizedSQL("UPDATE FireInspectionViolations SET ComplianceDate = @p0 WHERE ID = @p1", DateOrNull(violation.ComplianceDate), violation.ID);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Deletes the inspection with its answers, violations and file captions.
        /// </summary>
        public bool DeleteFireInspection(int iFireInspectionID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("DELETE FROM FireInspectionAnswers WHERE FireInspectionID = @p0", iFireInspectionID);
                ExecuteParameterizedSQL("DELETE FROM FireInspectionViolations WHERE FireInspectionID = @p0", iFireInspectionID);
                ExecuteParameterizedSQL("DELETE FROM InspectionFileCaptions WHERE FireInspectionID = @p0", iFireInspectionID);
                ExecuteParameterizedSQL("DELETE FROM FireInspections WHERE ID = @p0", iFireInspectionID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetInspectionFileCaptions(ref List<InspectionFileCaption> listInspectionFileCaptions)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT * FROM InspectionFileCaptions ORDER BY ID", "InspectionFileCaptions");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listInspectionFileCaptions.Add(new InspectionFileCaption(Convert.ToInt32(dr["ID"]), GetInt(dr, "FireInspectionID"), GetInt(dr, "FileID"), dr["Caption"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        #endregion

        #region Templates and violation codes

        public bool GetFireInspectionTemplates(ref List<FireInspectionTemplate> listFireInspectionTemplates)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Name FROM FireInspectionsTemplates ORDER BY Name", "FireInspectionsTemplates");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listFireInspectionTemplates.Add(new FireInspectionTemplate(Convert.ToInt32(dr["ID"]), dr["Name"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// The questions of one template, in the order they were added.
        /// </summary>
        public bool GetFIQuestions(int iFITemplateID, ref List<FireInspectionQuestion> listQuestions)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT * FROM FireInspectionQuestions WHERE FireInspectionTemplateID = @p0 ORDER BY ID", "FireInspectionQuestions", iFITemplateID);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listQuestions.Add(new FireInspectionQuestion(Convert.ToInt32(dr["ID"]), dr["Question"].ToString(), GetInt(dr, "Type"), GetInt(dr, "FireInspectionTemplateID")));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Adds the template and returns its new ID, or -1 if it could not be added.
        /// </summary>
        public int InsertFireInspectionTemplate(string sName)
        {
            int iID = -1;

            try
            {
                ExecuteParameterizedSQL("INSERT INTO FireInspectionsTemplates (Name) VALUES (@p0)", sName);
                iID = GetLastIdentity();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

            return iID;
        }

        public bool UpdateFireInspectionTemplate(FireInspectionTemplate fit)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("UPDATE FireInspectionsTemplates SET Name = @p0 WHERE ID = @p1", fit.Name, fit.ID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Deletes the template and its questions.
        /// </summary>
        public bool DeleteFireInspectionTemplate(int iFITemplateID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("DELETE FROM FireInspectionQuestions WHERE FireInspectionTemplateID = @p0", iFITemplateID);
                ExecuteParameterizedSQL("DELETE FROM FireInspectionsTemplates WHERE ID = @p0", iFITemplateID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool InsertFIQuestion(FireInspectionQuestion fiq)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("INSERT INTO FireInspectionQuestions (Question, Type, FireInspectionTemplateID) VALUES (@p0, @p1, @p2)",
                    fiq.Question, fiq.Type, fiq.FireInspectionTemplateID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool UpdateFIQuestion(FireInspectionQuestion fiq)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("UPDATE FireInspectionQuestions SET Question = @p0, Type = @p1, FireInspectionTemplateID = @p2 WHERE ID = @p3",
                    fiq.Question, fiq.Type, fiq.FireInspectionTemplateID, fiq.ID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool DeleteFIQuestion(int iQuestionID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("DELETE FROM FireInspectionQuestions WHERE ID = @p0", iQuestionID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool GetViolationCodes(ref List<ViolationCode> listViolationCodes)
        {
            bool bRetVal = true;

            try
            {
                DataSet ds = GetDataSet("SELECT ID, Code, Description FROM ViolationCodes ORDER BY Code", "ViolationCodes");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    listViolationCodes.Add(new ViolationCode(Convert.ToInt32(dr["ID"]), dr["Code"].ToString(), dr["Description"].ToString()));
                }
                ds.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool InsertViolationCode(ViolationCode vc)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("INSERT INTO ViolationCodes (Code, Description) VALUES (@p0, @p1)", vc.Code, vc.Description);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool UpdateViolationCode(ViolationCode vc)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("UPDATE ViolationCodes SET Code = @p0, Description = @p1 WHERE ID = @p2", vc.Code, vc.Description, vc.ID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        public bool DeleteViolationCode(int iViolationCodeID)
        {
            bool bRetVal = true;

            try
            {
                ExecuteParameterizedSQL("DELETE FROM ViolationCodes WHERE ID = @p0", iViolationCodeID);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// True when an inspection recorded a violation of the code.
        /// </summary>
        public bool IsViolationCodeInUse(int iViolationCodeID)
        {
            DataSet ds = GetDataSet("SELECT COUNT(*) AS NumUses FROM FireInspectionViolations WHERE ViolationCodeID = @p0", "FireInspectionViolations", iViolationCodeID);
            bool bInUse = Convert.ToInt32(ds.Tables[0].Rows[0]["NumUses"]) > 0;
            ds.Dispose();
            return bInUse;
        }

        #endregion

        public void ExecuteParameterizedSQL(string sSQL, params object[] values)
        {
            myPrePlanDB.ExecuteParameterizedSQL(sSQL, values);
        }

        public void ExecuteSQL(string sSQL)
        {
            myPrePlanDB.ExecuteSQL(sSQL);
        }
    }
}
