namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// A member's call rate rounding (Firefighter.CallRateRound): the hours are paid as recorded,
    /// or rounded up to the full, quarter or half hour.
    /// </summary>
    public enum RoundHours
    {
        ProRate = 0,
        RoundUpFull = 1,
        RoundUpQuarter = 2,
        RoundUpHalf = 3
    }
}
