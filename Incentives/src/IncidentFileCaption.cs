namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// Caption for one file attached to an incident, keyed by its own ID plus IncidentID and
    /// FileID.
    /// </summary>
    public class IncidentFileCaption
    {
        /// <summary>
        /// These defaults never show, because the only constructor sets every field. Caption is
        /// kept as passed, so a null stays null, and the setters can change any key afterwards.
        /// </summary>
        private int iID = -1;
        private int iIncidentID = -1;
        private int iFileID = -1;
        private string sCaption = string.Empty;

        public IncidentFileCaption(int iID, int iIncidentID, int iFileID, string sCaption)
        {
            this.iID = iID;
            this.iIncidentID = iIncidentID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        #region Properties
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public int IncidentID
        {
            get { return iIncidentID; }
            set { iIncidentID = value; }
        }
        public int FileID
        {
            get { return iFileID; }
            set { iFileID = value; }
        }
        public string Caption
        {
            get { return sCaption; }
            set { sCaption = value; }
        }
        #endregion
    }
}
