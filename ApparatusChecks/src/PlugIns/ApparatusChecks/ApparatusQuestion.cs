namespace FentaRen.PlugIns.ApparatusChecks
{
    /// <summary>
    /// One extra checklist question of an apparatus (a row of ApparatusQuestions). Type is the
    /// index of the question type, as cbType lists them: 0 check box, 1 fill in the blank. Order
    /// is -1 when no order is set.
    /// </summary>
    public class ApparatusQuestion
    {
        public enum ApparatusQuestionType
        {
            eCheckBox = 0,
            eFillInBlank = 1
        }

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

        string m_sQuestion = string.Empty;
        public string Question
        {
            get { return m_sQuestion; }
            set { m_sQuestion = value; }
        }

        int m_iType = 0;
        public int Type
        {
            get { return m_iType; }
            set { m_iType = value; }
        }

        bool m_bRequired = false;
        public bool Required
        {
            get { return m_bRequired; }
            set { m_bRequired = value; }
        }

        int m_iOrder = -1;
        public int Order
        {
            get { return m_iOrder; }
            set { m_iOrder = value; }
        }

        public ApparatusQuestion(int iID, int iApparatusID, string sQuestion, int iType, bool bRequired, int iOrder)
        {
            m_iID = iID;
            m_iApparatusID = iApparatusID;
            m_sQuestion = sQuestion;
            m_iType = iType;
            m_bRequired = bRequired;
            m_iOrder = iOrder;
        }
    }
}
