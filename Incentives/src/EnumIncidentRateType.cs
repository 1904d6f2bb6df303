namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// The incident rate types of the invoicing options (InvoicingOptions.IncidentRateType): a
    /// flat rate per incident, or a rate for each hour of it.
    /// </summary>
    internal static class EnumIncidentRateType
    {
        public const int FlatRate = 1;
        public const int EachHour = 2;
    }
}
