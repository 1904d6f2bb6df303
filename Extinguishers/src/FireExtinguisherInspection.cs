/*
 * Records one inspection of an extinguisher: which record it belongs to (FireExtinguisherID), when
 * it was done, the re-inspection date, who inspected it, free-text comments, and the answers
 * given. InspectionDate is the value FireExtinguisher.CurrentInspection compares against the
 * current month and year. All values are plain get/set pairs with no checks, so the ID link to an
 * extinguisher is never verified here.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Extinguishers
{
    public class FireExtinguisherInspection
    {
        private int iFireExtinguisherInspectionID = -1;
        private int iFireExtinguisherID = -1;
        private DateTime dtInspectionDate = DateTime.MinValue;
        private DateTime dtReInspectionDate = DateTime.MinValue;
        private string sInspectedBy = string.Empty;
        private string sComments = string.Empty;

        /// <summary>
        /// Answers are not passed to the constructor; callers append
        /// FireExtinguisherInspectionAnswer objects here after creating the inspection, and the
        /// list starts empty.
        /// </summary>
        public List<FireExtinguisherInspectionAnswer> listAnswers = new List<FireExtinguisherInspectionAnswer>();

        /// <summary>
        /// Takes the inspection's own ID before the extinguisher's ID, both ints, so swapping them
        /// would compile but mislink the record.
        /// </summary>
        public FireExtinguisherInspection(int iFireExtinguisherInspectionID, int iFireExtinguisherID, DateTime dtInspectionDate, DateTime dtReInspectionDate, string sInspectedBy, string sComments)
        {
            this.iFireExtinguisherInspectionID = iFireExtinguisherInspectionID;
            this.iFireExtinguisherID = iFireExtinguisherID;
            this.dtInspectionDate = dtInspectionDate;
            this.dtReInspectionDate = dtReInspectionDate;
            this.sInspectedBy = sInspectedBy;
            this.sComments = sComments;
        }

        public int FireExtinguisherInspectionID
        {
            get { return iFireExtinguisherInspectionID; }
            set { iFireExtinguisherInspectionID = value; }
        }

        public int FireExtinguisherID
        {
            get { return iFireExtinguisherID; }
            set { iFireExtinguisherID = value; }
        }

        public DateTime InspectionDate
        {
            get { return dtInspectionDate; }
            set { dtInspectionDate = value; }
        }

        public DateTime ReInspectionDate
        {
            get { return dtReInspectionDate; }
            set { dtReInspectionDate = value; }
        }

        public string InspectedBy
        {
            get { return sInspectedBy; }
            set { sInspectedBy = value; }
        }

        public string Comments
        {
            get { return sComments; }
            set { sComments = value; }
        }
    }
}
