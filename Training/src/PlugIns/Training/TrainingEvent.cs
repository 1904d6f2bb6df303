/*
 * Holds one training event as plain public fields that callers read and write directly, with no
 * validation or behaviour of its own. The single constructor fills every field except
 * listDriverOperatorHours and ohHours, which keep their initializers. Subject, event type and
 * instructor are each kept twice: once as an ID and once as text.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Training
{
    public class TrainingEvent
    {
        public double dHoursPaid = 0;
        public double dCMEHours = 0;
        public int iTrainingEventID = -1;
        public DateTime dtEventDate = DateTime.Now;
        public string sTimeStarted = string.Empty;
        public string sTimeFinished = string.Empty;
        public string sHours = string.Empty;
        public int iSubjectID = -1;
        public string sSubject = string.Empty;
        public string sObjective = string.Empty;
        public int iEventTypeID = -1;
        public string sEventType = string.Empty;
        public int iInstructorID = -1;
        public string sInstructor = string.Empty;
        public string sDescription = string.Empty;
        /// <summary>
        /// The constructor replaces this default with the caller's list reference, so later changes
        /// to that list show up here, and passing null leaves the field null.
        /// </summary>
        public List<int> listFFIDs = new List<int>();
        /// <summary>
        /// The constructor never sets this, so each instance starts with its own empty list, just
        /// as ohHours below starts with its own new OSHAHours object.
        /// </summary>
        public List<DriverOperatorHours> listDriverOperatorHours = new List<DriverOperatorHours>();
        public OSHAHours ohHours = new OSHAHours();
        public string sCourseName = string.Empty;
        public int iStationAssignmentID = -1;
        public DateTime dtEndDate = DateTime.MinValue;
        public int iNFPACategory = -1;

        /// <summary>
        /// Arguments are positional, and neighbouring ones often share a type, as in the runs of
        /// ints and strings, so swapping two of them still compiles. DateTime.Now from
        /// dtEventDate's initializer is computed and then overwritten here.
        /// </summary>
        public TrainingEvent( int iTrainingEventID, DateTime dtEventDate, string sTimeStarted,
                              string sTimeFinished, string sHours, int iSubjectID, string sSubject,
                              string sObjective, int iEventTypeID, string sEventType, int iInstructorID,
                              string sInstructor, string sDescription, List<int> listFFIDs, double dHoursPaid,
                              int iStationAssignmentID, DateTime dtEndDate, double dCMEHours, string sCourseName, 
                              int iNFPACategory)
        {
            this.iTrainingEventID = iTrainingEventID;
            this.dtEventDate = dtEventDate;
            this.sTimeStarted = sTimeStarted;
            this.sTimeFinished = sTimeFinished;
            this.sHours = sHours;
            this.iInstructorID = iInstructorID;
            this.iSubjectID = iSubjectID;
            this.sSubject = sSubject;
            this.sObjective = sObjective;
            this.iEventTypeID = iEventTypeID;
            this.sEventType = sEventType;
            this.iInstructorID = iInstructorID;
            this.sInstructor = sInstructor;
            this.sDescription = sDescription;
            this.listFFIDs = listFFIDs;
            this.dHoursPaid = dHoursPaid;
            this.iStationAssignmentID = iStationAssignmentID;
            this.dtEndDate = dtEndDate;
            this.dCMEHours = dCMEHours;
            this.sCourseName = sCourseName;
            this.iNFPACategory = iNFPACategory;
        }
    }
}
