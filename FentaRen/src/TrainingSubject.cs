/*
 * Describes one training subject as an ID, a subject name and an objective, held in private fields
 * behind read-write properties that pass values through unchanged.
 */
namespace FentaRen
{
    public class TrainingSubject
    {
        private int iID = -1;
        private string sSubject = string.Empty;
        private string sObjective = string.Empty;

        /// <summary>
        /// Sets all three fields, so the -1 and empty-string initial values never outlive
        /// construction; null strings are stored as given.
        /// </summary>
        public TrainingSubject(int iID, string sSubject, string sObjective)
        {
            this.iID = iID;
            this.sSubject = sSubject;
            this.sObjective = sObjective;
        }

        public int ID
        {
            get
            {
                return iID;
            }
            set
            {
                iID = value;
            }
        }

        public string Subject
        {
            get
            {
                return sSubject;
            }
            set
            {
                sSubject = value;
            }
        }

        public string Objective
        {
            get
            {
                return sObjective;
            }
            set
            {
                sObjective = value;
            }
        }
    }
}
