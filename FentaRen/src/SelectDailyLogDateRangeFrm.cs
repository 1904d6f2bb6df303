using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Asks for the date range, shift and station of the daily logs to print together.
    /// </summary>
    public partial class SelectDailyLogDateRangeFrm : Form
    {
        /// <summary>
        /// These keep their defaults unless OK is clicked, so callers should check DialogResult
        /// before reading them.
        /// </summary>
        public DateTime dtStart = DateTime.Now;
        public DateTime dtEnd = DateTime.Now;
        public string sShift = string.Empty;
        public string sStation = string.Empty;

        public SelectDailyLogDateRangeFrm(List<string> listShifts, List<string> listStations)
        {
            InitializeComponent();
            // A blank first entry lets the user leave shift or station unset, which is returned as
            // an empty string.
            cbShift.Items.Add(string.Empty);
            foreach (string s in listShifts)
            {
                cbShift.Items.Add(s);
            }
            cbStation.Items.Add(string.Empty);
            foreach (string s in listStations)
            {
                cbStation.Items.Add(s);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dtStart = dtpStart.Value;
            dtEnd = dtpEnd.Value;
            // Text is read, so a typed value outside the list is returned as well.
            sShift = cbShift.Text;
            sStation = cbStation.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
