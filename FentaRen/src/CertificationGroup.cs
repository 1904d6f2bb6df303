/*
 * Pairs a certification group ID with its name; the constructor sets both, replacing the -1 and
 * empty-string defaults, and the two properties read and write those same fields.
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
