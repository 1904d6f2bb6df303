namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// Hours one member drove or operated one apparatus at one training event. The same fields as
    /// the Incentives plug-in's DriverOperatorHours, in this plug-in's namespace, where
    /// TrainingEvent and the reports use it.
    /// </summary>
    public class DriverOperatorHours
    {
        public double dHours;
        public int iTrainingEventID = -1;
        public int iApparatusID = -1;
        public int iFFID = -1;
        /// <summary>
        /// "Driver" or "Operator"; the reports count anything but "Driver" as operator hours.
        /// </summary>
        public string sActivity = string.Empty;
    }
}
