namespace FentaRen.PlugIns.Extinguishers
{
    /// <summary>
    /// The report modes available
    /// </summary>
    public enum ReportMode
    {
        /// <summary>
        /// The values start at 1 and are set explicitly.
        /// </summary>
        INSPECTIONFORM = 1,
        FIREEXTINGUISHERS = 2,
        MONTHLYTODO = 3,
        MONTHLYCOMPLETED = 4,
        MONTHLYLOCATIONSTATUS = 5
    };
}
