/*
 * Pairs a custom question's ID with its text; the constructor sets both, replacing the -1 and
 * empty-string defaults, and ID and Question expose them for reading and change.
 */
namespace FentaRen
{
    public class CustomQuestion
    {
        private int m_iID = -1;
        private string m_sQuestion = string.Empty;

        public CustomQuestion(int iID, string sQuestion)
        {
            m_iID = iID;
            m_sQuestion = sQuestion;
        }

        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public string Question
        {
            get { return m_sQuestion; }
            set { m_sQuestion = value; }
        }
    }
}
