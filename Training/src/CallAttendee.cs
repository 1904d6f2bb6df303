/*
 * Records one attendee's part in a call: a person id, an apparatus id, personal and apparatus
 * hours, a role id, an SCBA flag and a bottle count. Values are stored exactly as given and
 * exposed through unchecked get/set properties.
 */
namespace FentaRen
{
    public class CallAttendee
    {
        private int m_iFFID = -1;
        private int m_iApparatusID = -1;
        private double m_dHours = 0;
        private double m_dApparatusHours = 0;
        private int m_iRoleID = -1;
        private bool m_bSCBA = false;
        /// <summary>
        /// Bottles is independent of SCBA; nothing here stops a nonzero count while SCBA is false.
        /// </summary>
        private int m_iBottles = 0;

        /// <summary>
        /// dHours and dApparatusHours are separated by iRoleID in this list, so positional callers
        /// must follow this order rather than the field order.
        /// </summary>
        public CallAttendee(int iFFID, int iApparatusID, double dHours, int iRoleID, double dApparatusHours, bool bSCBA, int iBottles)
        {
            m_iFFID = iFFID;
            m_iApparatusID = iApparatusID;
            m_dHours = dHours;
            m_dApparatusHours = dApparatusHours;
            m_iRoleID = iRoleID;
            m_bSCBA = bSCBA;
            m_iBottles = iBottles;
        }

        public int FFID
        {
            get { return m_iFFID; }
            set { m_iFFID = value; }
        }

        public int ApparatusID
        {
            get { return m_iApparatusID; }
            set { m_iApparatusID = value; }
        }

        public double Hours
        {
            get { return m_dHours; }
            set { m_dHours = value; }
        }

        public double ApparatusHours
        {
            get { return m_dApparatusHours; }
            set { m_dApparatusHours = value; }
        }

        public int RoleID
        {
            get { return m_iRoleID; }
            set { m_iRoleID = value; }
        }

        public bool SCBA
        {
            get { return m_bSCBA; }
            set { m_bSCBA = value; }
        }

        public int Bottles
        {
            get { return m_iBottles; }
            set { m_iBottles = value; }
        }

    }
}
