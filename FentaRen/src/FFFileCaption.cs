/*
 * Internal record linking a caption string to a file ID and an FFID under its own ID. Its only
 * constructor needs all four values, so no instance exists without them, yet each value can be
 * replaced afterwards through its property.
 */
namespace FentaRen
{
    class FFFileCaption
    {
        private int iID = -1;
        private int iFFID = -1;
        private int iFileID = -1;
        private string sCaption = string.Empty;

        public FFFileCaption(int iID, int iFFID, int iFileID, string sCaption)
        {
            this.iID = iID;
            this.iFFID = iFFID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        #region Properties
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public int FFID
        {
            get { return iFFID; }
            set { iFFID = value; }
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
