/*
 * Holds a hose color as an ID paired with its color text. Both values are set by the constructor
 * and can be changed later through the properties.
 */
namespace FentaRen.PlugIns.HoseTesting
{
    public class HoseColor
    {
        int iID = -1;
        string sColor = string.Empty;

        public HoseColor(int iID, string sColor)
        {
            this.iID = iID;
            this.sColor = sColor;
        }

        public int ID
        {
            get { return this.iID; }
            set { this.iID = value; }
        }

        public string Color
        {
            get { return this.sColor; }
            set { this.sColor = value; }
        }
    }
}
