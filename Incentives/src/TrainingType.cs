/*
 * Holds one training type's settings as private fields behind read/write properties: two integer
 * IDs, a type name, points and maximum points, a LOSAP type, a rate type with flat and per-hour
 * rates, and three rounding flags. The only constructor assigns each of the twelve fields, so no
 * field initializer value survives construction; the initializers only show starting values.
 * Nothing here links the fields to each other, such as which rate applies for a given
 * TrainingRateType or whether more than one rounding flag may be set; any such rule is left to the
 * code that uses this class.
 */
using System;

namespace FentaRen.PlugIns.Incentives
{
    public class TrainingType
    {
        #region -= Member Variables =-

        private int m_iID = -1;
        private int m_iTypeID = -1;
        private string m_sType = string.Empty;
        /// <summary>
        /// Points starts at 1, unlike the other integers here, which start at -1 or 0; the
        /// constructor overwrites it either way.
        /// </summary>
        private int m_iPoints = 1;
        private int m_iLOSAPType = -1;
        private int m_iMaxPoints = -1;
        private int m_iTrainingRateType = 0;
        private double m_dTrainingFlatRate = 0.0;
        private double m_dTrainingPerHourRate = 0.0;
        private bool m_bTrainingRoundQuarter = false;
        private bool m_bTrainingRoundHour = false;
        private bool m_bTrainingRoundHalf = false;

        #endregion -= Member Variables =-

        /// <summary>
        /// The last six parameters are positional ints, doubles and bools. Swapping
        /// dTrainingFlatRate with dTrainingRatePerHour, or mixing up the order of bRoundQuarter,
        /// bRoundHour and bRoundHalf, still compiles but stores the values in the wrong fields. The
        /// parameter dTrainingRatePerHour feeds the TrainingPerHourRate property.
        /// </summary>
        public TrainingType(int iID, int iTypeID, string sType, int iPoints, int iLOSAPType, int iMaxPoints,
            int iTrainingRateType, double dTrainingFlatRate, double dTrainingRatePerHour, bool bRoundQuarter, bool bRoundHour, bool bRoundHalf)
        {
            this.m_iID = iID;
            this.m_iTypeID = iTypeID;
            this.m_sType = sType;
            this.m_iPoints = iPoints;
            this.m_iLOSAPType = iLOSAPType;
            this.m_iMaxPoints = iMaxPoints;

            this.m_iTrainingRateType = iTrainingRateType;
            this.m_dTrainingFlatRate = dTrainingFlatRate;
            this.m_dTrainingPerHourRate = dTrainingRatePerHour;

            this.m_bTrainingRoundQuarter = bRoundQuarter;
            this.m_bTrainingRoundHour = bRoundHour;
            this.m_bTrainingRoundHalf = bRoundHalf;
            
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

              
        public int TypeID
        {
            get
            {
                return m_iTypeID;
            }

            set
            {
                m_iTypeID = value;
            }
        }


        public string Type
        {
            get
            {
                return m_sType;
            }

            set
            {
                m_sType = value;
            }
        }

        public int Points
        {
            get
            {
                return m_iPoints;
            }

            set
            {
                m_iPoints = value;
            }
        }


        public int LOSAPType
        {
            get
            {
                return m_iLOSAPType;
            }

            set
            {
                m_iLOSAPType = value;
            }
        }


        /// <summary>
        /// MaxPoints is stored independently of Points; this class does not clamp Points against
        /// it.
        /// </summary>
        public int MaxPoints
        {
            get
            {
                return m_iMaxPoints;
            }

            set
            {
                m_iMaxPoints = value;
            }
        }

        

        public int TrainingRateType
        {
            get
            {
                return m_iTrainingRateType;
            }

            set
            {
                m_iTrainingRateType = value;
            }
        }

        public double TrainingFlatRate
        {
            get
            {
                return m_dTrainingFlatRate;
            }

            set
            {
                m_dTrainingFlatRate = value;
            }
        }

        public double TrainingPerHourRate
        {
            get
            {
                return m_dTrainingPerHourRate;
            }

            set
            {
                m_dTrainingPerHourRate = value;
            }
        }



        /// <summary>
        /// The three rounding setters are independent, so setting one flag does not clear the
        /// others.
        /// </summary>
        public bool TrainingRoundQuarter
        {
            get
            {
                return m_bTrainingRoundQuarter;
            }

            set
            {
                m_bTrainingRoundQuarter = value;
            }
        }

        public bool TrainingRoundHour
        {
            get
            {
                return m_bTrainingRoundHour;
            }

            set
            {
                m_bTrainingRoundHour = value;
            }
        }


        public bool TrainingRoundHalf
        {
            get
            {
                return m_bTrainingRoundHalf;
            }

            set
            {
                m_bTrainingRoundHalf = value;
            }
        }

        #endregion -= Member Properties =-
    }
}
