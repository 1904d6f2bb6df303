/*
 * Holds one inspection of a rope: its own ID, the rope's ID, the date, the inspector and comments,
 * plus a list of answers recorded for it. Scalar values come in through the constructor and are
 * exposed by plain properties, while listAnswers starts empty and is filled by callers.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Ropes {
    public class RopeInspection {
        private int iRopeInspectionID = -1;
        private int iRopeID = -1;
        private DateTime dtInspectionDate = DateTime.MinValue;
        private string sInspectedBy = String.Empty;
        private string sComments = String.Empty;

        /// <summary>
        /// Public field, so callers add answers directly; nothing limits the count or checks that
        /// an answer's question appears only once.
        /// </summary>
        public List<RopeInspectionAnswer> listAnswers = new List<RopeInspectionAnswer>();

        /// <summary>
        /// No argument is checked; null strings are stored and returned as null.
        /// </summary>
        public RopeInspection(int iRopeInspectionID, int iRopeID, DateTime dtInspectionDate, string sInspectedBy, string sComments) {
            this.iRopeInspectionID = iRopeInspectionID;
            this.iRopeID = iRopeID;
            this.dtInspectionDate = dtInspectionDate;
            this.sInspectedBy = sInspectedBy;
            this.sComments = sComments;
        }

        public int RopeInspectionID {
            get {
                return iRopeInspectionID;
            }
            set {
                iRopeInspectionID = value;
            }
        }

        public int RopeID {
            get {
                return iRopeID;
            }
            set {
                iRopeID = value;
            }
        }

        public DateTime InspectionDate {
            get {
                return dtInspectionDate;
            }
            set {
                dtInspectionDate = value;
            }
        }

        public string InspectedBy {
            get {
                return sInspectedBy;
            }
            set {
                sInspectedBy = value;
            }
        }

        public string Comments {
            get {
                return sComments;
            }
            set {
                sComments = value;
            }
        }
    }
}
