/*
 * Nests a private two-member enum, Root and Setting, inside the AdminFrm form class.
 */
using System.Windows.Forms;

namespace FentaRen
{
	public partial class AdminFrm : Form
	{
		private enum NodeLevel
		{
			Root,
			Setting,
		}
	}
}
