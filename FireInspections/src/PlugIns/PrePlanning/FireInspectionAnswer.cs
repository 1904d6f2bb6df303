/*
 * Holds one answered question as question text, answer text and an int type, all set by the
 * constructor and changeable through plain properties. It copies the question's text rather than
 * holding a question ID.
 */
using System;

namespace FentaRen.PlugIns.PrePlanning
{
    public class FireInspectionAnswer
    {
        private int iType = -1;
        private string sQuestion = string.Empty;
        private string sAnswer = string.Empty;

        public FireInspectionAnswer(string sQuestion, string sAnswer, int iType)
        {
            this.sQuestion = sQuestion;
            this.sAnswer = sAnswer;
            this.iType = iType;
        }

        public int Type
        {
            get { return iType; }
            set { iType = value; }
        }

        public string Question
        {
            get { return sQuestion; }
            set { sQuestion = value; }
        }

        public string Answer
        {
            get { return sAnswer; }
            set { sAnswer = value; }
        }
    }
}
