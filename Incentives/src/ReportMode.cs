namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The reports of IncentiveReportFrm. A report that the form's files name in two ways has one
    /// value under both names (e.g. LOSS and LOSSREPORT), so a mode set under one name is read
    /// under the other.
    /// </summary>
    public enum ReportMode
    {
        CALLS = 1,
        PERSONNEL,
        INCENTIVE,
        YEARSUMMARY,
        CALLCHECKIN,
        CALLGRAPH,
        MANHOURS,
        NFIRS,
        CALLDISTRIBUTION,
        INCIDENTTYPE,
        AVGRESPONSE,
        LOSAP,
        GOOGLEMAP,
        PAYROLL,
        MUTUALAID,
        POINTBORO,
        SCBAUSE,
        SINGLEINCIDENT,
        LOSS,
        BLANK,
        CALLSATALOCATION,
        WATERUSAGE,
        ISOFIREALARMS,
        CALLATTENDANCE = PERSONNEL,
        CALLS_PER_APPARATUS = CALLDISTRIBUTION,
        POINTS = POINTBORO,
        SELTARA = POINTBORO,
        SCBA_USE = SCBAUSE,
        LOSSREPORT = LOSS,
        WATER_USAGE = WATERUSAGE,
        ISO_ALARMS_REPORT = ISOFIREALARMS
    }
}
