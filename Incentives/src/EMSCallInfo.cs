using System;
using System.Collections.Generic;

namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// One patient of a call (an EMSCallInfo row) with the vital signs taken. Sex is 1 for male,
    /// 2 for female and -1 for neither; DateTime.MinValue marks a date or time not recorded.
    /// </summary>
    public class EMSCallInfo
    {
        public int CallID { get; set; } = -1;
        public int PatientNumber { get; set; } = -1;
        public string PatientName { get; set; } = string.Empty;
        public string PatientAddress { get; set; } = string.Empty;
        public string PatientCity { get; set; } = string.Empty;
        public string PatientState { get; set; } = string.Empty;
        public string PatientZip { get; set; } = string.Empty;
        public string PatientPhone { get; set; } = string.Empty;
        public int Sex { get; set; } = -1;
        public DateTime DOB { get; set; } = DateTime.MinValue;
        public bool Transported { get; set; }
        public string Destination { get; set; } = string.Empty;
        public string Treatment { get; set; } = string.Empty;
        public string Allergies { get; set; } = string.Empty;
        public string Medications { get; set; } = string.Empty;
        public string History { get; set; } = string.Empty;
        public string Equipment { get; set; } = string.Empty;
        public string Comments { get; set; } = string.Empty;
        public string HealthCareNumber { get; set; } = string.Empty;
        public string NextOfKin { get; set; } = string.Empty;
        public string NOKRelationship { get; set; } = string.Empty;
        public string NOKAddressPhone { get; set; } = string.Empty;
        public string PrimaryInsurance { get; set; } = string.Empty;
        public string SecondaryInsurance { get; set; } = string.Empty;
        public DateTime EnRouteHospital { get; set; } = DateTime.MinValue;
        public DateTime ArriveHospital { get; set; } = DateTime.MinValue;
        public List<VitalSign> listVitalSigns = new List<VitalSign>();

        /// <summary>
        /// The patient's address on one line: street, city, state and ZIP, the blank parts left out.
        /// </summary>
        public string GetAddress()
        {
            string sCityStateZip = (PatientCity + " " + PatientState + " " + PatientZip).Trim();
            return PatientAddress.Trim().Length > 0 && sCityStateZip.Length > 0 ? PatientAddress.Trim() + ", " + sCityStateZip : (PatientAddress.Trim() + sCityStateZip);
        }
    }
}
