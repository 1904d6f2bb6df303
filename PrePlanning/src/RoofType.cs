/*
 * Holds one roof type, an ID and its type text, both set by the constructor and both changeable
 * through properties.
 */
#region USING DIRECTIVES
using System;
#endregion

namespace FentaRen.PlugIns.PrePlanning
{
    public class RoofType
    {
        #region MEMBER VARIABLES
        /// <summary>
        /// The constructor always overwrites these starting values.
        /// </summary>
        private int iID = -1;
        private string sType = string.Empty;
        #endregion

        #region CONSTRUCTORS
        public RoofType(int iID, string sType)
        {
            this.iID = iID;
            this.sType = sType;
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// RoofType ID
        /// </summary>
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }

        /// <summary>
        /// RoofType Type
        /// </summary>
        public String Type
        {
            get { return sType; }
            set { sType = value; }
        }
        #endregion
    }
}
