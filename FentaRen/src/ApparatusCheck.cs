/*
 * Pairs an apparatus name with the date it was checked; both start at DateTime.MinValue and an
 * empty string until the constructor replaces them, and the setters allow later changes.
 */
using System;

namespace FentaRen
{
    class ApparatusCheck
    {
        private DateTime m_dtDateChecked = System.DateTime.MinValue;
        private string m_sApparatus = string.Empty;

        public ApparatusCheck(DateTime dtDateChecked, string sApparatus)
        {
            m_dtDateChecked = dtDateChecked;
            m_sApparatus = sApparatus;
        }

        public DateTime DateChecked
        {
            get { return m_dtDateChecked; }
            set { m_dtDateChecked = value; }
        }

        public string Apparatus
        {
            get { return m_sApparatus; }
            set { m_sApparatus = value; }
        }
    }
}
