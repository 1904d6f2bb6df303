using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Browses the incident types by series (100 fires, 200 overpressure, ...). Double-clicking a
    /// type returns it in sChoice as "number description".
    /// </summary>
    public class ChooseNFIRSCodeFrm : Form
    {
        public string sChoice = string.Empty;
        private TreeView tvCodes;

        private static readonly string[] saSeries = { "Other", "Fire", "Overpressure Rupture, Explosion, Overheat (No Fire)", "Rescue and Emergency Medical Service",
            "Hazardous Condition (No Fire)", "Service Call", "Good Intent Call", "False Alarm and False Call", "Severe Weather and Natural Disaster", "Special Incident Type" };

        public ChooseNFIRSCodeFrm(List<IncidentType> listIncidentTypes)
        {
            InitializeComponent();
            TreeNode[] series = new TreeNode[10];
            for (int i = 0; i < 10; i++)
            {
                // Series 0 gets no number prefix; the others show their hundreds, e.g. "200
                // Overpressure ...".
                series[i] = new TreeNode(i == 0 ? saSeries[0] : (i * 100).ToString() + " " + saSeries[i]);
            }
            foreach (IncidentType it in listIncidentTypes)
            {
                int iNumber;
                // Non-numeric numbers and those outside 100–999 go under Other. For example, "321"
                // gives 321 / 100 = 3, the Rescue series.
                int iSeries = Int32.TryParse(it.m_sIncidentTypeNumber, out iNumber) && iNumber >= 100 && iNumber < 1000 ? iNumber / 100 : 0;
                series[iSeries].Nodes.Add(it.m_sIncidentTypeNumber + " " + it.m_sIncidentTypeDescription);
            }
            // i % 10 visits series 1 through 9 and then 0, so Other comes last. Empty series are
            // left out.
            for (int i = 1; i <= 10; i++)
            {
                if (series[i % 10].Nodes.Count > 0)
                    tvCodes.Nodes.Add(series[i % 10]);
            }
        }

        private void tvCodes_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only type nodes are chosen: they have a parent and no children. Double-clicking a
            // series node does nothing.
            if (e.Node.Nodes.Count == 0 && e.Node.Parent != null)
            {
                sChoice = e.Node.Text;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            this.tvCodes = new TreeView();
            this.SuspendLayout();
            this.tvCodes.Dock = DockStyle.Fill;
            this.tvCodes.Name = "tvCodes";
            this.tvCodes.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvCodes_NodeMouseDoubleClick);
            this.ClientSize = new System.Drawing.Size(500, 480);
            this.Controls.Add(this.tvCodes);
            this.Name = "ChooseNFIRSCodeFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "NFIRS Incident Type Codes";
            this.ResumeLayout(false);
        }
    }
}
