/*
 * Records one firefighter's uniform sizes as strings that each start empty, so values such as
 * waist and inseam are stored as text and never parsed as numbers.
 */
namespace FentaRen
{
    class UniformSizes
    {
        public int iFirefighterID = -1;
        public string sCoatSize = string.Empty;
        public string sPantWaist = string.Empty;
        public string sPantInseam = string.Empty;
        public string sShoeSize = string.Empty;
        public string sGloveSize = string.Empty;
        public string sShirtSize = string.Empty;
        public string sHatSize = string.Empty;
    }
}
