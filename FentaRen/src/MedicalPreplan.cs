/*
 * Groups one firefighter's medical preplan details as free-text public fields, keyed by
 * iFirefighterID, which stays -1 until a caller assigns it.
 */
namespace FentaRen
{
    class MedicalPreplan
    {
        public int iFirefighterID = -1;
        public string sPastMedicalHistory = string.Empty;
        public string sAllergies = string.Empty;
        public string sBloodType = string.Empty;
        public string sPreferredHospital = string.Empty;
        public string sPrimaryPhysician = string.Empty;
        public string sMedications = string.Empty;
        public string sNotes = string.Empty;
    }
}
