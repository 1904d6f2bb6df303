/*
 * Holds one ladder type as an ID and its name, which SQL.GetLadderTypes fills from the ID and
 * LadderType columns of the LadderTypes table.
 */
using System;

namespace FentaRen.PlugIns.Ladders
{
    public class LadderType
    {
        #region Members
        /// <summary>
        /// Stays -1 only until construction, since the only constructor sets both fields.
        /// </summary>
        private int iLadderTypeID = -1;
        private string sLadderType = String.Empty;
        #endregion

        #region Properties
        public LadderType(int iLadderTypeID, string sLadderType)
        {
            this.iLadderTypeID = iLadderTypeID;
            this.sLadderType = sLadderType;
        }
        public int LadderTypeID
        {
            get { return iLadderTypeID; }
            set { iLadderTypeID = value; }
        }
        public string Type
        {
            get { return sLadderType; }
            set { sLadderType = value; }
        }
        #endregion
    }
}
