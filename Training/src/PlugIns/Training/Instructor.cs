namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// One training instructor (Instructors table): listed on the training events and in the
    /// instructor reports.
    /// </summary>
    class Instructor
    {
        /// <summary>
        /// Placeholder values only: the constructor sets all four fields, and no setter checks its
        /// value, so a null name, title or contact passed in stays null.
        /// </summary>
        int iID = -1;
        string sName = string.Empty;
        string sTitle = string.Empty;
        string sContact = string.Empty;

        public Instructor(int iID, string sName, string sTitle, string sContact)
        {
            this.iID = iID;
            this.sName = sName;
            this.sTitle = sTitle;
            this.sContact = sContact;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public string Name
        {
            get { return sName; }
            set { sName = value; }
        }
        public string Title
        {
            get { return sTitle; }
            set { sTitle = value; }
        }
        public string Contact
        {
            get { return sContact; }
            set { sContact = value; }
        }
    }
}
