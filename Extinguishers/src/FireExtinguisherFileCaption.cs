using System;

namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// Object to store a fire extinguisher file's caption and file ID.
    /// </summary>
    internal class FireExtinguisherFileCaption
    {
        private int iID = -1;
        /// <summary>
        /// FileID matches the number GetFileID reads from a name such as
        /// FireExtinguisherFile_7.pdf. Both fields start at -1, but the only constructor always
        /// sets them.
        /// </summary>
        private int iFileID = -1;
        private string sCaption = string.Empty;

        public FireExtinguisherFileCaption(int iID, int iFileID, string sCaption)
        {
            this.iID = iID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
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
    }
}
