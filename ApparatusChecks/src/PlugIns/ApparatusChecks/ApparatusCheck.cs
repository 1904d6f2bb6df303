/*
 * Holds the state of one check as four mutable values: an apparatus ID, a group ID, a completion
 * flag and a completion time. The constructor sets all four at once, and each property then reads
 * or replaces its field directly.
 */
using System;

namespace FentaRen.PlugIns.ApparatusChecks
{
    //Holds data about each individual check
    class ApparatusCheck
    {

        int iApparatusID = -1;
        public int ApparatusID
        {
            get { return iApparatusID; }
            set { iApparatusID = value; }
        }

        int iGroupID = -1;
        public int GroupID
        {
            get { return iGroupID; }
            set { iGroupID = value; }
        }

        bool bIsComplete = false;
        public bool IsComplete
        {
            get { return bIsComplete; }
            set { bIsComplete = value; }
        }

        DateTime dtCompleteTime = DateTime.MinValue;
        public DateTime CompleteTime
        {
            get { return dtCompleteTime; }
            set { dtCompleteTime = value; }
        }

        /// <summary>
        /// Assigns each argument to its field unchanged, with no checks, so a complete check may
        /// carry any time, including DateTime.MinValue.
        /// </summary>
        public ApparatusCheck(int iApparatusID, int iGroupID, bool bIsComplete, DateTime dtCompleteTime)
        {
            this.iApparatusID = iApparatusID;
            this.iGroupID = iGroupID;
            this.bIsComplete = bIsComplete;
            this.dtCompleteTime = dtCompleteTime;
        }
    }
}
