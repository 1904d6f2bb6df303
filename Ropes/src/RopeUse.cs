/*
 * Holds one recorded use of a rope: the use's own ID, the owning rope's ID, the date, and eight
 * free-text fields describing conditions, weather, load, unusual circumstances, shock loads,
 * abrasions, abuse and a description. The constructor sets every field, and each property reads or
 * writes one field directly.
 */
using System;

namespace FentaRen.PlugIns.Ropes {
    public class RopeUse {
        private int m_iID = -1;
        private int m_iRopeID = -1;
        private DateTime m_dtRopeUseDate = DateTime.MinValue;
        private string m_sConditions = string.Empty;
        private string m_sWeather = string.Empty;
        /// <summary>
        /// ApproxLoad is text rather than a number, so its unit and format are whatever the caller
        /// writes; it cannot be summed or compared numerically without parsing.
        /// </summary>
        private string m_sApproxLoad = string.Empty;
        private string m_sUnusualCircumstances = string.Empty;
        /// <summary>
        /// ShockLoads, Abrasions and Abuse are strings, not flags, so a yes/no answer, a count and
        /// a longer note are all accepted alike.
        /// </summary>
        private string m_sShockLoads = string.Empty;
        private string m_sAbrasions = string.Empty;
        private string m_sAbuse = string.Empty;
        private string m_sDescription = string.Empty;

        /// <summary>
        /// Eleven arguments are stored in declaration order with no checks; since eight of them are
        /// strings, swapping two of those still compiles and stores the values in the wrong fields.
        /// </summary>
        public RopeUse(int iID, int iRopeID, DateTime dtRopeUseDate, string sConditions, string sWeather,
            string sApproxLoad, string sUnusualCircumstances, string sShockLoads, string sAbrasions, string sAbuse, string sDescription) {
            m_iID = iID;
            m_iRopeID = iRopeID;
            m_dtRopeUseDate = dtRopeUseDate;
            m_sConditions = sConditions;
            m_sWeather = sWeather;
            m_sApproxLoad = sApproxLoad;
            m_sUnusualCircumstances = sUnusualCircumstances;
            m_sShockLoads = sShockLoads;
            m_sAbrasions = sAbrasions;
            m_sAbuse = sAbuse;
            m_sDescription = sDescription;
        }

        public int ID {
            get { return m_iID; }
            set { m_iID = value; }
        }

        public int RopeID {
            get { return m_iRopeID; }
            set { m_iRopeID = value; }
        }

        public DateTime RopeUseDate {
            get { return m_dtRopeUseDate; }
            set { m_dtRopeUseDate = value; }
        }

        public string Conditions {
            get { return m_sConditions; }
            set { m_sConditions = value; }
        }

        public string Weather {
            get { return m_sWeather; }
            set { m_sWeather = value; }
        }

        public string ApproxLoad {
            get { return m_sApproxLoad; }
            set { m_sApproxLoad = value; }
        }

        public string UnusualCircumstances {
            get { return m_sUnusualCircumstances; }
            set { m_sUnusualCircumstances = value; }
        }
        
        public string ShockLoads {
            get { return m_sShockLoads; }
            set { m_sShockLoads = value; }
        }

        public string Abrasions {
            get { return m_sAbrasions; }
            set { m_sAbrasions = value; }
        }

        public string Abuse {
            get { return m_sAbuse; }
            set { m_sAbuse = value; }
        }

        public string Description {
            get { return m_sDescription; }
            set { m_sDescription = value; }
        }
    }
}
