using System.Collections.Generic;
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Asks which of the day's daily logs of the station a call goes in; sShift is the shift of
    /// the one picked.
    /// </summary>
    public class SelectDailyLogFrm : Form
    {
        public string sShift = string.Empty;
        private ListBox lbShifts = new ListBox();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public SelectDailyLogFrm(List<DailyLog> listDailyLogs)
        {
            Text = "Select Daily Log";
            ClientSize = new System.Drawing.Size(260, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            lbShifts.Name = "lbShifts";
            lbShifts.SetBounds(10, 10, 240, 145);
            foreach (DailyLog log in listDailyLogs)
                lbShifts.Items.Add(log.sShift);
            // The first shift is preselected so OK alone picks it; with no logs nothing is
            // selected.
            if (lbShifts.Items.Count > 0)
                lbShifts.SelectedIndex = 0;
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.SetBounds(90, 165, 75, 25);
            // sShift is set only when OK is clicked, so after Cancel it stays empty.
            btnOK.Click += (sender, e) => { sShift = lbShifts.Text; DialogResult = DialogResult.OK; };
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(175, 165, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbShifts, btnOK, btnCancel });
        }
    }
}
