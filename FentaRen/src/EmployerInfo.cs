/*
 * Holds a firefighter key together with the employer's name, phone and contact person, with every
 * string starting empty.
 */
namespace FentaRen
{
    /// <summary>
    /// Work Information for the firefighter
    /// </summary>
    class EmployerInfo
    {
        public int iFirefighterID = -1;

        public string sEmployerName = string.Empty;
        public string sEmployerPhone = string.Empty;
        public string sEmployerContact = string.Empty;

        public EmployerInfo()
        {
        }
    }
}
