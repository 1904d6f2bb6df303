/*
 * Holds one firefighter's insurance company, beneficiary and amount, with the amount kept as text.
 */
namespace FentaRen
{
    class InsuranceInfo
    {
        public int iFirefighterID = -1;
        public string sCompany = string.Empty;
        public string sBeneficiary = string.Empty;
        public string sAmount = string.Empty;
    }
}
