/*
 * Describes one firefighter's part in a call: the apparatus ridden, hours for the person and for
 * the apparatus, role, and the SCBA flag with a bottle count. IDs default to -1 and the numbers to
 * zero until the constructor sets every field.
 */
namespace FentaRen
{
    public class CallAttendee
    {
        private int m_iFFID = -1;
        public int FFID
        {
            get { return m_iFFID; }
            set { m_iFFID = value; }
        }

        private int m_iApparatusID = -1;
        public int ApparatusID
        {
            get { return m_iApparatusID; }
            set { m_iApparatusID = value; }
        }
        private double m_dHours = 0.0;
        public double Hours
        {
            get { return m_dHours; }
            set { m_dHours = value; }
        }

        private double m_dApparatusHours = 0.0;
        public double ApparatusHours
        {
            get { return m_dApparatusHours; }
            set { m_dApparatusHours = value; }
        }

        private int m_iRoleID = -1;
        public int RoleID
        {
            get { return m_iRoleID; }
            set { m_iRoleID = value; }
        }

        private bool m_bSCBA = false;
        public bool SCBA
        {
            get { return m_bSCBA; }
            set { m_bSCBA = value; }
        }

        private int m_iBottles = 0;
        public int Bottles
        {
            get { return m_iBottles; }
            set { m_iBottles = value; }
        }

        /// <summary>
        /// Parameter order differs from field order: the role ID comes fourth and the apparatus
        /// hours fifth, and an int role passed into the apparatus-hours slot still compiles because
        /// it converts silently to double.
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
    }
}
