/*
 * Holds the settings of one training type: its database ID, type ID, name, LOSAP points and cap,
 * pay rate settings, rounding flags, ISO type and a preference flag. The single constructor copies
 * all fourteen arguments into the fields one to one, so none of the field initializers survives
 * construction. Each property reads and writes its field directly with no checks, so any value can
 * be changed after the object is built.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace FentaRen.PlugIns.Training
{
    #region "TrainingType class"
    /// <summary>
    /// container of training type data. Used widely throughout training plug_in
    /// </summary>
    class TrainingType
    {
        int iID = -1;
        int m_iTypeID = -1;
        string sType = string.Empty;
        int m_iPoints = 1;
        int m_iLOSAPType = -1;
        int m_iMaxPoints = -1;
        int m_iTrainingRateType = -1;
        double m_dTrainingFlatRate = 0.0;
        double m_dTrainingPerHourRate = 0.0;
        /// <summary>
        /// The three rounding flags are independent, and nothing in this class stops more than one
        /// of them from being true at the same time.
        /// </summary>
        bool m_bTrainingRoundQuarter = false;
        bool m_bTrainingRoundHour = false;
        bool m_bTrainingRoundHalf = false;
        int m_iISOType = -1;
        /// <summary>
        /// This field is public, so callers can set it directly as well as through
        /// PreferredOverPersonnel, and both reach the same storage.
        /// </summary>
        public bool m_bPreferredOverPersonnel = false;

        /// <summary>
        /// Container of Training Type information
        /// </summary>
        /// <param name="iID">ID from the database</param>
        /// <param name="iTypeID">Type id of this training type</param>
        /// <param name="sType">Type (ie. Casual, Mandatory...)</param>
        /// <param name="iPoints">Points for this Training Type if used in LOSAP</param>
        /// <param name="iLOSAPType">Is it used in LOSAP</param>
        /// <param name="iMaxPoints">Maximum number of Points</param>
        /// <param name="bPreferredOverPersonnel">Credit this training's settings instead of personnel's</param>
        public TrainingType(int iID, int iTypeID, string sType, int iPoints, int iLOSAPType, int iMaxPoints, int iTrainingRateType, double dTrainingFlatRate, double dTrainingRatePerHour, bool bRoundQuarter, bool bRoundHour, bool bRoundHalf, int iISOType, bool bPreferredOverPersonnel)
        {
            // The this. prefix is needed because the parameters iID and sType share the fields'
            // names; without it the value would be assigned back to the parameter itself.
            this.iID = iID;
            m_iTypeID = iTypeID;
            this.sType = sType;
            m_iPoints = iPoints;
            m_iLOSAPType = iLOSAPType;
            m_iMaxPoints = iMaxPoints;
            m_iTrainingRateType = iTrainingRateType;
            // Both rates are doubles passed next to each other, flat rate first, so arguments
            // given in the wrong order still compile and end up in the wrong field.
            m_dTrainingFlatRate = dTrainingFlatRate;
            m_dTrainingPerHourRate = dTrainingRatePerHour;
            // The rounding arguments come in the order quarter, hour, half, and because all three
            // are bools, a mixed-up call compiles silently.
            m_bTrainingRoundQuarter = bRoundQuarter;
            m_bTrainingRoundHour = bRoundHour;
            m_bTrainingRoundHalf = bRoundHalf;
            m_iISOType = iISOType;
            m_bPreferredOverPersonnel = bPreferredOverPersonnel;
        }

        /// <summary>
        /// Setters store values unchecked, so an ID of -1 or a negative point count is accepted as
        /// given.
        /// </summary>
        public int ID
        {
            get { return iID; }
            set { iID = value; }
        }
        public int TypeID
        {
            get { return m_iTypeID; }
            set { m_iTypeID = value; }
        }
        public string Type
        {
            get { return sType; }
            set { sType = value; }
        }
        public int Points
        {
            get { return m_iPoints; }
            set { m_iPoints = value; }
        }
        public int LOSAPType
        {
            get { return m_iLOSAPType; }
            set { m_iLOSAPType = value; }
        }
        public int MaxPoints
        {
            get { return m_iMaxPoints; }
            set { m_iMaxPoints = value; }
        }
        public int TrainingRateType
        {
            get { return m_iTrainingRateType; }
            set { m_iTrainingRateType = value; }
        }
        public double TrainingFlatRate
        {
            get { return m_dTrainingFlatRate; }
            set { m_dTrainingFlatRate = value; }
        }
        public double TrainingPerHourRate
        {
            get { return m_dTrainingPerHourRate; }
            set { m_dTrainingPerHourRate = value; }
        }
        public bool TrainingRoundQuarter
        {
            get { return m_bTrainingRoundQuarter; }
            set { m_bTrainingRoundQuarter = value; }
        }
        public bool TrainingRoundHour
        {
            get { return m_bTrainingRoundHour; }
            set { m_bTrainingRoundHour = value; }
        }
        public bool TrainingRoundHalf
        {
            get { return m_bTrainingRoundHalf; }
            set { m_bTrainingRoundHalf = value; }
        }
        public int ISOType
        {
            get { return m_iISOType; }
            set { m_iISOType = value; }
        }
        public bool PreferredOverPersonnel
        {
            get { return m_bPreferredOverPersonnel; }
            set { m_bPreferredOverPersonnel = value; }
        }
    }
    #endregion
}
