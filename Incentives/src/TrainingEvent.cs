/*
 * Holds one training event's data in public fields: the date and times, subject, objective, event
 * type and instructor (each as an ID plus text), a list of integer IDs in listFFIDs, hours as text
 * and paid hours as a number. The single constructor sets every field except
 * listDriverOperatorHours and ohHours, which keep the fresh objects created by their initializers.
 */
using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    public class TrainingEvent
    {
        public int iTrainingEventID = -1;
        public DateTime dtEventDate = DateTime.Now;
        public string sTimeStarted = string.Empty;
        public string sTimeFinished = string.Empty;
        /// <summary>
        /// Hours are kept as text here, while dHoursPaid is a double; nothing in this class
        /// converts between the two.
        /// </summary>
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
        /// The constructor stores the caller's list reference, not a copy. Later changes to that
        /// list show up in the event, and a null argument leaves this field null.
        /// </summary>
        public List<int>  listFFIDs = new List<int>();
        public List<DriverOperatorHours> listDriverOperatorHours = new List<DriverOperatorHours>();
        public OSHAHours ohHours = new OSHAHours();
        public double dHoursPaid = 0;

        public int iStationAssignmentID = -1;


        public TrainingEvent(int iTrainingEventID, DateTime dtEventDate, string sTimeStarted,
            string sTimeFinished, string sHours, int iSubjectID, string sSubject, string sObjective,  
            int iEventTypeID, string sEventType, int iInstructorID, string sInstructor, string sDescription,
            List<int> listFFIDs, double dHoursPaid, int iStationAssignmentID)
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



        }
    }
}
