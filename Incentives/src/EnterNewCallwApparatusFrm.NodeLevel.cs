/*
 * Nests a three-value level enum inside the partial form class.
 */
using System.Windows.Forms;
namespace FentaRen.PlugIns.Incentives
{
	public partial class EnterNewCallwApparatusFrm : Form
	{
		enum NodeLevel
		{
			/// <summary>
			/// Implicitly 0, so the values run 0, 1, 2.
			/// </summary>
			Apparatus,
			Rank = 1,
			Personnel = 2
		}
	}//EOF EnterNewCallwApparatusFrm
}//EONamespace
