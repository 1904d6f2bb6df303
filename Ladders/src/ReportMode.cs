/*
 * Two report modes numbered from 1, so the default value 0 names neither.
 */
namespace FentaRen.PlugIns.Ladders
{
    public enum ReportMode 
    { 
        INSPECTIONFORM = 1, 
        LADDERS = 2
    };
}
