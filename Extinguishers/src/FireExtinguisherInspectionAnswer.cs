/*
 * Pairs an inspection question with the answer given and an integer type, storing the question as
 * text rather than by ID; instances are what FireExtinguisherInspection.listAnswers holds.
 */
using System;

namespace FentaRen.PlugIns.Extinguishers
{
    public class FireExtinguisherInspectionAnswer
    {
        private int iType = -1;
        private string sQuestion = string.Empty;
        private string sAnswer = string.Empty;

        /// <summary>
        /// Argument order is question, answer, type, which differs from the field order, so
        /// positional calls must follow this signature.
        /// </summary>
        public FireExtinguisherInspectionAnswer(string sQuestion, string sAnswer, int iType)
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
