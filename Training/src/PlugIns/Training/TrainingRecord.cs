/*
 * Holds one training row as public fields whose subject, event type and instructor are text rather
 * than IDs. Unlike TrainingEvent, it carries a single iFFID instead of a list and keeps the event
 * date as a string.
 */
namespace FentaRen.PlugIns.Training
{
    internal class TrainingRecord
    {
        /// <summary>
        /// This is an int, so a fractional paid-hours value needs an explicit cast before it
        /// reaches the constructor. It has no initializer because the constructor always sets it.
        /// </summary>
        public int iHoursPaid;
        public double dCMEHours;
        public int iTrainingEventID = -1;
        public int iFFID = -1;
        public int iTrainingType = -1;
        public string sEventDate = string.Empty;
        public string sTimeStarted = string.Empty;
        public string sTimeFinished = string.Empty;
        public string sHours = string.Empty;
        public string sSubject = string.Empty;
        public string sEventType = string.Empty;
        public string sInstructor = string.Empty;
        public string sDescription = string.Empty;
        public int iStationAssignmentID = -1;
        public string sCourseName = string.Empty;
        public int iNFPACategory = -1;

        /// <summary>
        /// All sixteen fields are assigned here. The three leading int parameters, and the adjacent
        /// iHoursPaid and iStationAssignmentID, can be swapped without a compile error.
        /// </summary>
        public TrainingRecord(int iTrainingEventID, int iFFID, int iTrainingType, string sEventDate, string sTimeStarted,
                              string sTimeFinished, string sHours, string sSubject, string sEventType,
                              string sInstructor, string sDescription, int iHoursPaid, int iStationAssignmentID,
                              double dCMEHours, string sCourseName, int iNFPACategory)
        {
            this.iTrainingEventID = iTrainingEventID;
            this.iFFID = iFFID;
            this.iTrainingType = iTrainingType;
            this.sEventDate = sEventDate;
            this.sTimeStarted = sTimeStarted;
            this.sTimeFinished = sTimeFinished;
            this.sHours = sHours;
            this.sSubject = sSubject;
            this.sEventType = sEventType;
            this.sInstructor = sInstructor;
            this.sDescription = sDescription;
            this.iHoursPaid = iHoursPaid;
            this.iStationAssignmentID = iStationAssignmentID;
            this.dCMEHours = dCMEHours;
            this.sCourseName = sCourseName;
            this.iNFPACategory = iNFPACategory;
        }
    }
}
