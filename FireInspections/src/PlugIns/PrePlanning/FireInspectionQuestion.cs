/*
 * Holds one template question: an int ID, the question text, an int type and the ID of a template,
 * all set by the constructor and exposed through plain get/set properties.
 */
using System;

namespace FentaRen.PlugIns.PrePlanning
{
    public class FireInspectionQuestion
    {
        private int iID = -1;
        private string sQuestion = string.Empty;
        private int iType = -1;
        private int iFireInspectionTemplateID = -1;

        public FireInspectionQuestion(int iID, string sQuestion, int iType, int iFireInspectionTemplateID)
        {
            this.iID = iID;
            this.sQuestion = sQuestion;
            this.iType = iType;
            this.iFireInspectionTemplateID = iFireInspectionTemplateID;
        }

        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        public string Question
        {
            get { return sQuestion; }
            set { sQuestion = value; }
        }

        public int Type
        {
            get { return iType; }
            set { iType = value; }
        }

        /// <summary>
        /// Plain int link to a template. Adding this question to
        /// FireInspectionTemplate.listQuestions does not update it, so callers must keep the two
        /// consistent.
        /// </summary>
        public int FireInspectionTemplateID
        {
            get { return iFireInspectionTemplateID; }
            set { iFireInspectionTemplateID = value; }
        }
    }
}
