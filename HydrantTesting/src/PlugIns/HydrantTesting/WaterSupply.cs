/*
 * Holds a water supply type's database ID and description, filled by GetWaterSupplyTypes.
 */
namespace FentaRen.PlugIns.HydrantTesting
{
    class WaterSupply
    {
        public int m_iID = -1;
        public string m_sDescription = string.Empty;

        public WaterSupply()
        {
        }
    }
}
