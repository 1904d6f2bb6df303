/*
 * Adds to EditNFIRSCallControl a delegate signature that takes a sender object and a CallArgs
 * argument.
 */
using System.Windows.Forms;

namespace FentaRen.PlugIns.Incentives
{
    public partial class EditNFIRSCallControl : UserControl
    {
        public delegate void RePopulateHandler(object sender, CallArgs myArgs);
    }
}
