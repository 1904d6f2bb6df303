/*
 * A modal dialog that records one inspection for several hoses at once. The constructor stores the
 * lookup lists, builds the controls, fills the three drop-downs and lists the matching hoses as
 * checkable tree nodes. On Submit the inputs are checked in turn. When all checks pass, the
 * checked hose IDs and the entered values are copied into the public fields, and the dialog closes
 * with OK so the caller can read them.
 */
using System;
using System.Windows.Forms;
using FentaRen.Logging;

namespace FentaRen.PlugIns.HoseTesting
{
    public partial class AddMultipleInspectionsFrm : Form
    {
        /// <summary>
        /// Working folder passed to LogFile.WriteLog when a population step throws.
        /// </summary>
        string m_sCWD = string.Empty;
        /// <summary>
        /// PopulateTree lists only hoses whose size ID equals this value and whose station
        /// assignment equals iStationAssignment.
        /// </summary>
        int m_iSizeID = -1;
        System.Collections.Generic.List<Hose> m_listHoses = new System.Collections.Generic.List<Hose>();
        System.Collections.Generic.List<HoseCondition> m_listHoseConditions = new System.Collections.Generic.List<HoseCondition>();
        System.Collections.Generic.List<HoseTestPressure> m_listHoseTestPressures = new System.Collections.Generic.List<HoseTestPressure>();
        System.Collections.Generic.List<HoseTestTime> m_listHoseTestTimes = new System.Collections.Generic.List<HoseTestTime>();

        /// <summary>
        /// These result fields are filled only by a successful Submit, so the caller should read
        /// them only after the dialog returns OK.
        /// </summary>
        public System.Collections.Generic.List<int> listHoseIDs = new System.Collections.Generic.List<int>();
        public DateTime dtInspectedDate = DateTime.MinValue;
        public string sCondition = string.Empty;
        public string sTestTime = string.Empty;
        public string sTestPressure = string.Empty;
        public string sInspectedBy = string.Empty;
        public string sComments = string.Empty;

        int iStationAssignment = -1;

        public AddMultipleInspectionsFrm(string sCWD, int iSizeID, System.Collections.Generic.List<Hose> listHoses, System.Collections.Generic.List<HoseTestPressure> listHoseTestPressures, System.Collections.Generic.List<HoseCondition> listHoseConditions, System.Collections.Generic.List<HoseTestTime> listHoseTestTimes, int iStationAssignment)
        {
            this.m_sCWD = sCWD; this.m_iSizeID = iSizeID; this.m_listHoses = listHoses; this.m_listHoseTestPressures = listHoseTestPressures; this.m_listHoseTestTimes = listHoseTestTimes;
            this.m_listHoseConditions = listHoseConditions; this.iStationAssignment = iStationAssignment;
            // The combo boxes and the tree are created by InitializeComponent, so the Populate
            // calls must come after it.
            InitializeComponent();
            PopulateHoseTestPressures();
            PopulateHoseTestTimes();
            PopulateHoseConditions();
            PopulateTree();
        }

        /// <summary>
        /// Adds each pressure as text. An exception is logged and shown, and the constructor then
        /// goes on to fill the remaining lists.
        /// </summary>
        private void PopulateHoseTestPressures()
        {
            try
            {
                foreach (HoseTestPressure hoseTestPressure in this.m_listHoseTestPressures)
                    this.cbTestPressure.Items.Add(hoseTestPressure.Pressure.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateHoseTestTimes()
        {
            try
            {
                foreach (HoseTestTime hoseTestTime in this.m_listHoseTestTimes)
                    this.cbTestTime.Items.Add(hoseTestTime.Time.ToString());
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateHoseConditions()
        {
            try
            {
                // Conditions are added as their text, unlike pressures and times, which go through
                // ToString.
                foreach (HoseCondition hoseCondition in this.m_listHoseConditions)
                    this.cbCondition.Items.Add(hoseCondition.Condition);
            }
            catch (Exception ex)
            {
                LogFile.WriteLog(m_sCWD, ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void PopulateTree()
        {
            foreach (Hose hose in this.m_listHoses)
            {
                // Hoses of any other size or station are skipped, so the tree can end up empty and
                // Submit would then always fail its first check.
                if (hose.HoseSizeID == this.m_iSizeID && hose.StationAssignment == iStationAssignment)
                {
                    TreeNode nodeHose = this.tvHoses.Nodes.Add(hose.HoseNumber);
                    // The Tag keeps the hose ID, which Submit casts back to int for each checked
                    // node.
                    nodeHose.Tag = hose.HoseID;
                }
            }
        }

        private void dtInspectionDate_CloseUp(object sender, EventArgs e)
        {
            // Switches the picker to short format once the calendar closes, so the picked date is
            // displayed.
            this.dtInspectionDate.Format = DateTimePickerFormat.Short;
        }

        private int GetNumHosesChecked()
        {
            int iNumHosesChecked = 0;
            // Only top-level nodes are counted, which matches PopulateTree adding every hose at
            // root level.
            foreach (TreeNode nodeHose in this.tvHoses.Nodes)
            {
                if (nodeHose.Checked == true)
                    iNumHosesChecked++;
            }
            return iNumHosesChecked;
        }

        private void tsbSubmit_Click(object sender, EventArgs e)
        {
            // The checks run in this order and stop at the first failure, leaving the form open
            // and the result fields untouched.
            if (GetNumHosesChecked() == 0)
            {
                MessageBox.Show("You must select at least one hose to enter an inspection for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (this.dtInspectionDate.Text.Length < 4)
            {
                MessageBox.Show("You must select an Inspection Date", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtInspectionDate.Focus();
                return;
            }
            else if (this.cbTestPressure.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a Test Pressure", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbTestPressure.Focus();
                return;
            }
            else if (this.cbCondition.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a Condition", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbCondition.Focus();
                return;
            }
            else if (this.cbTestTime.SelectedIndex == -1)
            {
                MessageBox.Show("You must select a Test Time", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cbTestTime.Focus();
                return;
            }
            else if (this.tbInspectedBy.Text.Length == 0)
            {
                MessageBox.Show("You must enter Inspected By", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Checked nodes are appended to listHoseIDs in tree order, for example the first
                // and third hoses checked give their two IDs in that order.
                foreach (TreeNode nodeHose in this.tvHoses.Nodes)
                {
                    if (nodeHose.Checked == true)
                        listHoseIDs.Add((int)nodeHose.Tag);
                }
                dtInspectedDate = this.dtInspectionDate.Value;
                // The combo boxes are drop-down lists, so Text is the chosen item's string, such
                // as a pressure in its ToString form.
                sCondition = this.cbCondition.Text;
                sTestTime = this.cbTestTime.Text;
                sTestPressure = this.cbTestPressure.Text;
                sInspectedBy = this.tbInspectedBy.Text;
                sComments = this.rtbComments.Text;

                // Setting DialogResult to OK tells the caller that the result fields have been
                // filled.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
