namespace FentaRen.PlugIns.Incentives
{
    /// <summary>
    /// A juvenile firesetter of an arson as read back from the database: the editor's
    /// NFIRSJuvenileFiresetter.
    /// </summary>
    public class ArsonJuvenileRecord : NFIRSJuvenileFiresetter
    {
    }
}
