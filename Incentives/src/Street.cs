/*
 * Pairs a street name with its street type. Both are set through the constructor and can be
 * changed later through the properties, and the values are stored as given, with no trimming or
 * null checks.
 */
namespace FentaRen.PlugIns.Incentives
{
    public class Street
    {
        private string m_sStreetName = string.Empty;
        private string m_sStreetType = string.Empty;

        public Street( string sStreetName, string sStreetType )
        {
            m_sStreetName = sStreetName;
            m_sStreetType = sStreetType;
        }
        #region Member Properties

        public string StreetName
        {
            get { return m_sStreetName; }
            set { m_sStreetName = value; }
        }

        public string StreetType
        {
            get { return m_sStreetType; }
            set { m_sStreetType = value; }
        }

        #endregion Member Properties
    }
}
