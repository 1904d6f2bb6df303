namespace FentaRen.PlugIns.Ropes
{
}
