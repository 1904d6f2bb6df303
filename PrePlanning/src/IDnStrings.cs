/*
 * Holds an integer identifier paired with a text value, both given to the constructor and
 * changeable later through ID and Thing.
 */
namespace FentaRen.PlugIns.PrePlanning
{
    /// <summary>
    /// IDnStrings
    /// </summary>
    public class IDnStrings
    {
        public IDnStrings(int iID, string sString)
        {
            this.iID = iID;
            this.sString = sString;
        }

        /// <summary>
        /// The -1 default is always replaced by the constructor.
        /// </summary>
        private int iID = -1;
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        private string sString = string.Empty;
        public string Thing
        {
            get { return sString; }
            set { sString = value; }
        }
    }
}
