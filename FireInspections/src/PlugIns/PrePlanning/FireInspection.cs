/*
 * An inspection record that only holds data: the constructor sets every scalar field, each
 * property is a plain get/set over one field, and a public list carries the inspection's
 * FireInspectionViolation objects. Nothing here validates or converts values, so whatever the
 * caller passes is stored as is, null strings included.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.PrePlanning
{
    public class FireInspection
    {
        /// <summary>
        /// The -1 and DateTime.MinValue defaults below never show through on a constructed
        /// instance, because the only constructor takes a value for every one of these fields.
        /// </summary>
        private int iID = -1;
        private int iLocationID = -1;
        private DateTime dtInspectionDate = DateTime.MinValue;
        private string sInspectorName = string.Empty;
        private bool bViolations = false;
        private string sNotes = string.Empty;
        /// <summary>
        /// Start and end times are kept as raw strings; nothing here parses them or checks that the
        /// end comes after the start.
        /// </summary>
        private string sStartTime = string.Empty;
        private string sEndTime = string.Empty;
        private DateTime dtReInspectionDate = DateTime.MinValue;
        /// <summary>
        /// Kept as this object's own copy; nothing in this class syncs it with
        /// MyInspectionLocation.RentalNumber.
        /// </summary>
        private string sRentalNumber = string.Empty;

        /// <summary>
        /// Public field that starts empty, and the constructor does not touch it, so violations are
        /// added after construction. Nothing in this class keeps the Violations flag in step with
        /// how many entries the list holds.
        /// </summary>
        public List<FireInspectionViolation> listViolations = new List<FireInspectionViolation>();

        public FireInspection(int iID, int iLocationID, DateTime dtInspectionDate, string sInspectorName, Boolean bViolations, string sNotes, string sStartTime, string sEndTime, DateTime dtReInspectionDate, string sRentalNumber)
        {
            this.iID = iID;
            this.iLocationID = iLocationID;
            this.dtInspectionDate = dtInspectionDate;
            this.sInspectorName = sInspectorName;
            this.bViolations = bViolations;
            this.sNotes = sNotes;
            this.sStartTime = sStartTime;
            this.sEndTime = sEndTime;
            this.dtReInspectionDate = dtReInspectionDate;
            this.sRentalNumber = sRentalNumber;
        }
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public int LocationID
        {
            get { return iLocationID; }
            set { iLocationID = value; }
        }

        public DateTime InspectionDate
        {
            get { return dtInspectionDate; }
            set { dtInspectionDate = value; }
        }

        public string InspectorName
        {
            get { return sInspectorName; }
            set { sInspectorName = value; }
        }

        public Boolean Violations
        {
            get { return bViolations; }
            set { bViolations = value; }
        }

        public string Notes
        {
            get { return sNotes; }
            set { sNotes = value; }
        }

        public string StartTime
        {
            get { return sStartTime; }
            set { sStartTime = value; }
        }

        public string EndTime
        {
            get { return sEndTime; }
            set { sEndTime = value; }
        }

        public DateTime ReInspectionDate
        {
            get { return dtReInspectionDate; }
            set { dtReInspectionDate = value; }
        }

        public string RentalNumber
        {
            get { return sRentalNumber; }
            set { sRentalNumber = value; }
        }
    }
}
