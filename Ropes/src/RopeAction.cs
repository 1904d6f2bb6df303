/*
 * Holds one recorded action against a rope: the action's own ID, the RopeID of the rope it belongs
 * to, its date, and free-text fields for what was done, why, by whom and a description. The
 * constructor sets every field, and the properties read and write those fields directly with no
 * validation.
 */
using System;

namespace FentaRen.PlugIns.Ropes {
    public class RopeAction {
        private int m_iID = -1;
        private int m_iRopeID = -1;
        private DateTime m_dtRopeActionDate = DateTime.MinValue;
        private string m_sActionPerformed = string.Empty;
        private string m_sReason = string.Empty;
        private string m_sWhoPerformed = string.Empty;
        private string m_sDescription = string.Empty;

        /// <summary>
        /// Arguments are stored as given, so a null string stays null and a RopeID that matches no
        /// Rope is accepted.
        /// </summary>
        public RopeAction(int iID, int iRopeID, DateTime dtRopeActionDate, string sActionPerformed, string sReason,
            string sWhoPerformed, string sDescription) {
            m_iID = iID;
            m_iRopeID = iRopeID;
            m_dtRopeActionDate = dtRopeActionDate;
            m_sActionPerformed = sActionPerformed;
            m_sReason = sReason;
            m_sWhoPerformed = sWhoPerformed;
            m_sDescription = sDescription;
        }

        public int ID {
            get { return m_iID; }
            set { m_iID = value; }
        }

        /// <summary>
        /// Changing RopeID here does not move the action between Rope.listActions lists; list
        /// membership and this value are kept separately.
        /// </summary>
        public int RopeID {
            get { return m_iRopeID; }
            set { m_iRopeID = value; }
        }

        public DateTime RopeActionDate {
            get { return m_dtRopeActionDate; }
            set { m_dtRopeActionDate = value; }
        }

        public string ActionPerformed {
            get { return m_sActionPerformed; }
            set { m_sActionPerformed = value; }
        }

        public string Reason {
            get { return m_sReason; }
            set { m_sReason = value; }
        }

        public string WhoPerformed {
            get { return m_sWhoPerformed; }
            set { m_sWhoPerformed = value; }
        }

        public string Description {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }
    }
}
