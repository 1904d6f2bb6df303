/*
 * Stores one vital-sign reading for a call in private fields behind read/write properties: the
 * time as a separate hour and minute, plus free-text readings. GetTime builds a zero-padded time
 * string, and GetVitalSignText places that time together with every reading into one labelled
 * line. The readings are kept as strings, so no value is checked, converted or range-limited
 * anywhere in the class.
 */
using System.Text;

namespace FentaRen.PlugIns.Incentives
{
    public class VitalSign
    {
        #region -= Member Variables =-

        private int m_iID = -1;
        private int m_iCallID = -1;
        /// <summary>
        /// Hour and minute start at -1, and the constructor always replaces them with its
        /// arguments.
        /// </summary>
        private int m_iVSHour = -1;
        private int m_iVSMinute = -1;

        private string m_sPulse = string.Empty;
        private string m_sBP = string.Empty;
        private string m_sRepiratory = string.Empty;
        private string m_sAVPU = string.Empty;
        private string m_sSkin = string.Empty;
        private string m_sPupils = string.Empty;
        private string m_sSpO2 = string.Empty;
        private string m_sGlucose = string.Empty;

        #endregion -= Member Variables =-

        /// <summary>
        /// The string parameters come in a different order here (pulse, BP, respiratory, AVPU,
        /// skin, pupils, SpO2, glucose) than the order GetVitalSignText prints them in. Since all
        /// eight are strings, swapped arguments compile without error and land under the wrong
        /// labels.
        /// </summary>
        public VitalSign(int iID, int iCallID, int iVSHour, int iVSMinute, string sPulse, string sBP, string sRepiratory, 
            string sAVPU, string sSkin, string sPupils, string sSpO2, string sGlucose )
        {
            m_iID = iID;
            m_iCallID = iCallID;
            m_iVSHour = iVSHour;
            m_iVSMinute = iVSMinute;
            m_sAVPU = sAVPU;
            m_sBP = sBP;
            m_sPulse = sPulse;
            m_sPupils = sPupils;
            m_sRepiratory = sRepiratory;
            m_sSkin = sSkin;
            m_sSpO2 = sSpO2;
            m_sGlucose = sGlucose;
        }

        #region -= Member Properties =-

        public int ID
        {
            get
            {
                return m_iID;
            }

            set
            {
                m_iID = value;
            }
        }

        public int CallID
        {
            get
            {
                return m_iCallID;
            }

            set
            {
                m_iCallID = value;
            }
        }

        public int VSHour
        {
            get
            {
                return m_iVSHour;
            }

            set
            {
                m_iVSHour = value;
            }
        }

        public int VSMinute
        {
            get
            {
                return m_iVSMinute;
            }

            set
            {
                m_iVSMinute = value;
            }
        }

        public string AVPU
        {
            get
            {
                return m_sAVPU;
            }

            set
            {
                m_sAVPU = value;
            }
        }

        public string BP
        {
            get
            {
                return m_sBP;
            }

            set
            {
                m_sBP = value;
            }
        }

        public string Pulse
        {
            get
            {
                return m_sPulse;
            }

            set
            {
                m_sPulse = value;
            }
        }

        public string Pupils
        {
            get
            {
                return m_sPupils;
            }

            set
            {
                m_sPupils = value;
            }
        }

        public string Repiratory
        {
            get
            {
                return m_sRepiratory;
            }

            set
            {
                m_sRepiratory = value;
            }
        }

        public string Skin
        {
            get
            {
                return m_sSkin;
            }

            set
            {
                m_sSkin = value;
            }
        }

        public string SpO2
        {
            get
            {
                return m_sSpO2;
            }

            set
            {
                m_sSpO2 = value;
            }
        }

        public string Glucose
        {
            get
            {
                return m_sGlucose;
            }

            set
            {
                m_sGlucose = value;
            }
        }

        public string GetTime()
        {
            // The D2 format pads each part to at least two digits, so hour 7 and minute 5 give
            // "07:05". Values are not range-checked: an hour of 25 prints as "25", and the default
            // of -1 prints as "-01".
            return m_iVSHour.ToString( "D2" ) + ":" + m_iVSMinute.ToString( "D2" ); 
        }

        public string GetVitalSignText()
        {
            System.Text.StringBuilder sbVitalSign = new System.Text.StringBuilder();

            // The labels follow the order Time, BP, Pulse, Resp, AVPU, Pupils, Skin, SpO2,
            // Glucose. A null reading is formatted as empty text after its label rather than
            // throwing.
            sbVitalSign.AppendFormat( "Time: {0}, BP: {1}, Pulse: {2}, Resp: {3}, AVPU: {4}, Pupils: {5}, Skin: {6}, SpO2: {7}, Glucose: {8}",
                GetTime(), BP, Pulse, Repiratory, AVPU, Pupils, Skin, SpO2, Glucose );

            return sbVitalSign.ToString();
        }

        #endregion -= Member Properties =-
    }
}
