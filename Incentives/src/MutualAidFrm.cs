using System;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The number of departments, apparatus and personnel that gave aid to the call. The counts
    /// come back in the public fields when the dialog closes with OK.
    /// </summary>
    public class MutualAidFrm : Form
    {
        public int iMutualAidDepartments;
        public int iMutualAidApparatus;
        public int iMutualAidPersonnel;

        private Label label1;
        private Label label2;
        private Label label3;
        private NumericUpDown nudDepartments;
        private NumericUpDown nudApparatus;
        private NumericUpDown nudPersonnel;
        private Button btnOK;
        private Button btnCancel;

        public MutualAidFrm(int iMutualAidDepartments, int iMutualAidApparatus, int iMutualAidPersonnel)
        {
            // The controls exist only after InitializeComponent. A NumericUpDown rejects a Value
            // below its Minimum of 0, so a -1 passed in is shown as 0.
            InitializeComponent();
            nudDepartments.Value = Math.Max(0, iMutualAidDepartments);
            nudApparatus.Value = Math.Max(0, iMutualAidApparatus);
            nudPersonnel.Value = Math.Max(0, iMutualAidPersonnel);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The public fields are set only here. After Cancel they keep their default of 0, not
            // the values passed to the constructor.
            iMutualAidDepartments = (int)nudDepartments.Value;
            iMutualAidApparatus = (int)nudApparatus.Value;
            iMutualAidPersonnel = (int)nudPersonnel.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.nudDepartments = new NumericUpDown();
            this.nudApparatus = new NumericUpDown();
            this.nudPersonnel = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(10, 14); this.label1.Size = new System.Drawing.Size(140, 20); this.label1.Text = "Departments";
            this.label2.Location = new System.Drawing.Point(10, 42); this.label2.Size = new System.Drawing.Size(140, 20); this.label2.Text = "Apparatus";
            this.label3.Location = new System.Drawing.Point(10, 70); this.label3.Size = new System.Drawing.Size(140, 20); this.label3.Text = "Personnel";
            this.nudDepartments.Location = new System.Drawing.Point(155, 12); this.nudDepartments.Size = new System.Drawing.Size(70, 20); this.nudDepartments.Name = "nudDepartments"; this.nudDepartments.Maximum = 999;
            this.nudApparatus.Location = new System.Drawing.Point(155, 40); this.nudApparatus.Size = new System.Drawing.Size(70, 20); this.nudApparatus.Name = "nudApparatus"; this.nudApparatus.Maximum = 999;
            this.nudPersonnel.Location = new System.Drawing.Point(155, 68); this.nudPersonnel.Size = new System.Drawing.Size(70, 20); this.nudPersonnel.Name = "nudPersonnel"; this.nudPersonnel.Maximum = 9999;
            this.btnOK.Location = new System.Drawing.Point(70, 102); this.btnOK.Size = new System.Drawing.Size(75, 23); this.btnOK.Name = "btnOK"; this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(150, 102); this.btnCancel.Size = new System.Drawing.Size(75, 23); this.btnCancel.Name = "btnCancel"; this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(240, 135);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.nudDepartments, this.nudApparatus, this.nudPersonnel, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MutualAidFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Mutual Aid Received";
            this.ResumeLayout(false);
        }
    }
}
