using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// Asks EditInventoryFrm for a new apparatus: its name, description, station (-1 for none)
    /// and whether it takes apparatus checks.
    /// </summary>
    public partial class AddApparatusFrm : Form
    {
        public string sApparatus = string.Empty;
        public string sDescription = string.Empty;
        public string sStation = string.Empty;
        public int iStationAssignmentID = -1;
        public bool bIsTruckCheck = false;

        private List<StationAssignment> m_listStations;

        public AddApparatusFrm(List<StationAssignment> listStations)
        {
            InitializeComponent();
            m_listStations = listStations;
            // The blank first item means no station, so each station sits one index after its
            // m_listStations entry. Index 2 gives the second station's iID; index 0 gives -1.
            cbStation.Items.Add("");
            foreach (StationAssignment s in m_listStations)
                cbStation.Items.Add(s.sAssignment);
            cbStation.SelectedIndex = 0;
            cbIsTruckCheck.Checked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name of only spaces is refused and the form stays open. The description and
            // station are kept as entered.
            if (tbApparatus.Text.Trim().Length == 0)
            {
                MessageBox.Show("You must enter a name for the apparatus!");
                return;
            }
            sApparatus = tbApparatus.Text.Trim();
            sDescription = tbDescription.Text;
            sStation = cbStation.Text;
            iStationAssignmentID = cbStation.SelectedIndex > 0 ? m_listStations[cbStation.SelectedIndex - 1].iID : -1;
            bIsTruckCheck = cbIsTruckCheck.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
