/*
 * Event data carrying one integer ID, set once by the constructor and exposed read-only.
 */
using System;

namespace FentaRen
{
    public class ClickedArgs : EventArgs
    {
        /// <summary>
        /// The -1 initializer is always overwritten, since the only constructor assigns this field.
        /// </summary>
        private int iClickedID = -1;
        public ClickedArgs(int iClickedID)
        {
            this.iClickedID = iClickedID;
        }

        public int ClickedID
        {
            get { return iClickedID; }
        }
    }
}
