/*
 * Pairs a caption with a file ID and its own record ID. All three are set by the constructor and
 * can later be replaced through properties that store values unchanged.
 */
using System;

namespace FentaRen.PlugIns.HydrantTesting
{
    /// <summary>
    /// Object to store a hydrant inspection captions and file IDs.
    /// </summary>
    internal class HydrantFileCaption
    {
        private int iID = -1;
        private int iIncidentID = -1;
        private int iFileID = -1;
        private string sCaption = string.Empty;

        /// <summary>
        /// Takes the record ID, file ID and caption in that order.
        /// </summary>
        public HydrantFileCaption( int iID, int iFileID, string sCaption )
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
