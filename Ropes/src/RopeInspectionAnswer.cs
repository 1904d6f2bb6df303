/*
 * Holds one question and its answer as text, together with an integer type code, all set by the
 * constructor and exposed through plain properties.
 */
using System;

namespace FentaRen.PlugIns.Ropes {
    public class RopeInspectionAnswer {
        private int iType = -1;
        private string sQuestion = String.Empty;
        private string sAnswer = String.Empty;

        /// <summary>
        /// Parameters come in the order question, answer, type, unlike the fields. No ID is kept,
        /// so Question and Type are the only values shared with a RopeInspectionQuestion.
        /// </summary>
        public RopeInspectionAnswer(string sQuestion, string sAnswer, int iType) {
            this.sQuestion = sQuestion;
            this.sAnswer = sAnswer;
            this.iType = iType;
        }

        public int Type {
            get {
                return iType;
            }
            set {
                iType = value;
            }
        }

        public string Question {
            get {
                return sQuestion;
            }
            set {
                sQuestion = value;
            }
        }

        public string Answer {
            get {
                return sAnswer;
            }
            set {
                sAnswer = value;
            }
        }
    }
}
