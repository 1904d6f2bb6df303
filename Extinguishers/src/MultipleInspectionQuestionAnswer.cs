/*
 * Holds an answer keyed by the question's integer ID instead of its text; the class itself carries
 * no link to an inspection or extinguisher.
 */
namespace FentaRen.PlugIns.Extinguishers
{
    public class MultipleInspectionQuestionAnswer
    {
        private int iQuestionID = -1;
        private string sAnswer = string.Empty;

        public MultipleInspectionQuestionAnswer(int iQuestionID, string sAnswer)
        {
            this.iQuestionID = iQuestionID;
            this.sAnswer = sAnswer;
        }

        public int QuestionID
        {
            get { return iQuestionID; }
            set { iQuestionID = value; }
        }

        public string Answer
        {
            get { return sAnswer; }
            set { sAnswer = value; }
        }
    }
}
