using System.IO;
using System.Windows.Forms;

namespace FentaRen
{
    /// <summary>
    /// Shows the release notes that ship in the program's folder (WhatsNew.txt).
    /// </summary>
    public partial class WhatsNewFrm : Form
    {
        public WhatsNewFrm(string sFSDir)
        {
            InitializeComponent();
            string sFile = Path.Combine(sFSDir, "WhatsNew.txt");
            tbWhatsNew.Text = File.Exists(sFile) ? File.ReadAllText(sFile) : "No release notes were found (" + sFile + ").";
        }
    }
}
