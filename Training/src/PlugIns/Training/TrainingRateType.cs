namespace FentaRen.PlugIns.Training
{
    /// <summary>
    /// How a training type is paid (TrainingTypes.TrainingRateType): the payroll report pays 0 for
    /// NONE, the flat rate for FLAT and the per-hour rate times the (rounded) hours for HOURLY.
    /// </summary>
    public enum TrainingRateType : int
    {
        NONE = 0,
        FLAT = 1,
        HOURLY = 2
    }
}
