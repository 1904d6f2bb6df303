/*
 * Declares the two report modes, numbered explicitly from one.
 */
namespace FentaRen.PlugIns.Ropes
{
    public enum ReportMode
    {
        /// <summary>
        /// Numbering starts at 1, so default(ReportMode), which is 0, matches no member.
        /// </summary>
        INSPECTIONFORM = 1,
        ROPES = 2
    }
}
