/*
 * Holds one training event's date, start and finish times, subject, objective, type, instructor
 * and description, plus a list of FF IDs, all filled in through the single constructor.
 */
using System;
using System.Collections.Generic;

namespace FentaRen
{
    public class TrainingEvent
    {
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
        /// The constructor stores the caller's list object itself, not a copy, so later changes to
        /// that list show through here.
        /// </summary>
        public List<int> listFFIDs = new List<int>();
        /// <summary>
        /// Every field is assigned from its parameter, so the initial values above are replaced on
        /// each construction; sHours is kept as passed and is not worked out from the start and
        /// finish times.
        /// </summary>
        public TrainingEvent(int iTrainingEventID, DateTime dtEventDate, string sTimeStarted, string sTimeFinished, string sHours, int iSubjectID, string sSubject, string sObjective, int iEventTypeID, string sEventType, int iInstructorID, string sInstructor, string sDescription, List<int> listFFIDs)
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
        }
    }
}
