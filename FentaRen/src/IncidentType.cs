/*
 * Holds one incident type as its database ID, a number kept as text and a description, all set by
 * the constructor and exposed as public fields.
 */
using System;

namespace FentaRen
{
    public class IncidentType
    {
        public int m_iIncidentTypeID = 0;
        public string m_sIncidentTypeNumber = String.Empty;
        public string m_sIncidentTypeDescription = String.Empty;

        public IncidentType(int iIncidentTypeID, string sIncidentTypeNumber, string sIncidentTypeDescription)
        {
            m_iIncidentTypeID = iIncidentTypeID;
            m_sIncidentTypeNumber = sIncidentTypeNumber;
            m_sIncidentTypeDescription = sIncidentTypeDescription;
        }
    }
}
