/*
 * Data for one equipment item held in FFCasualty.listFFCasualtyEquip; iNumber stays -1 until it is
 * set.
 */
namespace FentaRen.PlugIns.Incentives {
	public class FFCasualtyEquipment {
		public int iNumber = -1;
		public string sItem = string.Empty;
		public string sMainProblem = string.Empty;
		public string sManufacturer = string.Empty;
		public string sModel = string.Empty;
		public string sSerialNumber = string.Empty;
	}
}
