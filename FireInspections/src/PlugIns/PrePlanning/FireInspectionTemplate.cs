/*
 * Holds a named template with an int ID and a public list of FireInspectionQuestion objects that
 * starts empty. The constructor sets only the ID and name, so questions are added to the list
 * afterwards.
 */
using System.Collections.Generic;

namespace FentaRen.PlugIns.PrePlanning
{
    public class FireInspectionTemplate
    {
        private int iID = -1;
        private string sName = string.Empty;
        public List<FireInspectionQuestion> listQuestions = new List<FireInspectionQuestion>();

        public FireInspectionTemplate(int iID, string sName)
        {
            this.iID = iID;
            this.sName = sName;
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
    }
}
