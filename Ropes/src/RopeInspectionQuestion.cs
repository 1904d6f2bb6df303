/*
 * Holds one inspection question: an ID, the question text, an integer type code and a rope type
 * string, all set by the constructor and exposed through plain properties.
 */
using System;

namespace FentaRen.PlugIns.Ropes {
    public class RopeInspectionQuestion {
        private int iID = -1;
        private string sQuestion = String.Empty;
        private int iType = -1;
        private string sRopeType = String.Empty;

        public RopeInspectionQuestion(int iID, string sQuestion, int iType, string sRopeType) {
            this.iID = iID;
            this.sQuestion = sQuestion;
            this.iType = iType;
            this.sRopeType = sRopeType;
        }

        public int ID {
            get {
                return iID;
            }
            set {
                iID = value;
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

        public int Type {
            get {
                return iType;
            }
            set {
                iType = value;
            }
        }

        /// <summary>
        /// Has the same string form as Rope.RopeType; nothing in this class restricts which values
        /// it may hold.
        /// </summary>
        public string RopeType {
            get {
                return sRopeType;
            }
            set {
                sRopeType = value;
            }
        }
    }
}
