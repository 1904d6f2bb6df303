using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Stand-in for the call map: the web map page needs a map server that this program cannot
    /// reach, so this plain window lists the calls that have a position, and the station's. Like
    /// the map, it opens itself when it is made.
    /// </summary>
    public class GoogleMapViewerFrm : Form
    {
        private ListBox lbCalls;

        public GoogleMapViewerFrm(List<CallRecord> listCalls, double dLatitude, double dLongitude)
        {
            lbCalls = new ListBox();
            lbCalls.Name = "lbCalls";
            lbCalls.Dock = DockStyle.Fill;
            lbCalls.Items.Add(string.Format("Station at {0}, {1}", dLatitude, dLongitude));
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
            Text = "Call Mapping";
            Show();
        }
    }
}
