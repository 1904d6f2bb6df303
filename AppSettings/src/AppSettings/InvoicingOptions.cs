/*
 * Holds invoicing settings as a plain data object: flat and per-hour incident rates, the HST flag,
 * local and state tax rates, a rate type for incidents, apparatus and personnel, and quarter-hour
 * and hour rounding flags for each of those three. Every property reads and writes its backing
 * field directly, with no validation, conversion or link between properties, so any order of
 * assignment works and any value, negatives included, is kept as given.
 */
namespace FentaRen.AppSettings
{
    public class InvoicingOptions
    {
        /// <summary>
        /// The rates and tax rates start at 0.0 and are stored unchanged; nothing here applies them
        /// to an amount.
        /// </summary>
        private double m_dIncidentFlatRate;
        private double m_dIncidentPerHourRate;
        private bool m_bHST; 
        private double m_dLocalTaxRate;
        private double m_dStateTaxRate;  	    
        
        /// <summary>
        /// Each quarter/hour pair is two independent flags, so both may be true or neither, and
        /// nothing here decides which one wins.
        /// </summary>
        private bool m_bIncidentRoundQuarter;
        private bool m_bIncidentRoundHour;
        private bool m_bApparatusRoundQuarter;
        private bool m_bApparatusRoundHour;
        private bool m_bPersonnelRoundQuarter;
        private bool m_bPersonnelRoundHour;
        /// <summary>
        /// The three rate types start at -1 rather than the int default of 0, so a type that was
        /// never assigned reads back as -1.
        /// </summary>
        private int m_iIncidentRateType = -1;
        private int m_iApparatusRateType = -1;
        private int m_iPersonnelRateType = -1;
        
        /// <summary>
        /// Leaves every field at its initializer value; callers fill the object through the
        /// setters.
        /// </summary>
        public InvoicingOptions()
        {

        }

        public int IncidentRateType
        {
            get { return m_iIncidentRateType; }
            set { m_iIncidentRateType = value; }
        }
        
        public double IncidentFlatRate
        {
            get { return m_dIncidentFlatRate; }
            set { m_dIncidentFlatRate = value; }
        }

        public double IncidentPerHourRate
        {
            get { return m_dIncidentPerHourRate; }
            set { m_dIncidentPerHourRate = value; }
        }
        

        public int ApparatusRateType
        {
            get { return m_iApparatusRateType; }
            set { m_iApparatusRateType = value; }
        }


        public int PersonnelRateType
        {
            get { return m_iPersonnelRateType; }
            set { m_iPersonnelRateType = value; }
        }

        public bool HST
        {
            get { return m_bHST; }
            set { m_bHST= value; }
        }

        public double LocalTaxRate
        {
            get { return m_dLocalTaxRate; }
            set { m_dLocalTaxRate = value; }
        }

        public double StateTaxRate
        {
            get { return m_dStateTaxRate; }
            set { m_dStateTaxRate = value; }
        }


        public bool IncidentRoundQuarter
        {
            get { return m_bIncidentRoundQuarter; }
            set { m_bIncidentRoundQuarter = value; }
        }

        public bool IncidentRoundHour
        {
            get { return m_bIncidentRoundHour; }
            set { m_bIncidentRoundHour = value; }
        }

        public bool ApparatusRoundQuarter
        {
            get { return m_bApparatusRoundQuarter; }
            set { m_bApparatusRoundQuarter = value; }
        }

        public bool ApparatusRoundHour
        {
            get { return m_bApparatusRoundHour; }
            set { m_bApparatusRoundHour = value; }
        }

        public bool PersonnelRoundQuarter
        {
            get { return m_bPersonnelRoundQuarter; }
            set { m_bPersonnelRoundQuarter = value; }
        }

        public bool PersonnelRoundHour
        {
            get { return m_bPersonnelRoundHour; }
            set { m_bPersonnelRoundHour = value; }
        }
    }
}
