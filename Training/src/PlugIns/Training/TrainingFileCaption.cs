/*
 * Links a caption to a file ID and a training event ID. Each value sits in a private field behind
 * a read-write property that does no checking.
 */
namespace FentaRen.PlugIns.Training
{
    internal class TrainingFileCaption
    {
        private int iID = -1;
        private int iTrainingEventID = -1;
        private int iFileID = -1;
        private string sCaption = string.Empty;

        /// <summary>
        /// Every field is set from the arguments, so the -1 and empty-string initializers above
        /// never survive construction.
        /// </summary>
        public TrainingFileCaption(int iID, int iTrainingEventID, int iFileID, string sCaption)
        {
            this.iID = iID;
            this.iTrainingEventID = iTrainingEventID;
            this.iFileID = iFileID;
            this.sCaption = sCaption;
        }

        public int ID
        {
            get { return this.iID; }
            set { this.iID = value; }
        }
        public int TrainingEventID
        {
            get { return this.iTrainingEventID; }
            set { this.iTrainingEventID = value; }
        }
        public int FileID
        {
            get { return this.iFileID; }
            set { this.iFileID = value; }
        }
        public string Caption
        {
            get { return this.sCaption; }
            set { this.sCaption = value; }
        }
    }
}
