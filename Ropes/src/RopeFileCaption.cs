using System;

namespace FentaRen.PlugIns.Ropes {
    /// <summary>
    /// Object to store a rope file's caption and file ID.
    /// </summary>
    internal class RopeFileCaption {
        private int iID = -1;
        private int iFileID = -1;
        private string sCaption = String.Empty;

        public RopeFileCaption(int iID, int iFileID, string sCaption) {
            this.iID = iID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        public int ID {
            get { return iID; }
            set { iID = value; }
        }

        public int FileID {
            get { return iFileID; }
            set { iFileID = value; }
        }

        public string Caption {
            get { return sCaption; }
            set { sCaption = value; }
        }
    }
}
