/*
 * Collects one inspection result to apply to several SCBAs of a single type. Choosing a type in
 * cbType refills the tree with the SCBAs of that type, shows the matching group of fixed
 * checkboxes and rebuilds the custom question controls in pnlQuestions. Submit checks the input,
 * copies the checked SCBA IDs, checkbox states, dates and question answers into the public fields,
 * sets DialogResult to OK and closes, so the caller reads those fields after the dialog returns.
 * The date pickers start blank by showing a single-space custom format and switch to Short once a
 * date is picked, and the submit checks rely on that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaRen.AppSettings;

namespace FentaRen.PlugIns.SCBAs
{
    public partial class AddMultipleInspectionsFrm : Form
    {
         #region Private Members
        /// <summary>
        /// Chooses the fill-date literal format in tsbSubmit_Click: yyyy-MM-dd when true, the short
        /// date string otherwise.
        /// </summary>
        private bool bIsMySQL;
        private string m_sCWD = string.Empty;
        /// <summary>
        /// Source for the tree; cbType_SelectedIndexChanged shows only the entries whose SCBAType
        /// equals the selected type text.
        /// </summary>
        private List<SCBA> m_listSCBAs = new List<SCBA>();
        private List<SCBAInspectionQuestion> m_listSCBAIQuestions = new List<SCBAInspectionQuestion>();
        private string m_sSCBAType = string.Empty;
        #endregion Private Members

        #region Public Members
        /// <summary>
        /// Filled on submit from the Tag of each checked node; it is only appended to, never
        /// cleared here.
        /// </summary>
        public List<int> listSCBAIDs = new List<int>();
        public bool bCylinderDamage;
        public bool bPassedHydrostaticTest;
        public bool bGuages;
        public bool bCylinderFull;
        public bool bStraps;
        public bool bBackPack;
        public bool bHoses;
        public bool bBatteries;
        public bool bPackGuages;
        public bool bPackDamage;
        public bool bMaskDamage;
        public bool bMaskFit;
        public bool bVibralert;
        public bool bPASSAlarm;
        public bool bFacePiece;
        public bool bCheckCylinder; 
        public bool bCheckHydroDate;
        public bool bFlowTest;
        public bool bVoiceAmp;
        public DateTime dtInspectedDate = DateTime.MinValue;
        public DateTime dtReInspectDate = DateTime.MinValue;
        /// <summary>
        /// Holds a ready SQL literal: a quoted date, or the bare word NULL when no fill date was
        /// picked.
        /// </summary>
        public string sFillDate = string.Empty;
        public string sInspectedBy = string.Empty;
        public string sComments = string.Empty;
        /// <summary>
        /// Gets one entry per question whose SCBAType equals the selected type.
        /// </summary>
        public List<MultipleInspectionQuestionAnswer> listAnswers = new List<MultipleInspectionQuestionAnswer>();
        #endregion Public Members
        
        #region Constructor
        /// <summary>
        /// The fields are assigned before PopulateTree because setting SelectedIndex fires
        /// cbType_SelectedIndexChanged, which reads the SCBA and question lists. If sSCBAType
        /// matches no item, FindString returns -1 and the combo ends up with no selection.
        /// </summary>
        public AddMultipleInspectionsFrm(string sCWD, List<SCBA> listSCBAs, bool bIsMySQL, string sSCBAType, List<SCBAInspectionQuestion> listSCBAIQuestions)
        {
            m_sCWD = sCWD;
            m_sSCBAType = sSCBAType;
            m_listSCBAs = listSCBAs;
            m_listSCBAIQuestions = listSCBAIQuestions;
            this.bIsMySQL = bIsMySQL;
            InitializeComponent();

            // Blanks the fill-date picker the same way the designer blanks the two inspection
            // pickers; dtpFillDate_CloseUp switches it back to Short.
            dtpFillDate.Format = DateTimePickerFormat.Custom;
            dtpFillDate.CustomFormat = " ";
            
            PopulateTree();
            cbType.SelectedIndex = cbType.FindString(m_sSCBAType);
        }
        #endregion Constructor

        #region Private Methods
        /// <summary>
        /// Lays out one row per question: the label's left edge sits at x 127, the input control is
        /// placed 10 pixels to its left and 2 pixels higher, and rows start at y 3.
        /// </summary>
        private void PopulateQuestions(string sSCBAType) 
        {
            int iX = 127;
            int iY = 3;

            // Controls are removed while the collection is being enumerated, so the outer loop
            // repeats the pass until the panel is empty.
            while (pnlQuestions.Controls.Count > 0)
            {
                foreach (Control control in pnlQuestions.Controls)
                {
                    pnlQuestions.Controls.Remove(control);
                }
            }

            foreach (SCBAInspectionQuestion SCBAQuestion in m_listSCBAIQuestions)
            {
                if (SCBAQuestion.SCBAType == sSCBAType)
                {
                    switch (SCBAQuestion.Type)
                    {
                        // Type 0 builds a three-state checkbox and type 1 a text box; any other
                        // type gets only the label. The ID in the control name is what GetAnswer
                        // matches on later.
                        case 0:
                            CheckBox cbQuestion = new CheckBox();
                            cbQuestion.ThreeState = true;
                            cbQuestion.Name = "UserQuestion_" + SCBAQuestion.ID + "_CheckBox";
                            // Right-to-left puts the box on the right side of the control, next to
                            // the label.
                            cbQuestion.RightToLeft = RightToLeft.Yes;
                            cbQuestion.Location = new System.Drawing.Point(iX - (cbQuestion.Size.Width + 10), iY - 2);
                            pnlQuestions.Controls.Add(cbQuestion);
                            break;
                        case 1:
                            TextBox tbQuestion = new TextBox();
                            tbQuestion.Name = "UserQuestion_" + SCBAQuestion.ID + "_TextBox";
                            tbQuestion.Location = new System.Drawing.Point(iX - (tbQuestion.Size.Width + 10), iY - 2);
                            pnlQuestions.Controls.Add(tbQuestion);
                            break;
                    }

                    
                    Label lblQuestion = new Label();
                    lblQuestion.Name = "Question_" + SCBAQuestion.ID;
                    lblQuestion.Width = 600;
                    lblQuestion.Text = SCBAQuestion.Question;
                    lblQuestion.Location = new System.Drawing.Point(iX, iY);
                    pnlQuestions.Controls.Add(lblQuestion);

                    // Moves the next row below this label with a 10-pixel gap.
                    iY = iY + lblQuestion.Size.Height + 10;
                }
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 fires cbType_SelectedIndexChanged, which is what actually
        /// fills the tree.
        /// </summary>
        private void PopulateTree()
        {
            tvSCBAs.Nodes.Clear();
            cbType.SelectedIndex = 0;
        }

        private void dtInspectionDate_CloseUp(object sender, EventArgs e)
        {
            dtInspectionDate.Format = DateTimePickerFormat.Short;
        }

        private void dtReInspectionDate_CloseUp(object sender, EventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// Counts only top-level nodes, which is the only level cbType_SelectedIndexChanged
        /// creates.
        /// </summary>
        private int GetNumSCBAsChecked()
        {
            int iReturn = 0;
            foreach (TreeNode node in tvSCBAs.Nodes)
            {
                if (node.Checked)
                {
                    iReturn++;
                }
            }
            return iReturn;
        }

        /// <summary>
        /// Checks run in order, and each failure shows a message and returns before any public
        /// field is set, leaving the form open.
        /// </summary>
        private void tsbSubmit_Click(object sender, EventArgs e)
        {
            if (GetNumSCBAsChecked() == 0)
            {
                MessageBox.Show("You must select at least one SCBA to enter an inspection for", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A blank picker shows the single-space format, so its text has length 1; a picked
            // date is longer than that.
            if (dtInspectionDate.Text.Length < 4)
            {
                MessageBox.Show("You must select an Inspection Date", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtInspectionDate.Focus();
                return;
            }
            if (dtReInspectionDate.Text.Length < 4)
            {
                MessageBox.Show("You must select a Re-Inspection Date", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtReInspectionDate.Focus();
                return;
            }
            if (tbInspectedBy.Text.Length == 0)
            {
                MessageBox.Show("You must enter Inspected By", "Selection Required", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbInspectedBy.Focus();
                return;
            }

            foreach (TreeNode node in tvSCBAs.Nodes)
            {
                if (node.Checked)
                {
                    // Tag holds the SCBAID set when the node was added in
                    // cbType_SelectedIndexChanged.
                    listSCBAIDs.Add((int)node.Tag);
                }
            }

            dtInspectedDate = dtInspectionDate.Value;
            dtReInspectDate = dtReInspectionDate.Value;
            bCylinderDamage = cbCylinderDamage.Checked;
            bPassedHydrostaticTest = cbHydrostaticTest.Checked;
            bGuages = cbGuages.Checked;
            bCylinderFull = cbFull.Checked;
            bStraps = cbStraps.Checked;
            bBackPack = cbBackpack.Checked;
            bHoses = cbHoses.Checked;
            bBatteries = cbBatteries.Checked;
            bPackGuages = cbPackGuages.Checked;
            bPackDamage = cbPackDamage.Checked;
            bMaskDamage = cbMaskDamage.Checked;
            bMaskFit = cbFitTest.Checked;
            bVibralert = cbVibralert.Checked;
            bPASSAlarm = cbPASSAlarm.Checked;
            bFacePiece = cbFacePiece.Checked;
            bCheckCylinder = cbCheckCylinder.Checked;
            bCheckHydroDate = cbHydroDate.Checked;
            bFlowTest = cbFlowTest.Checked;
            bVoiceAmp = cbVoiceAmp.Checked;
            // A blank picker (text " ") gives NULL. Otherwise the date is wrapped in single
            // quotes, formatted as yyyy-MM-dd for MySQL and as the short date string for any other
            // database.
            sFillDate = dtpFillDate.Text.Length > 4 ? bIsMySQL ? "'" + dtpFillDate.Value.ToString("yyyy-MM-dd") + "'" : "'" + dtpFillDate.Value.ToShortDateString() + "'" : "NULL";

           
           


            // Only questions of the currently selected type are read, and these match the controls
            // PopulateQuestions built for that type.
            foreach (SCBAInspectionQuestion SCBAQuestion in m_listSCBAIQuestions)
            {
                if (SCBAQuestion.SCBAType == cbType.Text)
                {
                    // Passing false requests the coded answers -1, 1 and 0 rather than the
                    // readable words.
                    MultipleInspectionQuestionAnswer answer = new MultipleInspectionQuestionAnswer(SCBAQuestion.ID, GetAnswer(SCBAQuestion.ID, false));
                    listAnswers.Add(answer);
                }
            }                

            sInspectedBy = tbInspectedBy.Text;
            sComments = rtbComments.Text;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Scans the question panel for the control whose name contains "UserQuestion_&lt;id&gt;_".
        /// The trailing underscore keeps ID 1 from matching ID 12. Returns an empty string when no
        /// control matches, such as for a question with no input control.
        /// </summary>
        private string GetAnswer(int iFireExtingusiherQuestionID, bool bReadable)
        {
            string sAnswer = string.Empty;

            foreach (Control control in pnlQuestions.Controls)
            {
                string name = control.Name;
                if (name.Contains("UserQuestion_" + iFireExtingusiherQuestionID + "_"))
                {
                    if (name.Contains("CheckBox"))
                    {
                        CheckBox cb = (CheckBox)control;
                        // Indeterminate is tested first because CheckBox.Checked is also true in
                        // the Indeterminate state.
                        if (cb.CheckState == CheckState.Indeterminate)
                        {
                            sAnswer = bReadable ? "N/A" : "-1";
                        }
                        else if (cb.Checked)
                        {
                            sAnswer = bReadable ? "Checked" : "1";
                        }
                        else
                        {
                            sAnswer = bReadable ? "Unchecked" : "0";
                        }
                    }
                    else
                    {
                        TextBox tb = (TextBox)control;
                        sAnswer = tb.Text.Trim();
                    }
                }
            }

            return sAnswer;
        }

        /// <summary>
        /// Hides all three groups, then shows exactly one. Any text other than the two cylinder and
        /// pack names, including an empty selection, shows the mask group. Rebuilding the tree
        /// drops any checks the user already made.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbCylinder.Visible = false;
            gbHarnessAndBackpack.Visible = false;
            gbMask.Visible = false; 
            
            tvSCBAs.Nodes.Clear();
            foreach (var SCBA in m_listSCBAs)
            {   
                if (SCBA.SCBAType == cbType.Text)
                {
                    // The node shows the SCBA number and carries the SCBAID in Tag for submit.
                    tvSCBAs.Nodes.Add(SCBA.SCBANumber).Tag = SCBA.SCBAID;
                }
            }

            if (cbType.Text == "Air Cylinder")
            {
                gbCylinder.Visible = true;
            }
            else if (cbType.Text == "Air Pack")
            {
                gbHarnessAndBackpack.Visible = true;
            }
            else
            {
                gbMask.Visible = true;
            }

            PopulateQuestions(cbType.Text);
        }

        /// <summary>
        /// Each quick link sets the re-inspection date relative to the inspection picker's Value,
        /// even if that picker still looks blank. The switch to Short makes the date visible and
        /// lets the submit length check pass. AddMonths clamps to the end of the month, so Aug 31
        /// plus 6 months gives the last day of February.
        /// </summary>
        private void lnklbl6Months_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {   
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddMonths(6);
        }

        private void lnklbl1Year_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddYears(1);
        }

        private void lnklbl3Years_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddYears(3);
        }

        private void lnklbl5Years_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddYears(5);
        }

        private void lnklbl1Week_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddDays(7);
        }

        /// <summary>
        /// Showing the picked date in Short format is what makes tsbSubmit_Click write a date
        /// instead of NULL.
        /// </summary>
        private void dtpFillDate_CloseUp(object sender, EventArgs e)
        {
            dtpFillDate.Format = DateTimePickerFormat.Short;
        }

        private void lnklbl1Month_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            dtReInspectionDate.Format = DateTimePickerFormat.Short;
            dtReInspectionDate.Value = dtInspectionDate.Value.AddMonths(1);
        }
        #endregion Private Methods
    }
}
