/*
 * Pairs a block of instruction text with its own ID and an apparatus ID, all changeable after
 * construction through plain get/set properties.
 */
namespace FentaRen.PlugIns.ApparatusChecks
{
    public class ApparatusInstructions
    {
        int m_iID = -1;
        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        int m_iApparatusID = -1;
        public int ApparatusID
        {
            get { return m_iApparatusID; }
            set { m_iApparatusID = value; }
        }

        string m_sInstructions = string.Empty;
        public string Instructions
        {
            get { return m_sInstructions; }
            set { m_sInstructions = value; }
        }

        /// <summary>
        /// Stores the arguments unchanged, so passing null for sInstructions replaces the
        /// empty-string default with null.
        /// </summary>
        public ApparatusInstructions(int iID, int iApparatusID, string sInstructions)
        {
            m_iID = iID;
            m_iApparatusID = iApparatusID;
            m_sInstructions = sInstructions;
        }

    }
}
