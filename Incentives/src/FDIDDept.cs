/*
 * Holds three text fields for one FDID department, each starting empty.
 */
namespace FentaRen.PlugIns.Incentives {
	public class FDIDDept {
		public string sFDID = string.Empty;
		public string sDeptName = string.Empty;
		public string sState = string.Empty;

		public FDIDDept() {
		}
	}
}
