namespace FentaRen.PlugIns.SCBAs
{
    /// <summary>
    /// One answer AddMultipleInspectionsFrm hands back: the template question's ID and the answer
    /// given ("1", "0", "-1" for a check box, the text for a text box).
    /// </summary>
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
