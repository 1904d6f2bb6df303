using System.Drawing;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Stand-in for the hydrant map: the web map page needs a map server that this program cannot
    /// reach, so this plain window only names the map and the station's position. Like the map,
    /// it opens itself when it is made.
    /// </summary>
    public class GoogleMapViewerFrm : Form
    {
        private Label lblMap;

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, System.Data.SqlClient.SqlConnection dbSQLconn)
        {
            Setup(dLatitude, dLongitude, sTitle);
        }

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, MySql.Data.MySqlClient.MySqlConnection mySQLconn)
        {
            Setup(dLatitude, dLongitude, sTitle);
        }

        public GoogleMapViewerFrm(double dLatitude, double dLongitude, string sTitle, System.Data.OleDb.OleDbConnection dbconn)
        {
            Setup(dLatitude, dLongitude, sTitle);
        }

        private void Setup(double dLatitude, double dLongitude, string sTitle)
        {
            lblMap = new Label();
            lblMap.Name = "lblMap";
            lblMap.Dock = DockStyle.Fill;
            lblMap.TextAlign = ContentAlignment.MiddleCenter;
            lblMap.Text = string.Format("The hydrant map is not available: it needs a web map service.\n\nStation at {0}, {1}", dLatitude, dLongitude);
            Controls.Add(lblMap);
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            Text = sTitle;
            Show();
        }
    }
}
