/*
 * Pairs a file ID with a fire inspection ID and a caption string, and gives the pairing its own
 * ID. The single constructor sets all four values, so the -1 and empty defaults never survive
 * construction, and each property can be changed freely afterwards.
 */
namespace FentaRen.PlugIns.PrePlanning
{
    public class InspectionFileCaption
    {
        private int iID = -1;
        private int iFireInspectionID = -1;
        private int iFileID = -1;
        private string sCaption = string.Empty;

        public InspectionFileCaption(int iID, int iFireInspectionID, int iFileID, string sCaption)
        {
            this.iID = iID;
            this.iFireInspectionID = iFireInspectionID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public int FireInspectionID
        {
            get { return iFireInspectionID; }
            set { iFireInspectionID = value; }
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
