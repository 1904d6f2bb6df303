namespace FentaRen.PlugIns.ExpirationDateTracking
{
    /// <summary>
    /// The reports of ExpDateReportsFrm: the expiration date report and the disposal
    /// authorization form.
    /// </summary>
    public enum ReportMode
    {
        EXPIRATIONDATES = 1,
        DISPOSALAUTH = 2
    }
}
