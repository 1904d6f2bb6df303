using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Stand-in for the web map (MainForm's hydrant map, the incentive reports' call map): the map
    /// page needs a map server that this program cannot reach, so this plain window lists the
    /// station's position and, for the hydrant map, the hydrants that have one (read through the
    /// connection given) or, for the call map, the calls that have one. Like the map, it opens
    /// itself when it is made.
    /// </summary>
    public class GoogleMapViewerFrm : Form
    {
        private ListBox lbCalls;

        private const string sHydrantsSQL = "SELECT Description, Latitude, Longitude FROM Hydrants WHERE Latitude <> 0 AND Longitude <> 0 ORDER BY ID";

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            Setup(sTitle, dLatitude, dLongitude, new List<CallRecord>(), new System.Data.SqlClient.SqlDataAdapter(sHydrantsSQL, dbSQLconn));
        }

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            Setup(sTitle, dLatitude, dLongitude, new List<CallRecord>(), new MySql.Data.MySqlClient.MySqlDataAdapter(sHydrantsSQL, mySQLconn));
        }

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, System.Data.OleDb.OleDbConnection dbconn)
        {
            Setup(sTitle, dLatitude, dLongitude, new List<CallRecord>(), new System.Data.OleDb.OleDbDataAdapter(sHydrantsSQL, dbconn));
        }

        public GoogleMapViewerFrm(List<CallRecord> listCalls, double dLatitude, double dLongitude)
        {
            Setup("Call Mapping", dLatitude, dLongitude, listCalls, null);
        }

        private void Setup(string sTitle, double dLatitude, double dLongitude, List<CallRecord> listCalls, System.Data.Common.DbDataAdapter hydrantsAdapter)
        {
            lbCalls = new ListBox();
            lbCalls.Name = "lbCalls";
            lbCalls.Dock = DockStyle.Fill;
            lbCalls.Items.Add(string.Format("Station at {0}, {1}", dLatitude, dLongitude));
            if (hydrantsAdapter != null)
            {
                System.Data.DataTable dtHydrants = new System.Data.DataTable("Hydrants");
                hydrantsAdapter.Fill(dtHydrants);
                hydrantsAdapter.Dispose();
                foreach (System.Data.DataRow row in dtHydrants.Rows)
                {
                    lbCalls.Items.Add(string.Format("{0} at {1}, {2}", row["Description"], System.Convert.ToDouble(row["Latitude"]), System.Convert.ToDouble(row["Longitude"])));
                }
            }
            foreach (CallRecord call in listCalls)
            {
                // The call's own position, or its location's.
                bool bOwn = call.m_dLatitude != 0.0 && call.m_dLongitude != 0.0;
                if (bOwn || (call.m_dLocationLatitude != 0.0 && call.m_dLocationLongitude != 0.0))
                {
                    lbCalls.Items.Add(string.Format("{0} at {1}, {2}", call.GetDisplayName(), bOwn ? call.m_dLatitude : call.m_dLocationLatitude,
                        bOwn ? call.m_dLongitude : call.m_dLocationLongitude));
                }
            }
            Controls.Add(lbCalls);
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            Text = sTitle;
            Show();
        }
    }
}
