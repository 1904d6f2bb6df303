/*
 * Pairs an id with a group name; this internal class stores both values as given and exposes them
 * through get/set properties.
 */
namespace FentaRen
{
    class CertificationGroup
    {
        private int m_iID = -1;
        private string m_sName = string.Empty;

        public CertificationGroup(int iID, string sGroupName)
        {
            m_iID = iID;
            m_sName = sGroupName;
        }

        public int CertificationGroupID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public string GroupName
        {
            get { return m_sName; }
            set { m_sName = value; }
        }
    }
}
