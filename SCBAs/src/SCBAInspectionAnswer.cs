/*
 * Holds one recorded inspection answer as its question text, answer text and an integer type code.
 * The constructor fills all three, and each property reads or replaces one field.
 */
using System;

namespace FentaRen.PlugIns.SCBAs
{
    public class SCBAInspectionAnswer
    {
        private int iType = -1;

        private string sQuestion = String.Empty;

        private string sAnswer = String.Empty;

        /// <summary>
        /// Assigns every argument straight to its field with no checks. Null text or any integer
        /// type code is kept as given, so the -1 and empty-string initial values never survive
        /// construction.
        /// </summary>
        public SCBAInspectionAnswer(string sQuestion, string sAnswer, int iType)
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
