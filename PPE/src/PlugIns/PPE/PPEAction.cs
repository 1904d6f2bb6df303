/*
 * Records one action performed on a piece of protective equipment: when, what was done, why, by
 * whom, and a free-text description. The record is linked to its equipment by PPEID. Values are
 * set through the constructor and then read or changed through properties, and PPE.listActions
 * holds these records.
 */
using System;

namespace FentaRen.PlugIns.PPE
{
    public class PPEAction
    {
        /// <summary>
        /// The constructor overwrites each default, so -1 and MinValue appear only when a caller
        /// passes them.
        /// </summary>
        private int m_iID = -1;
        private int m_iPPEID = -1;
        private DateTime m_dtPPEActionDate = DateTime.MinValue;
        private string m_sActionPerformed = String.Empty;
        private string m_sReason = String.Empty;
        private string m_sWhoPerformed = String.Empty;
        private string m_sDescription = String.Empty;

        /// <summary>
        /// The four string parameters are adjacent, so swapping action, reason, performer or
        /// description compiles without error.
        /// </summary>
        public PPEAction(int iID, int iPPEID, DateTime dtPPEActionDate, string sActionPerformed, string sReason, string sWhoPerformed, string sDescription)
        {
            m_iID = iID;
            m_iPPEID = iPPEID;
            m_dtPPEActionDate = dtPPEActionDate;
            m_sActionPerformed = sActionPerformed;
            m_sReason = sReason;
            m_sWhoPerformed = sWhoPerformed;
            m_sDescription = sDescription;
        }

        public int ID
        {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public int PPEID
        {
            get { return m_iPPEID; }
            set { m_iPPEID = value; }
        }

        public DateTime PPEActionDate
        {
            get { return m_dtPPEActionDate; }
            set { m_dtPPEActionDate = value; }
        }

        public string ActionPerformed
        {
            get { return m_sActionPerformed; }
            set { m_sActionPerformed = value; }
        }

        public string Reason
        {
            get { return m_sReason; }
            set { m_sReason = value; }
        }

        /// <summary>
        /// The performer is free text, not a firefighter ID.
        /// </summary>
        public string WhoPerformed
        {
            get { return m_sWhoPerformed; }
            set { m_sWhoPerformed = value; }
        }

        public string Description
        {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }
    }
}
