using System.Windows.Forms;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.Training
{
    #region "TrainingSubject class"
    /// <summary>
    /// container of training subject data. Used widely throughout training plug_in
    /// </summary>
    class TrainingSubject
    {
        /// <summary>
        /// ID stays -1 until the constructor sets it, and the constructor always does, so any -1
        /// seen here came from the caller.
        /// </summary>
        int iID = -1;
        /// <summary>
        /// Subject and objective start as empty strings, but the constructor overwrites them with
        /// whatever is passed, null included.
        /// </summary>
        string sSubject = string.Empty;
        string sObjective = string.Empty;

        /// <summary>
        /// Container of Training Subject information
        /// </summary>
        /// <param name="iID">unique id</param>
        /// <param name="sSubject">name of the subject</param>
        /// <param name="sObjective">Objective of the subject</param>
        public TrainingSubject(int iID, string sSubject, string sObjective)
        {
            this.iID = iID;
            this.sSubject = sSubject;
            this.sObjective = sObjective;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public string Subject
        {
            get { return sSubject; }
            set { sSubject = value; }
        }
        public string Objective
        {
            get { return sObjective; }
            set { sObjective = value; }
        }
    }
    #endregion
}
