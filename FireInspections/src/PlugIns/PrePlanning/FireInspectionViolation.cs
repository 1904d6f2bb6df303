/*
 * Holds one violation: its own ID, a FireInspectionID, a violation code ID with the code text and
 * description stored beside it, a remark and a compliance date. The only constructor sets every
 * field and the properties are plain get/set, so nothing checks that the stored code text matches
 * the code ID.
 */
using System;

namespace FentaRen.PlugIns.PrePlanning
{
    public class FireInspectionViolation
    {
        private int iID = -1;
        private int iFireInspectionID = -1;
        private int iViolationCodeID = -1;
        private string sRemark = string.Empty;
        private string sCode = string.Empty;
        private string sDescription = string.Empty;
        /// <summary>
        /// DateTime.MinValue is only the field default. The constructor always replaces it, so a
        /// MinValue seen later was passed in or set by a caller.
        /// </summary>
        private DateTime dtComplianceDate = DateTime.MinValue;

        public FireInspectionViolation(int iID, int iFireInspectionID, int iViolationCodeID, string sRemark, string sCode, string sDescription, DateTime dtComplianceDate)
        {
            this.iID = iID;
            this.iFireInspectionID = iFireInspectionID;
            this.iViolationCodeID = iViolationCodeID;
            this.sRemark = sRemark;
            this.sCode = sCode;
            this.sDescription = sDescription;
            this.dtComplianceDate = dtComplianceDate;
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

        public int ViolationCodeID
        {
            get { return iViolationCodeID; }
            set { iViolationCodeID = value; }
        }

        public string Remark
        {
            get { return sRemark; }
            set { sRemark = value; }
        }

        public string Code
        {
            get { return sCode; }
            set { sCode = value; }
        }

        public string Description
        {
            get { return sDescription; }
            set { sDescription = value; }
        }

        public DateTime ComplianceDate
        {
            get { return dtComplianceDate; }
            set { dtComplianceDate = value; }
        }
    }
}
